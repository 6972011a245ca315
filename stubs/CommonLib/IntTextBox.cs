// Stand-in for the maker's CommonLib library (not available): IntTextBox, written from the
// callers in src/.
using System.Globalization;

namespace CommonLib
{
    /// <summary>
    /// A box for an int. Typed text is read when the box is left or Enter is pressed; text that
    /// is not a whole number inside [Minimum, Maximum] is replaced by the previous value.
    /// A value set from code is kept even below Minimum (the editor loads a zero-based segment
    /// into a box with Minimum 1). ValueChanged reports edits by the user only.
    /// </summary>
    public class IntTextBox : ValueTextBox
    {
        private int _value;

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

        internal override bool ReadText(string text)
        {
            int value;
            bool changed = int.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value)
                && value >= Minimum && value <= Maximum && value != _value;
            if (changed)
            {
                _value = value;
            }
            return changed;
        }

        internal override string FormatValue()
        {
            return _value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
