/*
 * Checks the test-info dialog's Save button. Valid entries reach the TestReport, with the capacity
 * scaled. A blank skip count makes Save report an error mentioning Save(). Neither the weight nor
 * the maximum current typed alongside it is written, and the dialog stays open with no result.
 */
using ScheduleEditor.CommClass;
using WbcsFile.Sequence;
using Xunit;

namespace ScheduleEditor.Tests
{
    public class FormTestInfoTests
    {
        static TestReport NewReport()
        {
            var report = new TestReport();
            seCommon.InitTestReport(report);
            return report;
        }

        [Fact]
        public void SaveWritesTheEnteredFieldsToTheReport()
        {
            TestReport report = NewReport();
            var form = Ui.Show(new FormTestInfo(report, 0, false));
            Ui.Type(form, "text_CellCapacity", "2500");
            Ui.Type(form, "text_Weight", "45.5");
            Ui.Get<System.Windows.Forms.RichTextBox>(form, "rich_Memo").Text = "cell A";
            Assert.Empty(Ui.Click(form, "btn_save"));

            // The capacity box takes 2500 and the report holds 2.5, so the value is divided by
            // 1000; the comparison uses nine decimal places.
            Assert.Equal(2.5, report.CellCapacity, 9);
            Assert.Equal(45.5, report.CellWeight, 9);
            Assert.Equal("cell A", report.Memo);
        }

        [Fact]
        public void BlankSkipCountReportsTheErrorWritesNoFieldAndKeepsTheDialogOpen()
        {
            TestReport report = NewReport();
            double currentMax = report.CurrentMax;
            var form = Ui.Show(new FormTestInfo(report, 0, false));
            Ui.Get<System.Windows.Forms.TextBox>(form, "text_skip").Text = "";
            Ui.Type(form, "text_Weight", "45.5");
            Ui.Type(form, "text_MaxCurrent", (currentMax + 1).ToString(System.Globalization.CultureInfo.InvariantCulture));

            var messages = Ui.Click(form, "btn_save");

            Assert.Contains("Save()", Assert.Single(messages));
            // The report still holds 1.0, not the typed 45.5, so the failing skip count stopped
            // every field from being written.
            Assert.Equal(1.0, report.CellWeight);
            Assert.Equal(currentMax, report.CurrentMax);
            Assert.True(form.Visible);
            Assert.Equal(System.Windows.Forms.DialogResult.None, form.DialogResult);
            form.Close();
        }
    }
}
