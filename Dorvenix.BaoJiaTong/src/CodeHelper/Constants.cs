/*
 * An empty class with only a public parameterless constructor.
 */
using System.Windows.Forms;

namespace Dorvenix.BaoJiaTong.CodeHelper
{
    public class Constants
    {
        public Constants()
        { }

    }
}
