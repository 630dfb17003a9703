/*
 * Grid column whose default cell template is a DataGridViewProgressCell, so new rows get
 * progress-bar cells.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Com.QuariVik.Controls
{
    public class DataGridViewProgressColumn : DataGridViewColumn
    {
        public DataGridViewProgressColumn()
            : base(new DataGridViewProgressCell())
        {

        }
        public override DataGridViewCell CellTemplate
        {
            get
            {

                return base.CellTemplate;
            }
            // Accepts null or any DataGridViewProgressCell, including subclasses; any other cell
            // type throws InvalidCastException and leaves the current template unchanged.
            set
            {
                // Ensure that the cell used for the template is a DataGridViewProgressCell.
                if (value != null &&
                   !typeof(DataGridViewProgressCell).IsAssignableFrom(value.GetType()))
                {
                    throw new InvalidCastException("Must be a CalendarCell");
                }
                base.CellTemplate = value;
            }
        }
    }
}
