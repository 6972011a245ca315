// Stand-in for the maker's CommonLib library (not available): TimeTextBox, written from the
// callers in src/.
using System;

namespace CommonLib
{
    /// <summary>
    /// A box for a duration. TextType picks the text: MMSS shows "m:ss" (total minutes), mSec
    /// shows "h:mm:ss.fff", and the other names, which the forms use for the same kind of box,
    /// show "h:mm:ss" (total hours, with ".fff" only when there are milliseconds). Any of them
    /// accepts "s", "m:s" or "h:m:s". UnitTime above 0 rounds a typed value to a multiple of that
    /// many seconds. Typed text is read when the box is left or Enter is pressed; text that does
    /// not parse is replaced by the previous value. ValueChanged reports edits by the user only.
    /// </summary>
    public class TimeTextBox : ValueTextBox
    {
        public enum eTextType
        {
            Normal = 0,
            HHMMSS,
            HMS,
            H_M_S,
            MMSS,
            TIME,
            Time,
            TimeSpan,
            mSec
        }

        private TimeSpan _value;
        private eTextType _textType;

        public TimeSpan Value
        {
            get { return _value; }
            set
            {
                _value = value;
                ShowValue();
            }
        }

        public eTextType TextType
        {
            get { return _textType; }
            set
            {
                _textType = value;
                ShowValue();
            }
        }

        /// <summary>
        /// Step in seconds that typed values are rounded to; 0 keeps them as typed.
        /// </summary>
        public double UnitTime { get; set; }

        internal override bool ReadText(string text)
        {
            return ReadTime(text, UnitTime, TimeSpan.MinValue, TimeSpan.MaxValue, ref _value);
        }

        internal override string FormatValue()
        {
            return TimeText.Format(_value, _textType == eTextType.MMSS, _textType == eTextType.mSec);
        }
    }
}
