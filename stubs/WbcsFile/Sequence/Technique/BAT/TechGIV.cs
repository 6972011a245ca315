// Stand-in for the maker's WbcsFile technique classes (not available): the galvanodynamic I-V
// technique, written from its caller src/TechForm/Energy/FormGIVTest.cs.
using System;
using WbcsFile.Sequence.Schedule;

namespace WbcsFile.Sequence.Technique.BAT
{
    /// <summary>A current staircase InitCurrent → FinalCurrent in StepCurrent steps at ScanRate, with an optional potential limit.</summary>
    [Serializable]
    public class TechGIV
    {
        public double InitCurrent { get; set; }
        public double FinalCurrent { get; set; } = 0.1;
        public double ScanRate { get; set; } = 0.001;
        public double StepCurrent { get; set; } = 0.01;
        public bool EnableLimitV { get; set; }
        public double LimitV { get; set; } = 4.2;
        public int IRangeIndex { get; set; }

        /// <summary>One CStepI step "Staircase"; LimitV, in the sweep's direction, ends the test.</summary>
        public static SchData ConvertToSchData(TechGIV t)
        {
            SchData sd = BatConvert.NewSchData();
            SchStep step = BatConvert.AddStaircase(sd, eCtrlType.CStepI, t.IRangeIndex, t.InitCurrent, eRefOption.Setting,
                t.FinalCurrent, eRefOption.Setting, t.StepCurrent, t.ScanRate);
            step.Control.Option = eRefOption.Current;
            if (t.EnableLimitV)
            {
                BatConvert.AddVoltageCutoff(step, t.LimitV, t.FinalCurrent < t.InitCurrent ? -1 : 1).TurnStep = BatConvert.End;
            }
            return sd;
        }
    }
}
