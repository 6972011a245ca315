using System;
using System.Collections.Generic;
using WbcsFile.Sequence.Schedule;

namespace ScheduleEditor.CommClass
{
    /// <summary>
    /// Arguments of the editor's owner events: a file to check and save, a file to apply to
    /// channels, or a schedule handed back in Modify mode.
    /// </summary>
    public class seEventArgs : EventArgs
    {
        private List<int> _applyChList = new List<int>();

        public string FileName { get; private set; }
        public bool AllChannels { get; private set; }
        public int Channel { get; private set; } = -1;
        public string SchFileName { get; private set; }
        public SeqDataSet SeqDataSet { get; private set; }

        /// <summary>Set by the CheckSchFile handler to allow the save.</summary>
        public bool SaveOk { get; set; }

        /// <summary>The channels to apply the file to; never null.</summary>
        public List<int> ApplyChList
        {
            get { return _applyChList; }
            set { _applyChList = value ?? new List<int>(); }
        }

        public seEventArgs(string fileName)
        {
            FileName = fileName;
        }

        public seEventArgs(string fileName, bool allChannels)
        {
            FileName = fileName;
            AllChannels = allChannels;
        }

        public seEventArgs(string fileName, bool allChannels, List<int> channels)
        {
            FileName = fileName;
            AllChannels = allChannels;
            ApplyChList = channels;
        }

        public seEventArgs(int channel, string schFileName, string fileName, SeqDataSet seqDataSet)
        {
            Channel = channel;
            SchFileName = schFileName;
            FileName = fileName;
            SeqDataSet = seqDataSet;
        }
    }
}
