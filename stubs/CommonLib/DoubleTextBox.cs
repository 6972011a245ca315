// Stand-in for the maker's CommonLib library (not available): DoubleTextBox, written from the
// callers in src/.
using System.Globalization;

namespace CommonLib
{
    /// <summary>
    /// A box for a double in fixed notation with Point decimals. Typed text is read when the box
    /// is left or Enter is pressed; text that is not a number inside [Minimum, Maximum] is
    /// replaced by the previous value. ValueChanged reports edits by the user only.
    /// </summary>
    public class DoubleTextBox : ValueTextBox
    {
        private double _value;
        private int _point = 2;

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

        internal override bool ReadText(string text)
        {
            return ReadDouble(text, Minimum, Maximum, ref _value);
        }

        internal override string FormatValue()
        {
            return _value.ToString("F" + _point, CultureInfo.InvariantCulture);
        }
    }
}
