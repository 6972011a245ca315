// Stand-in for the maker's WbcsFile technique classes (not available): the parts the technique
// classes share (initial delay, deposition) and the small step builders their ConvertToSchData
// methods use, written from the callers in src/TechForm/.
using System;
using WbcsFile.Sequence.Schedule;

namespace WbcsFile.Sequence.Technique
{
    /// <summary>Open-circuit rest before the test: for Duration, or until the drift is below Stability.</summary>
    [Serializable]
    public class InitialDelay
    {
        public bool Enable { get; set; }
        public TimeSpan Duration { get; set; } = TimeSpan.FromSeconds(10);
        /// <summary>Drift limit in V per second; 0 means no stability condition.</summary>
        public double Stability { get; set; }
    }

    /// <summary>Pre-electrolysis potential hold before the scan or steps.</summary>
    [Serializable]
    public class Deposition
    {
        public bool Enable { get; set; }
        public double Potential { get; set; }
        public eRefOption Option { get; set; }
        public TimeSpan Duration { get; set; } = TimeSpan.FromSeconds(10);
    }

    /// <summary>
    /// Step builders for the ConvertToSchData methods. Steps hold the schedule's SI units (A, V,
    /// V/s, seconds); every cutoff row turns to "Next Step".
    /// </summary>
    internal static class TechConvert
    {
        /// <summary>A current the corrosion and electroanalytical forms take in mA, in A.</summary>
        public static double Amps(double milliamps)
        {
            return milliamps / 1e3;
        }

        /// <summary>A scan rate those forms take in μV/s, in V/s.</summary>
        public static double VoltsPerSecond(double microvoltsPerSecond)
        {
            return microvoltsPerSecond / 1e6;
        }

        public static SchData NewSchData()
        {
            return new SchData { Mode = eSchMode.Extended };
        }

        /// <summary>
        /// The form's option pairs are (absolute, relative); the relative one of each pair is a
        /// value measured against the OCP, so it maps to Measure, the absolute one to Setting.
        /// </summary>
        public static eRefOption RefOf(eRefOption option)
        {
            switch (option)
            {
                case eRefOption.Measure:
                case eRefOption.OCP:
                case eRefOption.CE:
                case eRefOption.SENSE:
                case eRefOption.Counter:
                case eRefOption.vsOCP:
                case eRefOption.VREF:
                case eRefOption.Ref:
                case eRefOption.Ref2:
                case eRefOption.Relative:
                    return eRefOption.Measure;
                default:
                    return eRefOption.Setting;
            }
        }

        /// <summary>Appends a step of the given control; option is a form option, mapped by RefOf.</summary>
        public static SchStep MakeStep(SchData sd, string name, eCtrlType type, double value, eRefOption option, int iRange)
        {
            SchStep step = new SchStep { Name = name };
            step.Control.Type = type;
            step.Control.Value = value;
            step.Control.Option = RefOf(option);
            step.Control.IRange = iRange;
            step.Control.Loop.Type = eLoopType.Next;
            sd.SchStepList.Add(step);
            return step;
        }

        /// <summary>
        /// Appends a potential (VScan) or current (IScan) sweep init → mid → final over segment
        /// segments at rate. It ends after its last segment, so its fixed time row stays 0 as the
        /// editor's own VScan default has it.
        /// </summary>
        public static SchStep MakeScan(SchData sd, string name, eCtrlType type, int iRange, double init, eRefOption initOption,
            double mid, eRefOption midOption, double final, eRefOption finalOption, int segment, double rate)
        {
            SchStep step = MakeStep(sd, name, type, init, initOption, iRange);
            step.Control.Value2 = mid;
            step.Control.Option2 = RefOf(midOption);
            step.Control.Value3 = final;
            step.Control.Option3 = (byte)RefOf(finalOption);
            step.Control.Segment = segment;
            step.Control.ScanValue = rate;
            AddTimeCutoff(step, TimeSpan.Zero);
            return step;
        }

        /// <summary>
        /// Appends one potential sweep init → final, sampled every samplePeriod seconds: a
        /// one-segment VScan whose vertex is the final potential (its third value, never reached,
        /// is the initial one, so that vertex and final differ as the editor requires).
        /// </summary>
        public static SchStep AddSweep(SchData sd, string name, int iRange, double init, eRefOption initOption,
            double final, eRefOption finalOption, double rate, double samplePeriod)
        {
            SchStep step = MakeScan(sd, name, eCtrlType.VScan, iRange, init, initOption, final, finalOption, init, initOption, 1, rate);
            SetSampling(step, TimeSpan.FromSeconds(samplePeriod));
            return step;
        }

