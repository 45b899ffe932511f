namespace Dorvenix.BaoJiaTong.Controls {
    
    
    /// <summary>
    /// 客户端UI 加载类型
    /// </summary>
    public enum ListType {
        
        /// <summary>
        /// 列表显示
        /// </summary>
        List = 1,
        
        /// <summary>
        /// 缩略图暂时未开放
        /// </summary>
        ThumbNail = 2,
    }
    
    /// <summary>
    /// 控件状态
    /// </summary>
    public enum ListItemStatus {
        
        /// <summary>
        /// 一切正常
        /// </summary>
        Normal = 1,
        
        /// <summary>
        /// 正在上传
        /// </summary>
        Uploading = 2,
        
        /// <summary>
        /// 上传完成
        /// </summary>
        UploadComplete = 3,
        
        /// <summary>
        /// 正在下载
        /// </summary>
        DownLoading = 4,
        
        /// <summary>
        /// 下载完成
        /// </summary>
        DownloadComplete = 5,
    }
    
    /// <summary>
    /// 填充Attachmentlist的事件
    /// </summary>
    /// <param name="e"></param>
    public delegate void AttachmentListEvent(AttachmentListEventArgs e);
    
    /// <summary>
    /// 传输时间发生改变
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void Progress(object sender, UploadProgressEventArgs e);
    
    /// <summary>
    /// 传输完成触发完全方法
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void Complete(object sender, System.EventArgs e);
}
