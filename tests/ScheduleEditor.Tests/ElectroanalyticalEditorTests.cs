/*
 * Checks two technique editors through Save, and the change mark on an ECC editor. The theory
 * types a bad value into a CV or ECP box and clicks Save with a temp path ready for the save
 * dialog. It expects exactly the check message and no written file. The fact opens an unchanged
 * ECC schedule in Modify mode and expects the "~*" title mark only after a deposition option is
 * picked.
 */
using System.IO;
using System.Windows.Forms;
using CommonLib;
using ScheduleEditor.CommClass;
using ScheduleEditor.TechForm.Electroanalytical;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using WbcsFile.Sequence.Technique.EAS;
using Xunit;

namespace ScheduleEditor.Tests
{
    public class ElectroanalyticalEditorTests
    {
        [Theory]
        [InlineData(eSeqType.CV, "s1TB_ScanRate", "0", "Scan rate should be greater than 0.")]
        [InlineData(eSeqType.ECP, "s1TB_InitCurr", "20000", "[Init] error! : The input is out of range.")]
        public void SaveShowsTheCheckMessageAndWritesNoFile(eSeqType type, string box, string value, string message)
        {
            string path = Ui.TempFile(type.ToString().ToLower());
            FormScheduleBase form = Ui.Editor(type);
            Ui.Type(form, box, value);

            // Ui.Click returns the text of every message box answered while Save runs, so matching
            // a one-item array also proves that no "saved" box followed the check message.
            Assert.Equal(new[] { message }, Ui.Click(form, "btnSave", path));

            Assert.False(File.Exists(path));
            Ui.Close(form);
        }

        [Fact]
        public void EccOpenedUnchanged_IsMarkedChangedByANewDepositionReference()
        {
            var tech = new TechECC();
            tech.Deposition.Enable = true;
            var report = new TestReport();
            seCommon.InitTestReport(report);
            var data = new SeqData { Type = eSeqType.ECC, Report = report, TechData = tech, SchData = TechECC.ConvertToSchData(tech) };
            var form = Ui.Host(new FormECCTest(false, "a.ecc", "a.ecc", data, 0, Ui.Ranges(), true, eOpenMode.Modify, 1));
            Assert.DoesNotContain("~*", form.Text);

            Ui.Pick(Ui.Get<ComboBox>(form, "comboDepOption"), 1);

            Assert.EndsWith("~*", form.Text);
            Ui.Close(form);
        }
    }
}
