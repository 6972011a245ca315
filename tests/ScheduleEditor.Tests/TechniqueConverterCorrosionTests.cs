using System;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using WbcsFile.Sequence.Technique.COR;
using Xunit;

namespace ScheduleEditor.Tests
{
    public class TechniqueConverterCorrosionTests
    {
        [Fact]
        public void ECO_MakesOneSampledRestEndedByTimeOrStability()
        {
            var t = new TechECO { TotalTime = TimeSpan.FromMinutes(5), SamplePeriod = TimeSpan.FromSeconds(2), bStability = true, Stability = 0.001 };

            SchData sd = TechECO.ConvertToSchData(t);

            Assert.Equal(eSchMode.Extended, sd.Mode);
            SchStep step = Assert.Single(sd.SchStepList);
            Assert.Equal(eCtrlType.Rest, step.Control.Type);
            Assert.Equal(2, step.CutOffCondsList.Count);
            Assert.Equal(eCutoffType.Time, step.CutOffCondsList[0].CutOff1.Type);
            Assert.Equal(TimeSpan.FromMinutes(5), step.CutOffCondsList[0].CutOff1.TimeValue);
            Assert.Equal(eCutoffType.DeltaTime, step.CutOffCondsList[1].CutOff1.Type);
            Assert.Equal(eCondition.LessThan, step.CutOffCondsList[1].CutOff1.Condition);
            Assert.Equal(0.001, step.CutOffCondsList[1].CutOff1.Value);
            Assert.True(step.SampCondList[0].Enable);
            Assert.Equal(TimeSpan.FromSeconds(2), step.SampCondList[0].TimeValue);
        }

        [Fact]
        public void GAL_MakesDelayAndTwoCurrentHoldsInAmpsWithPotentialLimit()
        {
            var t = new TechGAL
            {
                InitCurrent = 2, InitDuration = TimeSpan.FromSeconds(30), InitSamplePeriod = TimeSpan.FromSeconds(1),
                FinalCurrent = -1, FinalDuration = TimeSpan.FromSeconds(40), FinalSamplePeriod = TimeSpan.FromSeconds(2),
                LimitPotential = 1.5, IRangeIndex = 2,
            };
            t.InitialDelay.Enable = true;
            t.InitialDelay.Duration = TimeSpan.FromSeconds(20);

            SchData sd = TechGAL.ConvertToSchData(t);

            Assert.Equal(new[] { "Delay", "Init", "Final" }, sd.SchStepList.ConvertAll(s => s.Name));
            SchStep delay = sd.SchStepList[0];
            Assert.Equal(eCtrlType.Rest, delay.Control.Type);
            Assert.Equal(TimeSpan.FromSeconds(20), Assert.Single(delay.CutOffCondsList).CutOff1.TimeValue);
            SchStep init = sd.SchStepList[1];
            Assert.Equal(eCtrlType.Current, init.Control.Type);
            Assert.Equal(0.002, init.Control.Value);
            Assert.Equal(2, init.Control.IRange);
            Assert.Equal(TimeSpan.FromSeconds(30), init.CutOffCondsList[0].CutOff1.TimeValue);
            Assert.Equal(eCutoffType.V, init.CutOffCondsList[1].CutOff1.Type);
            Assert.Equal(eCondition.GreaterOrEqual, init.CutOffCondsList[1].CutOff1.Condition);
            Assert.Equal(1.5, init.CutOffCondsList[1].CutOff1.Value);
            SchStep final = sd.SchStepList[2];
            Assert.Equal(-0.001, final.Control.Value);
            Assert.Equal(eCondition.LessThan, final.CutOffCondsList[1].CutOff1.Condition);
            Assert.Equal(TimeSpan.FromSeconds(2), final.SampCondList[0].TimeValue);
        }

