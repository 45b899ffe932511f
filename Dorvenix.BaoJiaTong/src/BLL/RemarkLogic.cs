/*
 * Passes each remark operation straight to the matching static RemarkDA method and returns its
 * result unchanged, so this class adds no checks of its own and all storage rules live in
 * RemarkDA.
 */
using System.Collections.Generic;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;

namespace Dorvenix.BaoJiaTong.BLL
{
    public class RemarkLogic
    {
        public static bool AddRemark(RemarkModel remark)
        {
            return RemarkDA.AddRemark(remark);
        }

        public static bool UpdateRemark(RemarkModel remark)
        {
            return RemarkDA.UpdateRemark(remark);
        }

        public static bool DeleteRemarkByRId(int rId)
        {
            return RemarkDA.DeleteRemarkByRId(rId);
        }

        public static RemarkModel GetRemarkByRId(int rId)
        {
            return RemarkDA.GetRemarkByRId(rId);
        }

        /// <summary>
        /// Both the object type code and the object id go to RemarkDA unchanged; how they select
        /// remarks is decided there.
        /// </summary>
        public static List<RemarkModel> GetRemarksByTypeAndId(int objectType, int objectId)
        {
            return RemarkDA.GetRemarksByTypeAndId(objectType, objectId);
        }
    }
}
