// Stand-in for the maker's WbcsFile technique classes (not available): the CC-CV battery cycling
// technique and its cycle parts, written from its caller src/TechForm/Energy/FormCCCVTest.cs.
using System;
using System.Collections.Generic;
using ScheduleEditor.CommClass;
using WbcsFile.Sequence.Schedule;

namespace WbcsFile.Sequence.Technique.BAT
{
    /// <summary>Battery cycling: an optional first rest, then each cycle of CycleList repeated CycCnt times.</summary>
    [Serializable]
    public class TechCCCV
    {
        /// <summary>Which half a cycle starts with; the form casts its combo position through byte.</summary>
        public enum eFirstStep : byte
        {
            Charging = 0,
            Discharging = 1,
        }

        public eElectrode Electrode { get; set; }
        public eFirstStep FirstStep { get; set; }
        /// <summary>Each cycle runs only its first half.</summary>
        public bool HalfCycle { get; set; }
        public bool RestEnable { get; set; }
        public TimeSpan RestTime { get; set; } = TimeSpan.FromMinutes(10);
        public List<BatCycle> CycleList { get; set; } = new List<BatCycle> { new BatCycle(1) };

        /// <summary>
        /// Steps "Rest", then per cycle n "Cn Charge"/"Cn Discharge" (in FirstStep order), each
        /// with its "… Rest" when enabled, and "Cn Loop" back to the cycle's first step when CycCnt > 1.
        /// </summary>
        public static SchData ConvertToSchData(TechCCCV t)
        {
            SchData sd = BatConvert.NewSchData();
            if (t.RestEnable)
            {
                TechConvert.AddRest(sd, "Rest", t.RestTime, false, 0);
            }
            bool chargeFirst = t.FirstStep == eFirstStep.Charging;
            for (int i = 0; i < t.CycleList.Count; i++)
            {
                BatCycle cycle = t.CycleList[i];
                string prefix = "C" + (i + 1);
                SchStep first = AddHalf(sd, prefix, cycle, chargeFirst, t.Electrode);
                if (!t.HalfCycle)
                {
                    AddHalf(sd, prefix, cycle, !chargeFirst, t.Electrode);
                }
                if (cycle.CycCnt > 1)
                {
                    BatConvert.AddLoop(sd, prefix + " Loop", first.Name, cycle.CycCnt);
                }
            }
            return sd;
        }

        /// <summary>
        /// One half: a CCCV step when it has a CV phase (always on charge), otherwise a Current,
        /// CRate or Power step. Constant power has no CV control, so its CV value ends the step.
        /// </summary>
        private static SchStep AddHalf(SchData sd, string prefix, BatCycle cycle, bool charge, eElectrode electrode)
        {
            BatCharge half = charge ? cycle.Charging : cycle.DisCharging;
            string name = prefix + (charge ? " Charge" : " Discharge");
            int dir = BatConvert.Direction(charge, electrode);
            bool hold = charge || half.LimitVoltEnable;
            bool cccv = hold && half.ChargeType != eChargeType.ConstantPower;
            eCtrlType type = cccv ? eCtrlType.CCCV
                : half.ChargeType == eChargeType.CRate ? eCtrlType.CRate
                : half.ChargeType == eChargeType.ConstantPower ? eCtrlType.Power : eCtrlType.Current;
            SchStep step = TechConvert.MakeStep(sd, name, type, dir * half.Value, eRefOption.Setting, 0);
            if (cccv)
            {
                step.Control.Option = half.ChargeType == eChargeType.CRate ? eRefOption.Ratio : eRefOption.Current;
                step.Control.Value2 = half.LimitVolt;
                step.Control.Value3 = half.Limit;
                step.Control.Option3 = (byte)half.LimitType;
            }
            else if (hold)
            {
                BatConvert.AddVoltageCutoff(step, half.LimitVolt, dir);
            }
            if (half.LimitTimeEnable)
            {
                TechConvert.AddTimeCutoff(step, half.LimitTime);
            }
            if (half.CutoffVEnable)
            {
                BatConvert.AddVoltageCutoff(step, half.CutoffV, dir);
            }
            if (half.LimitCapEnable)
            {
                TechConvert.AddCutoff(step, eCutoffType.Capacity, eCondition.GreaterOrEqual, half.LimitCap);
            }
            BatConvert.EnsureCutoff(step);
            cycle.SampCond.ApplyTo(step);
            if (half.RestEnable)
            {
                SchStep rest = TechConvert.AddRest(sd, name + " Rest", half.RestTime, false, 0);
                rest.SampCondList[0].Enable = cycle.SampCond.TimeEnable;
                rest.SampCondList[0].TimeValue = cycle.SampCond.Time;
            }
            return step;
        }
    }

