// Stand-in for the maker's CommonLib library (not available): DoubleTextBox, written from the
// callers in src/.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace CommonLib
{
    /// <summary>
    /// A box for a double in fixed notation with Point decimals. Typed text is read when the box
    /// is left or Enter is pressed; text that is not a number inside [Minimum, Maximum] is
    /// replaced by the previous value. ValueChanged reports edits by the user only.
    /// </summary>
    public class DoubleTextBox : TextBox
    {
        private double _value;
        private int _point = 2;
        private bool _showing;
        private bool _edited;

        public event EventHandler ValueChanged;

        public DoubleTextBox()
        {
            ShowValue();
        }

        public double Value
        {
            get { return _value; }
            set
            {
                _value = value;
                ShowValue();
            }
        }

        public double Minimum { get; set; } = double.NegativeInfinity;

        public double Maximum { get; set; } = double.PositiveInfinity;

        public int Point
        {
            get { return _point; }
            set
            {
                _point = value;
                ShowValue();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!_showing)
            {
                _edited = true;
            }
            base.OnTextChanged(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            Commit();
            base.OnLeave(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                Commit();
            }
            return base.ProcessDialogKey(keyData);
        }

        private void Commit()
        {
            if (!_edited)
            {
                return;
            }
            double value;
            bool changed = double.TryParse(Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value)
                && value >= Minimum && value <= Maximum && value != _value;
            if (changed)
            {
                _value = value;
            }
            ShowValue();
            if (changed && ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }

        private void ShowValue()
        {
            _showing = true;
            Text = _value.ToString("F" + _point, CultureInfo.InvariantCulture);
            _showing = false;
            _edited = false;
        }
    }
}
