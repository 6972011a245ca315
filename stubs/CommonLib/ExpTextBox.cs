// Stand-in for the maker's CommonLib library (not available): ExpTextBox, written from the
// callers in src/.
using System;
using System.Globalization;

namespace CommonLib
{
    /// <summary>
    /// A box for a double over many decades. The value shows with _Point decimals, in fixed
    /// notation ("4.200") while that keeps three significant digits and the value is below 1e6,
    /// otherwise in exponential notation ("5.000E-05"). Typed text is read when the box is left
    /// or Enter is pressed; text that is not a number inside [Minimum, Maximum] is replaced by the
    /// previous value. ValueChanged reports edits by the user only: setting Value from code just
    /// shows the value, as the forms load their controls without any guard against write-back.
    /// </summary>
    public class ExpTextBox : ValueTextBox
    {
        private double _value;
        private int _point = 3;

        /// <summary>
        /// A value from code is kept as it is, even outside [Minimum, Maximum].
        /// </summary>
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

        /// <summary>
        /// Digits after the decimal point, in both notations.
        /// </summary>
        public int _Point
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
            double size = Math.Abs(_value);
            string format = (_value == 0.0 || (size >= Math.Pow(10.0, 2 - _point) && size < 1e6))
                ? "F" + _point
                : (_point > 0 ? "0." + new string('0', _point) : "0") + "E+00";
            return _value.ToString(format, CultureInfo.InvariantCulture);
        }
    }
}
