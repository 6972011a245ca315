/*
 * Checks how CutoffListView edits the cutoff rows of one step shown in a C1FlexGrid on a form.
 * Each test gets a new form, grid, view and step. The step starts with one fixed row. The tests
 * check the cap of ten rows, that an insert needs a selected row, and where the new row goes. The
 * "WinForms" collection makes these tests run one after another with the other tests in that
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ScheduleEditor.CommClass;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using Xunit;

namespace ScheduleEditor.Tests
{
    [Collection("WinForms")]
    public class CutoffListViewTests : IDisposable
    {
        private readonly Form _form = new Form();
        private readonly C1FlexGrid _grid = new C1FlexGrid { Size = new Size(800, 300) };
        private readonly CutoffListView _view;
        private readonly SchStep _step = new SchStep { Name = "Step 1" };

        public CutoffListViewTests()
        {
            // Columns 1 to 10 host the row's controls.
            _grid.Cols.Count = 11;
            // With the grid in the form, disposing the form also disposes the grid.
            _form.Controls.Add(_grid);
            _view = new CutoffListView(_grid, false);
            // The single starting row, marked as fixed.
            _step.CutOffCondsList.Add(new CutOffConds(true));
        }

        public void Dispose()
        {
            _form.Dispose();
        }

        [Fact]
        public void AddNewAndInsertNew_StopAtTenRows()
        {
            _view.Update(_step, new List<SchStep> { _step });

            // Nine adds on top of the starting row make ten, and each of them succeeds.
            for (int i = 1; i < 10; i++)
            {
                Assert.True(_view.AddNew());
            }
            // At ten rows both AddNew and InsertNew refuse.
            Assert.False(_view.AddNew());
            _grid.Row = 1;
            Assert.False(_view.InsertNew());

            Assert.Equal(10, _step.CutOffCondsList.Count);
            // Eleven grid rows: the header row plus the ten cutoff rows.
            Assert.Equal(11, _grid.Rows.Count);
        }

        [Fact]
        public void InsertNew_GoesBeforeTheSelectedRow_AndNeedsOne()
        {
            _view.Update(_step, new List<SchStep> { _step });
            CutOffConds fixedRow = _step.CutOffCondsList[0];
            // No row is selected yet, so the insert is refused.
            Assert.False(_view.InsertNew());

            _grid.Row = 1;
            Assert.True(_view.InsertNew());

            // The new row goes before the selected one, so the fixed row moves to index 1 and the
            // new row at index 0 is not fixed.
            Assert.Same(fixedRow, _step.CutOffCondsList[1]);
            Assert.False(_step.CutOffCondsList[0].Fixed);
            // Column 0 numbers the rows 1 and 2.
            Assert.Equal(new object[] { 1, 2 }, new[] { _grid[1, 0], _grid[2, 0] });
        }
    }
}
