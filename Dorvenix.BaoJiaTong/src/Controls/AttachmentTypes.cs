namespace Dorvenix.BaoJiaTong.Controls {
    
    
    public enum DoubleClickBehiverEnum {
        
        Open = 0,
        
        Selection = 1,
        
        Fire = 2,
    }
    
    /// <summary>
    /// 补充资料列表view
    /// </summary>
    public enum eFileType {
        
        /// <summary>
        /// 未知
        /// </summary>
        Unkown = 0,
        
        /// <summary>
        /// 图片
        /// </summary>
        Image = 1,
    }
}
