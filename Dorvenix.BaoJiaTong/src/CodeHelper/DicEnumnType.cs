/*
 * Dictionary categories; 用量单位, value 1, is the only member.
 */
namespace Dorvenix.BaoJiaTong.CodeHelper {
    
    
    public enum DicEnumnType {
        
        用量单位 = 1,
    }
}
