// Stand-in for the maker's WbcsFile technique classes (not available): the linear polarisation
// technique, written from its caller src/TechForm/Corrosion/FormPOLTest.cs.
using System;
using WbcsFile.Sequence.Schedule;

namespace WbcsFile.Sequence.Technique.COR
{
    /// <summary>Linear polarisation: one small potential sweep from InitPotential to FinalPotential at ScanRate.</summary>
    [Serializable]
    public class TechPOL
    {
        public InitialDelay InitialDelay { get; set; } = new InitialDelay();
        public double InitPotential { get; set; } = -0.02;
        public eRefOption InitOption { get; set; } = eRefOption.SENSE;
        public double FinalPotential { get; set; } = 0.02;
        public eRefOption FinalOption { get; set; } = eRefOption.SENSE;
        public double ScanRate { get; set; } = 1;
        /// <summary>Seconds between samples.</summary>
        public double SamplePeriod { get; set; } = 1;
        public int IRangeIndex { get; set; }

        public static SchData ConvertToSchData(TechPOL t)
        {
            SchData sd = TechConvert.NewSchData();
            TechConvert.AddDelay(sd, t.InitialDelay);
            TechConvert.AddSweep(sd, "Scan", t.IRangeIndex, t.InitPotential, t.InitOption, t.FinalPotential, t.FinalOption,
                TechConvert.VoltsPerSecond(t.ScanRate), t.SamplePeriod);
            return sd;
        }
    }
}
