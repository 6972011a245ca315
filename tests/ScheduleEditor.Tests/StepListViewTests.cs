using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using C1.Win.C1FlexGrid;
using ScheduleEditor.CommClass;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using Xunit;

namespace ScheduleEditor.Tests
{
    [Collection("WinForms")]
    public class StepListViewTests
    {
        private readonly C1FlexGrid _grid = new C1FlexGrid { Size = new Size(800, 400) };
        private readonly StepListView _view;
        private int _changed;

        public StepListViewTests()
        {
            RangeItemSet ranges = new RangeItemSet();
            ranges.RangeItemList.Add(new RangeItem(3, "1 A", 1.0));
            ranges.RangeItemList.Add(new RangeItem(5, "10 mA", 0.01));
            _view = new StepListView(_grid, ranges);
            _view.ChangedStep += (s, e) => _changed++;
        }

        private static List<SchStep> Steps(params string[] names)
        {
            return names.Select(n => new SchStep { Name = n }).ToList();
        }

        private string[] Names()
        {
            return _view.StepList.Select(x => x.Name).ToArray();
        }

        [Fact]
        public void BeforeLoad_IsEmpty_AndAddNewStartsAList()
        {
            Assert.Equal(0, _view.Count);
            Assert.Null(_view.Step);

            Assert.True(_view.AddNew());

            SchStep step = _view.Step;
            Assert.Same(_view.StepList[0], step);
            Assert.Equal("Step 1", step.Name);
            Assert.Equal(eCtrlType.Current, step.Control.Type);
            Assert.Equal(3, step.Control.IRange);
            Assert.Equal(1, step.Control.Loop.Count);
            CutOffConds conds = Assert.Single(step.CutOffCondsList);
            Assert.True(conds.Fixed);
            Assert.Equal(eCutoffType.Time, conds.CutOff1.Type);
            Assert.Equal("Next Step", conds.TurnStep);
            Assert.Equal(5, step.SampCondList.Count);
            Assert.Equal(new[] { true, false, false, false, false }, step.SampCondList.Select(x => x.Enable));
            Assert.Equal(1, _changed);
        }

        [Fact]
        public void Load_FillsOneRowPerStep_AndSelectsTheFirst()
        {
            List<SchStep> steps = Steps("Charge", "Rest");
            steps[0].Control.Value = 0.5;
            steps[0].Control.IRange = 5;
            steps[0].CutOffCondsList.Add(new CutOffConds(true) { TurnStep = "Rest" });

            _view.Load(steps);

            Assert.Same(steps, _view.StepList);
            Assert.Same(steps[0], _view.Step);
            Assert.Equal(0, _view.Index);
            Assert.Equal(1, _changed);
            Assert.Equal(3, _grid.Rows.Count);
            Assert.Equal(1, _grid.Row);
            Assert.Same(steps[1], _grid.Rows[2].UserData);
            Assert.Equal(new object[] { 1, "Charge", "Current", 0.5, "10 mA", "Rest" }, Enumerable.Range(0, 6).Select(c => _grid[1, c]));
            Assert.Null(_grid[2, 5]);
        }

        [Fact]
        public void GridSelection_ChangesStep()
        {
            _view.Load(Steps("A", "B"));

            _grid.Row = 2;
            Assert.Equal("B", _view.Step.Name);
            Assert.Equal(2, _changed);

            _grid.Row = 0;
            Assert.Null(_view.Step);
            Assert.Equal(3, _changed);
        }

        [Fact]
        public void UpdateStep_RedrawsTheSelectedRow()
        {
            Assert.False(_view.UpdateStep());
            _view.Load(Steps("A"));

            _view.Step.Name = "B";
            _view.Step.CutOffCondsList.Add(new CutOffConds(true) { TurnStep = "End" });

            Assert.True(_view.UpdateStep());
            Assert.Equal("B", _grid[1, 1]);
            Assert.Equal("End", _grid[1, 5]);
        }

        [Fact]
        public void AddNew_UsesTheFirstFreeName_AndStopsAt200()
        {
            _view.Load(Steps("Step 1", "Step 3"));

            Assert.True(_view.AddNew());
            Assert.True(_view.AddNew());
            Assert.Equal(new[] { "Step 1", "Step 3", "Step 2", "Step 4" }, Names());
            Assert.Equal(3, _view.Index);

            while (_view.Count < 200)
            {
                Assert.True(_view.AddNew());
            }
            Assert.False(_view.AddNew());
            Assert.False(_view.InsertNew());
            Assert.Equal(200, _view.Count);
            Assert.Equal(200, Names().Distinct().Count());
        }

