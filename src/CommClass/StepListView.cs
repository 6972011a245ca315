using System;
using System.Collections.Generic;
using System.Linq;
using C1.Win.C1FlexGrid;
using CommonLib;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using ScheduleEditor.CutOffItem;

namespace ScheduleEditor.CommClass
{
    /// <summary>
    /// Keeps one grid row per step of the schedule being edited and tracks the selected step.
    /// Row 0 is the header and step i is grid row i + 1. The columns are: 0 number, 1 name, 2 type,
    /// 3 value or scan rate, 4 range or repeat count, 5 goto target of the first cutoff row, 6 the
    /// cutoff conditions. Each row's UserData is its SchStep. Besides the steps it holds three
    /// clipboards: a step, a sampling list and a cutoff list.
    /// </summary>
    public class StepListView
    {
        #region Public event
        /// <summary>
        /// Raised when the selected step changes, and after a load, add, insert, delete or paste.
        /// Handlers re-read Step, which is null when nothing is selected.
        /// </summary>
        public event EventHandler ChangedStep;
        #endregion

        #region Private member
        private const int MaxStepCount = 200;

        private C1FlexGrid _StepListGrid;
        private RangeItemSet _RangeItemSet;
        /// <summary>
        /// The list given to Load, kept by reference: the editor changes its steps in place.
        /// </summary>
        private List<SchStep> _StepList;
        /// <summary>
        /// Zero-based position in _StepList of the selected step, -1 when there is none.
        /// </summary>
        private int _SelIndex = -1;

        private SchStep _CopyStep;
        private List<SampCond> _CopySampList;
        private List<CutOffConds> _CopyCutoffList;
        #endregion

        #region Public property
        public int Count
        {
            // Zero until Load or AddNew has supplied a list.
            get { return (_StepList == null) ? 0 : _StepList.Count; }
        }

        /// <summary>
        /// The selected step itself, not a copy, or null.
        /// </summary>
        public SchStep Step
        {
            get { return (_SelIndex < 0) ? null : _StepList[_SelIndex]; }
        }

        public int Index
        {
            get { return _SelIndex; }
        }

        public List<SchStep> StepList
        {
            get { return _StepList; }
        }

        public bool IsCopyStep
        {
            get { return (_CopyStep != null); }
        }
        #endregion

        #region Public method
        public StepListView(C1FlexGrid c1FlexGrid, RangeItemSet rangeItemSet)
        {
            _StepListGrid = c1FlexGrid;
            _RangeItemSet = rangeItemSet;
            _StepListGrid.SelChange += new EventHandler(_StepListGrid_SelChange);
        }

        /// <summary>
        /// Shows the given steps, selects the first one and raises ChangedStep.
        /// </summary>
        public void Load(List<SchStep> stepList)
        {
            // The selection is dropped first, so a SelChange raised by the row removal finds no
            // step to report.
            _SelIndex = -1;
            _StepList = stepList;

            _StepListGrid.BeginUpdate();
            _StepListGrid.Rows.RemoveRange(_StepListGrid.Rows.Fixed, _StepListGrid.Rows.Count - _StepListGrid.Rows.Fixed);
            foreach (SchStep step in _StepList)
            {
                Row row = _StepListGrid.Rows.Add();
                row.UserData = step;
                this.SetRow(row);
            }
            _StepListGrid.EndUpdate();

            this.Select((_StepList.Count > 0) ? 0 : -1);
        }

        /// <summary>
        /// Redraws the selected step's row from the step. False when no step is selected.
        /// </summary>
        public bool UpdateStep()
        {
            if (this.Step == null)
            {
                return false;
            }
            this.SetRow(_StepListGrid.Rows[_SelIndex + _StepListGrid.Rows.Fixed]);
            return true;
        }

        /// <summary>
        /// Appends a new step and selects it. False at the step limit.
        /// </summary>
        public bool AddNew()
        {
            if (this.Count + 1 > MaxStepCount)
            {
                return false;
            }
            if (_StepList == null)
            {
                // A new schedule is edited without a Load.
                _StepList = new List<SchStep>();
            }

            SchStep step = this.CreateStep();
            _StepList.Add(step);
            Row row = _StepListGrid.Rows.Add();
            row.UserData = step;
            this.SetRow(row);

            this.Select(_StepList.Count - 1);
            return true;
        }

        /// <summary>
        /// Inserts a new step before the selected one and selects it. False at the step limit or
        /// when no step is selected.
        /// </summary>
        public bool InsertNew()
        {
            if (this.Count + 1 > MaxStepCount || this.Step == null)
            {
                return false;
            }

            int index = _SelIndex;
            SchStep step = this.CreateStep();
            _StepList.Insert(index, step);
            Row row = _StepListGrid.Rows.Insert(index + _StepListGrid.Rows.Fixed);
            row.UserData = step;
            this.SetRow(row);
            this.ReorderIndex();

            this.Select(index);
            return true;
        }

