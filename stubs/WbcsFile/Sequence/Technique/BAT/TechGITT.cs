// Stand-in for the maker's WbcsFile technique classes (not available): the galvanostatic
// intermittent titration technique, written from its caller src/TechForm/Energy/FormGITTTest.cs.
using System;
using WbcsFile.Sequence.Schedule;

namespace WbcsFile.Sequence.Technique.BAT
{
    /// <summary>Segment current pulses of length Interval, each followed by a relaxation, until a potential limit.</summary>
    [Serializable]
    public class TechGITT
    {
        /// <summary>The pulse current: a charge or discharge current in A, a CC-CV charge, or a C-rate.</summary>
        public enum eIOption
        {
            IConstCCCharge,
            IConstCCDischarge,
            IConstCVCharge,
            CRate,
        }

        /// <summary>CC: the pulse ends at the potential limit; CV: it holds the limit potential (CCCV).</summary>
        public enum eControlStep
        {
            CC,
            CV,
        }

        /// <summary>The relaxation ends after a time, or when |dV/dt| is small; the form casts through byte.</summary>
        public enum eRestLimitType : byte
        {
            Time = 0,
            DeltaV = 1,
        }

        /// <summary>The rest limit labels, one per eRestLimitType value in order.</summary>
        public static readonly string[] RestLimitTypeStrings = { "Time(s)", "|dV/dt|(V/s)" };

        public eControlStep FirstStep { get; set; }
        public double Current { get; set; } = 0.001;
        public double CRate { get; set; } = 0.1;
        public eIOption IOption { get; set; }
        public TimeSpan Interval { get; set; } = TimeSpan.FromMinutes(10);
        public eRestLimitType RestLimitType { get; set; }
        public TimeSpan RestLimitTime { get; set; } = TimeSpan.FromHours(1);
        public double RestLimitDeltaV { get; set; } = 1e-5;
        public TimeSpan RestLimitDeltaT { get; set; } = TimeSpan.FromSeconds(10);
        public double ChargeLimit { get; set; } = 4.2;
        public double DischargeLimit { get; set; } = 3.0;
        public TimeSpan SamplePeriod { get; set; } = TimeSpan.FromSeconds(1);
        public int Segment { get; set; } = 1;
        public int IRangeIndex { get; set; }

        /// <summary>
        /// "Pulse" for Interval, ending the test at the limit potential in its direction (a CV
        /// pulse holds it instead), "Relax", and "Loop" back to "Pulse" for Segment passes.
        /// </summary>
        public static SchData ConvertToSchData(TechGITT t)
        {
            SchData sd = BatConvert.NewSchData();
            bool crate = t.IOption == eIOption.CRate;
            double value = crate ? t.CRate : t.IOption == eIOption.IConstCCDischarge ? -Math.Abs(t.Current) : Math.Abs(t.Current);
            int dir = value < 0 ? -1 : 1;
            double limit = dir < 0 ? t.DischargeLimit : t.ChargeLimit;
            bool cv = t.FirstStep == eControlStep.CV || t.IOption == eIOption.IConstCVCharge;
            SchStep pulse = TechConvert.MakeStep(sd, "Pulse", cv ? eCtrlType.CCCV : crate ? eCtrlType.CRate : eCtrlType.Current,
                value, eRefOption.Setting, t.IRangeIndex);
            TechConvert.AddTimeCutoff(pulse, t.Interval);
            if (cv)
            {
                pulse.Control.Option = crate ? eRefOption.Ratio : eRefOption.Current;
                pulse.Control.Option3 = (byte)(crate ? eLimitType.Ratio : eLimitType.Direct);
                pulse.Control.Value2 = limit;
            }
            else
            {
                BatConvert.AddVoltageCutoff(pulse, limit, dir).TurnStep = BatConvert.End;
            }
            TechConvert.SetSampling(pulse, t.SamplePeriod);
            BatConvert.AddRelax(sd, "Relax", t.RestLimitType == eRestLimitType.Time, t.RestLimitTime, t.RestLimitDeltaV,
                t.RestLimitDeltaT, t.SamplePeriod);
            if (t.Segment > 1)
            {
                BatConvert.AddLoop(sd, "Loop", pulse.Name, t.Segment);
            }
            return sd;
        }
    }
}
