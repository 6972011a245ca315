// Stand-in for the maker's WbcsFile technique classes (not available): the chronopotentiometry
// technique, written from its caller src/TechForm/Electroanalytical/FormECPTest.cs.
using System;
using WbcsFile.Sequence.Schedule;

namespace WbcsFile.Sequence.Technique.EAS
{
    /// <summary>Chronopotentiometry: three current holds, potential sampled against time.</summary>
    [Serializable]
    public class TechECP
    {
        public InitialDelay InitialDelay { get; set; } = new InitialDelay();
        public double InitCurrent { get; set; }
        public TimeSpan InitDuration { get; set; } = TimeSpan.FromSeconds(10);
        public TimeSpan InitSamplePeriod { get; set; } = TimeSpan.FromSeconds(0.1);
        public double MidCurrent { get; set; }
        public TimeSpan MidDuration { get; set; } = TimeSpan.FromSeconds(10);
        public TimeSpan MidSamplePeriod { get; set; } = TimeSpan.FromSeconds(0.1);
        public double FinalCurrent { get; set; }
        public TimeSpan FinalDuration { get; set; } = TimeSpan.FromSeconds(10);
        public TimeSpan FinalSamplePeriod { get; set; } = TimeSpan.FromSeconds(0.1);
        public double LimitPotential { get; set; }
        public int IRangeIndex { get; set; }

        public static SchData ConvertToSchData(TechECP t)
        {
            SchData sd = TechConvert.NewSchData();
            TechConvert.AddDelay(sd, t.InitialDelay);
            TechConvert.AddVoltageLimit(TechConvert.AddHold(sd, "Init", eCtrlType.Current, TechConvert.Amps(t.InitCurrent), eRefOption.Setting,
                t.IRangeIndex, t.InitDuration, t.InitSamplePeriod), t.LimitPotential, t.InitCurrent);
            TechConvert.AddVoltageLimit(TechConvert.AddHold(sd, "Mid", eCtrlType.Current, TechConvert.Amps(t.MidCurrent), eRefOption.Setting,
                t.IRangeIndex, t.MidDuration, t.MidSamplePeriod), t.LimitPotential, t.MidCurrent);
            TechConvert.AddVoltageLimit(TechConvert.AddHold(sd, "Final", eCtrlType.Current, TechConvert.Amps(t.FinalCurrent), eRefOption.Setting,
                t.IRangeIndex, t.FinalDuration, t.FinalSamplePeriod), t.LimitPotential, t.FinalCurrent);
            return sd;
        }
    }
}
