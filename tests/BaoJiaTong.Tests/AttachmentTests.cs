/*
 * Tests the attachment tab of a quote by driving its controls the way a user would. Each test
 * builds three sample files (a PNG, a file with only a PDF header line, and a .txt), opens the
 * tab's list control for a quote id, and simulates drops by calling the protected
 * Control.OnDragDrop through reflection. Deletes go through the menu item's PerformClick, while
 * Answer closes each message box that opens and records it. Results are read from the private
 * _Items tile list, from ImgDAL rows and from the files on disk, and Dispose removes what was
 * stored.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.Controls;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;
using Xunit;

namespace BaoJiaTong.Tests
{
    /// <summary>
    /// The 图示 tab of a quote (AttachmentListMngCtrl over AttachmentListCtrl and its
    /// AttachmentListItem tiles): files dropped on the list, deleted through its menu. Stored files
    /// land under Application.StartupPath\Img (the runner's folder) and are removed after each test.
    /// </summary>
    public class AttachmentTests : IDisposable
    {
        /// <summary>
        /// Every test gets new copies, and notes.txt is the file type the list is expected to skip.
        /// </summary>
        readonly string picture, pdf, text;

        public AttachmentTests()
        {
            string folder = TestDatabase.Create();
            picture = Path.Combine(folder, "shirt.png");
            // A real 60×40 PNG, so the picture is an image that can be decoded, unlike the pdf,
            // which is only a header line.
            using (Bitmap bmp = new Bitmap(60, 40)) bmp.Save(picture, ImageFormat.Png);
            pdf = Path.Combine(folder, "spec.pdf");
            File.WriteAllText(pdf, "%PDF-1.4");
            text = Path.Combine(folder, "notes.txt");
            File.WriteAllText(text, "not an attachment type");
        }

        /// <summary>
        /// Removes the files of the rows left, then Img\yyyyM and Img if they are empty.
        /// </summary>
        public void Dispose()
        {
            // xUnit disposes each test's instance after that test. File.Delete does nothing for a
            // path that doesn't exist, which covers the pdf's thumbnail path, since that file is
            // never written.
            foreach (ImgModel row in ImgDAL.GetAllImgs())
            {
                File.Delete(row.ImgUrl);
                File.Delete(row.ThumImgUrl);
            }
            string img = Path.Combine(Application.StartupPath, "Img");
            // The month folder's name is the year followed by the unpadded month, so month 3 ends
            // in "3" and not "03", matching the IPath checked in the first test. It is listed
            // before Img so that Img can already be empty when it is checked.
            foreach (string dir in new[] { Path.Combine(img, "" + DateTime.Now.Year + DateTime.Now.Month), img })
            {
                if (Directory.Exists(dir) && !Directory.EnumerateFileSystemEntries(dir).Any()) Directory.Delete(dir);
            }
        }

        static AttachmentListCtrl OpenTab(int qid)
        {
            // The list is taken as the first child of the management control, and the cast throws
            // if that layout changes.
            return (AttachmentListCtrl)new AttachmentListMngCtrl { QID = qid }.Controls[0];
        }

        static object Field(object o, string name)
        {
            // These flags find only fields that are visible on the object's own type, so a private
            // field of a base class is not found. A wrong name gives null, and GetValue then
            // throws NullReferenceException.
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static List<AttachmentListItem> Tiles(AttachmentListCtrl list)
        {
            return (List<AttachmentListItem>)Field(list, "_Items");
        }

        /// <summary>
        /// Drops the files on the list; returns the message boxes this opened (see Answer).
        /// </summary>
        static string Drop(AttachmentListCtrl list, params string[] files)
        {
            DragEventArgs e = new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            // Invoking the protected virtual method through reflection dispatches to the list's
            // override, so its drop handling runs without a real drag.
            return Answer(DialogResult.OK, () => typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { e }));
        }

        /// <summary>
        /// 删除 from the list's menu, answering its question with answer.
        /// </summary>
        static string Delete(AttachmentListCtrl list, DialogResult answer)
        {
            // PerformClick runs the item's Click handlers without opening the menu, and the
            // question box it shows is answered by Answer.
            return Answer(answer, ((ToolStripMenuItem)Field(list, "tsmiDelete")).PerformClick);
        }

        /// <summary>
        /// Runs action, answering every message box it opens; returns "caption:text" of each, joined by '|'.
        /// </summary>
        static string Answer(DialogResult answer, Action action)
        {
            List<Form> boxes = new List<Form>();
            // A Windows Forms timer ticks through the message loop, and a modal message box runs
            // its own loop. Ticks therefore arrive while action is blocked inside the box, and
            // setting DialogResult closes it. If no box opens, action returns before any tick and
            // the result is "".
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && !boxes.Contains(f)).ToList())
                {
                    boxes.Add(box);
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            action();
            timer.Stop();
            // The form's Text is the box's caption, so each entry reads like "删除提示:…".
            return string.Join("|", boxes.Select(b => b.Text + ":" + Field(b, "msgbox_text")));
        }

        [Fact]
        public void PictureAndPdfShowAsTilesAndAreStoredUnderImg()
        {
            AttachmentListCtrl list = OpenTab(7);

            // An empty result means no box opened, so notes.txt is skipped silently while the
            // other two files are taken.
            Assert.Equal("", Drop(list, picture, pdf, text));

            Assert.Equal(new[] { "shirt.png", "spec.pdf" }, Tiles(list).Select(t => t.FileTitle));
            List<ImgModel> rows = ImgDAL.GetAllImgsByModelTypeAndModelId(10000, 7);
            // The rows come back in the reverse of tile order, so rows[0] is the pdf, which has no
            // thumbnail file, and rows[1] is the picture, which has one.
            Assert.Equal(new[] { "spec.pdf", "shirt.png" }, rows.Select(r => r.IOrgName));
            Assert.All(rows, r => Assert.Equal(@"\Img\" + DateTime.Now.Year + DateTime.Now.Month, r.IPath));
            Assert.All(rows, r => Assert.True(File.Exists(r.ImgUrl)));
            Assert.False(File.Exists(rows[0].ThumImgUrl));
            Assert.True(File.Exists(rows[1].ThumImgUrl));
            // Opened again, the tab shows them from storage: the picture by its thumbnail, the pdf by its icon.
            List<AttachmentListItem> tiles = Tiles(OpenTab(7));
            // On reopening, the tiles follow the stored row order, so tiles[0] is now the pdf,
            // with an icon and no image.
            Assert.Null(Field(tiles[0], "_Image"));
            Assert.NotNull(Field(tiles[0], "_Icon"));
            Assert.NotNull(Field(tiles[1], "_Image"));
        }

        [Fact]
        public void DeletedAttachmentLosesItsRowAndItsFiles()
        {
            AttachmentListCtrl list = OpenTab(1);
            Drop(list, picture, pdf);
            // Uploads[0] is the picture, since it was dropped first, and selecting tile 0 makes it
            // the delete target.
            ImgModel shirt = list.Uploads[0];
            list.SelectedIndex = 0;

            // Answering No leaves both rows in place.
            Delete(list, DialogResult.No);
            Assert.Equal(2, ImgDAL.GetAllImgs().Count);
            Assert.Equal("删除提示:您确定要删除该附件吗？", Delete(list, DialogResult.Yes));

            Assert.Equal(new[] { "spec.pdf" }, Tiles(list).Select(t => t.FileTitle));
            Assert.Null(ImgDAL.GetImgByIID(shirt.IID));
            Assert.False(File.Exists(shirt.ImgUrl));
            Assert.False(File.Exists(shirt.ThumImgUrl));
        }

        [Fact]
        public void UnsavedQuoteRefusesFilesWithTheCodesMessage()
        {
            // With QID 0 the drop is refused with a box, and nothing is stored or shown.
            AttachmentListCtrl list = OpenTab(0);

            Assert.Equal("系统提示:请先保存报价信息后才能添加图片信息", Drop(list, picture));

            Assert.Empty(Tiles(list));
            Assert.Empty(ImgDAL.GetAllImgs());
        }

        [Fact]
        public void ReusedFileIsStoredOnceAndItsTileDeletesOnlyItsOwnRow()
        {
            Drop(OpenTab(1), picture);
            AttachmentListCtrl second = OpenTab(2);
            Drop(second, picture);
            // The same picture dropped on quotes 1 and 2 gives two rows that share one stored
            // file.
            Assert.Single(ImgDAL.GetAllImgs().Select(r => r.ImgUrl).Distinct());
            second.SelectedIndex = 0;

            Delete(second, DialogResult.Yes);

            // Only quote 1's row is left, and the shared file stays on disk because that row still
            // points to it.
            ImgModel left = Assert.Single(ImgDAL.GetAllImgs());
            Assert.Equal(1, left.IModelId);
            Assert.True(File.Exists(left.ImgUrl));
        }
    }
}
