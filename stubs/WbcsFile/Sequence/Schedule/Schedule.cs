// Stand-in for the maker's WbcsFile library (not available): the schedule step model, written from
// its callers in src/ (FormSchEditor, CutoffListView, the technique converters).
using System;
using System.Collections.Generic;
using ScheduleEditor.CommClass;

namespace WbcsFile.Sequence.Schedule
{
    [Serializable]
    public class SchData
    {
        public eSchMode Mode { get; set; }
        public List<SchStep> SchStepList { get; set; } = new List<SchStep>();
    }

    /// <summary>One step: its control, its cutoff rows and its five sampling conditions.</summary>
    [Serializable]
    public class SchStep
    {
        public string Name { get; set; }
        public Control Control { get; set; } = new Control();
        public List<CutOffConds> CutOffCondsList { get; set; } = new List<CutOffConds>();
        public List<SampCond> SampCondList { get; set; } = new List<SampCond>();

        public SchStep()
        {
            foreach (eSampType type in Enum.GetValues(typeof(eSampType)))
            {
                SampCondList.Add(new SampCond { Type = type });
            }
        }
    }

    [Serializable]
    public class Control
    {
        public eCtrlType Type { get; set; }
        public bool Tag { get; set; }
        public double Value { get; set; }
        public double Value2 { get; set; }
        public double Value3 { get; set; }
        public double Value4 { get; set; }
        public double ScanValue { get; set; }
        public int Segment { get; set; }
        /// <summary>The device range id (RangeItem.Index) of the step.</summary>
        public int IRange { get; set; }
        public RangeValue IRangeValue { get; set; }
        public eRefOption Option { get; set; }
        public eRefOption Option2 { get; set; }
        public byte Option3 { get; set; }
        public CtrlLoop Loop { get; set; } = new CtrlLoop();
    }

    [Serializable]
    public class CtrlLoop
    {
        public eLoopType Type { get; set; }
        public int Count { get; set; }
    }

    /// <summary>The ranges the schedule was made with, and the index of the step's range.</summary>
    [Serializable]
    public class RangeValue
    {
        public List<string> RangeList { get; set; }
        public List<double> RangeValueList { get; set; }
        public int Index { get; set; }
    }

    /// <summary>
    /// A cutoff row: CutOff1, optionally AND CutOff2, and the step to go to when it is met. A fixed
    /// row is the step's own default row and cannot be deleted.
    /// </summary>
    [Serializable]
    public class CutOffConds
    {
        public bool Fixed { get; private set; }
        public string TurnStep { get; set; } = seCommon.TurnStepString[0];
        public bool And2 { get; set; }
        public CutOff CutOff1 { get; set; } = new CutOff();
        public CutOff CutOff2 { get; set; } = new CutOff();

        public CutOffConds(bool fixedRow)
        {
            Fixed = fixedRow;
        }
    }

    [Serializable]
    public class CutOff
    {
        public eCutoffType Type { get; set; }
        public eCondition Condition { get; set; } = eCondition.GreaterOrEqual;
        public double Value { get; set; }
        public TimeSpan TimeValue { get; set; }
        public TimeSpan DeltaT { get; set; }
    }

    [Serializable]
    public class SampCond
    {
        public bool Enable { get; set; }
        public eCondition Condition { get; set; } = eCondition.Main;
        public eSampType Type { get; set; }
        public TimeSpan TimeValue { get; set; }
        public double Value { get; set; }
        public TimeSpan DeltaT { get; set; }
    }
}
