// Stand-in for the maker's WbcsFile technique classes (not available): the potentiodynamic I-V
// technique, written from its caller src/TechForm/Energy/FormPIVTest.cs.
using System;
using WbcsFile.Sequence.Schedule;

namespace WbcsFile.Sequence.Technique.BAT
{
    /// <summary>A potential staircase InitPotential → FinalPotential in StepPotential steps at ScanRate, with an optional current limit.</summary>
    [Serializable]
    public class TechPIV
    {
        public InitialDelay InitialDelay { get; set; } = new InitialDelay();
        public double InitPotential { get; set; }
        public eRefOption InitOption { get; set; } = eRefOption.Absolute;
        public double FinalPotential { get; set; } = 1;
        public eRefOption FinalOption { get; set; } = eRefOption.Absolute;
        public double ScanRate { get; set; } = 0.01;
        public double StepPotential { get; set; } = 0.01;
        public bool EnableLimitI { get; set; }
        public double LimitI { get; set; } = 0.1;
        public int IRangeIndex { get; set; }

        /// <summary>"Delay" when enabled, then one CStepV step "Staircase"; |I| ≥ LimitI ends the test.</summary>
        public static SchData ConvertToSchData(TechPIV t)
        {
            SchData sd = BatConvert.NewSchData();
            TechConvert.AddDelay(sd, t.InitialDelay);
            SchStep step = BatConvert.AddStaircase(sd, eCtrlType.CStepV, t.IRangeIndex, t.InitPotential, t.InitOption,
                t.FinalPotential, t.FinalOption, t.StepPotential, t.ScanRate);
            if (t.EnableLimitI)
            {
                TechConvert.AddCutoff(step, eCutoffType.AbsCurrent, eCondition.GreaterOrEqual, Math.Abs(t.LimitI)).TurnStep = BatConvert.End;
            }
            return sd;
        }
    }
}
