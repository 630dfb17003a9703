/*
 * Draws a progress bar inside a grid cell whose value is a string such as "45%". Paint first lets
 * the text-box base draw the background and borders, then, only for strings ending in "%",
 * overlays a white box with a blue outline, a filled bar sized to the number, and the value text
 * centred on top.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.VisualStyles;

namespace Com.QuariVik.Controls
{
    public class DataGridViewProgressCell : DataGridViewTextBoxCell
    {
        public DataGridViewProgressCell()
            : base()
        {

        }

        /// <summary>
        /// Any other value, including non-strings and strings without a trailing "%", gets only
        /// what base.Paint draws.
        /// </summary>
        protected override void Paint(
            Graphics graphics,
            Rectangle clipBounds,
            Rectangle cellBounds,
            int rowIndex,
            DataGridViewElementStates cellState,
            object value,
            object formattedValue,
            string errorText,
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            // Let the DataGridViewTextBoxCell type handle the painting.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex,
                       cellState, null,
                       formattedValue, errorText, cellStyle,
                       advancedBorderStyle, paintParts);

            // Paint the % complete.
            string progress = value as string;
            if (progress != null && progress.EndsWith("%"))
            {
                // Calculate the percent completion on the basis of the cell value,
                // because the value may have been null when base.Paint is called.
                Rectangle rect = new Rectangle(cellBounds.X + 1,
                    cellBounds.Y + 1, cellBounds.Width - 3, cellBounds.Height - 4);

                graphics.FillRectangle(Brushes.White, rect);
                graphics.DrawRectangle(Pens.DodgerBlue, rect);

             
                double percentComplete = 
                    Convert.ToDouble(progress.Replace("%", "")) / 100D;
                // The bar starts one pixel inside the outline; for a 104-pixel-wide cell at 0.45
                // its width is (int)(100 * 0.45) = 45 pixels, truncated toward zero.
                rect = new Rectangle(cellBounds.X + 2, cellBounds.Y + 2,
                    (int)((cellBounds.Width - 4) * percentComplete), cellBounds.Height - 5);

                graphics.FillRectangle(Brushes.RoyalBlue, rect);

                using (StringFormat format = new StringFormat())
                using (SolidBrush foreBrush = new SolidBrush(cellStyle.ForeColor))
                {
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;

                    // Drawn last so the text sits over the bar, centred in the full cell bounds;
                    // the using blocks dispose the format and brush after each paint.
                    graphics.DrawString(progress,cellStyle.Font,
                        foreBrush,cellBounds,format);
                }
            }
        }
    }
}
