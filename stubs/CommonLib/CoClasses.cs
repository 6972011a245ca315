// Stand-in for the maker's CommonLib library (not available): CoCulture, CoSerialize,
// CoStringFilter, CoFile and CoStringSymbol, written from the callers in src/.
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace CommonLib
{
    public static class CoCulture
    {
        /// <summary>
        /// Language index to culture: 0 English (invariant, the neutral resources), 1 Korean,
        /// 2 Japanese, the languages of the code's own comments. Any other index is English.
        /// </summary>
        public static CultureInfo GetCultureInfo(int langIdx)
        {
            switch (langIdx)
            {
                case 1:
                    return CultureInfo.GetCultureInfo("ko-KR");
                case 2:
                    return CultureInfo.GetCultureInfo("ja-JP");
                default:
                    return CultureInfo.InvariantCulture;
            }
        }

        /// <summary>
        /// Applies the Text resources of type T in the language's culture to form ("$this") and to
        /// every named child control, recursively, and returns that culture. typeof(T) is used,
        /// not form.GetType(), so a base class can apply its own resources to a derived form.
        /// Only Text is applied: the forms move and resize controls in code, which a full
        /// ApplyResources would undo. Text boxes and list controls are skipped, as their Text is
        /// data. The third argument is always null in the callers and is not used.
        /// </summary>
        public static CultureInfo SetLanguage<T>(T form, int langIdx, object reserved = null) where T : Control
        {
            CultureInfo culture = GetCultureInfo(langIdx);
            ApplyText(new ComponentResourceManager(typeof(T)), form, "$this", culture);
            return culture;
        }

        private static void ApplyText(ComponentResourceManager resources, Control control, string name, CultureInfo culture)
        {
            if (!string.IsNullOrEmpty(name) && !(control is TextBoxBase) && !(control is ListControl))
            {
                string text = resources.GetString(name + ".Text", culture);
                if (text != null)
                {
                    control.Text = text;
                }
            }
            foreach (Control child in control.Controls)
            {
                ApplyText(resources, child, child.Name, culture);
            }
        }
    }

    public static class CoSerialize
    {
        /// <summary>
        /// Deep copy through BinaryFormatter, so T and everything it holds must be [Serializable].
        /// </summary>
        public static T Clone<T>(T obj)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, obj);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }
    }

    public static class CoStringFilter
    {
        /// <summary>
        /// Parses a list such as "1-3, 5" into 1, 2, 3, 5, ascending and without repeats. Parts
        /// that are not a number or a range are skipped, so text with no valid part gives an empty
        /// list, never null: the callers pass the result on as the channel list, and null there
        /// means all channels.
        /// </summary>
        public static List<int> GetFilterIndexListII(string text)
        {
            SortedSet<int> indices = new SortedSet<int>();
            foreach (string part in (text ?? string.Empty).Split(','))
            {
                string[] bounds = part.Split('-');
                int first, last;
                if (bounds.Length == 1 && int.TryParse(bounds[0].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out first))
                {
                    indices.Add(first);
                }
                else if (bounds.Length == 2
                    && int.TryParse(bounds[0].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out first)
                    && int.TryParse(bounds[1].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out last))
                {
                    for (int i = first; i <= last; i++)
                    {
                        indices.Add(i);
                    }
                }
            }
            return new List<int>(indices);
        }
    }

    public static class CoFile
    {
        /// <summary>
        /// The first of folder/Schedule1.ext, folder/Schedule2.ext, ... that does not exist yet.
        /// </summary>
        public static string GetAvailableFileName(string folder, string ext)
        {
            for (int i = 1; ; i++)
            {
                string path = Path.Combine(folder, string.Format("Schedule{0}.{1}", i, ext));
                if (!File.Exists(path))
                {
                    return path;
                }
            }
        }
    }

    public static class CoStringSymbol
    {
        /// <summary>
        /// The display symbol for an ASCII notation: "cm^2" gives "cm²" and "&lt;=" gives "≤".
        /// Any other key is returned as it is.
        /// </summary>
        public static string GetSpecialSymbol(string key)
        {
            switch (key)
            {
                case "cm^2":
                    return "cm\u00B2";
                case "<=":
                    return "\u2264";
                default:
                    return key;
            }
        }
    }
}
