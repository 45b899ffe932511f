namespace Dorvenix.BaoJiaTong.CodeHelper
{
    /// <summary>
    /// 备注、图片所属的业务类型。用常量而不用枚举，因为数据层以 int 接收类型。
    /// </summary>
    public static class RemarkObjectType
    {
        /// <summary>
        /// 报价单的备注和图片都以此类型保存（与 ModelType.报价 相同）
        /// </summary>
        public const int 收商品 = 10000;
    }
}
