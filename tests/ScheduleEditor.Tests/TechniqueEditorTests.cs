/*
 * Saves each technique editor through its form with one typed value and reads the file back. The
 * typed value must land unchanged on the named technique property, found by reflection. The first
 * generated step's control value can differ: ECP current 1.5 becomes 0.0015, divided by 1000, and
 * DCH amplitude 0.5 becomes -0.5.
 */
using System.Globalization;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using Xunit;

namespace ScheduleEditor.Tests
{
    public class TechniqueEditorTests
    {
        [Theory]
        [InlineData(eSeqType.CV, "s1TB_InitPot", "InitPotential", 0.2, 0.2)]
        [InlineData(eSeqType.ECA, "s1TB_InitPot", "InitPotential", 0.3, 0.3)]
        [InlineData(eSeqType.ECC, "s1TB_InitPot", "InitPotential", 0.4, 0.4)]
        [InlineData(eSeqType.ECP, "s1TB_InitCurr", "InitCurrent", 1.5, 0.0015)]
        [InlineData(eSeqType.LSV, "s1TB_InitPot", "InitPotential", 0.6, 0.6)]
        [InlineData(eSeqType.DCH, "tbAmp", "Amp", 0.5, -0.5)]
        [InlineData(eSeqType.EVS, "tbInitPot", "InitPotential", 3.1, 3.1)]
        [InlineData(eSeqType.GITT, "tbCurrent", "Current", 0.002, 0.002)]
        [InlineData(eSeqType.GIV, "tbInitCurrent", "InitCurrent", 0.05, 0.05)]
        [InlineData(eSeqType.PITT, "tbInitPot", "InitPotential", 3.1, 3.1)]
        [InlineData(eSeqType.PIV, "tbInitPot", "InitPotential", 0.2, 0.2)]
        public void SaveWritesTheTypedValueToTheFileAndItsSteps(eSeqType type, string box, string property, double value, double stepValue)
        {
            // Formatting with the invariant culture gives the typed text a "." decimal point
            // whatever the machine's locale.
            SeqData saved = Ui.SaveThroughForm(Ui.Editor(type), type, box, value.ToString(CultureInfo.InvariantCulture));

            Assert.Equal(value, (double)saved.TechData.GetType().GetProperty(property).GetValue(saved.TechData));
            Assert.Equal(stepValue, saved.SchData.SchStepList[0].Control.Value);
        }
    }
}
