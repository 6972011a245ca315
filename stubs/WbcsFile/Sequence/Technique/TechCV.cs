// Stand-in for the maker's WbcsFile technique classes (not available): the cyclic voltammetry
// technique, written from its caller src/TechForm/Electroanalytical/FormCVTest.cs.
using System;
using WbcsFile.Sequence.Schedule;

namespace WbcsFile.Sequence.Technique
{
    /// <summary>Cyclic voltammetry: sweeps InitPotential → MidPotential (vertex) → FinalPotential over Segment segments.</summary>
    [Serializable]
    public class TechCV
    {
        public InitialDelay InitialDelay { get; set; } = new InitialDelay();
        public Deposition Deposition { get; set; } = new Deposition { Option = eRefOption.Potential };
        public TimeSpan QuietTime { get; set; }
        public double InitPotential { get; set; }
        public eRefOption InitOption { get; set; } = eRefOption.Potential;
        public double MidPotential { get; set; } = 1;
        public eRefOption MidOption { get; set; } = eRefOption.Potential;
        public double FinalPotential { get; set; }
        public eRefOption FinalOption { get; set; } = eRefOption.Potential;
        public double ScanRate { get; set; } = 1;
        public int Segment { get; set; } = 3;
        /// <summary>Seconds between samples.</summary>
        public double SamplePeriod { get; set; } = 1;
        public double LimitCurrent { get; set; }
        public int IRangeIndex { get; set; }

        public static SchData ConvertToSchData(TechCV t)
        {
            SchData sd = TechConvert.NewSchData();
            TechConvert.AddDelay(sd, t.InitialDelay);
            TechConvert.AddDeposition(sd, t.Deposition, t.IRangeIndex);
            TechConvert.AddQuiet(sd, t.QuietTime, t.InitPotential, t.InitOption, t.IRangeIndex);
            SchStep scan = TechConvert.MakeScan(sd, "Scan", eCtrlType.VScan, t.IRangeIndex, t.InitPotential, t.InitOption,
                t.MidPotential, t.MidOption, t.FinalPotential, t.FinalOption, t.Segment, TechConvert.VoltsPerSecond(t.ScanRate));
            TechConvert.SetSampling(scan, TimeSpan.FromSeconds(t.SamplePeriod));
            TechConvert.AddCurrentLimit(scan, TechConvert.Amps(t.LimitCurrent));
            return sd;
        }
    }
}
