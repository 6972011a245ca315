// Stand-in for the maker's WbcsFile technique classes (not available): the open-circuit (Ecorr)
// technique, written from its caller src/TechForm/Corrosion/FormECOTest.cs.
using System;
using WbcsFile.Sequence.Schedule;

namespace WbcsFile.Sequence.Technique.COR
{
    /// <summary>Open-circuit potential against time, for TotalTime or until the drift is below Stability.</summary>
    [Serializable]
    public class TechECO
    {
        public double Stability { get; set; } = 0.0001;
        public TimeSpan SamplePeriod { get; set; } = TimeSpan.FromSeconds(1);
        public TimeSpan TotalTime { get; set; } = TimeSpan.FromMinutes(10);
        public bool bStability { get; set; }

        public static SchData ConvertToSchData(TechECO t)
        {
            SchData sd = TechConvert.NewSchData();
            SchStep step = TechConvert.AddRest(sd, "OCP", t.TotalTime, t.bStability, t.Stability);
            TechConvert.SetSampling(step, t.SamplePeriod);
            return sd;
        }
    }
}
