// Stand-in for the maker's WbcsFile technique classes (not available): the chronoamperometry
// technique, written from its caller src/TechForm/Electroanalytical/FormECATest.cs.
using System;
using WbcsFile.Sequence.Schedule;

namespace WbcsFile.Sequence.Technique.EAS
{
    /// <summary>Chronoamperometry: three potential holds, current sampled against time.</summary>
    [Serializable]
    public class TechECA
    {
        public InitialDelay InitialDelay { get; set; } = new InitialDelay();
        public Deposition Deposition { get; set; } = new Deposition { Option = eRefOption.Reference };
        public TimeSpan QuietTime { get; set; }
        public double InitPotential { get; set; }
        public eRefOption InitOption { get; set; } = eRefOption.Reference;
        public TimeSpan InitDuration { get; set; } = TimeSpan.FromSeconds(10);
        public TimeSpan InitSamplePeriod { get; set; } = TimeSpan.FromSeconds(0.1);
        public double MidPotential { get; set; } = 0.5;
        public eRefOption MidOption { get; set; } = eRefOption.Reference;
        public TimeSpan MidDuration { get; set; } = TimeSpan.FromSeconds(10);
        public TimeSpan MidSamplePeriod { get; set; } = TimeSpan.FromSeconds(0.1);
        public double FinalPotential { get; set; }
        public eRefOption FinalOption { get; set; } = eRefOption.Reference;
        public TimeSpan FinalDuration { get; set; } = TimeSpan.FromSeconds(10);
        public TimeSpan FinalSamplePeriod { get; set; } = TimeSpan.FromSeconds(0.1);
        public double LimitCurrent { get; set; }
        public int IRangeIndex { get; set; }

        public static SchData ConvertToSchData(TechECA t)
        {
            SchData sd = TechConvert.NewSchData();
            TechConvert.AddDelay(sd, t.InitialDelay);
            TechConvert.AddDeposition(sd, t.Deposition, t.IRangeIndex);
            TechConvert.AddQuiet(sd, t.QuietTime, t.InitPotential, t.InitOption, t.IRangeIndex);
            TechConvert.AddCurrentLimit(TechConvert.AddHold(sd, "Init", eCtrlType.Voltage, t.InitPotential, t.InitOption,
                t.IRangeIndex, t.InitDuration, t.InitSamplePeriod), TechConvert.Amps(t.LimitCurrent));
            TechConvert.AddCurrentLimit(TechConvert.AddHold(sd, "Mid", eCtrlType.Voltage, t.MidPotential, t.MidOption,
                t.IRangeIndex, t.MidDuration, t.MidSamplePeriod), TechConvert.Amps(t.LimitCurrent));
            TechConvert.AddCurrentLimit(TechConvert.AddHold(sd, "Final", eCtrlType.Voltage, t.FinalPotential, t.FinalOption,
                t.IRangeIndex, t.FinalDuration, t.FinalSamplePeriod), TechConvert.Amps(t.LimitCurrent));
            return sd;
        }
    }
}
