// Stand-in for the maker's CommonLib library (not available): the time text shared by
// TimeTextBox and MultiTextBox, written from the callers in src/.
using System;
using System.Globalization;

namespace CommonLib
{
    internal static class TimeText
    {
        /// <summary>
        /// "h:mm:ss" with the total hours, or "m:ss" with the total minutes when minutes is true.
        /// Milliseconds follow as ".fff" when millis is true or when there are any.
        /// </summary>
        internal static string Format(TimeSpan value, bool minutes, bool millis)
        {
            long ms = (long)Math.Round(value.Ticks / (double)TimeSpan.TicksPerMillisecond);
            string sign = ms < 0 ? "-" : string.Empty;
            ms = Math.Abs(ms);
            long s = ms / 1000;
            string text = minutes
                ? string.Format(CultureInfo.InvariantCulture, "{0}:{1:00}", s / 60, s % 60)
                : string.Format(CultureInfo.InvariantCulture, "{0}:{1:00}:{2:00}", s / 3600, s / 60 % 60, s % 60);
            if (millis || ms % 1000 != 0)
            {
                text += "." + (ms % 1000).ToString("000", CultureInfo.InvariantCulture);
            }
            return sign + text;
        }

        /// <summary>
        /// Reads "s", "m:s" or "h:m:s"; each field is a non-negative number and seconds may have
        /// a fraction, e.g. "90", "1:30" and "0:01:30.5". With unitTime above 0 the result is
        /// rounded to a whole multiple of unitTime seconds.
        /// </summary>
        internal static bool TryParse(string text, double unitTime, out TimeSpan value)
        {
            value = TimeSpan.Zero;
            string[] fields = text.Trim().Split(':');
            if (fields.Length > 3)
            {
                return false;
            }
            double seconds = 0.0;
            foreach (string field in fields)
            {
                double number;
                if (!double.TryParse(field.Trim(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
                {
                    return false;
                }
                seconds = seconds * 60.0 + number;
            }
            if (unitTime > 0.0)
            {
                seconds = Math.Round(seconds / unitTime) * unitTime;
            }
            if (seconds >= TimeSpan.MaxValue.TotalSeconds)
            {
                return false;
            }
            value = TimeSpan.FromTicks((long)Math.Round(seconds * TimeSpan.TicksPerSecond));
            return true;
        }
    }
}
