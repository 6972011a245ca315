using System;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using WbcsFile.Sequence.Technique;
using WbcsFile.Sequence.Technique.EAS;
using Xunit;

namespace ScheduleEditor.Tests
{
    public class TechniqueConverterElectroanalyticalTests
    {
        [Fact]
        public void CV_MakesDelayDepositionQuietAndCyclicScan()
        {
            var t = new TechCV
            {
                InitPotential = 0, InitOption = eRefOption.Potential, MidPotential = 0.8, MidOption = eRefOption.Potential,
                FinalPotential = -0.2, FinalOption = eRefOption.Counter, ScanRate = 50000, Segment = 5, SamplePeriod = 0.1,
                LimitCurrent = 20, IRangeIndex = 3, QuietTime = TimeSpan.FromSeconds(2),
            };
            t.InitialDelay.Enable = true;
            t.Deposition.Enable = true;
            t.Deposition.Potential = -1.0;
            t.Deposition.Duration = TimeSpan.FromSeconds(30);

            SchData sd = TechCV.ConvertToSchData(t);

            Assert.Equal(new[] { "Delay", "Deposition", "Quiet", "Scan" }, sd.SchStepList.ConvertAll(s => s.Name));
            SchStep dep = sd.SchStepList[1];
            Assert.Equal(eCtrlType.Voltage, dep.Control.Type);
            Assert.Equal(-1.0, dep.Control.Value);
            Assert.Equal(TimeSpan.FromSeconds(30), Assert.Single(dep.CutOffCondsList).CutOff1.TimeValue);
            Assert.Equal(TimeSpan.FromSeconds(2), sd.SchStepList[2].CutOffCondsList[0].CutOff1.TimeValue);
            Assert.False(sd.SchStepList[2].SampCondList[0].Enable);
            SchStep scan = sd.SchStepList[3];
            Assert.Equal(eCtrlType.VScan, scan.Control.Type);
            Assert.Equal(new[] { 0, 0.8, -0.2 }, new[] { scan.Control.Value, scan.Control.Value2, scan.Control.Value3 });
            Assert.Equal(eRefOption.Measure, (eRefOption)scan.Control.Option3);
            Assert.Equal(5, scan.Control.Segment);
            Assert.Equal(0.05, scan.Control.ScanValue);
            Assert.Equal(3, scan.Control.IRange);
            Assert.Equal(TimeSpan.FromSeconds(0.1), scan.SampCondList[0].TimeValue);
            Assert.Equal(eCutoffType.AbsCurrent, scan.CutOffCondsList[1].CutOff1.Type);
            Assert.Equal(0.02, scan.CutOffCondsList[1].CutOff1.Value);
        }

        [Fact]
        public void ECA_MakesThreePotentialHolds()
        {
            var t = new TechECA
            {
                InitPotential = 0.1, InitDuration = TimeSpan.FromSeconds(5), InitSamplePeriod = TimeSpan.FromMilliseconds(10),
                MidPotential = 0.6, MidOption = eRefOption.Counter, MidDuration = TimeSpan.FromSeconds(6), MidSamplePeriod = TimeSpan.FromMilliseconds(20),
                FinalPotential = 0.2, FinalDuration = TimeSpan.FromSeconds(7), FinalSamplePeriod = TimeSpan.FromMilliseconds(30),
            };

            SchData sd = TechECA.ConvertToSchData(t);

            Assert.Equal(new[] { "Init", "Mid", "Final" }, sd.SchStepList.ConvertAll(s => s.Name));
            Assert.All(sd.SchStepList, s => Assert.Equal(eCtrlType.Voltage, s.Control.Type));
            SchStep mid = sd.SchStepList[1];
            Assert.Equal(0.6, mid.Control.Value);
            Assert.Equal(eRefOption.Measure, mid.Control.Option);
            Assert.Equal(TimeSpan.FromSeconds(6), Assert.Single(mid.CutOffCondsList).CutOff1.TimeValue);
            Assert.Equal(TimeSpan.FromMilliseconds(20), mid.SampCondList[0].TimeValue);
        }

        [Fact]
        public void ECC_HoldsEndOnDurationOrCurrentLimit()
        {
            var t = new TechECC { InitPotential = -0.3, InitOption = eRefOption.vsOCP, LimitCurrent = 5, QuietTime = TimeSpan.FromSeconds(1) };

            SchData sd = TechECC.ConvertToSchData(t);

            Assert.Equal(4, sd.SchStepList.Count);
            Assert.Equal(-0.3, sd.SchStepList[0].Control.Value);
            SchStep init = sd.SchStepList[1];
            Assert.Equal(eRefOption.Measure, init.Control.Option);
            Assert.Equal(2, init.CutOffCondsList.Count);
            Assert.Equal(eCutoffType.AbsCurrent, init.CutOffCondsList[1].CutOff1.Type);
            Assert.Equal(0.005, init.CutOffCondsList[1].CutOff1.Value);
            Assert.Equal("Next Step", init.CutOffCondsList[1].TurnStep);
        }

        [Fact]
        public void ECP_MakesThreeCurrentHoldsWithPotentialLimit()
        {
            var t = new TechECP
            {
                InitCurrent = 1, MidCurrent = -1, FinalCurrent = 0, LimitPotential = 2.0, IRangeIndex = 1,
                InitDuration = TimeSpan.FromSeconds(3), MidDuration = TimeSpan.FromSeconds(4), FinalDuration = TimeSpan.FromSeconds(5),
            };
            t.InitialDelay.Enable = true;

            SchData sd = TechECP.ConvertToSchData(t);

            Assert.Equal(4, sd.SchStepList.Count);
            SchStep mid = sd.SchStepList[2];
            Assert.Equal(eCtrlType.Current, mid.Control.Type);
            Assert.Equal(-0.001, mid.Control.Value);
            Assert.Equal(1, mid.Control.IRange);
            Assert.Equal(TimeSpan.FromSeconds(4), mid.CutOffCondsList[0].CutOff1.TimeValue);
            Assert.Equal(eCutoffType.V, mid.CutOffCondsList[1].CutOff1.Type);
            Assert.Equal(eCondition.LessThan, mid.CutOffCondsList[1].CutOff1.Condition);
            Assert.Equal(2.0, mid.CutOffCondsList[1].CutOff1.Value);
            Assert.True(mid.SampCondList[0].Enable);
        }

        [Fact]
        public void LSV_MakesOneSweepWithCurrentLimit()
        {
            var t = new TechLSV { InitPotential = 0, InitOption = eRefOption.NULL, FinalPotential = 1.2, FinalOption = eRefOption.VREF, ScanRate = 10, SamplePeriod = 0.5, LimitCurrent = 100 };

            SchStep scan = Assert.Single(TechLSV.ConvertToSchData(t).SchStepList);

            Assert.Equal(eCtrlType.VScan, scan.Control.Type);
            Assert.Equal(0, scan.Control.Value);
            Assert.Equal(eRefOption.Setting, scan.Control.Option);
            Assert.Equal(1.2, scan.Control.Value2);
            Assert.Equal(eRefOption.Measure, scan.Control.Option2);
            Assert.Equal(1, scan.Control.Segment);
            Assert.Equal(1e-5, scan.Control.ScanValue);
            Assert.Equal(TimeSpan.FromSeconds(0.5), scan.SampCondList[0].TimeValue);
            Assert.Equal(2, scan.CutOffCondsList.Count);
            Assert.Equal(0.1, scan.CutOffCondsList[1].CutOff1.Value);
        }
    }
}
