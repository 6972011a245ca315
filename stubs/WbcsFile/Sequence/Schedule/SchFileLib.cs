// Stand-in for the maker's WbcsFile library (not available): SchFileLib.GetSchMode, written from its
// caller in src/ (FormScheduleBase.ChangeExtension).
using System.IO;

namespace WbcsFile.Sequence.Schedule
{
    public static class SchFileLib
    {
        /// <summary>
        /// The schedule mode of a file: the mode saved in it if it opens as a sequence file, else
        /// Basic for .cyc, Extended for .cye and None for anything else (also for "" or null).
        /// </summary>
        public static eSchMode GetSchMode(string path)
        {
            SeqDataSet set = SeqDataSet.Open(path);
            if (set != null && set.SeqDataList[0].SchData != null)
                return set.SeqDataList[0].SchData.Mode;

            switch (Path.GetExtension(path ?? string.Empty).ToLower())
            {
                case ".cyc":
                    return eSchMode.Basic;
                case ".cye":
                    return eSchMode.Extended;
                default:
                    return eSchMode.None;
            }
        }
    }
}
