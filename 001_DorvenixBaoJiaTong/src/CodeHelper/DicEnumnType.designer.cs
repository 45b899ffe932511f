namespace Dorvenix.BaoJiaTong.CodeHelper {
    
    
    public enum DicEnumnType {
        
        用量单位 = 1,
    }
    
    
    /// <summary>
    /// Dictionary types of gt_dic.DType; type 1 is the units list, as DicEnumnType.用量单位.
    /// </summary>
    public enum DicType {
        
        用量 = 1,
    }
}