        [Fact]
        public void InsertNew_GoesBeforeTheSelection_AndSelectsIt()
        {
            _view.Load(Steps("A", "B"));
            _grid.Row = 2;

            Assert.True(_view.InsertNew());

            Assert.Equal(new[] { "A", "Step 1", "B" }, Names());
            Assert.Equal(1, _view.Index);
            Assert.Equal("Step 1", _grid[2, 1]);
            Assert.Equal(new object[] { 1, 2, 3 }, new[] { _grid[1, 0], _grid[2, 0], _grid[3, 0] });
        }

        [Fact]
        public void InsertNew_NeedsASelection()
        {
            Assert.False(_view.InsertNew());
            _view.Load(Steps("A"));
            _grid.Row = 0;

            Assert.False(_view.InsertNew());
            Assert.Equal(1, _view.Count);
        }

        [Fact]
        public void Delete_SelectsTheNextStep_OrTheNewLast()
        {
            _view.Load(Steps("A", "B", "C"));
            _grid.Row = 2;

            Assert.True(_view.Delete());
            Assert.Equal(new[] { "A", "C" }, Names());
            Assert.Equal("C", _view.Step.Name);
            Assert.Equal(2, _grid[2, 0]);

            Assert.True(_view.Delete());
            Assert.Equal("A", _view.Step.Name);
            Assert.Equal(1, _grid.Row);

            Assert.True(_view.Delete());
            Assert.Equal(0, _view.Count);
            Assert.Null(_view.Step);
            Assert.Equal(1, _grid.Rows.Count);
            Assert.False(_view.Delete());
        }

        [Fact]
        public void PasteStep_ReplacesTheSelectionWithAClone_KeepingNamesUnique()
        {
            List<SchStep> steps = Steps("Charge", "Rest");
            steps[0].Control.Value = 2.0;
            _view.Load(steps);
            Assert.False(_view.IsCopyStep);
            _view.CopyStep();
            Assert.True(_view.IsCopyStep);
            _grid.Row = 2;
            int changed = _changed;

            Assert.True(_view.PasteStep());

            SchStep pasted = _view.StepList[1];
            Assert.NotSame(steps[0], pasted);
            Assert.Same(pasted, _view.Step);
            Assert.Equal(2.0, pasted.Control.Value);
            Assert.Equal(new[] { "Charge", "Step 1" }, Names());
            Assert.Equal("Step 1", _grid[2, 1]);
            Assert.Same(pasted, _grid.Rows[2].UserData);
            Assert.Equal(changed + 1, _changed);

            SchStep charge = steps[0];
            _grid.Row = 1;
            Assert.True(_view.PasteStep());
            Assert.Equal(new[] { "Charge", "Step 1" }, Names());
            Assert.NotSame(charge, _view.StepList[0]);
        }

        [Fact]
        public void SampAndCutoffLists_AreCopiedAndPastedAsDeepCopies()
        {
            List<SchStep> steps = Steps("A", "B");
            steps[0].SampCondList[2].Value = 4.2;
            steps[0].CutOffCondsList.Add(new CutOffConds(true) { TurnStep = "End" });
            _view.Load(steps);
            Assert.True(_view.CopySampList());
            Assert.True(_view.CopyCutoffList());
            steps[0].SampCondList[2].Value = 0;
            steps[0].CutOffCondsList[0].TurnStep = "Pause";
            _grid.Row = 2;
            int changed = _changed;

            Assert.True(_view.PasteSampList());
            Assert.True(_view.PasteCutoffList());

            Assert.Equal(4.2, steps[1].SampCondList[2].Value);
            Assert.NotSame(steps[0].SampCondList[2], steps[1].SampCondList[2]);
            Assert.Equal("End", steps[1].CutOffCondsList[0].TurnStep);
            Assert.NotSame(steps[0].CutOffCondsList[0], steps[1].CutOffCondsList[0]);
            Assert.Equal("End", _grid[2, 5]);
            Assert.Equal(changed + 2, _changed);
        }
    }
}
