using System;
using System.IO;
using ScheduleEditor.CommClass;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using Xunit;

namespace ScheduleEditor.Tests
{
    public class ElectroanalyticalEditorTests
    {
        /// <summary>A new editor of the named technique, as the host opens it, approving every save.</summary>
        static FormScheduleBase NewEditor(string name)
        {
            var ranges = new RangeItemSet();
            ranges.RangeItemList.Add(new RangeItem(1, "10 A", 10));
            ranges.RangeItemList.Add(new RangeItem(3, "1 A", 1));
            Type type = typeof(FormScheduleBase).Assembly.GetType("ScheduleEditor.TechForm.Electroanalytical.Form" + name + "Test");
            var form = (FormScheduleBase)Activator.CreateInstance(type, false, 0, (eSeqType)Enum.Parse(typeof(eSeqType), name), ranges, true);
            form.CheckSchFile += (s, e) => e.SaveOk = true;
            return Ui.Show(form);
        }

        [Theory]
        [InlineData("CV", "s1TB_InitPot", "InitPotential", 0.2, 0.2)]
        [InlineData("ECA", "s1TB_InitPot", "InitPotential", 0.3, 0.3)]
        [InlineData("ECC", "s1TB_InitPot", "InitPotential", 0.4, 0.4)]
        [InlineData("ECP", "s1TB_InitCurr", "InitCurrent", 1.5, 0.0015)]
        [InlineData("LSV", "s1TB_InitPot", "InitPotential", 0.6, 0.6)]
        public void SaveWritesTheTypedValueToTheFileAndItsSteps(string name, string box, string property, double value, double stepValue)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "." + name.ToLower());
            FormScheduleBase form = NewEditor(name);
            Ui.Type(form, box, value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            Assert.EndsWith("~*", form.Text);

            Assert.Contains("saved", Assert.Single(Ui.Click(form, "btnSave", path)));

            Assert.DoesNotContain("~*", form.Text);
            SeqData saved = SeqDataSet.Open(path).SeqDataList[0];
            Assert.Equal(name, saved.Type.ToString());
            Assert.Equal(value, (double)saved.TechData.GetType().GetProperty(property).GetValue(saved.TechData));
            Assert.Equal(stepValue, saved.SchData.SchStepList[0].Control.Value);
            Ui.Close(form);
            File.Delete(path);
        }

        [Fact]
        public void CvWithScanRateZeroShowsItsMessageAndWritesNoFile()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cv");
            FormScheduleBase form = NewEditor("CV");
            Ui.Type(form, "s1TB_ScanRate", "0");

            Assert.Contains("Scan rate", Assert.Single(Ui.Click(form, "btnSave", path)));

            Assert.False(File.Exists(path));
            Ui.Close(form);
        }
    }
}
