// Stand-in for the maker's CommonLib library (not available): the editing shared by ExpTextBox,
// DoubleTextBox, IntTextBox, TimeTextBox and MultiTextBox, written from the callers in src/.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace CommonLib
{
    /// <summary>
    /// A box that shows a value. Typed text is read when the box is left or Enter is pressed;
    /// text that does not give a new value is replaced by the value shown. ValueChanged reports
    /// edits by the user only: a value set from code is just shown.
    /// </summary>
    public abstract class ValueTextBox : TextBox
    {
        private bool _showing;
        private bool _edited;

        public event EventHandler ValueChanged;

        internal ValueTextBox()
        {
            ShowValue();
        }

        /// <summary>
        /// Takes the value from text when it reads and lies in range; true when that changed it.
        /// </summary>
        internal abstract bool ReadText(string text);

        internal abstract string FormatValue();

        internal static bool ReadDouble(string text, double min, double max, ref double current)
        {
            double value;
            bool changed = double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value)
                && value >= min && value <= max && value != current;
            if (changed)
            {
                current = value;
            }
            return changed;
        }

        internal static bool ReadTime(string text, double unitTime, TimeSpan min, TimeSpan max, ref TimeSpan current)
        {
            TimeSpan value;
            bool changed = TimeText.TryParse(text, unitTime, out value)
                && value >= min && value <= max && value != current;
            if (changed)
            {
                current = value;
            }
            return changed;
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
            bool changed = ReadText(Text);
            ShowValue();
            if (changed && ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }

        internal void ShowValue()
        {
            _showing = true;
            Text = FormatValue();
            _showing = false;
            _edited = false;
        }
    }
}
