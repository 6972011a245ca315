// Stand-in for the maker's WbcsFile technique classes (not available): the galvanostatic
// technique, written from its caller src/TechForm/Corrosion/FormGALTest.cs.
using System;
using WbcsFile.Sequence.Schedule;

namespace WbcsFile.Sequence.Technique.COR
{
    /// <summary>Two constant-current holds, each ended by its duration or by the potential limit.</summary>
    [Serializable]
    public class TechGAL
    {
        public InitialDelay InitialDelay { get; set; } = new InitialDelay();
        public double InitCurrent { get; set; }
        public TimeSpan InitDuration { get; set; } = TimeSpan.FromSeconds(60);
        public TimeSpan InitSamplePeriod { get; set; } = TimeSpan.FromSeconds(1);
        public double FinalCurrent { get; set; }
        public TimeSpan FinalDuration { get; set; } = TimeSpan.FromSeconds(60);
        public TimeSpan FinalSamplePeriod { get; set; } = TimeSpan.FromSeconds(1);
        public double LimitPotential { get; set; }
        public int IRangeIndex { get; set; }

        public static SchData ConvertToSchData(TechGAL t)
        {
            SchData sd = TechConvert.NewSchData();
            TechConvert.AddDelay(sd, t.InitialDelay);
            SchStep init = TechConvert.AddHold(sd, "Init", eCtrlType.Current, TechConvert.Amps(t.InitCurrent), eRefOption.Setting, t.IRangeIndex,
                t.InitDuration, t.InitSamplePeriod);
            TechConvert.AddVoltageLimit(init, t.LimitPotential, t.InitCurrent);
            SchStep final = TechConvert.AddHold(sd, "Final", eCtrlType.Current, TechConvert.Amps(t.FinalCurrent), eRefOption.Setting, t.IRangeIndex,
                t.FinalDuration, t.FinalSamplePeriod);
            TechConvert.AddVoltageLimit(final, t.LimitPotential, t.FinalCurrent);
            return sd;
        }
    }
}
