// Stand-in for the maker's WbcsFile technique classes (not available): the potentiodynamic
// technique, written from its caller src/TechForm/Corrosion/FormPDNTest.cs.
using System;
using WbcsFile.Sequence.Schedule;

namespace WbcsFile.Sequence.Technique.COR
{
    /// <summary>Potentiodynamic polarisation: one potential sweep from InitPotential to FinalPotential at ScanRate.</summary>
    [Serializable]
    public class TechPDN
    {
        public InitialDelay InitialDelay { get; set; } = new InitialDelay();
        public double InitPotential { get; set; } = -0.25;
        public eRefOption InitOption { get; set; } = eRefOption.CE;
        public double FinalPotential { get; set; } = 1.0;
        public eRefOption FinalOption { get; set; } = eRefOption.CE;
        public double ScanRate { get; set; } = 1;
        /// <summary>Seconds between samples.</summary>
        public double SamplePeriod { get; set; } = 1;
        public int IRangeIndex { get; set; }

        public static SchData ConvertToSchData(TechPDN t)
        {
            SchData sd = TechConvert.NewSchData();
            TechConvert.AddDelay(sd, t.InitialDelay);
            TechConvert.AddSweep(sd, "Scan", t.IRangeIndex, t.InitPotential, t.InitOption, t.FinalPotential, t.FinalOption,
                TechConvert.VoltsPerSecond(t.ScanRate), t.SamplePeriod);
            return sd;
        }
    }
}
