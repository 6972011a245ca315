// Stand-in for the maker's WbcsFile technique classes (not available): the potentiostatic
// technique, written from its caller src/TechForm/Corrosion/FormPOTTest.cs.
using System;
using WbcsFile.Sequence.Schedule;

namespace WbcsFile.Sequence.Technique.COR
{
    /// <summary>Two potential holds (absolute or vs OCP), each ended by its duration or by the current limit.</summary>
    [Serializable]
    public class TechPOT
    {
        public InitialDelay InitialDelay { get; set; } = new InitialDelay();
        public double InitPotential { get; set; }
        public eRefOption InitOption { get; set; } = eRefOption.None;
        public TimeSpan InitDuration { get; set; } = TimeSpan.FromSeconds(60);
        public TimeSpan InitSamplePeriod { get; set; } = TimeSpan.FromSeconds(1);
        public double FinalPotential { get; set; }
        public eRefOption FinalOption { get; set; } = eRefOption.None;
        public TimeSpan FinalDuration { get; set; } = TimeSpan.FromSeconds(60);
        public TimeSpan FinalSamplePeriod { get; set; } = TimeSpan.FromSeconds(1);
        public double LimitCurrent { get; set; }
        public int IRangeIndex { get; set; }

        public static SchData ConvertToSchData(TechPOT t)
        {
            SchData sd = TechConvert.NewSchData();
            TechConvert.AddDelay(sd, t.InitialDelay);
            TechConvert.AddCurrentLimit(TechConvert.AddHold(sd, "Init", eCtrlType.Voltage, t.InitPotential, t.InitOption,
                t.IRangeIndex, t.InitDuration, t.InitSamplePeriod), TechConvert.Amps(t.LimitCurrent));
            TechConvert.AddCurrentLimit(TechConvert.AddHold(sd, "Final", eCtrlType.Voltage, t.FinalPotential, t.FinalOption,
                t.IRangeIndex, t.FinalDuration, t.FinalSamplePeriod), TechConvert.Amps(t.LimitCurrent));
            return sd;
        }
    }
}
