namespace Dorvenix.BaoJiaTong.Printing
{
    /// <summary>
    /// How a print grid column's width is assigned.
    /// </summary>
    public enum CellSizeMode
    {
        /// <summary>
        /// 固定宽度
        /// </summary>
        Fixed,
        /// <summary>
        /// 自动分配宽度
        /// </summary>
        AutoSize
    }
}
