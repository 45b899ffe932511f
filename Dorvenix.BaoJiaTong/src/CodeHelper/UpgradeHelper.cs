/*
 * Declares an empty class that has only a parameterless constructor and no behaviour.
 */
namespace Dorvenix.BaoJiaTong.CodeHelper
{
    public class UpgradeHelper
    {
        public UpgradeHelper()
        {

        }
    }
}
