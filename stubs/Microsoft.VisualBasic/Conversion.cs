// スタブ: Microsoft.VisualBasic.Conversion.Val の代わり（Debian の Mono には Microsoft.VisualBasic のランタイムがないため）。
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Microsoft.VisualBasic
{
    /// <summary>
    /// 型の変換
    /// </summary>
    public static class Conversion
    {
        /// <summary>
        /// 値の文字列の先頭にある数値を返す（小数点は '.'、数値を続けられない文字で終わる。数値がなければ 0）。
        /// </summary>
        /// <param name="Expression">値</param>
        /// <returns>先頭の数値</returns>
        public static double Val(object Expression)
        {
            Match number = Regex.Match(Convert.ToString(Expression, CultureInfo.InvariantCulture) ?? "",
                @"^\s*[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");
            return number.Success ? double.Parse(number.Value, NumberStyles.Float, CultureInfo.InvariantCulture) : 0;
        }
    }
}
