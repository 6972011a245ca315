using System;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using WbcsFile.Sequence.Technique.BAT;
using Xunit;

namespace ScheduleEditor.Tests
{
    public class TechniqueConverterEnergyTests
    {
        [Fact]
        public void CCCV_MakesRestChargeRestDischargeAndCycleLoop()
        {
            var t = new TechCCCV { RestEnable = true, RestTime = TimeSpan.FromMinutes(5), FirstStep = TechCCCV.eFirstStep.Charging };
            BatCycle cycle = t.CycleList[0];
            cycle.CycCnt = 3;
            cycle.Charging.Value = 1;
            cycle.Charging.LimitVolt = 4.2;
            cycle.Charging.LimitMinusdV = 0.05;
            cycle.Charging.LimitTimeEnable = true;
            cycle.Charging.LimitTime = TimeSpan.FromHours(2);
            cycle.Charging.RestEnable = true;
            cycle.DisCharging.ChargeType = eChargeType.CRate;
            cycle.DisCharging.Value = 0.5;
            cycle.DisCharging.CutoffV = 3.0;

            SchData sd = TechCCCV.ConvertToSchData(t);

            Assert.Equal(eSchMode.Basic, sd.Mode);
            Assert.Equal(new[] { "Rest", "C1 Charge", "C1 Charge Rest", "C1 Discharge", "C1 Loop" }, sd.SchStepList.ConvertAll(s => s.Name));
            SchStep charge = sd.SchStepList[1];
            Assert.Equal(eCtrlType.CCCV, charge.Control.Type);
            Assert.Equal(1, charge.Control.Value);
            Assert.Equal(eRefOption.Current, charge.Control.Option);
            Assert.Equal(4.2, charge.Control.Value2);
            Assert.Equal(0.05, charge.Control.Value3);
            Assert.Equal(TimeSpan.FromHours(2), Assert.Single(charge.CutOffCondsList).CutOff1.TimeValue);
            Assert.True(charge.SampCondList[0].Enable);
            SchStep discharge = sd.SchStepList[3];
            Assert.Equal(eCtrlType.CRate, discharge.Control.Type);
            Assert.Equal(-0.5, discharge.Control.Value);
            CutOff v = Assert.Single(discharge.CutOffCondsList).CutOff1;
            Assert.Equal(eCutoffType.V, v.Type);
            Assert.Equal(eCondition.LessThan, v.Condition);
            Assert.Equal(3.0, v.Value);
            SchStep loop = sd.SchStepList[4];
            Assert.Equal(eCtrlType.Loop, loop.Control.Type);
            Assert.Equal(eLoopType.Loop, loop.Control.Loop.Type);
            Assert.Equal(3, loop.Control.Loop.Count);
            Assert.Equal("C1 Charge", loop.CutOffCondsList[0].TurnStep);
        }

        [Fact]
        public void DCHT_MakesOneDischargeWithCutoffsAndSampling()
        {
            var t = new TechDCHT
            {
                Electrode = eElectrode.Cathode, Amp = 2, AmpOption = eRefOption.ACRate, IRangeIndex = 3,
                CutoffTimeEnable = true, CutoffTime = TimeSpan.FromMinutes(30), CutoffVoltEnable = true, CutoffVolt = 4.0,
            };
            t.SamplingCondList[1].Enable = true;
            t.SamplingCondList[1].Value = 0.01;
            t.SamplingCondList[1].DeltaT = TimeSpan.FromSeconds(5);

            SchData sd = TechDCHT.ConvertToSchData(t);

            SchStep step = Assert.Single(sd.SchStepList);
            Assert.Equal(eCtrlType.Current, step.Control.Type);
            Assert.Equal(2, step.Control.Value);
            Assert.Equal(3, step.Control.IRange);
            Assert.Equal(2, step.CutOffCondsList.Count);
            Assert.Equal(TimeSpan.FromMinutes(30), step.CutOffCondsList[0].CutOff1.TimeValue);
            Assert.Equal(eCondition.GreaterOrEqual, step.CutOffCondsList[1].CutOff1.Condition);
            Assert.Equal(4.0, step.CutOffCondsList[1].CutOff1.Value);
            Assert.True(step.SampCondList[1].Enable);
            Assert.Equal(0.01, step.SampCondList[1].Value);
            Assert.Equal(TimeSpan.FromSeconds(5), step.SampCondList[1].DeltaT);
        }

