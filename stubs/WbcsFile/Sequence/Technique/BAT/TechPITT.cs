// Stand-in for the maker's WbcsFile technique classes (not available): the potentiostatic
// intermittent titration technique, written from its caller src/TechForm/Energy/FormPITTTest.cs.
using System;
using WbcsFile.Sequence.Schedule;

namespace WbcsFile.Sequence.Technique.BAT
{
    /// <summary>
    /// A potential staircase Init → Mid → Final in StepPotential steps, each level held for
    /// Interval and followed by a relaxation; the whole staircase runs Segment times.
    /// </summary>
    [Serializable]
    public class TechPITT
    {
        /// <summary>The relaxation ends after a time, or when |dV/dt| is small.</summary>
        public enum eRestLimitType
        {
            Time = 0,
            DeltaV = 1,
        }

        /// <summary>TechGITT's rest limit labels, which follow the same order.</summary>
        public static readonly string[] RestLimitTypeStrings = TechGITT.RestLimitTypeStrings;

        public InitialDelay InitialDelay { get; set; } = new InitialDelay();
        public double InitPotential { get; set; } = 3.0;
        public eRefOption InitOption { get; set; } = eRefOption.Absolute;
        public double MidPotential { get; set; } = 4.2;
        public eRefOption MidOption { get; set; } = eRefOption.Absolute;
        public double FinalPotential { get; set; } = 3.0;
        public eRefOption FinalOption { get; set; } = eRefOption.Absolute;
        public double StepPotential { get; set; } = 0.01;
        public TimeSpan Interval { get; set; } = TimeSpan.FromMinutes(10);
        public eRestLimitType RestLimitType { get; set; }
        public TimeSpan RestLimitTime { get; set; } = TimeSpan.FromMinutes(10);
        public double RestLimitDeltaV { get; set; } = 1e-5;
        public TimeSpan RestLimitDeltaT { get; set; } = TimeSpan.FromSeconds(10);
        public TimeSpan SamplePeriod { get; set; } = TimeSpan.FromSeconds(1);
        public int Segment { get; set; } = 1;
        public int IRangeIndex { get; set; }

        /// <summary>"Delay" when enabled, leg 1 (Init → Mid), leg 2 (Mid → Final), and "Loop" back to leg 1 for Segment passes.</summary>
        public static SchData ConvertToSchData(TechPITT t)
        {
            SchData sd = BatConvert.NewSchData();
            TechConvert.AddDelay(sd, t.InitialDelay);
            string first = AddLeg(sd, t, 1, t.InitPotential, t.MidPotential, t.InitOption, true);
            string second = AddLeg(sd, t, 2, t.MidPotential, t.FinalPotential, t.MidOption, false);
            if (t.Segment > 1 && (first ?? second) != null)
            {
                BatConvert.AddLoop(sd, "Loop", first ?? second, t.Segment);
            }
            return sd;
        }

        /// <summary>
        /// A leg a → b (a itself only on the first leg), in the reference of a: "Level n" with Inc
        /// set (each pass adds Value2 = ±StepPotential), "Relax n", and "Loop n" over its levels.
        /// Returns the level step's name, or null when the leg has no level.
        /// </summary>
        private static string AddLeg(SchData sd, TechPITT t, int n, double a, double b, eRefOption option, bool withStart)
        {
            double step = Math.Abs(t.StepPotential);
            double inc = b < a ? -step : step;
            int count = step > 0 ? (int)Math.Floor(Math.Abs(b - a) / step + 1e-9) : 0;
            if (withStart)
            {
                count++;
            }
            else
            {
                a += inc;
            }
            if (count == 0)
            {
                return null;
            }
            SchStep level = TechConvert.AddHold(sd, "Level " + n, eCtrlType.Voltage, a, option, t.IRangeIndex, t.Interval, t.SamplePeriod);
            level.Control.Tag = true;
            level.Control.Value2 = inc;
            BatConvert.AddRelax(sd, "Relax " + n, t.RestLimitType == eRestLimitType.Time, t.RestLimitTime, t.RestLimitDeltaV,
                t.RestLimitDeltaT, t.SamplePeriod);
            if (count > 1)
            {
                BatConvert.AddLoop(sd, "Loop " + n, level.Name, count);
            }
            return level.Name;
        }
    }
}
