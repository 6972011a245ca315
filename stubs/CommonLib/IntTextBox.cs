// Stand-in for the maker's CommonLib library (not available): IntTextBox, written from the
// callers in src/.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace CommonLib
{
    /// <summary>
    /// A box for an int. Typed text is read when the box is left or Enter is pressed; text that
    /// is not a whole number inside [Minimum, Maximum] is replaced by the previous value.
    /// A value set from code is kept even below Minimum (the editor loads a zero-based segment
    /// into a box with Minimum 1). ValueChanged reports edits by the user only.
    /// </summary>
    public class IntTextBox : TextBox
    {
        private int _value;
        private bool _showing;
        private bool _edited;

        public event EventHandler ValueChanged;

        public IntTextBox()
        {
            ShowValue();
        }

        public int Value
        {
            get { return _value; }
            set
            {
                _value = value;
                ShowValue();
            }
        }

        public int Minimum { get; set; } = int.MinValue;

        public int Maximum { get; set; } = int.MaxValue;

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
            int value;
            bool changed = int.TryParse(Text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value)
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
            Text = _value.ToString(CultureInfo.InvariantCulture);
            _showing = false;
            _edited = false;
        }
    }
}
