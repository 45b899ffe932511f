/*
 * Checks and converts numbers typed as text. The Is methods accept only plain digits with an
 * optional minus and decimal point. The StringConvert methods return 0 for null or unparsable
 * input. ToDBC maps full-width characters to their half-width forms.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Dorvenix.BaoJiaTong.CommonLib
{
    /// <summary>
    /// 数字校验与转换：成本行的用量、损耗、单价、数量都经过这里。
    /// </summary>
    public static class UtilityFun
    {
        // [0-9] rather than \d: \d also matches full-width digits, which Convert.ToDouble rejects.
        private static readonly Regex DecimalPattern = new Regex(@"^-?[0-9]+(\.[0-9]+)?$");
        private static readonly Regex IntPattern = new Regex(@"^-?[0-9]+$");

        /// <summary>
        /// 是否为数字，如： 10 或 5.8 （前后空格不计）
        /// </summary>
        public static bool IsDecimal(string s)
        {
            if (s == null)
            {
                return false;
            }
            decimal d;
            // The pattern rejects forms that TryParse alone would accept, such as "1,000" or "5.",
            // and TryParse then rejects values too large for decimal.
            return DecimalPattern.IsMatch(s.Trim()) && decimal.TryParse(s.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out d);
        }

        /// <summary>
        /// 是否为整数，如： 10
        /// </summary>
        public static bool IsInt(string s)
        {
            if (s == null)
            {
                return false;
            }
            int n;
            // "3000000000" matches the pattern but fails TryParse because it exceeds int.
            return IntPattern.IsMatch(s.Trim()) && int.TryParse(s.Trim(), out n);
        }

        /// <summary>
        /// 转为 decimal，空或非数字时为 0
        /// </summary>
        public static decimal StringConvertDecimal(string s)
        {
            decimal d;
            // Unlike IsDecimal, this accepts anything NumberStyles.Number allows, such as group
            // separators in the current culture.
            if (s == null || !decimal.TryParse(s.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out d))
            {
                return 0M;
            }
            return d;
        }

        /// <summary>
        /// 转为 double，空或非数字时为 0
        /// </summary>
        public static double StringConvertDouble(string s)
        {
            double d;
            if (s == null || !double.TryParse(s.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out d))
            {
                return 0.0;
            }
            return d;
        }

        /// <summary>
        /// 转为 int，空或非整数时为 0
        /// </summary>
        public static int StringConvertInt(string s)
        {
            int n;
            // The default integer style rejects a decimal point, so "5.8" gives 0 rather than 5.
            if (s == null || !int.TryParse(s.Trim(), out n))
            {
                return 0;
            }
            return n;
        }

        /// <summary>
        /// 全角转半角：全角空格变为半角空格，其余全角字符（！到～）减去 0xFEE0
        /// </summary>
        public static string ToDBC(string s)
        {
            // A null input throws here; there is no null check.
            char[] c = s.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // The full-width space U+3000 lies outside the FF01–FF5E range and needs its own
                // case.
                if (c[i] == '\u3000')
                {
                    c[i] = ' ';
                }
                else if (c[i] >= '\uFF01' && c[i] <= '\uFF5E')
                {
                    // For example, full-width '５' (U+FF15) minus 0xFEE0 is U+0035, the digit '5'.
                    c[i] = (char)(c[i] - 0xFEE0);
                }
            }
            return new string(c);
        }
    }
}
