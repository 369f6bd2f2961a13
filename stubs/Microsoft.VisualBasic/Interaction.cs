// スタブ: Microsoft.VisualBasic.Interaction.MsgBox の代わり（Debian の Mono には Microsoft.VisualBasic のランタイムがないため）。
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
    /// <summary>
    /// メッセージボックスのボタン（値は MessageBoxButtons と同じ）
    /// </summary>
    public enum MsgBoxStyle
    {
        OkOnly = 0,
        YesNo = 4,
    }


    /// <summary>
    /// メッセージボックスで押されたボタン（値は DialogResult と同じ）
    /// </summary>
    public enum MsgBoxResult
    {
        Ok = 1,
        Yes = 6,
        No = 7,
    }


    /// <summary>
    /// ユーザーとのやり取り
    /// </summary>
    public static class Interaction
    {
        /// <summary>
        /// メッセージボックスを表示し、押されたボタンを返す。
        /// </summary>
        /// <param name="Prompt">メッセージ</param>
        /// <param name="Buttons">表示するボタン</param>
        /// <param name="Title">タイトル（省略時はプログラム名）</param>
        /// <returns>押されたボタン</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MsgBoxResult MsgBox(object Prompt, MsgBoxStyle Buttons = MsgBoxStyle.OkOnly, object Title = null)
        {
            string title = Title == null ? Assembly.GetCallingAssembly().GetName().Name : Convert.ToString(Title);
            return (MsgBoxResult)MessageBox.Show(Convert.ToString(Prompt), title, (MessageBoxButtons)Buttons);
        }
    }
}
