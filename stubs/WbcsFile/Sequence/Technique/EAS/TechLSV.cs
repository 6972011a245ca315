// Stand-in for the maker's WbcsFile technique classes (not available): the linear sweep
// voltammetry technique, written from its caller src/TechForm/Electroanalytical/FormLSVTest.cs.
using System;
using WbcsFile.Sequence.Schedule;

namespace WbcsFile.Sequence.Technique.EAS
{
    /// <summary>Linear sweep voltammetry: one potential sweep from InitPotential to FinalPotential at ScanRate.</summary>
    [Serializable]
    public class TechLSV
    {
        public InitialDelay InitialDelay { get; set; } = new InitialDelay();
        public Deposition Deposition { get; set; } = new Deposition { Option = eRefOption.NULL };
        public TimeSpan QuietTime { get; set; }
        public double InitPotential { get; set; }
        public eRefOption InitOption { get; set; } = eRefOption.NULL;
        public double FinalPotential { get; set; } = 1;
        public eRefOption FinalOption { get; set; } = eRefOption.NULL;
        public double ScanRate { get; set; } = 1;
        /// <summary>Seconds between samples.</summary>
        public double SamplePeriod { get; set; } = 1;
        public double LimitCurrent { get; set; }
        public int IRangeIndex { get; set; }

        public static SchData ConvertToSchData(TechLSV t)
        {
            SchData sd = TechConvert.NewSchData();
            TechConvert.AddDelay(sd, t.InitialDelay);
            TechConvert.AddDeposition(sd, t.Deposition, t.IRangeIndex);
            TechConvert.AddQuiet(sd, t.QuietTime, t.InitPotential, t.InitOption, t.IRangeIndex);
            TechConvert.AddCurrentLimit(TechConvert.AddSweep(sd, "Scan", t.IRangeIndex, t.InitPotential, t.InitOption,
                t.FinalPotential, t.FinalOption, TechConvert.VoltsPerSecond(t.ScanRate), t.SamplePeriod),
                TechConvert.Amps(t.LimitCurrent));
            return sd;
        }
    }
}
