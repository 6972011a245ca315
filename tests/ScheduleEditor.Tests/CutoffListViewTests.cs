using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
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
        private int _updates;

        public CutoffListViewTests()
        {
            // Columns 1 to 10 host the row's controls.
            _grid.Cols.Count = 11;
            _form.Controls.Add(_grid);
            _view = new CutoffListView(_grid, false);
            _view.UpdateStep += (s, e) => _updates++;
            _step.CutOffCondsList.Add(new CutOffConds(true));
        }

        public void Dispose()
        {
            _form.Dispose();
        }

        [Fact]
        public void Update_ShowsTheStepsOwnList()
        {
            Assert.True(_view.IsNull());

            Assert.True(_view.Update(_step, new List<SchStep> { _step }));

            Assert.False(_view.IsNull());
            Assert.Equal(1, _view.Count);
            Assert.Equal(2, _grid.Rows.Count);
            Assert.Single(_grid.Controls.OfType<CheckBox>());
        }

        [Fact]
        public void AddNew_AppendsUpToTenRows()
        {
            Assert.False(_view.AddNew());
            _view.Update(_step, new List<SchStep> { _step });

            for (int i = 1; i < 10; i++)
            {
                Assert.True(_view.AddNew());
            }
            Assert.False(_view.AddNew());

            Assert.Equal(10, _step.CutOffCondsList.Count);
            Assert.Equal(11, _grid.Rows.Count);
            Assert.False(_step.CutOffCondsList[9].Fixed);
            Assert.True(_updates > 0);
        }

        [Fact]
        public void InsertNew_GoesBeforeTheSelectedRow_AndNeedsOne()
        {
            _view.Update(_step, new List<SchStep> { _step });
            CutOffConds fixedRow = _step.CutOffCondsList[0];
            Assert.False(_view.InsertNew());

            _grid.Row = 1;
            Assert.True(_view.InsertNew());

            Assert.Same(fixedRow, _step.CutOffCondsList[1]);
            Assert.False(_step.CutOffCondsList[0].Fixed);
            Assert.Equal(new object[] { 1, 2 }, new[] { _grid[1, 0], _grid[2, 0] });
        }

        [Fact]
        public void InsertNew_StopsAtTenRows()
        {
            for (int i = 1; i < 10; i++)
            {
                _step.CutOffCondsList.Add(new CutOffConds(false));
            }
            _view.Update(_step, new List<SchStep> { _step });
            _grid.Row = 1;

            Assert.False(_view.InsertNew());
            Assert.Equal(10, _view.Count);
        }

        /// <summary>
        /// The editor refuses to delete the last row (Count 1) and a fixed row (Fixed) before it
        /// calls Delete, which itself removes any selected row.
        /// </summary>
        [Fact]
        public void Delete_RemovesTheSelectedRow_WhileTheEditorChecksFixedAndLast()
        {
            _view.Update(_step, new List<SchStep> { _step });
            Assert.False(_view.Delete());
            _grid.Row = 1;
            Assert.Equal(1, _view.Count);
            Assert.True(_view.Fixed);

            _view.AddNew();
            _grid.Row = 2;
            Assert.False(_view.Fixed);
            Assert.True(_view.Delete());

            Assert.Equal(1, _view.Count);
            Assert.True(_step.CutOffCondsList[0].Fixed);
            Assert.Equal(2, _grid.Rows.Count);
            Assert.Single(_grid.Controls.OfType<CheckBox>());
        }
    }
}
