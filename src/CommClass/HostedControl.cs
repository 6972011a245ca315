using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace ScheduleEditor.CommClass
{
    /// <summary>
    /// A WinForms control laid over one grid cell. The control is a child of the grid and is moved
    /// onto its cell by UpdatePosition, which the owner calls on every grid paint.
    /// </summary>
    public class HostedControl
    {
        public Control _Ctrl;

        private C1FlexGrid _Grid;
        /// <summary>
        /// The Row and Column objects are kept, not their numbers, so the control follows its row
        /// when rows are inserted or deleted above it.
        /// </summary>
        private Row _Row;
        private Column _Col;

        public HostedControl(C1FlexGrid grid, Control ctrl, int row, int col)
        {
            _Grid = grid;
            _Ctrl = ctrl;
            _Row = grid.Rows[row];
            _Col = grid.Cols[col];

            // The owner removes these controls from grid.Controls, so they are added here.
            _Grid.Controls.Add(_Ctrl);
        }

        /// <summary>
        /// Disposes the control and the font the owner gave it; a font taken from the grid stays.
        /// Called while the control is still on the grid, which it also leaves.
        /// </summary>
        public void Dispose()
        {
            Font font = _Ctrl.Font;
            bool ownFont = font != _Grid.Font;
            _Ctrl.Dispose();
            if (ownFont)
                font.Dispose();
        }

        public void UpdatePosition()
        {
            // A removed row or column has Index -1.
            int row = _Row.Index;
            int col = _Col.Index;
            if (row < 0 || col < 0)
            {
                _Ctrl.Visible = false;
                return;
            }

            Rectangle rc = _Grid.GetCellRect(row, col, false);
            if (rc.Width <= 0 || rc.Height <= 0 || !rc.IntersectsWith(_Grid.ClientRectangle))
            {
                _Ctrl.Visible = false;
                return;
            }

            _Ctrl.Bounds = rc;
            // Slot 0 of the Tag is the owner's show flag for this control.
            _Ctrl.Visible = (bool)((object[])_Ctrl.Tag)[0];
        }
    }
}
