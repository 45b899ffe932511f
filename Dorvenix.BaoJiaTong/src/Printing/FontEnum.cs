/*
 * Sixteen named font choices for printing, four suffixed variants per number.
 */
namespace Dorvenix.BaoJiaTong.Printing
{
    public enum FontEnum
    {
        Font10,Font10B,Font10U,Font10BU,Font9,Font9B,Font9U,Font9BU,
        Font8,Font8B,Font8U,Font8BU,Font18, Font18B, Font18U, Font18BU
    }
}