        [Fact]
        public void EVS_MakesDelayAndPotentialStaircaseWithLevelLimit()
        {
            var t = new TechEVS
            {
                InitPotential = 3.0, InitOption = eRefOption.Ref1, MidPotential = 4.0, MidOption = eRefOption.Ref2,
                FinalPotential = 3.5, FinalOption = eRefOption.Ref1, StepPotential = 0.02, Segment = 2,
                SamplePeriod = TimeSpan.FromSeconds(2), IRangeIndex = 1,
            };
            t.InitialDelay.Enable = true;
            t.Limit.LimitI = 0.002;
            t.Limit.LimitTime = TimeSpan.FromHours(1);

            SchData sd = TechEVS.ConvertToSchData(t);

            Assert.Equal(new[] { "Delay", "Staircase" }, sd.SchStepList.ConvertAll(s => s.Name));
            Control c = sd.SchStepList[1].Control;
            Assert.Equal(eCtrlType.CStepV, c.Type);
            Assert.Equal(new[] { 3.0, 4.0, 3.5 }, new[] { c.Value, c.Value2, c.Value3 });
            Assert.Equal(eRefOption.Setting, c.Option);
            Assert.Equal(eRefOption.Measure, c.Option2);
            Assert.Equal(0.02, c.ScanValue);
            Assert.Equal(2, c.Segment);
            var rows = sd.SchStepList[1].CutOffCondsList;
            Assert.Equal(TimeSpan.FromHours(1), rows[0].CutOff1.TimeValue);
            Assert.Equal(eCutoffType.AbsCurrent, rows[1].CutOff1.Type);
            Assert.Equal(eCondition.LessThan, rows[1].CutOff1.Condition);
            Assert.Equal(0.002, rows[1].CutOff1.Value);
            Assert.Equal(TimeSpan.FromSeconds(2), sd.SchStepList[1].SampCondList[0].TimeValue);

            t.Limit.Type = EvsLimit.eLimitType.dI_dT;
            t.Limit.LimitdI = 1e-5;
            t.Limit.Limitdt = TimeSpan.FromSeconds(20);
            CutOff d = Assert.Single(TechEVS.ConvertToSchData(t).SchStepList[1].CutOffCondsList).CutOff1;
            Assert.Equal(eCutoffType.DeltaTime2, d.Type);
            Assert.Equal(1e-5, d.Value);
            Assert.Equal(TimeSpan.FromSeconds(20), d.DeltaT);
        }

        [Fact]
        public void GITT_MakesPulseRelaxAndLoopEndedByLimit()
        {
            var t = new TechGITT
            {
                IOption = TechGITT.eIOption.IConstCCDischarge, Current = 0.01, Interval = TimeSpan.FromMinutes(10),
                RestLimitType = TechGITT.eRestLimitType.DeltaV, RestLimitDeltaV = 1e-4, RestLimitDeltaT = TimeSpan.FromSeconds(30),
                DischargeLimit = 2.8, Segment = 20, SamplePeriod = TimeSpan.FromSeconds(5), IRangeIndex = 1,
            };

            SchData sd = TechGITT.ConvertToSchData(t);

            Assert.Equal(new[] { "Pulse", "Relax", "Loop" }, sd.SchStepList.ConvertAll(s => s.Name));
            SchStep pulse = sd.SchStepList[0];
            Assert.Equal(eCtrlType.Current, pulse.Control.Type);
            Assert.Equal(-0.01, pulse.Control.Value);
            Assert.Equal(TimeSpan.FromMinutes(10), pulse.CutOffCondsList[0].CutOff1.TimeValue);
            Assert.Equal(eCondition.LessThan, pulse.CutOffCondsList[1].CutOff1.Condition);
            Assert.Equal(2.8, pulse.CutOffCondsList[1].CutOff1.Value);
            Assert.Equal("End", pulse.CutOffCondsList[1].TurnStep);
            CutOff relax = Assert.Single(sd.SchStepList[1].CutOffCondsList).CutOff1;
            Assert.Equal(eCtrlType.Rest, sd.SchStepList[1].Control.Type);
            Assert.Equal(eCutoffType.DeltaTime, relax.Type);
            Assert.Equal(1e-4, relax.Value);
            Assert.Equal(TimeSpan.FromSeconds(30), relax.DeltaT);
            SchStep loop = sd.SchStepList[2];
            Assert.Equal(20, loop.Control.Loop.Count);
            Assert.Equal("Pulse", loop.CutOffCondsList[0].TurnStep);
        }

