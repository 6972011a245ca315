// Stand-in for the maker's WbcsFile technique classes (not available): the DC discharge test,
// written from its caller src/TechForm/Energy/FormDCHTest.cs.
using System;
using System.Collections.Generic;
using WbcsFile.Sequence.Schedule;

namespace WbcsFile.Sequence.Technique.BAT
{
    /// <summary>One constant discharge of amplitude Amp, ended by time and/or a potential.</summary>
    [Serializable]
    public class TechDCHT
    {
        public eElectrode Electrode { get; set; }
        public double Amp { get; set; } = 1;
        /// <summary>CRate: a C-rate; ACRate: a current in A; APower: a power in W; ARate: a current density.</summary>
        public eRefOption AmpOption { get; set; } = eRefOption.CRate;
        public int IRangeIndex { get; set; }
        public bool CutoffTimeEnable { get; set; }
        public TimeSpan CutoffTime { get; set; } = TimeSpan.FromHours(1);
        public bool CutoffVoltEnable { get; set; } = true;
        public double CutoffVolt { get; set; } = 3.0;
        /// <summary>Sampling rows 0 (time), 1 (dV within DeltaT) and 2 (dI within DeltaT) of the step.</summary>
        public List<SampCond> SamplingCondList { get; set; } = new List<SampCond>
        {
            new SampCond { Type = eSampType.Time, Enable = true, TimeValue = TimeSpan.FromSeconds(1) },
            new SampCond { Type = eSampType.Voltage },
            new SampCond { Type = eSampType.Current },
        };

        /// <summary>The single step "Discharge".</summary>
        public static SchData ConvertToSchData(TechDCHT t)
        {
            SchData sd = BatConvert.NewSchData();
            eCtrlType type = t.AmpOption == eRefOption.ACRate ? eCtrlType.Current
                : t.AmpOption == eRefOption.APower ? eCtrlType.Power
                : t.AmpOption == eRefOption.ARate ? eCtrlType.IDensity : eCtrlType.CRate;
            int dir = BatConvert.Direction(false, t.Electrode);
            SchStep step = TechConvert.MakeStep(sd, "Discharge", type, dir * Math.Abs(t.Amp), eRefOption.Setting, t.IRangeIndex);
            if (t.CutoffTimeEnable)
            {
                TechConvert.AddTimeCutoff(step, t.CutoffTime);
            }
            if (t.CutoffVoltEnable)
            {
                BatConvert.AddVoltageCutoff(step, t.CutoffVolt, dir);
            }
            BatConvert.EnsureCutoff(step);
            for (int i = 0; i < t.SamplingCondList.Count && i < step.SampCondList.Count; i++)
            {
                SampCond from = t.SamplingCondList[i], to = step.SampCondList[i];
                to.Enable = from.Enable;
                to.Condition = from.Condition;
                to.TimeValue = from.TimeValue;
                to.Value = from.Value;
                to.DeltaT = from.DeltaT;
            }
            return sd;
        }
    }
}
