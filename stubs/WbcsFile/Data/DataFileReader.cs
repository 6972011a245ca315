// Stand-in for the maker's WbcsFile library (not available): DataFileReader, of which the editor
// uses only AvailableModifyItems (FormScheduleBase_Load).
using System.Collections.ObjectModel;
using WbcsFile.Sequence;

namespace WbcsFile.Data
{
    public static class DataFileReader
    {
        /// <summary>
        /// The sequence types whose editors can be opened on the sequence read from a data file:
        /// the ones with a SeqDataSet constructor (the schedule editor, CCCV, DCH, GITT, PITT). Those
        /// constructors set up their controls themselves, so FormScheduleBase skips its own
        /// InitControl and UpdateControl for them in File mode.
        /// </summary>
        public static readonly ReadOnlyCollection<eSeqType> AvailableModifyItems = new ReadOnlyCollection<eSeqType>(new[]
        {
            eSeqType.Schedule, eSeqType.CCCV, eSeqType.DCH, eSeqType.GITT, eSeqType.PITT,
        });
    }
}