        [Fact]
        public void GIV_MakesCurrentStaircaseWithDwellAndPotentialLimit()
        {
            var t = new TechGIV { InitCurrent = 0, FinalCurrent = 0.05, StepCurrent = 0.01, ScanRate = 0.002, EnableLimitV = true, LimitV = 4.3 };

            SchData sd = TechGIV.ConvertToSchData(t);

            SchStep step = Assert.Single(sd.SchStepList);
            Assert.Equal(eCtrlType.CStepI, step.Control.Type);
            Assert.Equal(eRefOption.Current, step.Control.Option);
            Assert.Equal(new[] { 0, 0.05, 0 }, new[] { step.Control.Value, step.Control.Value2, step.Control.Value3 });
            Assert.Equal(0.01, step.Control.ScanValue);
            Assert.Equal(1, step.Control.Segment);
            Assert.Equal(TimeSpan.FromSeconds(5), step.CutOffCondsList[0].CutOff1.TimeValue);
            Assert.Equal(TimeSpan.FromSeconds(5), step.SampCondList[0].TimeValue);
            Assert.Equal(eCutoffType.V, step.CutOffCondsList[1].CutOff1.Type);
            Assert.Equal(4.3, step.CutOffCondsList[1].CutOff1.Value);
            Assert.Equal("End", step.CutOffCondsList[1].TurnStep);
        }

        [Fact]
        public void PITT_MakesTwoIncrementingLegsWithRelaxAndLoops()
        {
            var t = new TechPITT
            {
                InitPotential = 3.0, MidPotential = 3.1, FinalPotential = 3.0, StepPotential = 0.05,
                Interval = TimeSpan.FromMinutes(5), RestLimitTime = TimeSpan.FromMinutes(10), Segment = 2,
            };

            SchData sd = TechPITT.ConvertToSchData(t);

            Assert.Equal(new[] { "Level 1", "Relax 1", "Loop 1", "Level 2", "Relax 2", "Loop 2", "Loop" }, sd.SchStepList.ConvertAll(s => s.Name));
            Control level1 = sd.SchStepList[0].Control, level2 = sd.SchStepList[3].Control;
            Assert.Equal(eCtrlType.Voltage, level1.Type);
            Assert.True(level1.Tag);
            Assert.Equal(3.0, level1.Value);
            Assert.Equal(0.05, level1.Value2);
            Assert.Equal(TimeSpan.FromMinutes(5), sd.SchStepList[0].CutOffCondsList[0].CutOff1.TimeValue);
            Assert.Equal(TimeSpan.FromMinutes(10), sd.SchStepList[1].CutOffCondsList[0].CutOff1.TimeValue);
            Assert.Equal(3, sd.SchStepList[2].Control.Loop.Count);
            Assert.Equal("Level 1", sd.SchStepList[2].CutOffCondsList[0].TurnStep);
            Assert.Equal(3.05, level2.Value, 9);
            Assert.Equal(-0.05, level2.Value2);
            Assert.Equal(2, sd.SchStepList[5].Control.Loop.Count);
            Assert.Equal(2, sd.SchStepList[6].Control.Loop.Count);
            Assert.Equal("Level 1", sd.SchStepList[6].CutOffCondsList[0].TurnStep);
        }

        [Fact]
        public void PIV_MakesPotentialStaircaseWithCurrentLimit()
        {
            var t = new TechPIV
            {
                InitPotential = 0, InitOption = eRefOption.Absolute, FinalPotential = 0.5, FinalOption = eRefOption.Relative,
                StepPotential = 0.01, ScanRate = 0.005, EnableLimitI = true, LimitI = -0.2, IRangeIndex = 2,
            };

            SchData sd = TechPIV.ConvertToSchData(t);

            SchStep step = Assert.Single(sd.SchStepList);
            Assert.Equal(eCtrlType.CStepV, step.Control.Type);
            Assert.Equal(0.5, step.Control.Value2);
            Assert.Equal(eRefOption.Setting, step.Control.Option);
            Assert.Equal(eRefOption.Measure, step.Control.Option2);
            Assert.Equal(2, step.Control.IRange);
            Assert.Equal(TimeSpan.FromSeconds(2), step.CutOffCondsList[0].CutOff1.TimeValue);
            Assert.Equal(eCutoffType.AbsCurrent, step.CutOffCondsList[1].CutOff1.Type);
            Assert.Equal(0.2, step.CutOffCondsList[1].CutOff1.Value);
            Assert.Equal("End", step.CutOffCondsList[1].TurnStep);
        }
    }
}
