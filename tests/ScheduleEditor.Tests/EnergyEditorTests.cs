using System;
using System.Globalization;
using System.IO;
using ScheduleEditor.CommClass;
using ScheduleEditor.TechForm.Energy;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using WbcsFile.Sequence.Technique.BAT;
using Xunit;

namespace ScheduleEditor.Tests
{
    public class EnergyEditorTests
    {
        static RangeItemSet Ranges()
        {
            var ranges = new RangeItemSet();
            ranges.RangeItemList.Add(new RangeItem(1, "10 A", 10));
            ranges.RangeItemList.Add(new RangeItem(3, "1 A", 1));
            return ranges;
        }

        /// <summary>A new editor of the named technique, as the host opens it, approving every save.</summary>
        static FormScheduleBase NewEditor(string name)
        {
            Type type = typeof(FormScheduleBase).Assembly.GetType("ScheduleEditor.TechForm.Energy.Form" + name + "Test");
            var form = (FormScheduleBase)Activator.CreateInstance(type, false, 0, (eSeqType)Enum.Parse(typeof(eSeqType), name), Ranges(), true);
            form.CheckSchFile += (s, e) => e.SaveOk = true;
            return Ui.Show(form);
        }

        static string TempFile(string name)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "." + name.ToLower());
        }

        [Theory]
        [InlineData("DCH", "tbAmp", "Amp", 0.5, -0.5)]
        [InlineData("EVS", "tbInitPot", "InitPotential", 3.1, 3.1)]
        [InlineData("GITT", "tbCurrent", "Current", 0.002, 0.002)]
        [InlineData("GIV", "tbInitCurrent", "InitCurrent", 0.05, 0.05)]
        [InlineData("PITT", "tbInitPot", "InitPotential", 3.1, 3.1)]
        [InlineData("PIV", "tbInitPot", "InitPotential", 0.2, 0.2)]
        public void SaveWritesTheTypedValueToTheFileAndItsSteps(string name, string box, string property, double value, double stepValue)
        {
            string path = TempFile(name);
            FormScheduleBase form = NewEditor(name);
            Ui.Type(form, box, value.ToString(CultureInfo.InvariantCulture));
            Assert.EndsWith("~*", form.Text);

            Assert.Contains("has been saved", Assert.Single(Ui.Click(form, "btnSave", path)));

            Assert.Equal(name + " - " + path, form.Text);
            SeqData saved = SeqDataSet.Open(path).SeqDataList[0];
            Assert.Equal(name, saved.Type.ToString());
            Assert.Equal(value, (double)saved.TechData.GetType().GetProperty(property).GetValue(saved.TechData));
            Assert.Equal(stepValue, saved.SchData.SchStepList[0].Control.Value);
            Ui.Close(form);
            File.Delete(path);
        }

        [Fact]
        public void CccvCycleGridAppendsCopiesPastesAndDeletesCycles()
        {
            string path = TempFile("CCCV");
            FormScheduleBase form = NewEditor("CCCV");
            var grid = Ui.Get<C1.Win.C1FlexGrid.C1FlexGrid>(form, "c1FlexGridCycList");
            Ui.Type(form, "tbRepetition", "5");
            Ui.Type(form, "tbChgValue", "0.5");
            Ui.Type(form, "tbCapacity", "2500");

            Ui.Click(form, "btnAppend");
            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal(2, grid.Row);
            Assert.Equal("0002", grid[2, 0]);
            Assert.Equal("1", Ui.Get<System.Windows.Forms.TextBox>(form, "tbRepetition").Text);

            grid.Row = 1;
            Ui.Click(form, "btnCopy");
            grid.Row = 2;
            Ui.Click(form, "btnPaste");
            Assert.Equal(5, grid[2, 3]);
            Assert.Equal("5", Ui.Get<System.Windows.Forms.TextBox>(form, "tbRepetition").Text);
            Assert.NotSame(grid.Rows[1].UserData, grid.Rows[2].UserData);

            grid.Row = 1;
            Ui.Click(form, "btnDelete");
            Assert.Equal(2, grid.Rows.Count);
            Assert.Contains("has been saved", Assert.Single(Ui.Click(form, "btnSave", path)));

            SeqData saved = SeqDataSet.Open(path).SeqDataList[0];
            BatCycle cycle = Assert.Single(((TechCCCV)saved.TechData).CycleList);
            Assert.Equal(5, cycle.CycCnt);
            Assert.Equal(0.5, cycle.Charging.Value);
            Assert.Equal(2.5, saved.Report.CellCapacity);
            Assert.Equal(new[] { "C1 Charge", "C1 Discharge", "C1 Loop" }, saved.SchData.SchStepList.ConvertAll(s => s.Name));
            Ui.Close(form);
            File.Delete(path);
        }

        [Fact]
        public void GivWithEqualCurrentsShowsItsMessageAndWritesNoFile()
        {
            string path = TempFile("GIV");
            FormScheduleBase form = NewEditor("GIV");
            Ui.Type(form, "tbFinalCurrent", "0");

            Assert.Equal(new[] { "Initial and Final value should not be the same." }, Ui.Click(form, "btnSave", path));

            Assert.False(File.Exists(path));
            Assert.EndsWith("~*", form.Text);
            Ui.Close(form);
        }
    }
}