    /// <summary>One row of the cycle list: a discharge and a charge half and their sampling.</summary>
    [Serializable]
    public class BatCycle
    {
        public int CycCnt { get; set; }
        public BatCharge Charging { get; set; }
        public BatCharge DisCharging { get; set; }
        public BatSampCond SampCond { get; set; } = new BatSampCond { TimeEnable = true, Time = TimeSpan.FromSeconds(1) };

        public BatCycle(int cycCnt)
        {
            CycCnt = cycCnt;
            Charging = new BatCharge(true) { Value = 1, LimitVolt = 4.2, LimitMinusdV = 0.05, LimitC = 0.05 };
            DisCharging = new BatCharge(false) { Value = 1, LimitVolt = 3.0, LimitI = 0.05, LimitC = 0.05, CutoffVEnable = true, CutoffV = 3.0 };
        }
    }

    /// <summary>
    /// One half of a cycle: the drive (ChargeType, Value), an optional CV phase at LimitVolt that
    /// ends at a limit current (LimitMinusdV on charge or LimitI on discharge in A, LimitC in C),
    /// optional time, potential and capacity cutoffs and an optional rest after it.
    /// </summary>
    [Serializable]
    public class BatCharge
    {
        /// <summary>True for the charge half, which always has its CV phase.</summary>
        public bool Charge { get; private set; }
        public eChargeType ChargeType { get; set; }
        public double Value { get; set; }
        public eLimitType LimitType { get; set; }
        public double LimitI { get; set; }
        public double LimitC { get; set; }
        public double LimitMinusdV { get; set; }
        public bool LimitTimeEnable { get; set; }
        public TimeSpan LimitTime { get; set; } = TimeSpan.FromHours(1);
        public bool LimitVoltEnable { get; set; }
        public double LimitVolt { get; set; }
        public bool RestEnable { get; set; }
        public TimeSpan RestTime { get; set; } = TimeSpan.FromMinutes(10);
        public bool LimitCapEnable { get; set; }
        public double LimitCap { get; set; }
        public bool CutoffVEnable { get; set; }
        public double CutoffV { get; set; }

        public BatCharge(bool charge)
        {
            Charge = charge;
        }

        /// <summary>The CV phase's end current, in the unit of LimitType.</summary>
        public double Limit
        {
            get { return LimitType == eLimitType.Ratio ? LimitC : (Charge ? LimitMinusdV : LimitI); }
        }

        /// <summary>The grid summary, e.g. "CC 1A, CV 4.2V/0.05A, t 01:00:00, Rest 00:10:00".</summary>
        public override string ToString()
        {
            List<string> parts = new List<string> { string.Format("{0} {1}{2}", seCommon.ChargeTypeString[(int)ChargeType, 0], Value, seCommon.ChargeTypeString[(int)ChargeType, 1]) };
            if (Charge || LimitVoltEnable)
            {
                parts.Add(string.Format("CV {0}V/{1}{2}", LimitVolt, Limit, seCommon.LimitTypeString[(int)LimitType]));
            }
            if (LimitTimeEnable)
            {
                parts.Add("t " + LimitTime);
            }
            if (CutoffVEnable)
            {
                parts.Add(string.Format("Vcut {0}V", CutoffV));
            }
            if (LimitCapEnable)
            {
                parts.Add("Cap " + LimitCap);
            }
            if (RestEnable)
            {
                parts.Add("Rest " + RestTime);
            }
            return string.Join(", ", parts);
        }
    }

    /// <summary>The sampling of a cycle: by time, by |dV| within a time, by |dI| within a time.</summary>
    [Serializable]
    public class BatSampCond
    {
        public bool TimeEnable { get; set; }
        public TimeSpan Time { get; set; }
        public bool DvDtEnable { get; set; }
        public double DvDtValue { get; set; }
        public TimeSpan DvDtTime { get; set; }
        public bool DiDtEnable { get; set; }
        public double DiDtValue { get; set; }
        public TimeSpan DiDtTime { get; set; }

        /// <summary>Writes the three conditions into a step's sampling rows 0 (time), 1 (voltage) and 2 (current).</summary>
        internal void ApplyTo(SchStep step)
        {
            step.SampCondList[0].Enable = TimeEnable;
            step.SampCondList[0].TimeValue = Time;
            step.SampCondList[1].Enable = DvDtEnable;
            step.SampCondList[1].Value = DvDtValue;
            step.SampCondList[1].DeltaT = DvDtTime;
            step.SampCondList[2].Enable = DiDtEnable;
            step.SampCondList[2].Value = DiDtValue;
            step.SampCondList[2].DeltaT = DiDtTime;
        }
    }
}
