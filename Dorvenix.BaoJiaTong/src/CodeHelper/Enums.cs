namespace Dorvenix.BaoJiaTong.CodeHelper {
    
    
    /// <summary>
    /// 业务类型
    /// </summary>
    public enum ModelType {
        
        /// <summary>
        /// 报价
        /// </summary>
        报价 = 10000,
    }
    
    
    /// <summary>
    /// 款式类型
    /// </summary>
    public enum QuoteItemType {
        
        /// <summary>
        /// 面料类
        /// </summary>
        面料类 = 10000,
        
        /// <summary>
        /// 辅料类
        /// </summary>
        辅料类 = 10001,
        
        /// <summary>
        /// 加工类
        /// </summary>
        加工类 = 10002,
        
        /// <summary>
        /// 成本合计
        /// </summary>
        成本合计 = 10003,
    }
    
    
    
    /// <summary>
    /// Remark category; the quote value matches the 10000 used for ModelType.报价.
    /// </summary>
    public enum RemarkType {
        
        报价 = 10000,
    }
    
    
    /// <summary>
    /// 自定义栏位数据类型
    /// </summary>
    public enum CustomColumnType {
        
        /// <summary>
        /// 枚举文本
        /// </summary>
        文本 = 0,
        
        /// <summary>
        /// 枚举是否
        /// </summary>
        是否 = 1,
        
        /// <summary>
        /// 枚举数字
        /// </summary>
        数字 = 2,
        
        /// <summary>
        /// 枚举日期
        /// </summary>
        日期 = 3,
    }
    
    /// <summary>
    /// 资源上传类型
    /// </summary>
    public enum ResAttachmentType {
        
        /// <summary>
        /// Upload targets for resource files; the names tell apart shelf images, resource uploads
        /// and resource attachments.
        /// </summary>
        TypeShelfImage = 1,
        
        TypeResUpload = 2,
        
        TypeResAttachments = 3,
    }
    
    /// <summary>
    /// Fields a reminder can be matched against: style number, style, maker, follower, and the
    /// names, suppliers, specifications and positions of fabrics and accessories, plus processing
    /// name.
    /// </summary>
    public enum RemindTypeEnum {
        
        款号 = 1,
        
        款式 = 2,
        
        制单人 = 3,
        
        跟单人 = 4,
        
        面料名称 = 5,
        
        辅料名称 = 6,
        
        面料供应商 = 7,
        
        辅料供应商 = 8,
        
        面料规格 = 9,
        
        辅料规格 = 10,
        
        加工名称 = 11,
        
        面料位置 = 12,
        
        辅料位置 = 13,
    }
}