        [Fact]
        public void POT_MakesTwoPotentialHoldsWithReferencesAndCurrentLimitInAmps()
        {
            var t = new TechPOT
            {
                InitPotential = 0.1, InitOption = eRefOption.OCP, InitDuration = TimeSpan.FromSeconds(10), InitSamplePeriod = TimeSpan.FromSeconds(1),
                FinalPotential = 0.5, FinalOption = eRefOption.None, FinalDuration = TimeSpan.FromSeconds(20), FinalSamplePeriod = TimeSpan.FromSeconds(0.5),
                LimitCurrent = 10,
            };

            SchData sd = TechPOT.ConvertToSchData(t);

            Assert.Equal(2, sd.SchStepList.Count);
            SchStep init = sd.SchStepList[0], final = sd.SchStepList[1];
            Assert.Equal(eCtrlType.Voltage, init.Control.Type);
            Assert.Equal(eRefOption.Measure, init.Control.Option);
            Assert.Equal(eRefOption.Setting, final.Control.Option);
            Assert.Equal(0.5, final.Control.Value);
            Assert.Equal(TimeSpan.FromSeconds(20), final.CutOffCondsList[0].CutOff1.TimeValue);
            Assert.Equal(eCutoffType.AbsCurrent, final.CutOffCondsList[1].CutOff1.Type);
            Assert.Equal(0.01, final.CutOffCondsList[1].CutOff1.Value);
            Assert.True(final.SampCondList[0].Enable);
            Assert.Equal(TimeSpan.FromSeconds(0.5), final.SampCondList[0].TimeValue);
        }

        [Fact]
        public void TFL_MakesOneSweepFromInitToFinalInVoltsPerSecond()
        {
            var t = new TechTFL { InitPotential = -0.25, InitOption = eRefOption.OCP, FinalPotential = 0.25, FinalOption = eRefOption.OCP, ScanRate = 500, SamplePeriod = 2 };

            SchStep scan = Assert.Single(TechTFL.ConvertToSchData(t).SchStepList);

            Assert.Equal(eCtrlType.VScan, scan.Control.Type);
            Assert.Equal(-0.25, scan.Control.Value);
            Assert.Equal(0.25, scan.Control.Value2);
            Assert.Equal(eRefOption.Measure, scan.Control.Option2);
            Assert.Equal(1, scan.Control.Segment);
            Assert.Equal(0.0005, scan.Control.ScanValue);
            Assert.Equal(TimeSpan.FromSeconds(2), scan.SampCondList[0].TimeValue);
            Assert.Equal("Next Step", Assert.Single(scan.CutOffCondsList).TurnStep);
        }

        [Fact]
        public void PDN_MapsWeToSettingAndCeToMeasure()
        {
            var t = new TechPDN { InitPotential = -0.5, InitOption = eRefOption.WE, FinalPotential = 1.0, FinalOption = eRefOption.CE, ScanRate = 1 };
            t.InitialDelay.Enable = true;
            t.InitialDelay.Stability = 0.0005;

            SchData sd = TechPDN.ConvertToSchData(t);

            Assert.Equal(2, sd.SchStepList.Count);
            Assert.Equal(2, sd.SchStepList[0].CutOffCondsList.Count);
            SchStep scan = sd.SchStepList[1];
            Assert.Equal(eRefOption.Setting, scan.Control.Option);
            Assert.Equal(eRefOption.Measure, scan.Control.Option2);
            Assert.Equal(1.0, scan.Control.Value2);
        }

        [Fact]
        public void POL_SweepKeepsVertexAndThirdValueApart()
        {
            var t = new TechPOL { InitPotential = 0.02, InitOption = eRefOption.SENSE, FinalPotential = 0.02, FinalOption = eRefOption.RE, ScanRate = 0.1, IRangeIndex = 1 };

            SchStep scan = Assert.Single(TechPOL.ConvertToSchData(t).SchStepList);

            Assert.Equal(1, scan.Control.IRange);
            Assert.False(scan.Control.Value2 == scan.Control.Value3 && scan.Control.Option2 == (eRefOption)scan.Control.Option3);
        }
    }
}
