using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonUtil
{
    /// <summary>
    /// 値（％）を棒グラフで表示する DataGridView の列
    /// </summary>
    public class DataGridViewProgressBarColumn : DataGridViewTextBoxColumn
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataGridViewProgressBarColumn()
        {
            this.CellTemplate = new DataGridViewProgressBarCell();
        }
    }


    /// <summary>
    /// 値（％）を棒グラフと数値で表示する DataGridView のセル
    /// </summary>
    public class DataGridViewProgressBarCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// セルを描画する（通常のセルの背景・枠線の上に、値の割合の長さの棒と値を描く）
        /// </summary>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // 背景・枠線は通常のセルと同じ
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText,
                cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);

            // 値（％）の長さの棒
            double persent = Math.Min(Convert.ToDouble(value), 100);
            int barWidth = (int)((cellBounds.Width - 4) * persent / 100);
            graphics.FillRectangle(Brushes.LimeGreen, cellBounds.X + 1, cellBounds.Y + 2, barWidth, cellBounds.Height - 5);

            // 値
            TextRenderer.DrawText(graphics, Convert.ToString(formattedValue), cellStyle.Font, cellBounds, cellStyle.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
