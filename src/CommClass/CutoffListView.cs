/*
 * Builds and maintains an editable grid of cutoff conditions for one schedule step on a
 * C1FlexGrid. Each condition gets one row with ten hosted controls: a turn-step combo, two type
 * combos, two comparison buttons, two value boxes, two delta-time boxes and an AND checkbox.
 * Update must run first: it binds the step's CutOffConds list and the step list, disposes the old
 * controls and adds one row per condition. Count, AddNew, InsertNew and the turn-step combos
 * depend on that binding. Each control's Tag is an object array: slot 0 holds a bool flag
 * recomputed from the cutoff type and And2, slot 1 the grid Row and slot 2 the row's CutOffConds,
 * so handlers write edits straight into that object. The grid cursor drives _SelIndex, which
 * Delete, InsertNew and Fixed use, and edits to the conditions raise UpdateStep.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using C1.Win.C1FlexGrid;
using WbcsFile.Sequence.Schedule;
using CommonLib;
using WbcsFile.Sequence;
using ScheduleEditor.CutOffItem;

namespace ScheduleEditor.CommClass
{
    public class CutoffListView
    {
        #region Public event
        /// <summary>
        /// Raised with this control as sender after edits to the bound conditions, including
        /// adding, inserting and deleting rows; it is raised only when something has subscribed.
        /// </summary>
        public event EventHandler UpdateStep;
        #endregion

        #region Public method
        public bool IsNull()
        {
            // True until Update has bound a condition list; check it before Count, which
            // dereferences the list directly.
            return (_CutOffCondsList == null);
        }

        public int Count
        {
            // Dereferences the bound list, so it throws NullReferenceException if Update has not
            // run yet.
            get { return _CutOffCondsList.Count; }
        }

        public bool Fixed
        {
            get
            {
                // Indexes the bound list with _SelIndex, so a data row must be selected: with the
                // cursor on the header row, _SelIndex is -1 and the indexer throws
                // ArgumentOutOfRangeException.
                return _CutOffCondsList[_SelIndex].Fixed;
            }
        }
        #endregion

        #region Private member
        private C1FlexGrid _CutoffListGrid;
        /// <summary>
        /// Maps each data row to its ten hosted controls in column order 1 to 10. Paint walks every
        /// entry, Delete and EnableCutoffType look rows up by key, and Update disposes and clears
        /// all of it.
        /// </summary>
        private Dictionary<Row, List<HostedControl>> _RowCtrlDict = new Dictionary<Row, List<HostedControl>>();
        /// <summary>
        /// Steps whose names fill the turn-step combos; set by Update and read by GetTurnStepList.
        /// </summary>
        private List<SchStep> _StepList;
        /// <summary>
        /// Set from schStep.CutOffCondsList by Update; AddNew, InsertNew and Delete change this
        /// list, and row numbers follow its order.
        /// </summary>
        private List<CutOffConds> _CutOffCondsList;
        /// <summary>
        /// Zero-based list position of the grid's current row, derived in SelChange; it stays -1
        /// until the first selection change.
        /// </summary>
        private int _SelIndex = -1;
        private bool _batCyclerMode;

        /// <summary>
        /// Type items shared by every cbType1 and cbType2 in the grid; built once in the
        /// constructor.
        /// </summary>
        private List<CutOffItem.CutoffItem> _cutoffItemList;
        #endregion

        #region Public method
        public CutoffListView(C1FlexGrid c1FlexGrid, bool batMode)
        {
            _batCyclerMode = batMode;
            // _batCyclerMode must already be assigned here, because SetCutoffItem reads it to
            // decide whether VUnder is offered. The flag passed on is true only when
            // seStatic.unitQ is 1.
            _cutoffItemList = SetCutoffItem(seStatic.unitQ == 1);

            _CutoffListGrid = c1FlexGrid;
            // Row 0 is the header row; only its height is set here.
            _CutoffListGrid.Rows[0].Height = 24;

            // Paint keeps the hosted controls updated and SelChange keeps _SelIndex in step with
            // the grid cursor; both stay attached for the life of this object.
            _CutoffListGrid.Paint += new PaintEventHandler(_CutoffListGrid_Paint);
            _CutoffListGrid.SelChange += new EventHandler(_CutoffListGrid_SelChange);
        }

        private void _CutoffListGrid_SelChange(object sender, EventArgs e)
        {
            if (_CutoffListGrid.Row < _CutoffListGrid.Rows.Fixed)
            {
                _SelIndex = -1;
            }
            // Converts the grid row to a list position by subtracting the fixed rows. With one
            // fixed row, grid row 3 gives _SelIndex 2 and the header row 0 gives -1. This
            // assignment runs in every case, so the result is always Row minus Fixed.
            _SelIndex = _CutoffListGrid.Row - _CutoffListGrid.Rows.Fixed;
        }

        private void _CutoffListGrid_Paint(object sender, PaintEventArgs e)
        {
            // On every grid paint, calls UpdatePosition on each hosted control of every row.
            // Handlers that change a Tag flag call Invalidate so that they reach this path.
            IDictionaryEnumerator enumerator = _RowCtrlDict.GetEnumerator();
            while (enumerator.MoveNext())
            {
                Row row = (Row)enumerator.Key;
                List<HostedControl> ctrlList = (List<HostedControl>)enumerator.Value;
                for (int i = 0; i < ctrlList.Count; i++)
                {
                    ctrlList[i].UpdatePosition();
                }
            }
        }

        /// <summary>
        /// コントロールで再描画
        /// </summary>
        /// <param name="schStep"></param>
        /// <returns></returns>
        public bool Update(SchStep schStep, List<SchStep> stepList)
        {
            // Rebinds to schStep's conditions and the given step list. _StepList must be set
            // before the rows are built, because each turn-step combo gets its items through
            // GetTurnStepList.
            _CutOffCondsList = schStep.CutOffCondsList;
            _StepList = stepList;
            // Disposes every hosted control of the previously shown step, then empties the grid's
            // control collection and the row map, so no control of the old step is left on the
            // grid.
            foreach (List<HostedControl> ctrlList in _RowCtrlDict.Values)
                ctrlList.ForEach(x => x.Dispose());
            _CutoffListGrid.Controls.Clear();
            _RowCtrlDict.Clear();
            // BeginUpdate and EndUpdate bracket the rebuild, so the grid redraws once after all
            // rows are in place rather than once per row.
            _CutoffListGrid.BeginUpdate();
            // Removes Rows.Count - Rows.Fixed rows starting at index 1. With one fixed row this is
            // every data row: a header plus 4 data rows removes rows 1 to 4.
            _CutoffListGrid.Rows.RemoveRange(1, _CutoffListGrid.Rows.Count - _CutoffListGrid.Rows.Fixed);
            foreach (CutOffConds conds in _CutOffCondsList)
            {
                // Uses the overload that takes the step's control type. That overload locks the
                // condition-1 type combo and the AND checkbox for PW and CP steps, and it leaves
                // the type combo empty instead of throwing when no item matches.
                this.AddRow(schStep.Control.Type, conds);
            }
            _CutoffListGrid.EndUpdate();
            // Always returns true. A null schStep throws on its first use, and a null condition
            // list throws once the foreach starts.
            return true;
        }

        void cbTurnStep_DropDown(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;

            // The current choice is saved as a string before the rebuild, because Items.Clear
            // drops the selection.
            String item = (String)combo.SelectedItem;

            combo.Items.Clear();
            // The items are rebuilt from the current step list each time the combo opens, so steps
            // added or renamed since the row was built appear.
            combo.Items.AddRange(GetTurnStepList().ToArray());

            // A combo with no selection keeps none, with its items refreshed all the same.
            if (item == null)
                return;

            // Contains matches by string equality, so a step still listed under the same name
            // stays selected. Otherwise the first entry of the rebuilt list is chosen.
            if (combo.Items.Contains(item))
            {
                combo.SelectedItem = item;
            }
            else
            {
                // Assigning SelectedItem in code does not raise SelectionChangeCommitted, so
                // conds.TurnStep is not rewritten here; it changes only when the user commits a
                // choice.
                combo.SelectedItem = combo.Items[0];
            }
        }

        /// <summary>
        /// Each item's Index must equal the int value of its eCutoffType. Rows select their item
        /// with x.Index == (int)Type; a loaded row whose type has no item, such as VUnder in cycler
        /// mode, shows an empty type combo. Keep the Add order in step with the enum values. This
        /// order is also the order shown in both type drop-downs.
        /// </summary>
        List<CutOffItem.CutoffItem> SetCutoffItem(bool unitQ)
        {
            List<CutOffItem.CutoffItem> Items = new List<CutOffItem.CutoffItem>();
            int index = 0;

            // Each item is given the unitQ flag that the constructor computes from seStatic.unitQ.
            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.TBRelative, unitQ));

            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.Capacity, unitQ));

            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.Current, unitQ));

            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.V, unitQ));

            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.DeltaTime, unitQ));

            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.DeltaTime2, unitQ));

            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.DeltaTime3, unitQ));

            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.DeltaTime4, unitQ));

            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.hour, unitQ));

            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.T, unitQ));

            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.AbsCurrent, unitQ));

            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.DeltaV, unitQ));

            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.TAtCtrlStart, unitQ));

            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.TBLong, unitQ));

            // VUnder is offered only when not in cycler mode.
            if (!_batCyclerMode)
            {
                Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.VUnder, unitQ));
            }
            else
            {
                // In cycler mode the number VUnder would take is still used up. CP therefore keeps
                // Index 15, and every later item keeps the same Index in both modes, while the
                // list is one item shorter.
                index++;
            }

            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.CP, unitQ));

            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.TimeBelowVoltage, unitQ));

            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.TempOut, unitQ));

            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.PW, unitQ));

            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.TurnTemperature, unitQ));

            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.TurnVoltage, unitQ));

            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.TurnCurrent, unitQ));

            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.DContextComplete, unitQ));

            Items.Add(new CutOffItem.CutoffItem(index++, eCutoffType.ContextComplete, unitQ));

            return Items;
        }

        /// <summary>
        /// 終止条件表示用行の追加
        /// </summary>
        /// <param name="conds"></param>
        /// <returns></returns>
        private void AddRow(CutOffConds conds)
        {
            // 行の追加
            Row row = _CutoffListGrid.Rows.Add();
            // The row number is the condition's list position plus the fixed rows: with one fixed
            // row, the first condition gets 1. AddNew appends conds before this call, so IndexOf
            // finds it at the end of the list.
            int index = _CutOffCondsList.IndexOf(conds) + _CutoffListGrid.Rows.Fixed;
            // Column 0 shows this number, and the same value is passed below to each HostedControl
            // as its row.
            row[0] = index;

            // 終止で指定する工程のコンボボックス            
            ComboBox cbTurnStep = new ComboBox();
            // Every hosted control starts hidden. Slot 0 of its Tag is computed separately from
            // the cutoff type.
            cbTurnStep.Visible = false;
            // This Tag layout is shared by all the row's controls: slot 0 holds a bool flag, slot
            // 1 the grid Row read by the focus handlers, and slot 2 the CutOffConds written by the
            // edit handlers.
            cbTurnStep.Tag = new object[] { true, row, conds };
            cbTurnStep.Font = new Font("Segoe UI Symbol", 8.25F);
            cbTurnStep.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTurnStep.FlatStyle = FlatStyle.Popup;
            // The items are the TurnStepString entries followed by the step names, in list order.
            cbTurnStep.Items.AddRange(GetTurnStepList().ToArray());
            cbTurnStep.SelectionChangeCommitted += new EventHandler(cbTurnStep_SelectionChangeCommitted);
            cbTurnStep.SelectedIndexChanged += new EventHandler(cbTurnStep_SelectedIndexChanged);
            // Assigned after the commit handler is attached; SelectionChangeCommitted does not
            // fire for a value set in code, so building the row does not rewrite conds.TurnStep.
            cbTurnStep.SelectedItem = conds.TurnStep;
            cbTurnStep.DropDown += new EventHandler(cbTurnStep_DropDown);
            cbTurnStep.GotFocus += new EventHandler(ComboBox_GotFocus);

            // 条件１の＞＜ボタン
            Button btnCond1 = new Button();
            btnCond1.Visible = false;
            // The comparison button's flag is false for CP and PW and true for every other type.
            btnCond1.Tag = new object[] { this.IsVisibleCondButton(conds.CutOff1.Type), row, conds };
            btnCond1.Font = new Font("Segoe UI Symbol", 8.25F);
            btnCond1.FlatStyle = FlatStyle.Flat;
            btnCond1.BackColor = SystemColors.Control;
            btnCond1.FlatAppearance.BorderColor = Color.LightGray;
            btnCond1.Text = String.Empty;
            // Shows the morethan image for GreaterOrEqual and the lessthan image for any other
            // condition.
            btnCond1.BackgroundImage = ((conds.CutOff1.Condition == eCondition.GreaterOrEqual)
                                            ? ScheduleEditor.Properties.Resources.morethan : ScheduleEditor.Properties.Resources.lessthan);
            btnCond1.BackgroundImageLayout = ImageLayout.Zoom;
            btnCond1.Click += new EventHandler(btnCond1_Click);
            btnCond1.GotFocus += new EventHandler(Button_GotFocus);

            // 終止条件の終止値テキストボックス(MultiTextBox)
            MultiTextBox tbValue1 = new MultiTextBox();
            tbValue1.Visible = false;
            tbValue1.Tag = new object[] { this.IsVisibleValueTextBox(conds.CutOff1.Type), row, conds };
            tbValue1.TextBoxType = this.GetValueTextBoxType(conds.CutOff1.Type);
            tbValue1.TimeValue = conds.CutOff1.TimeValue;
            // For the hour type with seStatic.unitQ 1, the stored value is shown multiplied by
            // 3600: a stored 0.5 appears as 1800. tbValue1_ValueChanged divides by 3600 again when
            // it writes the value back.
            if (conds.CutOff1.Type == eCutoffType.hour && seStatic.unitQ ==1)
            {
                tbValue1.DoubleValue = conds.CutOff1.Value * 3600.0;
            }
            else
            {
                tbValue1.DoubleValue = conds.CutOff1.Value;
            }
            tbValue1.TextAlign = HorizontalAlignment.Center;
            tbValue1.ValueChanged += new EventHandler(tbValue1_ValueChanged);
            tbValue1.Enter += new EventHandler(TextBox_Enter);
			
            // 終止条件の時間テキストボックス(MultiTextBox)
            MultiTextBox tbDeltat1 = new MultiTextBox();
            tbDeltat1.Visible = false;
            // The delta-time flag is true only for the four DeltaTime types.
            tbDeltat1.Tag = new object[] { this.IsVisibleDeltatTextBox(conds.CutOff1.Type), row, conds };
            tbDeltat1.TextBoxType = this.GetDeltatTextBoxType(conds.CutOff1.Type);
            tbDeltat1.TimeValue = conds.CutOff1.DeltaT;
            tbDeltat1.TextAlign = HorizontalAlignment.Center;
            tbDeltat1.ValueChanged += new EventHandler(tbDeltat1_ValueChanged);
            tbDeltat1.Enter += new EventHandler(TextBox_Enter);

            // 終止条件１のコンボボックス
            ComboBox cbType1 = new ComboBox();
            cbType1.Visible = false;
            // Besides the shared slots, this Tag carries condition 1's button, value box and delta
            // box in slots 3 to 5, so the type handler can retype them and recompute their flags.
            // Those three controls must therefore be created before this combo.
            cbType1.Tag = new object[] { true, row, conds, btnCond1, tbValue1, tbDeltat1 };
            cbType1.Font = new Font("Segoe UI Symbol", 8.25F);
            cbType1.DropDownStyle = ComboBoxStyle.DropDownList;
            cbType1.FlatStyle = FlatStyle.Popup;
            cbType1.Items.AddRange(_cutoffItemList.ToArray());
     
            cbType1.GotFocus += new System.EventHandler(this.ComboBox_GotFocus);
            cbType1.SelectedIndexChanged += new System.EventHandler(this.cbType1_SelectedIndexChanged);
            cbType1.SelectionChangeCommitted += new System.EventHandler(this.cbType1_SelectionChangeCommitted);
            // The item is found by an Index equal to the enum value, and First throws
            // InvalidOperationException if none matches. This assignment comes after the handlers
            // are attached, so the change of index runs cbType1_SelectedIndexChanged, which sets
            // box types, image and flags from conds.
            cbType1.SelectedItem = _cutoffItemList.Where(x => x.Index == (int)conds.CutOff1.Type).First();

            // 条件２の＞＜ボタン
            Button btnCond2 = new Button();
            btnCond2.Visible = false;
            // Condition 2's flags are also false whenever And2 is off, whatever the type.
            btnCond2.Tag = new object[] { (conds.And2) && (this.IsVisibleCondButton(conds.CutOff2.Type)), row, conds };
            btnCond2.Font = new Font("Segoe UI Symbol", 8.25F);
            btnCond2.FlatStyle = FlatStyle.Flat;
            btnCond2.BackColor = SystemColors.Control;
            btnCond2.FlatAppearance.BorderColor = Color.LightGray;
            btnCond2.Text = String.Empty;
            btnCond2.BackgroundImage = ((conds.CutOff2.Condition == eCondition.GreaterOrEqual)
                                          ? ScheduleEditor.Properties.Resources.morethan : ScheduleEditor.Properties.Resources.lessthan);
            btnCond2.BackgroundImageLayout = ImageLayout.Zoom;
            btnCond2.Click += new EventHandler(btnCond2_Click);
            btnCond2.GotFocus += new EventHandler(Button_GotFocus);

            // 終止条件２の終止値テキストボックス
            MultiTextBox tbValue2 = new MultiTextBox();
            tbValue2.Visible = false;
            tbValue2.Tag = new object[] { (conds.And2) && this.IsVisibleValueTextBox(conds.CutOff2.Type), row, conds };
            tbValue2.TextBoxType = this.GetValueTextBoxType(conds.CutOff2.Type);
            tbValue2.TimeValue = conds.CutOff2.TimeValue;
            if (conds.CutOff2.Type == eCutoffType.hour && seStatic.unitQ == 1)
            {
                // Same hour display rule as condition 1: with unitQ 1, a stored 2 is shown as
                // 7200.
                tbValue2.DoubleValue = conds.CutOff2.Value * 3600;
            }
            else
            {
                tbValue2.DoubleValue = conds.CutOff2.Value;
            }
            tbValue2.TextAlign = HorizontalAlignment.Center;
            tbValue2.ValueChanged += new EventHandler(tbValue2_ValueChanged);
            tbValue2.Enter += new EventHandler(TextBox_Enter);

            // 終止条件の時間テキストボックス(MultiTextBox)
            MultiTextBox tbDeltat2 = new MultiTextBox();
            tbDeltat2.Visible = false;
            tbDeltat2.Tag = new object[] { (conds.And2) && this.IsVisibleDeltatTextBox(conds.CutOff2.Type), row, conds };
            tbDeltat2.TextBoxType = this.GetDeltatTextBoxType(conds.CutOff2.Type);
            tbDeltat2.TimeValue = conds.CutOff2.DeltaT;
            tbDeltat2.TextAlign = HorizontalAlignment.Center;
            tbDeltat2.ValueChanged += new EventHandler(tbDeltat2_ValueChanged);
            tbDeltat2.Enter += new EventHandler(TextBox_Enter);

            // 終止条件２のコンボボックス
            ComboBox cbType2 = new ComboBox();
            cbType2.Visible = false;
            // Slot 0 follows And2 directly; chkAnd2_CheckedChanged updates it when the checkbox
            // changes.
            cbType2.Tag = new object[] { conds.And2, row, conds, btnCond2, tbValue2, tbDeltat2 };
            cbType2.Font = new Font("Segoe UI Symbol", 8.25F);
            cbType2.DropDownStyle = ComboBoxStyle.DropDownList;
            cbType2.FlatStyle = FlatStyle.Popup;
            cbType2.Items.AddRange(_cutoffItemList.ToArray());
            cbType2.GotFocus += new System.EventHandler(this.ComboBox_GotFocus);
            cbType2.SelectedIndexChanged += new System.EventHandler(this.cbType2_SelectedIndexChanged);
            cbType2.SelectionChangeCommitted += new System.EventHandler(this.cbType2_SelectionChangeCommitted);
            cbType2.SelectedItem = _cutoffItemList.Where(x => x.Index == (int)conds.CutOff2.Type).First();
            
            CheckBox chkAnd2 = new CheckBox();
            chkAnd2.Visible = false;
            // The checkbox Tag holds condition 2's combo, button, value box and delta box in slots
            // 3 to 6, so toggling And2 can recompute the flags of the whole group.
            chkAnd2.Tag = new object[] { true, row, conds, cbType2, btnCond2, tbValue2, tbDeltat2 };
            // With AutoCheck off, a click does not toggle the box by itself. chkAnd2_Click flips
            // conds.And2 and then sets Checked from it.
            chkAnd2.AutoCheck = false;
            chkAnd2.Click += new EventHandler(this.chkAnd2_Click);
            chkAnd2.CheckedChanged += new EventHandler(this.chkAnd2_CheckedChanged);
            // Assigned after the handlers are attached. When And2 is true this raises
            // CheckedChanged, which recomputes condition 2's flags from conds; when it is false,
            // Checked stays unchanged and no event fires.
            chkAnd2.Checked = conds.And2;
            chkAnd2.CheckAlign = ContentAlignment.MiddleCenter;
            chkAnd2.GotFocus += new EventHandler(chkAnd2_GotFocus);

            // UserData carries the row's conds, condition 1's button and both value boxes.
            row.UserData = new object[] { conds, btnCond1, tbValue1, tbValue2 };

            // コントロールを格納
            List<HostedControl> hostedControlList = new List<HostedControl>();
            // The controls go to columns 1 to 10 in this order. EnableCutoffType relies on list
            // positions 1 and 5 holding cbType1 and chkAnd2.
            hostedControlList.Add(new HostedControl(_CutoffListGrid, cbTurnStep, index, 1));    // 終了工程コンボボックス
            hostedControlList.Add(new HostedControl(_CutoffListGrid, cbType1, index, 2));  // 終了条件１コンボボックス
            hostedControlList.Add(new HostedControl(_CutoffListGrid, btnCond1, index, 3));      // 条件１ボタン
            hostedControlList.Add(new HostedControl(_CutoffListGrid, tbValue1, index, 4));      // 値１テキストボックス
            hostedControlList.Add(new HostedControl(_CutoffListGrid, tbDeltat1, index, 5));     // ΔT１テキストボックス
            hostedControlList.Add(new HostedControl(_CutoffListGrid, chkAnd2, index, 6));                    // 論理チェックボックス
            hostedControlList.Add(new HostedControl(_CutoffListGrid, cbType2, index, 7));  // 終了条件２コンボボックス
            hostedControlList.Add(new HostedControl(_CutoffListGrid, btnCond2, index, 8));      // 条件２ボタン
            hostedControlList.Add(new HostedControl(_CutoffListGrid, tbValue2, index, 9));      // 値２テキストボックス
            hostedControlList.Add(new HostedControl(_CutoffListGrid, tbDeltat2, index, 10));     // ΔT２テキストボックス

            // Paint, Delete and EnableCutoffType reach these controls only through this map entry.
            _RowCtrlDict.Add(row, hostedControlList);
        }

        /// <summary>
        /// 終止条件表示用行の追加
        /// </summary>
        /// <param name="ctrlType"></param>
        /// <param name="conds"></param>
        private void AddRow(eCtrlType ctrlType, CutOffConds conds)
        {
            // 行の追加
            Row row = _CutoffListGrid.Rows.Add();
            // Update adds the conditions in list order, so the rows are numbered Fixed, Fixed+1
            // and so on.
            int index = _CutOffCondsList.IndexOf(conds) + _CutoffListGrid.Rows.Fixed;
            row[0] = index;

            // 終止で指定する工程のコンボボックス            
            ComboBox cbTurnStep = new ComboBox();
            cbTurnStep.Visible = false;
            cbTurnStep.Tag = new object[] { true, row, conds };
            cbTurnStep.Font = new Font("Segoe UI Symbol", 8.25F);
            cbTurnStep.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTurnStep.FlatStyle = FlatStyle.Popup;
            cbTurnStep.Items.AddRange(GetTurnStepList().ToArray());
            cbTurnStep.SelectionChangeCommitted += new EventHandler(cbTurnStep_SelectionChangeCommitted);
            cbTurnStep.SelectedIndexChanged += new EventHandler(cbTurnStep_SelectedIndexChanged);
            cbTurnStep.SelectedItem = conds.TurnStep;
            cbTurnStep.DropDown += new EventHandler(cbTurnStep_DropDown);
            cbTurnStep.GotFocus += new EventHandler(ComboBox_GotFocus);

            // 条件１の＞＜ボタン
            Button btnCond1 = new Button();
            btnCond1.Visible = false;
            btnCond1.Tag = new object[] { this.IsVisibleCondButton(conds.CutOff1.Type), row, conds };
            btnCond1.Font = new Font("Segoe UI Symbol", 8.25F);
            btnCond1.FlatStyle = FlatStyle.Flat;
            btnCond1.BackColor = SystemColors.Control;
            btnCond1.FlatAppearance.BorderColor = Color.LightGray;
            btnCond1.Text = String.Empty;
            btnCond1.BackgroundImage = ((conds.CutOff1.Condition == eCondition.GreaterOrEqual)
                                            ? ScheduleEditor.Properties.Resources.morethan : ScheduleEditor.Properties.Resources.lessthan);
            btnCond1.BackgroundImageLayout = ImageLayout.Zoom;
            btnCond1.Click += new EventHandler(btnCond1_Click);
            btnCond1.GotFocus += new EventHandler(Button_GotFocus);

            // 終止条件の終止値テキストボックス(MultiTextBox)
            MultiTextBox tbValue1 = new MultiTextBox();
            tbValue1.Visible = false;
            tbValue1.Tag = new object[] { this.IsVisibleValueTextBox(conds.CutOff1.Type), row, conds };
            tbValue1.TextBoxType = this.GetValueTextBoxType(conds.CutOff1.Type);
            tbValue1.TimeValue = conds.CutOff1.TimeValue;
            // The same hour conversion as in the other overload, applied to rows loaded by Update.
            if (conds.CutOff1.Type == eCutoffType.hour && seStatic.unitQ == 1)
            {
                tbValue1.DoubleValue = conds.CutOff1.Value * 3600.0;
            }
            else
            {
                tbValue1.DoubleValue = conds.CutOff1.Value;
            }
            tbValue1.TextAlign = HorizontalAlignment.Center;
            tbValue1.ValueChanged += new EventHandler(tbValue1_ValueChanged);
            tbValue1.Enter += new EventHandler(TextBox_Enter);

            // 終止条件の時間テキストボックス(MultiTextBox)
            MultiTextBox tbDeltat1 = new MultiTextBox();
            tbDeltat1.Visible = false;
            tbDeltat1.Tag = new object[] { this.IsVisibleDeltatTextBox(conds.CutOff1.Type), row, conds };
            tbDeltat1.TextBoxType = this.GetDeltatTextBoxType(conds.CutOff1.Type);
            tbDeltat1.TimeValue = conds.CutOff1.DeltaT;
            tbDeltat1.TextAlign = HorizontalAlignment.Center;
            tbDeltat1.ValueChanged += new EventHandler(tbDeltat1_ValueChanged);
            tbDeltat1.Enter += new EventHandler(TextBox_Enter);

            // 終止条件１のコンボボックス
            ComboBox cbType1 = new ComboBox();
            cbType1.Visible = false;
            cbType1.Tag = new object[] { true, row, conds, btnCond1, tbValue1, tbDeltat1 };
            cbType1.Font = new Font("Segoe UI Symbol", 8.25F);
            cbType1.DropDownStyle = ComboBoxStyle.DropDownList;
            cbType1.FlatStyle = FlatStyle.Popup;

            cbType1.Items.AddRange(_cutoffItemList.ToArray());

            cbType1.GotFocus += new System.EventHandler(this.ComboBox_GotFocus);
            cbType1.SelectedIndexChanged += new System.EventHandler(this.cbType1_SelectedIndexChanged);
            cbType1.SelectionChangeCommitted += new System.EventHandler(this.cbType1_SelectionChangeCommitted);
            // Unlike the other overload, FirstOrDefault returns null instead of throwing when no
            // item's Index matches.
            cbType1.SelectedItem = _cutoffItemList.Where(x => x.Index == (int)conds.CutOff1.Type).FirstOrDefault();

            // 条件２の＞＜ボタン
            Button btnCond2 = new Button();
            btnCond2.Visible = false;
            btnCond2.Tag = new object[] { (conds.And2) && (this.IsVisibleCondButton(conds.CutOff2.Type)), row, conds };
            btnCond2.Font = new Font("Segoe UI Symbol", 8.25F);
            btnCond2.FlatStyle = FlatStyle.Flat;
            btnCond2.BackColor = SystemColors.Control;
            btnCond2.FlatAppearance.BorderColor = Color.LightGray;
            btnCond2.Text = String.Empty;
            btnCond2.BackgroundImage = ((conds.CutOff2.Condition == eCondition.GreaterOrEqual)
                                          ? ScheduleEditor.Properties.Resources.morethan : ScheduleEditor.Properties.Resources.lessthan);
            btnCond2.BackgroundImageLayout = ImageLayout.Zoom;
            btnCond2.Click += new EventHandler(btnCond2_Click);
            btnCond2.GotFocus += new EventHandler(Button_GotFocus);

            // 終止条件２の終止値テキストボックス
            MultiTextBox tbValue2 = new MultiTextBox();
            tbValue2.Visible = false;
            tbValue2.Tag = new object[] { (conds.And2) && this.IsVisibleValueTextBox(conds.CutOff2.Type), row, conds };
            tbValue2.TextBoxType = this.GetValueTextBoxType(conds.CutOff2.Type);
            tbValue2.TimeValue = conds.CutOff2.TimeValue;
            if (conds.CutOff2.Type == eCutoffType.hour && seStatic.unitQ == 1)
            {
                tbValue2.DoubleValue = conds.CutOff2.Value * 3600;
            }
            else
            {
                tbValue2.DoubleValue = conds.CutOff2.Value;
            }
            tbValue2.TextAlign = HorizontalAlignment.Center;
            tbValue2.ValueChanged += new EventHandler(tbValue2_ValueChanged);
            tbValue2.Enter += new EventHandler(TextBox_Enter);

            // 終止条件の時間テキストボックス(MultiTextBox)
            MultiTextBox tbDeltat2 = new MultiTextBox();
            tbDeltat2.Visible = false;
            tbDeltat2.Tag = new object[] { (conds.And2) && this.IsVisibleDeltatTextBox(conds.CutOff2.Type), row, conds };
            tbDeltat2.TextBoxType = this.GetDeltatTextBoxType(conds.CutOff2.Type);
            tbDeltat2.TimeValue = conds.CutOff2.DeltaT;
            tbDeltat2.TextAlign = HorizontalAlignment.Center;
            tbDeltat2.ValueChanged += new EventHandler(tbDeltat2_ValueChanged);
            tbDeltat2.Enter += new EventHandler(TextBox_Enter);

            // 終止条件２のコンボボックス
            ComboBox cbType2 = new ComboBox();
            cbType2.Visible = false;
            cbType2.Tag = new object[] {  conds.And2, row, conds, btnCond2, tbValue2, tbDeltat2 };
            cbType2.Font = new Font("Segoe UI Symbol", 8.25F);
            cbType2.DropDownStyle = ComboBoxStyle.DropDownList;
            cbType2.FlatStyle = FlatStyle.Popup;
            cbType2.Items.AddRange(_cutoffItemList.ToArray());
            cbType2.GotFocus += new System.EventHandler(this.ComboBox_GotFocus);
            cbType2.SelectedIndexChanged += new System.EventHandler(this.cbType2_SelectedIndexChanged);
            cbType2.SelectionChangeCommitted += new System.EventHandler(this.cbType2_SelectionChangeCommitted);
            // The same null-on-no-match lookup as for condition 1.
            cbType2.SelectedItem = _cutoffItemList.Where(x => x.Index == (int)conds.CutOff2.Type).FirstOrDefault();

            CheckBox chkAnd2 = new CheckBox();
            chkAnd2.Visible = false;
            chkAnd2.Tag = new object[] { true, row, conds, cbType2, btnCond2, tbValue2, tbDeltat2 };
            chkAnd2.AutoCheck = false;
            chkAnd2.Click += new EventHandler(this.chkAnd2_Click);
            chkAnd2.CheckedChanged += new EventHandler(this.chkAnd2_CheckedChanged);
            chkAnd2.Checked = conds.And2;
            chkAnd2.CheckAlign = ContentAlignment.MiddleCenter;
            chkAnd2.GotFocus += new EventHandler(chkAnd2_GotFocus);

            row.UserData = new object[] { conds, btnCond1, tbValue1, tbValue2 };

            // For steps whose control type is PW or CP, the condition-1 type combo and the AND
            // checkbox are disabled, so the user cannot change condition 1's type or switch
            // condition 2 on in these rows. EnableCutoffType can change the same two controls
            // later.
            if (ctrlType == eCtrlType.PW || ctrlType == eCtrlType.CP)
            {
                cbType1.Enabled = false;
                chkAnd2.Enabled = false;
            }
            // コントロールを格納
            List<HostedControl> hostedControlList = new List<HostedControl>();
            hostedControlList.Add(new HostedControl(_CutoffListGrid, cbTurnStep, index, 1));    // 終了工程コンボボックス
            hostedControlList.Add(new HostedControl(_CutoffListGrid, cbType1, index, 2));  // 終了条件１コンボボックス
            hostedControlList.Add(new HostedControl(_CutoffListGrid, btnCond1, index, 3));      // 条件１ボタン
            hostedControlList.Add(new HostedControl(_CutoffListGrid, tbValue1, index, 4));      // 値１テキストボックス
            hostedControlList.Add(new HostedControl(_CutoffListGrid, tbDeltat1, index, 5));     // ΔT１テキストボックス
            hostedControlList.Add(new HostedControl(_CutoffListGrid, chkAnd2, index, 6));                    // 論理チェックボックス
            hostedControlList.Add(new HostedControl(_CutoffListGrid, cbType2, index, 7));  // 終了条件２コンボボックス
            hostedControlList.Add(new HostedControl(_CutoffListGrid, btnCond2, index, 8));      // 条件２ボタン
            hostedControlList.Add(new HostedControl(_CutoffListGrid, tbValue2, index, 9));      // 値２テキストボックス
            hostedControlList.Add(new HostedControl(_CutoffListGrid, tbDeltat2, index, 10));     // ΔT２テキストボックス

            _RowCtrlDict.Add(row, hostedControlList);
        }

        private void cbTurnStep_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 終止条件の挿入
        /// </summary>
        /// <param name="conds"></param>
        /// <returns></returns>
        private void InsertRow(CutOffConds conds)
        {
            // Inserts the row at the selected grid row, which pushes the selected condition and
            // those below it down. InsertNew has already put conds into the list at _SelIndex, so
            // IndexOf returns _SelIndex and the new row is numbered _SelIndex + Fixed.
            Row row = _CutoffListGrid.Rows.Insert(_SelIndex + _CutoffListGrid.Rows.Fixed);
            int index = _CutOffCondsList.IndexOf(conds) + _CutoffListGrid.Rows.Fixed;
            // The rows below keep their old numbers until InsertNew calls ReorderIndex.
            row[0] = index;

            // 終止で指定する工程のコンボボックス
            ComboBox cbTurnStep = new ComboBox();
            cbTurnStep.Tag = new object[] { true, row, conds };
            cbTurnStep.Font = new Font("Segoe UI Symbol", 8.25F);
            cbTurnStep.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTurnStep.FlatStyle = FlatStyle.Popup;
            cbTurnStep.Items.AddRange(GetTurnStepList().ToArray());
            cbTurnStep.SelectionChangeCommitted += new EventHandler(cbTurnStep_SelectionChangeCommitted);
            cbTurnStep.SelectedItem = conds.TurnStep;
            cbTurnStep.DropDown += new EventHandler(cbTurnStep_DropDown);
            cbTurnStep.GotFocus += new EventHandler(ComboBox_GotFocus);

            // 条件１の＞＜ボタン
            Button btnCond1 = new Button();
            btnCond1.Tag = new object[] { this.IsVisibleCondButton(conds.CutOff1.Type), row, conds };
            btnCond1.Font = new Font("Segoe UI Symbol", 8.25F);
            btnCond1.FlatStyle = FlatStyle.Flat;
            btnCond1.BackColor = SystemColors.Control;
            btnCond1.FlatAppearance.BorderColor = Color.LightGray;
            btnCond1.Text = String.Empty;
            btnCond1.BackgroundImage = ((conds.CutOff1.Condition == eCondition.GreaterOrEqual)
                                           ? ScheduleEditor.Properties.Resources.morethan : ScheduleEditor.Properties.Resources.lessthan);
            btnCond1.BackgroundImageLayout = ImageLayout.Zoom;
            btnCond1.Click += new EventHandler(btnCond1_Click);
            btnCond1.GotFocus += new EventHandler(Button_GotFocus);

            // 終止条件の終止値テキストボックス(MultiTextBox)
            MultiTextBox tbValue1 = new MultiTextBox();
            tbValue1.Tag = new object[] { this.IsVisibleValueTextBox(conds.CutOff1.Type), row, conds };
            tbValue1.TextBoxType = this.GetValueTextBoxType(conds.CutOff1.Type);
            tbValue1.TimeValue = conds.CutOff1.TimeValue;
            tbValue1.DoubleValue = conds.CutOff1.Value;
            tbValue1.TextAlign = HorizontalAlignment.Center;
            tbValue1.ValueChanged += new EventHandler(tbValue1_ValueChanged);
            tbValue1.Enter += new EventHandler(TextBox_Enter);

            // 終止条件の時間テキストボックス(MultiTextBox)
            MultiTextBox tbDeltat1 = new MultiTextBox();
            tbDeltat1.Tag = new object[] { this.IsVisibleDeltatTextBox(conds.CutOff1.Type), row, conds };
            tbDeltat1.TextBoxType = this.GetDeltatTextBoxType(conds.CutOff1.Type);
            tbDeltat1.TimeValue = conds.CutOff1.DeltaT;
            tbDeltat1.TextAlign = HorizontalAlignment.Center;
            tbDeltat1.ValueChanged += new EventHandler(tbDeltat1_ValueChanged);
            tbDeltat1.Enter += new EventHandler(TextBox_Enter);

            // 終止条件１のコンボボックス
            ComboBox cbType1 = new ComboBox();
            cbType1.Tag = new object[] { true, row, conds, btnCond1, tbValue1, tbDeltat1 };
            cbType1.Font = new Font("Segoe UI Symbol", 8.25F);
            cbType1.DropDownStyle = ComboBoxStyle.DropDownList;
            cbType1.FlatStyle = FlatStyle.Popup;
            cbType1.Items.AddRange(_cutoffItemList.ToArray());
            cbType1.GotFocus += new System.EventHandler(this.ComboBox_GotFocus);
            cbType1.SelectedIndexChanged += new System.EventHandler(this.cbType1_SelectedIndexChanged);
            cbType1.SelectionChangeCommitted += new System.EventHandler(this.cbType1_SelectionChangeCommitted);
            // First needs an item whose Index equals the type's enum value, as in the
            // single-argument AddRow.
            cbType1.SelectedItem = _cutoffItemList.Where(x => x.Index == (int)conds.CutOff1.Type).First();

            // 条件２の＞＜ボタン
            Button btnCond2 = new Button();
            btnCond2.Tag = new object[] { (conds.And2) && (this.IsVisibleCondButton(conds.CutOff2.Type)), row, conds };
            btnCond2.Font = new Font("Segoe UI Symbol", 8.25F);
            btnCond2.FlatStyle = FlatStyle.Flat;
            btnCond2.BackColor = SystemColors.Control;
            btnCond2.FlatAppearance.BorderColor = Color.LightGray;
            btnCond2.Text = String.Empty;
            btnCond2.BackgroundImage = ((conds.CutOff2.Condition == eCondition.GreaterOrEqual)
                                          ? ScheduleEditor.Properties.Resources.morethan : ScheduleEditor.Properties.Resources.lessthan);
            btnCond2.BackgroundImageLayout = ImageLayout.Zoom;
            btnCond2.Click += new EventHandler(btnCond2_Click);
            btnCond2.GotFocus += new EventHandler(Button_GotFocus);

            // 終止条件２の終止値テキストボックス
            MultiTextBox tbValue2 = new MultiTextBox();
            tbValue2.Tag = new object[] { (conds.And2) && this.IsVisibleValueTextBox(conds.CutOff2.Type), row, conds };
            tbValue2.TextBoxType = this.GetValueTextBoxType(conds.CutOff2.Type);
            tbValue2.TimeValue = conds.CutOff2.TimeValue;
            tbValue2.DoubleValue = conds.CutOff2.Value;
            tbValue2.TextAlign = HorizontalAlignment.Center;
            tbValue2.ValueChanged += new EventHandler(tbValue2_ValueChanged);
            tbValue2.Enter += new EventHandler(TextBox_Enter);

            // 終止条件の時間テキストボックス(MultiTextBox)
            MultiTextBox tbDeltat2 = new MultiTextBox();
            tbDeltat2.Tag = new object[] { (conds.And2) && this.IsVisibleDeltatTextBox(conds.CutOff2.Type), row, conds };
            tbDeltat2.TextBoxType = this.GetDeltatTextBoxType(conds.CutOff2.Type);
            tbDeltat2.TimeValue = conds.CutOff2.DeltaT;
            tbDeltat2.TextAlign = HorizontalAlignment.Center;
            tbDeltat2.ValueChanged += new EventHandler(tbDeltat2_ValueChanged);
            tbDeltat2.Enter += new EventHandler(TextBox_Enter);

            // 終止条件２のコンボボックス
            ComboBox cbType2 = new ComboBox();
            cbType2.Tag = new object[] { conds.And2, row, conds, btnCond2, tbValue2, tbDeltat2 };
            cbType2.Font = new Font("Segoe UI Symbol", 8.25F);
            cbType2.DropDownStyle = ComboBoxStyle.DropDownList;
            cbType2.FlatStyle = FlatStyle.Popup;
            cbType2.Items.AddRange(_cutoffItemList.ToArray());
            cbType2.GotFocus += new System.EventHandler(this.ComboBox_GotFocus);
            cbType2.SelectedIndexChanged += new System.EventHandler(this.cbType2_SelectedIndexChanged);
            cbType2.SelectionChangeCommitted += new System.EventHandler(this.cbType2_SelectionChangeCommitted);
            cbType2.SelectedItem = _cutoffItemList.Where(x => x.Index == (int)conds.CutOff2.Type).First();

            CheckBox chkAnd2 = new CheckBox();
            chkAnd2.Tag = new object[] { true, row, conds, cbType2, btnCond2, tbValue2, tbDeltat2 };
            chkAnd2.AutoCheck = false;
            chkAnd2.Click += new EventHandler(this.chkAnd2_Click);
            chkAnd2.CheckedChanged += new EventHandler(this.chkAnd2_CheckedChanged);
            chkAnd2.Checked = conds.And2;
            chkAnd2.CheckAlign = ContentAlignment.MiddleCenter;
            chkAnd2.GotFocus += new EventHandler(chkAnd2_GotFocus);

            // Same UserData contents as the rows built by AddRow.
            row.UserData = new object[] { conds, btnCond1, tbValue1, tbValue2 };

            // コントロールを格納
            List<HostedControl> hostedControlList = new List<HostedControl>();
            hostedControlList.Add(new HostedControl(_CutoffListGrid, cbTurnStep, index, 1));    // 終了工程コンボボックス
            hostedControlList.Add(new HostedControl(_CutoffListGrid, cbType1, index, 2));  // 終了条件１コンボボックス
            hostedControlList.Add(new HostedControl(_CutoffListGrid, btnCond1, index, 3));      // 条件１ボタン
            hostedControlList.Add(new HostedControl(_CutoffListGrid, tbValue1, index, 4));      // 値１テキストボックス
            hostedControlList.Add(new HostedControl(_CutoffListGrid, tbDeltat1, index, 5));     // ΔT１テキストボックス
            hostedControlList.Add(new HostedControl(_CutoffListGrid, chkAnd2, index, 6));                    // 論理チェックボックス
            hostedControlList.Add(new HostedControl(_CutoffListGrid, cbType2, index, 7));  // 終了条件２コンボボックス
            hostedControlList.Add(new HostedControl(_CutoffListGrid, btnCond2, index, 8));      // 条件２ボタン
            hostedControlList.Add(new HostedControl(_CutoffListGrid, tbValue2, index, 9));      // 値２テキストボックス
            hostedControlList.Add(new HostedControl(_CutoffListGrid, tbDeltat2, index, 10));     // ΔT２テキストボックス

            _RowCtrlDict.Add(row, hostedControlList);

            if (UpdateStep != null)
            {
                UpdateStep(this, new EventArgs());
            }
        }

        /// <summary>
        /// 終止条件表示用行の削除
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            // Rejects a negative _SelIndex or one past the end of the list and returns false
            // without changing anything.
            if (_SelIndex < 0 || _SelIndex >= _CutOffCondsList.Count)
            {
                return false;
            }

            // 終止条件リストから削除
            _CutOffCondsList.RemoveAt(_SelIndex);

            // 指定した終止条件のコントロールを削除
            _CutoffListGrid.BeginUpdate();
            // The row is found through the grid cursor, from which SelChange also derives
            // _SelIndex, so both refer to the same condition. The list entry has already been
            // removed at this point, but the grid row and its controls are still present.
            List<HostedControl> ctrlList = _RowCtrlDict[_CutoffListGrid.Rows[_CutoffListGrid.Row]];
            for (int i = 0; i < ctrlList.Count; i++)
            {
                // Each hosted control is disposed, and its underlying control is removed from the
                // grid's collection before the row itself goes.
                ctrlList[i].Dispose();
                _CutoffListGrid.Controls.Remove(ctrlList[i]._Ctrl);
            }
            // Dropping the map entry stops Paint from touching this row's disposed controls.
            _RowCtrlDict.Remove(_CutoffListGrid.Rows[_CutoffListGrid.Row]);

            // 終止条件行の削除
            _CutoffListGrid.RemoveItem(_SelIndex + _CutoffListGrid.Rows.Fixed);

            // 終止条件Indexの並び替え
            this.ReorderIndex();
            // ReorderIndex has renumbered column 0 so the remaining rows count up from Fixed:
            // deleting the second of three rows turns the third row's 3 into 2. Invalidate then
            // repaints, which updates the surviving hosted controls.
            _CutoffListGrid.Invalidate();

            _CutoffListGrid.EndUpdate();

            if (UpdateStep != null)
            {
                UpdateStep(this, new EventArgs());
            }

            // Returns true only after the list, grid and map have all lost the condition and
            // UpdateStep has been raised.
            return true;
        }

        private void chkAnd2_GotFocus(object sender, EventArgs e)
        {
            CheckBox ctrl = (CheckBox)sender;
            Row row = (Row)(((object[])(ctrl.Tag))[1]);
            // Moving the grid cursor to the focused control's row raises SelChange, so _SelIndex
            // follows the row the user is editing, and Delete, InsertNew and Fixed act on it.
            // Row.Index is read at the moment of focus, so it stays correct after rows above have
            // been inserted or deleted.
            _CutoffListGrid.Row = row.Index;
        }

        private void TextBox_Enter(object sender, EventArgs e)
        {
            MultiTextBox ctrl = (MultiTextBox)sender;
            Row row = (Row)(((object[])(ctrl.Tag))[1]);
            // The same row sync for value and delta-time boxes, triggered when the box is entered.
            _CutoffListGrid.Row = row.Index;
        }

        private void tbValue1_Enter(object sender, EventArgs e)
        {
            MultiTextBox ctrl = (MultiTextBox)sender;
            Row row = (Row)(((object[])(ctrl.Tag))[0]);
            _CutoffListGrid.Row = row.Index;
        }

        private void tbValue1_Click(object sender, EventArgs e)
        {
            MultiTextBox ctrl = (MultiTextBox)sender;
            Row row = (Row)(((object[])(ctrl.Tag))[0]);
            _CutoffListGrid.Row = row.Index;
        }

        private void MultiTextBox_Enter(object sender, EventArgs e)
        {

        }

        private void Button_GotFocus(object sender, EventArgs e)
        {
            Button ctrl = (Button)sender;
            Row row = (Row)(((object[])(ctrl.Tag))[1]);
            // The same row sync for the comparison buttons.
            _CutoffListGrid.Row = row.Index;
        }

        private void ComboBox_GotFocus(object sender, EventArgs e)
        {
            ComboBox ctrl = (ComboBox)sender;
            Row row = (Row)(((object[])(ctrl.Tag))[1]);
            // The same row sync for the turn-step and type combos.
            _CutoffListGrid.Row = row.Index;
        }

        /// <summary>
        /// 終止条件表示用行の追加
        /// </summary>
        /// <returns></returns>
        public bool AddNew()
        {
            if (_CutOffCondsList == null)
            {
                // Returns false until Update has bound a list.
                return false;
            }
            // At most 10 conditions are allowed: with 9 present one more is added, and with 10 the
            // call returns false.
            if (_CutOffCondsList.Count + 1 > 10)
            {
                return false;
            }

            // The new condition is appended to the list before AddRow runs, because AddRow finds
            // its row number with IndexOf.
            CutOffConds cond = new CutOffConds(false);
            _CutOffCondsList.Add(cond);
            // Uses the overload without a control type, so the PW/CP lock that Update applies is
            // not applied to this row.
            this.AddRow(cond);

            if (UpdateStep != null)
            {
                UpdateStep(this, new EventArgs());
            }

            return true;
        }

        /// <summary>
        /// 終止条件表示用行の挿入
        /// </summary>
        /// <returns></returns>
        public bool InsertNew()
        {
            if (_CutOffCondsList == null)
            {
                // Returns false until Update has bound a list.
                return false;
            }

            if (_CutOffCondsList.Count + 1 > 10)
            {
                // The same 10-condition cap as AddNew.
                return false;
            }

            if (_SelIndex < 0)
            {
                // A data row must be selected, because the new condition goes in front of it.
                return false;
            }

            CutOffConds cond = new CutOffConds(false);
            // With list index 1 selected, the new condition takes index 1 and the old one moves to
            // 2. The list changes before InsertRow so that IndexOf there finds the new entry.
            _CutOffCondsList.Insert(_SelIndex, cond);
            this.InsertRow(cond);

            // Renumbers column 0 for every row, because InsertRow numbers only the new one.
            this.ReorderIndex();

            if (UpdateStep != null)
            {
                UpdateStep(this, new EventArgs());
            }

            return true;
        }

        /// <summary>
        /// 終止条件の並びを再度設定する
        /// </summary>
        private void ReorderIndex()
        {
            // Writes each data row's grid index into column 0, so the numbers run Fixed, Fixed+1
            // and so on in display order; only column 0 changes.
            for (int i = _CutoffListGrid.Rows.Fixed; i < _CutoffListGrid.Rows.Count; i++)
            {
                _CutoffListGrid.Rows[i][0] = i;
            }
        }

        /// <summary>
        /// 時間の終止値２変更時の処理
        /// </summary>
        private void tbDeltat2_ValueChanged(Object sender, EventArgs e)
        {
            MultiTextBox textBox = (MultiTextBox)sender;
            // Tag slot 2 is the row's CutOffConds, so this writes straight into the bound
            // condition.
            CutOffConds conds = (CutOffConds)((object[])(textBox.Tag))[2];
            // The delta time is taken from the box's TimeValue.
            conds.CutOff2.DeltaT = textBox.TimeValue;

            if (UpdateStep != null)
            {
                UpdateStep(this, new EventArgs());
            }
        }

        /// <summary>
        /// 数値の終止値２変更時の処理
        /// </summary>
        private void tbValue2_ValueChanged(Object sender, EventArgs e)
        {
            MultiTextBox textBox = (MultiTextBox)sender;
            CutOffConds conds = (CutOffConds)((object[])(textBox.Tag))[2];
            // Both TimeValue and the numeric Value are written, whatever TextBoxType the box has.
            conds.CutOff2.TimeValue = textBox.TimeValue;
            eCutoffType type = conds.CutOff2.Type;

            if (type == eCutoffType.hour)
            {
                // For hour, a unitQ of 0 stores the number as typed, and any other unitQ divides
                // it by 3600. So 7200 typed with unitQ 1 stores 2, the inverse of the ×3600 used
                // for display.
                conds.CutOff2.Value = (seStatic.unitQ == 0) ? textBox.DoubleValue : textBox.DoubleValue / 3600;
            }
            else
            {
                conds.CutOff2.Value = textBox.DoubleValue;
            }

            if (UpdateStep != null)
            {
                UpdateStep(this, new EventArgs());
            }
        }

        /// <summary>
        /// 条件用の＞＜ボタン押下時のハンドラ
        /// </summary>
        private void btnCond2_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            CutOffConds conds = (CutOffConds)((object[])(button.Tag))[2];
            // GreaterOrEqual becomes LessThan; LessThan or any other value becomes GreaterOrEqual.
            conds.CutOff2.Condition = (conds.CutOff2.Condition == eCondition.GreaterOrEqual)
                                        ? eCondition.LessThan
                                        : eCondition.GreaterOrEqual;
            // The image is picked directly here, without GetCondImage, so it always follows the
            // new condition.
            button.BackgroundImage = ((conds.CutOff2.Condition == eCondition.GreaterOrEqual)
                                       ? ScheduleEditor.Properties.Resources.morethan : ScheduleEditor.Properties.Resources.lessthan);
            if (UpdateStep != null)
            {
                UpdateStep(this, new EventArgs());
            }
        }

        private void chkAnd2_Click(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            CutOffConds conds = (CutOffConds)((object[])(chk.Tag))[2];
            // AutoCheck is off, so Checked still holds the old state at this point. The model
            // takes its inverse first, and Checked is set afterwards because CheckedChanged reads
            // conds.And2.
            conds.And2 = !chk.Checked;
            chk.Checked = conds.And2;
            if (UpdateStep != null)
            {
                UpdateStep(this, new EventArgs());
            }
        }

        private void chkAnd2_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            object[] refControlArray = (object[])(chk.Tag);
            // Recomputes slot 0 for condition 2's four controls from And2 and the type. With And2
            // off all four become false whatever the type; with it on, CP and PW still give false
            // for the button and value box.
            CutOffConds conds = (CutOffConds)refControlArray[2];
            ComboBox cbType2 = (ComboBox)refControlArray[3];
            Button btnCond2 = (Button)refControlArray[4];
            MultiTextBox tbValue2 = (MultiTextBox)refControlArray[5];
            MultiTextBox tbDeltat2 = (MultiTextBox)refControlArray[6];
            ((object[])(cbType2.Tag))[0] = conds.And2;
            ((object[])(btnCond2.Tag))[0] = (conds.And2) && (IsVisibleCondButton(conds.CutOff2.Type));
            ((object[])(tbValue2.Tag))[0] = (conds.And2) && (IsVisibleValueTextBox(conds.CutOff2.Type));
            ((object[])(tbDeltat2.Tag))[0] = (conds.And2) && (IsVisibleDeltatTextBox(conds.CutOff2.Type));

            // Invalidate leads to Paint, which updates the hosted controls with the new flags.
            _CutoffListGrid.Invalidate();
        }

        /// <summary>
        /// 終止条件１の時間変更時の処理
        /// </summary>
        private void tbDeltat1_ValueChanged(Object sender, EventArgs e)
        {
            MultiTextBox textBox = (MultiTextBox)sender;
            CutOffConds conds = (CutOffConds)((object[])(textBox.Tag))[2];
            // Condition 1's delta time is taken from TimeValue, as for condition 2.
            conds.CutOff1.DeltaT = textBox.TimeValue;

            if (UpdateStep != null)
            {
                UpdateStep(this, new EventArgs());
            }
        }

        /// <summary>
        /// 終止条件１の数値変更時の処理
        /// </summary>
        private void tbValue1_ValueChanged(Object sender, EventArgs e)
        {
            MultiTextBox textBox = (MultiTextBox)sender;
            CutOffConds conds = (CutOffConds)((object[])(textBox.Tag))[2];
            // Both TimeValue and Value are written, as for condition 2.
            conds.CutOff1.TimeValue = textBox.TimeValue;

            eCutoffType type = conds.CutOff1.Type;
            if (type == eCutoffType.hour)
            {
                // Same hour rule as for condition 2: with unitQ 1, typing 1800 for an hour cutoff
                // stores 0.5.
                conds.CutOff1.Value = (seStatic.unitQ == 0) ? textBox.DoubleValue : textBox.DoubleValue / 3600;
            }
            else
            {
                conds.CutOff1.Value = textBox.DoubleValue;
            }

            if (UpdateStep != null)
            {
                UpdateStep(this, new EventArgs());
            }
        }

        /// <summary>
        /// 条件用の＞＜ボタン押下時のハンドラ
        /// </summary>
        private void btnCond1_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            CutOffConds conds = (CutOffConds)((object[])(button.Tag))[2];
            // Toggles GreaterOrEqual and LessThan; any other value becomes GreaterOrEqual.
            conds.CutOff1.Condition = (conds.CutOff1.Condition == eCondition.GreaterOrEqual)
                                        ? eCondition.LessThan
                                        : eCondition.GreaterOrEqual;
            button.BackgroundImage = ((conds.CutOff1.Condition == eCondition.GreaterOrEqual)
                                       ? ScheduleEditor.Properties.Resources.morethan : ScheduleEditor.Properties.Resources.lessthan);
            if (UpdateStep != null)
            {
                UpdateStep(this, new EventArgs());
            }
        }

        /// <summary>
        /// 工程停止時のコンボボックス変更時の処理
        /// </summary>
        private void cbTurnStep_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            CutOffConds conds = (CutOffConds)((object[])(comboBox.Tag))[2];
            // Stores the chosen string as it stands, either a TurnStepString entry or a step name;
            // the condition keeps the name, not a reference to the step.
            conds.TurnStep = (String)comboBox.SelectedItem;

            if (UpdateStep != null)
            {
                UpdateStep(this, new EventArgs());
            }
        }

        /// <summary>
        /// 終止条件１設定用のコンボボックス変更時の処理
        /// </summary>
        private void cbType1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            CutOffConds conds = (CutOffConds)((object[])(comboBox.Tag))[2];
            // The model takes the chosen item's Type before the refresh below, because
            // cbType1_SelectedIndexChanged reads the type from conds, not from the combo.
            conds.CutOff1.Type = ((CutOffItem.CutoffItem)comboBox.SelectedItem).Type;
            // Mono raises SelectedIndexChanged first, so this and cbType2's handler rebuild again.
            cbType1_SelectedIndexChanged(sender, e);

            if (UpdateStep != null)
            {
                UpdateStep(this, new EventArgs());
            }
        }
        #endregion

        /// <summary>
        /// 終止条件１設定用のコンボボックス変更後の処理
        /// </summary>
        private void cbType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Derives everything from conds.CutOff1.Type. The value box becomes Time for
            // TBRelative, TAtCtrlStart and TBLong and Real otherwise, and the button and value-box
            // flags turn false for CP and PW.
            ComboBox comboBox = (ComboBox)sender;
            object[] refControlArray = (object[])(comboBox.Tag);
            CutOffConds conds = (CutOffConds)refControlArray[2];
            Button btnCond1 = (Button)refControlArray[3];
            MultiTextBox tbValue1 = (MultiTextBox)refControlArray[4];
            MultiTextBox tbDeltat1 = (MultiTextBox)refControlArray[5];

            tbValue1.TextBoxType = this.GetValueTextBoxType(conds.CutOff1.Type);
            tbDeltat1.TextBoxType = this.GetDeltatTextBoxType(conds.CutOff1.Type);
            // GetCondImage gives no image for CP and PW.
            btnCond1.BackgroundImage = GetCondImage(conds.CutOff1.Type, conds.CutOff1.Condition);

            ((object[])(btnCond1.Tag))[0] = IsVisibleCondButton(conds.CutOff1.Type);
            ((object[])(tbValue1.Tag))[0] = IsVisibleValueTextBox(conds.CutOff1.Type);
            ((object[])(tbDeltat1.Tag))[0] = IsVisibleDeltatTextBox(conds.CutOff1.Type);

            // Shows the stored value again under the new type: switching to hour with unitQ 1 and
            // a stored 2 shows 7200, and switching away shows 2.
            if (conds.CutOff1.Type == eCutoffType.hour && seStatic.unitQ == 1)
            {
                tbValue1.DoubleValue = conds.CutOff1.Value * 3600;
            }
            else
            {
                tbValue1.DoubleValue = conds.CutOff1.Value;
            }
            // Invalidate leads to Paint, which updates the hosted controls with the new flags.
            _CutoffListGrid.Invalidate();
        }

        /// <summary>
        /// 終止条件２設定用のコンボボックス変更時の処理
        /// </summary>
        private void cbType2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            CutOffConds conds = (CutOffConds)((object[])(comboBox.Tag))[2];
            // Same order as for condition 1: the type is written to conds first, then the
            // dependent controls are refreshed from it.
            conds.CutOff2.Type = ((CutOffItem.CutoffItem)comboBox.SelectedItem).Type;
            cbType2_SelectedIndexChanged(sender, e);

            if (UpdateStep != null)
            {
                UpdateStep(this, new EventArgs());
            }
        }

        /// <summary>
        /// 終止条件２設定用のコンボボックス変更後の処理
        /// </summary>
        private void cbType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            object[] refControlArray = (object[])(comboBox.Tag);
            CutOffConds conds = (CutOffConds)refControlArray[2];
            Button btnCond2 = (Button)refControlArray[3];
            MultiTextBox tbValue2 = (MultiTextBox)refControlArray[4];
            MultiTextBox tbDeltat2 = (MultiTextBox)refControlArray[5];

            tbValue2.TextBoxType = this.GetValueTextBoxType(conds.CutOff2.Type);
            tbDeltat2.TextBoxType = this.GetDeltatTextBoxType(conds.CutOff2.Type);
            // Unlike condition 1, the three flags below are also ANDed with And2.
            btnCond2.BackgroundImage = GetCondImage(conds.CutOff2.Type, conds.CutOff2.Condition);

            ((object[])(btnCond2.Tag))[0] = (conds.And2) && IsVisibleCondButton(conds.CutOff2.Type);
            ((object[])(tbValue2.Tag))[0] = (conds.And2) && IsVisibleValueTextBox(conds.CutOff2.Type);
            ((object[])(tbDeltat2.Tag))[0] = (conds.And2) && IsVisibleDeltatTextBox(conds.CutOff2.Type);

            // Same hour ×3600 redisplay as for condition 1.
            if (conds.CutOff2.Type == eCutoffType.hour && seStatic.unitQ == 1)
            {
                tbValue2.DoubleValue = conds.CutOff2.Value * 3600;
            }
            else
            {
                tbValue2.DoubleValue = conds.CutOff2.Value;
            }

            _CutoffListGrid.Invalidate();
        }

        private bool IsVisibleCondButton(eCutoffType type)
        {
            // Returns false only for CP and PW.
            bool isVisible = false;
            switch (type)
            {
                case eCutoffType.CP:
                case eCutoffType.PW:
                    isVisible = false;
                    break;
                default:
                    isVisible = true;
                    break;
            }
            return isVisible;
        }

        private Image GetCondImage(eCutoffType type, eCondition cond)
        {
            Image image;
            // Every other type gets the morethan image for GreaterOrEqual and lessthan otherwise,
            // matching the images that AddRow sets.
            switch (type)
            {
                case eCutoffType.CP:
                case eCutoffType.PW:
                    image = null;
                    break;
                default:
                    image = ((cond == eCondition.GreaterOrEqual)
                                           ? ScheduleEditor.Properties.Resources.morethan : ScheduleEditor.Properties.Resources.lessthan);
                    break;
            }
            return image;
        }

        private MultiTextBox.eTextBoxType GetValueTextBoxType(eCutoffType type)
        {
            // Time for TBRelative, TAtCtrlStart and TBLong; Real for every other type.
            MultiTextBox.eTextBoxType texttype = MultiTextBox.eTextBoxType.Real;
            switch (type)
            {
                case eCutoffType.TBRelative:
                case eCutoffType.TAtCtrlStart:
                case eCutoffType.TBLong:
                    texttype = MultiTextBox.eTextBoxType.Time;
                    break;
                default:
                    texttype = MultiTextBox.eTextBoxType.Real;
                    break;
            }

            return texttype;
        }

        private bool IsVisibleValueTextBox(eCutoffType type)
        {
            // False only for CP and PW, the same set as IsVisibleCondButton.
            bool isVisible = true;
            switch (type)
            {
                case eCutoffType.CP:
                case eCutoffType.PW:
                    isVisible = false;
                    break;
                default:
                    isVisible = true;
                    break;
            }
            return isVisible;
        }

        private MultiTextBox.eTextBoxType GetDeltatTextBoxType(eCutoffType type)
        {
            // Both branches return Time, so every type gets a Time delta box.
            MultiTextBox.eTextBoxType texttype = MultiTextBox.eTextBoxType.Time;
            switch (type)
            {
                case eCutoffType.DeltaTime:
                case eCutoffType.DeltaTime2:
                case eCutoffType.DeltaTime3:
                case eCutoffType.DeltaTime4:
                    texttype = MultiTextBox.eTextBoxType.Time;
                    break;
                default:
                    texttype = MultiTextBox.eTextBoxType.Time;
                    break;
            }

            return texttype;
        }

        private bool IsVisibleDeltatTextBox(eCutoffType type)
        {
            // True only for the four DeltaTime types.
            bool isVisible = false;
            switch (type)
            {
                case eCutoffType.DeltaTime:
                case eCutoffType.DeltaTime2:
                case eCutoffType.DeltaTime3:
                case eCutoffType.DeltaTime4:
                    isVisible = true;
                    break;
                default:
                    isVisible = false;
                    break;
            }
            return isVisible;
        }

        /// <summary>
        /// 工程一覧から工程名称のリストを取得する
        /// </summary>
        /// <returns></returns>
        private List<String> GetTurnStepList()
        {
            // The TurnStepString entries come first, then each step's Name in list order, with
            // duplicates kept. _StepList must already be set by Update.
            List<String> turnStepList = new List<String>();
            turnStepList.AddRange(seCommon.TurnStepString);
            for (int i = 0; i < _StepList.Count; i++)
            {
                turnStepList.Add(_StepList[i].Name);
            }
            return turnStepList;
        }

        public void EnableCutoffType(int rowidx, bool enable)
        {
            // rowidx is the zero-based condition position, and +1 skips a single header row, so
            // rowidx 0 is grid row 1. The row must be in _RowCtrlDict, or the lookup throws
            // KeyNotFoundException.
            Row row = _CutoffListGrid.Rows[rowidx+1];
            // List positions 1 and 5 are cbType1 and chkAnd2, given the order in which AddRow
            // fills the list; these are the same two controls AddRow disables for PW and CP steps.
            _RowCtrlDict[row][1]._Ctrl.Enabled = enable;
            _RowCtrlDict[row][5]._Ctrl.Enabled = enable;            
        }
    }
}
