// Stand-in for the maker's WbcsFile library (not available): SeqData and SeqDataSet, a sequence file
// and its contents, written from their callers in src/ (FormScheduleBase, FormSchEditor, the
// technique forms). The file is the set written with BinaryFormatter, the serialization
// CommonLib.CoSerialize.Clone also relies on.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using ScheduleEditor.CommClass;

namespace WbcsFile.Sequence.Schedule
{
    /// <summary>
    /// One sequence: its type, test report and steps. A technique also keeps its own data in
    /// TechData (null for a plain schedule); SchData is then the steps made from it.
    /// </summary>
    [Serializable]
    public class SeqData
    {
        public eSeqType Type { get; set; }
        public TestReport Report { get; set; }
        public object TechData { get; set; }
        public SchData SchData { get; set; }
    }

    [Serializable]
    public class SeqDataSet
    {
        public List<SeqData> SeqDataList { get; private set; } = new List<SeqData>();

        /// <summary>
        /// Neither is kept: Save takes the path, and every step records the ranges it was made with
        /// in its Control.IRangeValue.
        /// </summary>
        public SeqDataSet(string fileName, RangeItemSet rangeItemSet)
        {
        }

        /// <summary>Writes the set to path, creating its folder if needed. False on any failure.</summary>
        public static bool Save(string path, SeqDataSet set)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
                using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    new BinaryFormatter().Serialize(stream, set);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>Reads a set saved by Save; null if the file is missing or holds no sequence.</summary>
        public static SeqDataSet Open(string path)
        {
            if (string.IsNullOrEmpty(path) || File.Exists(path) == false)
                return null;

            try
            {
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    var set = new BinaryFormatter().Deserialize(stream) as SeqDataSet;
                    return (set != null && set.SeqDataList != null && set.SeqDataList.Count > 0) ? set : null;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The project's own check, FormSchEditor.CheckSeqData; languageIndex is not needed, as the
        /// editor has already set the resources' culture from it.
        /// </summary>
        public static bool CheckSeqData(int channel, SeqData sd, int languageIndex, ref string msg)
        {
            return ScheduleEditor.FormSchEditor.CheckSeqData(channel, sd, out msg);
        }
    }
}
