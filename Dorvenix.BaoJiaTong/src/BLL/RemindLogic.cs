using System.Collections.Generic;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;

namespace Dorvenix.BaoJiaTong.BLL
{
    /// <summary>
    /// Business-layer entry points for reminders. Each method passes its arguments to RemindDA
    /// unchanged and returns its result, adding no checks of its own.
    /// </summary>
    public class RemindLogic
    {
        /// <summary>
        /// 添加提醒
        /// </summary>
        /// <param name="remind"></param>
        /// <returns></returns>
        public static bool ADD(RemindModel remind)
        {
            return RemindDA.ADD(remind);
        }
        /// <summary>
        /// 更新提醒次数
        /// </summary>
        /// <param name="mid"></param>
        public static void UpdateRemindCount(int mid)
        {
            // Forwards mid without checking that a record with that id exists.
            RemindDA.UpdateRemindCount(mid);
        }
        /// <summary>
        /// 是否存在某名称的记录
        /// </summary>
        /// <param name="mName"></param>
        /// <returns></returns>
        public static bool Exists(string mName)
        {
            // Tests by name only; the type is not considered here, unlike GetRemindByNameAndType.
            return RemindDA.Exists(mName);

        }
        /// <summary>
        /// 通过名称和类型获得提示
        /// </summary>
        /// <param name="name"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static RemindModel GetRemindByNameAndType(string name,int type)
        {
            return RemindDA.GetRemindByNameAndType(name, type); 
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <returns></returns>
        public static List<RemindModel> GetList()
        {
            return RemindDA.GetList();
        }

        /// <summary>
        /// 获取名称列表
        /// </summary>
        /// <returns></returns>
        public static List<string> GetListString(int mtype)
        {
            // Returns only the names for the given mtype, not the full models that GetList
            // returns.
            return RemindDA.GetListStringByMType(mtype);
        }
    }
}
