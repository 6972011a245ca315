/*
 * Exercises the CCCV cycle grid and the GIV save check through the Ui helpers. The CCCV test fills
 * the cycle fields, then appends, copies, pastes and deletes rows. It saves through the dialog and
 * reads the file back to check the cycle, the capacity and the generated step names. The GIV test
 * leaves the initial and final currents equal. It expects the message, no file and a title that
 * still carries "~*".
 */
using System.IO;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using WbcsFile.Sequence.Technique.BAT;
using Xunit;

namespace ScheduleEditor.Tests
{
    public class EnergyEditorTests
    {
        [Fact]
        public void CccvCycleGridAppendsCopiesPastesAndDeletesCycles()
        {
            FormScheduleBase form = Ui.Editor(eSeqType.CCCV);
            var grid = Ui.Get<C1.Win.C1FlexGrid.C1FlexGrid>(form, "c1FlexGridCycList");
            Ui.Type(form, "tbRepetition", "5");
            Ui.Type(form, "tbChgValue", "0.5");
            Ui.Type(form, "tbCapacity", "2500");

            Ui.Click(form, "btnAppend");
            // After the append there are three rows, and the delete later leaves two rows with one
            // saved cycle, so row 0 holds no cycle. The new cycle is selected and numbered "0002",
            // and the repetition box is reset to 1.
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
            // The paste must give row 2 its own cycle object, not a reference to row 1's.
            Assert.NotSame(grid.Rows[1].UserData, grid.Rows[2].UserData);

            grid.Row = 1;
            Ui.Click(form, "btnDelete");
            Assert.Equal(2, grid.Rows.Count);

            SeqData saved = Ui.SaveThroughForm(form, eSeqType.CCCV);
            BatCycle cycle = Assert.Single(((TechCCCV)saved.TechData).CycleList);
            Assert.Equal(5, cycle.CycCnt);
            Assert.Equal(0.5, cycle.Charging.Value);
            // The capacity typed as 2500 is stored as 2.5, so the box value is divided by 1000.
            Assert.Equal(2.5, saved.Report.CellCapacity);
            Assert.Equal(new[] { "C1 Charge", "C1 Discharge", "C1 Loop" }, saved.SchData.SchStepList.ConvertAll(s => s.Name));
        }

        [Fact]
        public void GivWithEqualCurrentsShowsItsMessageAndWritesNoFile()
        {
            string path = Ui.TempFile("giv");
            FormScheduleBase form = Ui.Editor(eSeqType.GIV);
            Ui.Type(form, "tbFinalCurrent", "0");

            Assert.Equal(new[] { "Initial and Final value should not be the same." }, Ui.Click(form, "btnSave", path));

            Assert.False(File.Exists(path));
            Assert.EndsWith("~*", form.Text);
            Ui.Close(form);
        }
    }
}
