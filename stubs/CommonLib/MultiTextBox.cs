// Stand-in for the maker's CommonLib library (not available): MultiTextBox, written from the
// callers in src/.
using System;
using System.Globalization;

namespace CommonLib
{
    /// <summary>
    /// A box that edits either DoubleValue or TimeValue; the two are kept apart. TextBoxType Real
    /// edits DoubleValue: SCIENTIC shows it in exponential notation with SIPoint decimals, Double
    /// and Number in fixed notation with DoublePoint decimals, other text types in the shortest
    /// form. Every other TextBoxType edits TimeValue (all boxes the forms configure are read
    /// through TimeValue) as "h:mm:ss", with ".fff" always for Time_ms and otherwise only when
    /// there are milliseconds; UnitTime rounds typed times as in TimeTextBox. Unit is shown after
    /// the value. Typed text is read when the box is left or Enter is pressed; text that does not
    /// parse to a value inside the active mode's Min/Max is replaced by the previous value.
    /// ValueChanged reports edits by the user only. Tag is left to the callers.
    /// </summary>
    public class MultiTextBox : ValueTextBox
    {
        public enum eTextType
        {
            NONE = 0,
            Time,
            Time_ms,
            SCIENTIC,
            Double,
            Number
        }

        public enum eTextBoxType
        {
            Normal = 0,
            DecimalPointMode,
            Time,
            Default,
            Real
        }

        private eTextType _textType;
        private eTextBoxType _textBoxType;
        private double _doubleValue;
        private TimeSpan _timeValue;
        private int _doublePoint = 2;
        private int _siPoint = 2;
        private string _unit = string.Empty;

        public eTextType TextType
        {
            get { return _textType; }
            set
            {
                _textType = value;
                ShowValue();
            }
        }

        public eTextBoxType TextBoxType
        {
            get { return _textBoxType; }
            set
            {
                _textBoxType = value;
                ShowValue();
            }
        }

        public double DoubleValue
        {
            get { return _doubleValue; }
            set
            {
                _doubleValue = value;
                ShowValue();
            }
        }

        public double DoubleMin { get; set; } = double.NegativeInfinity;

        public double DoubleMax { get; set; } = double.PositiveInfinity;

        public int DoublePoint
        {
            get { return _doublePoint; }
            set
            {
                _doublePoint = value;
                ShowValue();
            }
        }

        public int SIPoint
        {
            get { return _siPoint; }
            set
            {
                _siPoint = value;
                ShowValue();
            }
        }

        /// <summary>
        /// Held for the callers; no TextBoxType they use edits an int.
        /// </summary>
        public int IntValue { get; set; }

        public int IntMin { get; set; } = int.MinValue;

        public int IntMax { get; set; } = int.MaxValue;

        public TimeSpan TimeValue
        {
            get { return _timeValue; }
            set
            {
                _timeValue = value;
                ShowValue();
            }
        }

        public TimeSpan TimeMin { get; set; } = TimeSpan.Zero;

        public TimeSpan TimeMax { get; set; } = TimeSpan.MaxValue;

        public string Unit
        {
            get { return _unit; }
            set
            {
                _unit = value ?? string.Empty;
                ShowValue();
            }
        }

        public double UnitTime { get; set; }

        private bool IsReal
        {
            get { return _textBoxType == eTextBoxType.Real; }
        }

        internal override bool ReadText(string text)
        {
            text = text.Trim();
            if (_unit.Length > 0 && text.EndsWith(_unit))
            {
                text = text.Substring(0, text.Length - _unit.Length);
            }
            return IsReal
                ? ReadDouble(text, DoubleMin, DoubleMax, ref _doubleValue)
                : ReadTime(text, UnitTime, TimeMin, TimeMax, ref _timeValue);
        }

        internal override string FormatValue()
        {
            string text;
            if (!IsReal)
            {
                text = TimeText.Format(_timeValue, false, _textType == eTextType.Time_ms);
            }
            else if (_textType == eTextType.SCIENTIC)
            {
                text = _doubleValue.ToString((_siPoint > 0 ? "0." + new string('0', _siPoint) : "0") + "E+00", CultureInfo.InvariantCulture);
            }
            else if (_textType == eTextType.Double || _textType == eTextType.Number)
            {
                text = _doubleValue.ToString("F" + _doublePoint, CultureInfo.InvariantCulture);
            }
            else
            {
                text = _doubleValue.ToString("G", CultureInfo.InvariantCulture);
            }
            return text + _unit;
        }
    }
}
