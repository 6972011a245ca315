// Stand-in for the maker's WbcsFile technique classes (not available): the battery enums and the
// step builders the energy techniques share, written from the callers in src/TechForm/Energy/.
using System;
using ScheduleEditor.CommClass;
using WbcsFile.Sequence.Schedule;

namespace WbcsFile.Sequence.Technique.BAT
{
    /// <summary>The cell under test; the forms cast their combo position through byte.</summary>
    public enum eElectrode : byte
    {
        FullCell = 0,
        Anode = 1,
        Cathode = 2,
    }

    /// <summary>How a charge or discharge is driven; one row of seCommon.ChargeTypeString per value.</summary>
    public enum eChargeType
    {
        ConstantCurrent,
        CRate,
        ConstantPower,
    }

    /// <summary>
    /// Step builders of the battery converters. A repeated block ends with a Loop step
    /// (Loop.Type = Loop, Loop.Count = passes) whose cutoff row turns back to the block's first step.
    /// </summary>
    internal static class BatConvert
    {
        /// <summary>The turn-step entry that ends the test.</summary>
        public static readonly string End = seCommon.TurnStepString[3];

        public static SchData NewSchData()
        {
            return new SchData { Mode = eSchMode.Basic };
        }

        /// <summary>+1 when the current of a charge (or of a discharge, if charge is false) is positive; a cathode reverses it.</summary>
        public static int Direction(bool charge, eElectrode electrode)
        {
            return (charge ? 1 : -1) * (electrode == eElectrode.Cathode ? -1 : 1);
        }

        /// <summary>Adds a potential cutoff in the direction the step drives the potential.</summary>
        public static CutOffConds AddVoltageCutoff(SchStep step, double volt, int direction)
        {
            return TechConvert.AddCutoff(step, eCutoffType.V, direction < 0 ? eCondition.LessThan : eCondition.GreaterOrEqual, volt);
        }

        /// <summary>Adds a row "|Δquantity| below value within deltaT" (DeltaTime: potential, DeltaTime2: current).</summary>
        public static void AddDeltaCutoff(SchStep step, eCutoffType type, double value, TimeSpan deltaT)
        {
            TechConvert.AddCutoff(step, type, eCondition.LessThan, Math.Abs(value)).CutOff1.DeltaT = deltaT;
        }

        /// <summary>A step needs one cutoff row; without any it gets the editor's default Time row.</summary>
        public static void EnsureCutoff(SchStep step)
        {
            if (step.CutOffCondsList.Count == 0)
            {
                TechConvert.AddTimeCutoff(step, TimeSpan.Zero);
            }
        }

        /// <summary>Appends the Loop step that repeats the block starting at firstStep for count passes.</summary>
        public static SchStep AddLoop(SchData sd, string name, string firstStep, int count)
        {
            SchStep step = TechConvert.MakeStep(sd, name, eCtrlType.Loop, 0, eRefOption.Setting, 0);
            step.Control.Segment = 1;
            step.Control.Loop.Type = eLoopType.Loop;
            step.Control.Loop.Count = count;
            TechConvert.AddTimeCutoff(step, TimeSpan.Zero).TurnStep = firstStep;
            return step;
        }

        /// <summary>
        /// Makes a one-segment staircase (CStepV or CStepI) init → final of ScanValue = step: each
        /// level is held step / rate seconds (its time row) and sampled once.
        /// </summary>
        public static SchStep AddStaircase(SchData sd, eCtrlType type, int iRange, double init, eRefOption initOption,
            double final, eRefOption finalOption, double step, double rate)
        {
            SchStep s = TechConvert.MakeScan(sd, "Staircase", type, iRange, init, initOption, final, finalOption, init, initOption, 1, step);
            TimeSpan dwell = rate == 0 ? TimeSpan.Zero : TimeSpan.FromSeconds(Math.Abs(step / rate));
            s.CutOffCondsList[0].CutOff1.TimeValue = dwell;
            TechConvert.SetSampling(s, dwell);
            return s;
        }

        /// <summary>
        /// Appends a relaxation: an open-circuit rest for time (timeLimit) or until |dV| is below
        /// deltaV within deltaT, sampled every period.
        /// </summary>
        public static SchStep AddRelax(SchData sd, string name, bool timeLimit, TimeSpan time, double deltaV, TimeSpan deltaT, TimeSpan period)
        {
            SchStep step = TechConvert.MakeStep(sd, name, eCtrlType.Rest, 0, eRefOption.Setting, 0);
            if (timeLimit)
            {
                TechConvert.AddTimeCutoff(step, time);
            }
            else
            {
                AddDeltaCutoff(step, eCutoffType.DeltaTime, deltaV, deltaT);
            }
            TechConvert.SetSampling(step, period);
            return step;
        }
    }
}