        /// <summary>
        /// Deletes the selected step. The step that moves into its place is selected, or the new
        /// last step when the last one was deleted. False when no step is selected.
        /// </summary>
        public bool Delete()
        {
            if (this.Step == null)
            {
                return false;
            }

            int index = _SelIndex;
            _StepList.RemoveAt(index);
            // The new selection is set before the row goes, so the SelChange the grid raises when
            // its current row disappears matches it and is not reported twice.
            _SelIndex = Math.Min(index, _StepList.Count - 1);

            _StepListGrid.BeginUpdate();
            _StepListGrid.Rows.Remove(index + _StepListGrid.Rows.Fixed);
            this.ReorderIndex();
            _StepListGrid.EndUpdate();

            this.Select(_SelIndex);
            return true;
        }

        /// <summary>
        /// Takes a copy of the selected step, so later edits of the step do not change it.
        /// </summary>
        public void CopyStep()
        {
            if (this.Step != null)
            {
                _CopyStep = CoSerialize.Clone(this.Step);
            }
        }

        /// <summary>
        /// Replaces the selected step with a copy of the copied step. The copy keeps its name
        /// unless another step has it, in which case it gets a new one.
        /// </summary>
        public bool PasteStep()
        {
            if (this.Step == null || _CopyStep == null)
            {
                return false;
            }

            SchStep step = CoSerialize.Clone(_CopyStep);
            // The step being replaced no longer counts, so its own name may be reused.
            _StepList[_SelIndex] = step;
            if (_StepList.Count(x => x.Name == step.Name) > 1)
            {
                step.Name = this.GetNewName();
            }

            Row row = _StepListGrid.Rows[_SelIndex + _StepListGrid.Rows.Fixed];
            row.UserData = step;
            this.SetRow(row);

            this.Select(_SelIndex);
            return true;
        }

        public bool CopySampList()
        {
            if (this.Step == null)
            {
                return false;
            }
            _CopySampList = CoSerialize.Clone(this.Step.SampCondList);
            return true;
        }

        /// <summary>
        /// Gives the selected step its own copy of the copied sampling list and raises ChangedStep
        /// so the sampling panel shows it.
        /// </summary>
        public bool PasteSampList()
        {
            if (this.Step == null || _CopySampList == null)
            {
                return false;
            }
            this.Step.SampCondList = CoSerialize.Clone(_CopySampList);

            this.Select(_SelIndex);
            return true;
        }

        public bool CopyCutoffList()
        {
            if (this.Step == null)
            {
                return false;
            }
            _CopyCutoffList = CoSerialize.Clone(this.Step.CutOffCondsList);
            return true;
        }

        /// <summary>
        /// Gives the selected step its own copy of the copied cutoff list and raises ChangedStep
        /// so the cutoff grid shows it.
        /// </summary>
        public bool PasteCutoffList()
        {
            if (this.Step == null || _CopyCutoffList == null)
            {
                return false;
            }
            this.Step.CutOffCondsList = CoSerialize.Clone(_CopyCutoffList);
            this.UpdateStep();

            this.Select(_SelIndex);
            return true;
        }
        #endregion

        #region Private method
        /// <summary>
        /// Follows the grid's current row. The header or a row without a step clears the
        /// selection. Only a real change is reported.
        /// </summary>
        private void _StepListGrid_SelChange(object sender, EventArgs e)
        {
            int index = _StepListGrid.Row - _StepListGrid.Rows.Fixed;
            if (index < 0 || index >= this.Count)
            {
                index = -1;
            }
            if (index != _SelIndex)
            {
                _SelIndex = index;
                this.OnChangedStep();
            }
        }

        /// <summary>
        /// Selects the step at index (-1 for none), moves the grid's current row to it and raises
        /// ChangedStep.
        /// </summary>
        private void Select(int index)
        {
            // Set first, so the SelChange raised by moving the grid row finds nothing new.
            _SelIndex = index;
            if (index >= 0)
            {
                _StepListGrid.Row = index + _StepListGrid.Rows.Fixed;
            }
            this.OnChangedStep();
        }

        private void OnChangedStep()
        {
            if (ChangedStep != null)
            {
                ChangedStep(this, new EventArgs());
            }
        }

