// Stand-in for the maker's WbcsFile technique classes (not available): electrochemical voltage
// spectroscopy and its level limit, written from its caller src/TechForm/Energy/FormEVSTest.cs.
using System;
using WbcsFile.Sequence.Schedule;

namespace WbcsFile.Sequence.Technique.BAT
{
    /// <summary>
    /// A potential staircase Init → Mid → Final in StepPotential steps over Segment segments; each
    /// level is held until its Limit is met.
    /// </summary>
    [Serializable]
    public class TechEVS
    {
        public InitialDelay InitialDelay { get; set; } = new InitialDelay();
        public double InitPotential { get; set; } = 3.0;
        public eRefOption InitOption { get; set; } = eRefOption.Ref1;
        public double MidPotential { get; set; } = 4.2;
        public eRefOption MidOption { get; set; } = eRefOption.Ref1;
        public double FinalPotential { get; set; } = 3.0;
        public eRefOption FinalOption { get; set; } = eRefOption.Ref1;
        public double StepPotential { get; set; } = 0.01;
        public EvsLimit Limit { get; set; } = new EvsLimit();
        public TimeSpan SamplePeriod { get; set; } = TimeSpan.FromSeconds(1);
        public int Segment { get; set; } = 1;
        public int IRangeIndex { get; set; }

        /// <summary>
        /// "Delay" when enabled, then one CStepV step "Staircase" (ΔV in ScanValue); its cutoff rows
        /// end each level: after LimitTime or once |I| &lt; LimitI, or once |ΔI| &lt; LimitdI within Limitdt.
        /// </summary>
        public static SchData ConvertToSchData(TechEVS t)
        {
            SchData sd = BatConvert.NewSchData();
            TechConvert.AddDelay(sd, t.InitialDelay);
            SchStep step = TechConvert.MakeScan(sd, "Staircase", eCtrlType.CStepV, t.IRangeIndex, t.InitPotential, t.InitOption,
                t.MidPotential, t.MidOption, t.FinalPotential, t.FinalOption, t.Segment, t.StepPotential);
            step.CutOffCondsList.Clear();
            if (t.Limit.Type == EvsLimit.eLimitType.Current)
            {
                TechConvert.AddTimeCutoff(step, t.Limit.LimitTime);
                TechConvert.AddCutoff(step, eCutoffType.AbsCurrent, eCondition.LessThan, Math.Abs(t.Limit.LimitI));
            }
            else
            {
                BatConvert.AddDeltaCutoff(step, eCutoffType.DeltaTime2, t.Limit.LimitdI, t.Limit.Limitdt);
            }
            TechConvert.SetSampling(step, t.SamplePeriod);
            return sd;
        }
    }

    /// <summary>When a level of the staircase ends: by current (LimitI, LimitTime) or by current change (LimitdI, Limitdt).</summary>
    [Serializable]
    public class EvsLimit
    {
        /// <summary>The form casts its combo position through byte.</summary>
        public enum eLimitType : byte
        {
            Current = 0,
            dI_dT = 1,
        }

        /// <summary>The limit type labels, one per eLimitType value in order.</summary>
        public static readonly string[] LimitTypeString = { "|I|(A)", "|dI/dt|(A/s)" };

        public eLimitType Type { get; set; }
        public double LimitI { get; set; } = 0.001;
        public TimeSpan LimitTime { get; set; } = TimeSpan.FromHours(1);
        public double LimitdI { get; set; } = 1e-6;
        public TimeSpan Limitdt { get; set; } = TimeSpan.FromSeconds(10);
    }
}