        /// <summary>Adds an OR row "CutOff1 condition value"; the first row of a step is its fixed row.</summary>
        public static CutOffConds AddCutoff(SchStep step, eCutoffType type, eCondition condition, double value)
        {
            CutOffConds conds = new CutOffConds(step.CutOffCondsList.Count == 0);
            conds.CutOff1.Type = type;
            conds.CutOff1.Condition = condition;
            conds.CutOff1.Value = value;
            step.CutOffCondsList.Add(conds);
            return conds;
        }

        /// <summary>Ends the step when its own time reaches duration.</summary>
        public static CutOffConds AddTimeCutoff(SchStep step, TimeSpan duration)
        {
            CutOffConds conds = AddCutoff(step, eCutoffType.Time, eCondition.GreaterOrEqual, 0);
            conds.CutOff1.TimeValue = duration;
            return conds;
        }

        /// <summary>Ends a current-controlled step when |I| reaches limit; a limit of 0 means none.</summary>
        public static void AddCurrentLimit(SchStep step, double limit)
        {
            if (limit != 0)
            {
                AddCutoff(step, eCutoffType.AbsCurrent, eCondition.GreaterOrEqual, Math.Abs(limit));
            }
        }

        /// <summary>
        /// Ends a current step when the potential reaches limit: upwards for a positive current,
        /// downwards for a negative one. A limit of 0 means none.
        /// </summary>
        public static void AddVoltageLimit(SchStep step, double limit, double current)
        {
            if (limit != 0)
            {
                AddCutoff(step, eCutoffType.V, current < 0 ? eCondition.LessThan : eCondition.GreaterOrEqual, limit);
            }
        }

        /// <summary>Turns on the time sampling (row 0) at period.</summary>
        public static void SetSampling(SchStep step, TimeSpan period)
        {
            step.SampCondList[0].Enable = true;
            step.SampCondList[0].TimeValue = period;
        }

        /// <summary>
        /// Adds an open-circuit rest ended by time, or when the potential moves less than
        /// stability within one second.
        /// </summary>
        public static SchStep AddRest(SchData sd, string name, TimeSpan duration, bool useStability, double stability)
        {
            SchStep step = MakeStep(sd, name, eCtrlType.Rest, 0, eRefOption.Setting, 0);
            AddTimeCutoff(step, duration);
            if (useStability)
            {
                CutOffConds conds = AddCutoff(step, eCutoffType.DeltaTime, eCondition.LessThan, Math.Abs(stability));
                conds.CutOff1.DeltaT = TimeSpan.FromSeconds(1);
            }
            return step;
        }

        /// <summary>The "Delay" rest step when the initial delay is on (stability 0 means time only).</summary>
        public static void AddDelay(SchData sd, InitialDelay delay)
        {
            if (delay.Enable)
            {
                AddRest(sd, "Delay", delay.Duration, delay.Stability != 0, delay.Stability);
            }
        }

        /// <summary>The "Deposition" potential hold when deposition is on.</summary>
        public static void AddDeposition(SchData sd, Deposition dep, int iRange)
        {
            if (dep.Enable)
            {
                SchStep step = MakeStep(sd, "Deposition", eCtrlType.Voltage, dep.Potential, dep.Option, iRange);
                AddTimeCutoff(step, dep.Duration);
            }
        }

        /// <summary>The "Quiet" equilibration hold at the initial potential, unsampled, when quiet is set.</summary>
        public static void AddQuiet(SchData sd, TimeSpan quiet, double potential, eRefOption option, int iRange)
        {
            if (quiet > TimeSpan.Zero)
            {
                SchStep step = MakeStep(sd, "Quiet", eCtrlType.Voltage, potential, option, iRange);
                AddTimeCutoff(step, quiet);
            }
        }

        /// <summary>A potential (Voltage) or current (Current) hold for duration, sampled every period.</summary>
        public static SchStep AddHold(SchData sd, string name, eCtrlType type, double value, eRefOption option, int iRange,
            TimeSpan duration, TimeSpan period)
        {
            SchStep step = MakeStep(sd, name, type, value, option, iRange);
            AddTimeCutoff(step, duration);
            SetSampling(step, period);
            return step;
        }
    }
}
