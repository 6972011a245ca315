// Stand-in for the maker's CommonLib library (not available): ExpTextBox, written from the
// callers in src/.
using System;
using System.Globalization;

namespace CommonLib
{
    /// <summary>
    /// A DoubleTextBox for a double over many decades. The value shows with _Point decimals, in
    /// fixed notation ("4.200") while that keeps three significant digits and the value is below
    /// 1e6, otherwise in exponential notation ("5.000E-05").
    /// </summary>
    public class ExpTextBox : DoubleTextBox
    {
        public ExpTextBox()
        {
            Point = 3;
        }

        /// <summary>
        /// Digits after the decimal point, in both notations.
        /// </summary>
        public int _Point
        {
            get { return Point; }
            set { Point = value; }
        }

        internal override string FormatValue()
        {
            double size = Math.Abs(Value);
            string format = (Value == 0.0 || (size >= Math.Pow(10.0, 2 - Point) && size < 1e6))
                ? "F" + Point
                : (Point > 0 ? "0." + new string('0', Point) : "0") + "E+00";
            return Value.ToString(format, CultureInfo.InvariantCulture);
        }
    }
}
