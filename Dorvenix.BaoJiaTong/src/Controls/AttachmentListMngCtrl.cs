/*
 * Loads the attachment records stored for one quotation id under the 报价 model type and hands them,
 * with that id, to the docked inner list control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.Model;
using Dorvenix.BaoJiaTong.CodeHelper;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.Updater;
using Dorvenix.BaoJiaTong;

namespace Dorvenix.BaoJiaTong.Controls
{
    public partial class AttachmentListMngCtrl : UserControl
    {
        private int _QID;
        public AttachmentListMngCtrl()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        public void Bind()
        {
            if (this.DesignMode)
            {
                return;
            }
            List<ImgModel> list = ImgDAL.GetAllImgsByModelTypeAndModelId((int)ModelType.报价, QID);
            this.attachmentListCtrl1.Uploads = list;
            this.attachmentListCtrl1.QId = this.QID;
        }
        /// <summary>
        /// Each set, even of an unchanged value, reruns Bind and so rereads the attachments; design
        /// mode skips the read.
        /// </summary>
        public int QID { get { return this._QID; } set { this._QID = value; this.Bind(); } }

        private void btnAddImg_Click(object sender, EventArgs e)
        {
        }
    }
}
