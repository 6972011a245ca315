using System;
using ScheduleEditor.Properties;
using WbcsFile.Sequence;

namespace ScheduleEditor.CommClass
{
    /// <summary>
    /// Caption, file extension and file dialog texts of an editor's sequence type. A schedule is a
    /// .cyc file in Basic (Battery) mode and a .cye file in Extended (Electrolysis) mode; each
    /// technique has its own extension, its type name in lower case.
    /// </summary>
    [Serializable]
    public class SeqTypeInfor
    {
        public eSeqType SeqType { get; set; }
        public eSchMode SchMode { get; set; }
        public string Caption { get; set; }
        public string FileExtension { get; set; }
        public string SaveFileDlgCaption { get; set; }
        public string SaveFileFilter { get; set; }

        public SeqTypeInfor(eSeqType seqType, eSchMode schMode)
        {
            SeqType = seqType;
            SchMode = schMode;
            SetData();
        }

        /// <summary>Sets the caption and extension for SeqType and SchMode in the current resource culture.</summary>
        public void SetData()
        {
            if (SeqType == eSeqType.Schedule)
            {
                FileExtension = SchMode == eSchMode.Extended ? ".cye" : ".cyc";
                Caption = SchMode == eSchMode.Extended ? Resources.PotentiostaticTest : Resources.CycleTest;
            }
            else
            {
                FileExtension = "." + SeqType.ToString().ToLower();
                Caption = SeqType.ToString();
            }
        }

        /// <summary>The name proposed for a new file, e.g. "NewSchedule.cyc"; Save As places it in seStatic.schFolder.</summary>
        public string MakeFileName()
        {
            return "New" + (SeqType == eSeqType.Schedule ? "Schedule" : SeqType.ToString()) + FileExtension;
        }
    }
}