        /// <summary>
        /// A Current step with time sampling, one fixed cutoff row on step time that goes to the
        /// next step, and a name no other step has.
        /// </summary>
        private SchStep CreateStep()
        {
            SchStep step = new SchStep();
            step.Name = this.GetNewName();
            step.Control.Type = eCtrlType.Current;
            step.Control.Loop.Count = 1;
            if (_RangeItemSet != null && _RangeItemSet.RangeItemList.Count > 0)
            {
                step.Control.IRange = _RangeItemSet.RangeItemList[0].Index;
            }

            CutOffConds conds = new CutOffConds(true);
            conds.CutOff1.Type = eCutoffType.Time;
            step.CutOffCondsList.Add(conds);

            // SchStep makes the five sampling conditions; row 0 is the time condition.
            step.SampCondList[0].Enable = true;
            return step;
        }

        /// <summary>
        /// The first of "Step 1", "Step 2", ... that no step in the list has.
        /// </summary>
        private string GetNewName()
        {
            int no = 1;
            while (_StepList.Any(x => x.Name == "Step " + no))
            {
                no++;
            }
            return "Step " + no;
        }

        /// <summary>
        /// Writes all columns of a row from the SchStep in its UserData.
        /// </summary>
        private void SetRow(Row row)
        {
            SchStep step = (SchStep)row.UserData;
            Control control = step.Control;

            row[0] = row.Index;
            // FormSchEditor compares and casts column 1 and column 5 as strings.
            row[1] = step.Name;
            row[2] = control.Type.ToString();
            switch (control.Type)
            {
                case eCtrlType.VScan:
                case eCtrlType.IScan:
                case eCtrlType.CStepV:
                case eCtrlType.CStepI:
                    row[3] = control.ScanValue;
                    row[4] = this.GetRangeName(control.IRange);
                    break;
                case eCtrlType.Cycle:
                case eCtrlType.Loop:
                    // A repeat step has no value and no range; its count is the segment.
                    row[3] = null;
                    row[4] = control.Segment;
                    break;
                case eCtrlType.Rest:
                case eCtrlType.CNDR:
                    // Neither has a value or a range field.
                    row[3] = null;
                    row[4] = null;
                    break;
                default:
                    row[3] = control.Value;
                    row[4] = this.GetRangeName(control.IRange);
                    break;
            }
            row[5] = (step.CutOffCondsList.Count > 0) ? step.CutOffCondsList[0].TurnStep : null;
            row[6] = string.Join(" | ", step.CutOffCondsList.Select(x => this.GetCutoffText(x)));
        }

        /// <summary>
        /// irange is a RangeItem.Index, not a list position. Null when no range has it.
        /// </summary>
        private string GetRangeName(int irange)
        {
            if (_RangeItemSet == null)
            {
                return null;
            }
            RangeItem item = _RangeItemSet.RangeItemList.FirstOrDefault(x => x.Index == irange);
            return (item == null) ? null : item.ToString();
        }

        /// <summary>
        /// Example: "Voltage [V] >= 4.2 & Step time >= 1:00:00".
        /// </summary>
        private string GetCutoffText(CutOffConds conds)
        {
            string text = this.GetCutoffText(conds.CutOff1);
            if (conds.And2)
            {
                text += " & " + this.GetCutoffText(conds.CutOff2);
            }
            return text;
        }

        private string GetCutoffText(CutOff cutoff)
        {
            // The same type label as the cutoff grid's type combos.
            string text = new CutoffItem((int)cutoff.Type, cutoff.Type, seStatic.unitQ == 1).ToString();
            string cond = seCommon.CondString[(int)cutoff.Condition];
            switch (cutoff.Type)
            {
                case eCutoffType.CP:
                case eCutoffType.PW:
                    // These have no comparison and no value.
                    return text;
                case eCutoffType.TBRelative:
                case eCutoffType.TAtCtrlStart:
                case eCutoffType.TBLong:
                    return string.Format("{0} {1} {2}", text, cond, cutoff.TimeValue);
                case eCutoffType.DeltaTime:
                case eCutoffType.DeltaTime2:
                case eCutoffType.DeltaTime3:
                case eCutoffType.DeltaTime4:
                    return string.Format("{0} {1} {2} / {3}", text, cond, cutoff.Value, cutoff.DeltaT);
                case eCutoffType.hour:
                    // Shown in C with unitQ 1, as in the cutoff grid.
                    return string.Format("{0} {1} {2}", text, cond, (seStatic.unitQ == 1) ? cutoff.Value * 3600 : cutoff.Value);
                default:
                    return string.Format("{0} {1} {2}", text, cond, cutoff.Value);
            }
        }

        /// <summary>
        /// Column 0 shows the grid row number, which is the one-based step number.
        /// </summary>
        private void ReorderIndex()
        {
            for (int i = _StepListGrid.Rows.Fixed; i < _StepListGrid.Rows.Count; i++)
            {
                _StepListGrid.Rows[i][0] = i;
            }
        }
        #endregion
    }
}
