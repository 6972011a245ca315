/*
 * Implements the schedule editor window. It shows a list of steps in c1FlexGridStep, the selected
 * step's control settings, five sampling-condition slots, and the step's cutoff conditions in
 * c1FlexGridCutOff. StepListView and CutoffListView wrap the two grids; when the selection moves,
 * _StepListView_ChangedStep pushes that step into the controls, and edits flow back into
 * _StepListView.Step, followed by UpdateStep to redraw the row and Changed(true) to mark the
 * document modified. Click and SelectionChangeCommitted handlers, which WinForms raises for user
 * actions, write the model, while CheckedChanged and SelectedIndexChanged handlers mainly adjust
 * visibility, enabling and unit labels; value-box ValueChanged handlers write straight through, so
 * loading a step into the boxes also writes into it. GetSeqDataSet and GetSchedule package the
 * steps with the test report, and the static CheckSeqData checks each step's values against the
 * report's or the slot's limits.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using CommonLib;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using WbcsFile.Sequence.Technique;
using WbcsFile.Sequence.Technique.BAT;
using ScheduleEditor.CommClass;
using ScheduleEditor.CtrlTypeItem;

namespace ScheduleEditor
{
    public partial class FormSchEditor : FormScheduleBase
    {
        /// <summary>
        /// Wraps c1FlexGridStep and holds the step list and the selected step; nearly every handler
        /// reads _StepListView.Step and calls UpdateStep after changing it. The history handler
        /// replaces this object, so handlers read the field each time instead of keeping their own
        /// reference.
        /// </summary>
        private StepListView _StepListView;
        /// <summary>
        /// Wraps c1FlexGridCutOff for the selected step's cutoff conditions. It is repopulated from
        /// the current step whenever the selection or the control type changes, and raises
        /// UpdateStep when the user edits a cutoff.
        /// </summary>
        private CutoffListView _CutoffListView;

        /// <summary>
        /// Four parallel arrays indexed like the step's SampCondList: slot i's enable box,
        /// condition button, value box and delta-t box all map to SampCondList[i]. Handlers find
        /// the slot by comparing the sender with each entry, so every array must keep the 0 to 4
        /// order.
        /// </summary>
        private CheckBox[] m_SampCondEn;
        private Button[] m_SampCond;
        /// <summary>
        /// Entry 0 is null because slot 0's value box is tbSampValue0, a TimeTextBox; code that
        /// touches slot 0's value goes to tbSampValue0 directly.
        /// </summary>
        private ExpTextBox[] m_SampValue;
        private TimeTextBox[] m_SampDeltaT;

        /// <summary>
        /// Step name captured by TextBox_Enter when tbStepName gains focus; the name handlers put
        /// it back when the typed name is already present in the grid.
        /// </summary>
        private string m_BackupValue;

        /// <summary>
        /// Step count of the schedule as loaded by a constructor or a history entry; the add,
        /// insert and delete handlers leave it unchanged.
        /// </summary>
        private int _StepCount;

        /// <summary>
        /// Passed on to every CutoffListView created here and to FormTestInfo.
        /// </summary>
        private bool _batCyclerMode;

        /// <summary>
        /// Becomes true after the first successful cutoff copy and stays true. UpdateControlLayout
        /// reads it so the paste button stays available when the user moves to another step whose
        /// type allows pasting.
        /// </summary>
        bool _copyCutoff;

        #region [FormSchEditor 생성자]

        /// <summary>
        /// Creates an empty schedule of the given mode. The grid wrappers are built only after
        /// InitializeComponent and UpdateC1FlexGrid, since they bind to the designer's grids.
        /// CtrlTypeComboInit must run before any step is shown, because UpdateControl selects
        /// control types by combo position.
        /// </summary>
        public FormSchEditor(bool batCyclerMode, int langidx, eSeqType seqType, eSchMode emode, RangeItemSet rngitemset, bool applyvisible)
            : base(batCyclerMode, langidx, seqType, rngitemset, emode)
        {
            InitializeComponent();

            _batCyclerMode = batCyclerMode;
            // Column captions are set before the wrappers start filling rows.
            UpdateC1FlexGrid();

            _StepListView = new StepListView(c1FlexGridStep, _rangeItemSet);
            _StepListView.ChangedStep += _StepListView_ChangedStep;

            // The cutoff wrapper needs the cycler mode as well as the grid.
            _CutoffListView = new CutoffListView(c1FlexGridCutOff, _batCyclerMode);
            _CutoffListView.UpdateStep += _CutoffListView_UpdateStep;
            gbCutoffList.Enabled = _StepListView.Count > 0;

            m_SampCondEn = new CheckBox[] { chkSampleEnable0, chkSampleEnable1, chkSampleEnable2, chkSampleEnable3, chkSampleEnable4 };
            m_SampCond = new Button[] { btnSampCond0, btnSampCond1, btnSampCond2, btnSampCond3, btnSampCond4 };
            m_SampValue = new ExpTextBox[] { null, tbSampValue1, tbSampValue2, tbSampValue3, tbSampValue4 };
            m_SampDeltaT = new TimeTextBox[] { tbSampDeltaT0, tbSampDeltaT1, tbSampDeltaT2, tbSampDeltaT3, tbSampDeltaT4 };

            // The icon follows the mode passed in, since no file is loaded yet.
            SetIcon(emode);

            // Every condition button starts with the first CondString text until a step's sampling
            // list overwrites it.
            for(int i = 0; i < m_SampCond.Length; i++)
                m_SampCond[i].Text = seCommon.CondString[0];

            for(int i = 0; i < m_SampDeltaT.Length; i++)
                m_SampDeltaT[i].UnitTime = 0.0;
            c1FlexGridStep.RowSel = 0;

            // For Battery and Electrolysis, both _fileName and _schFileName get a free file name
            // in that mode's subfolder of seStatic.schFolder with the .cyc or .cye extension;
            // other modes keep what the base constructor set.
            switch(emode)
            {
                case eSchMode.Battery:
                    _schFileName = _fileName = CoFile.GetAvailableFileName(string.Format("{0}\\Battery", seStatic.schFolder), "cyc");
                    break;
                case eSchMode.Electrolysis:
                    _schFileName = _fileName = CoFile.GetAvailableFileName(string.Format("{0}\\Electro", seStatic.schFolder), "cye");
                    break;
            }

            CtrlTypeComboInit();

            // If the wrapper reports no selected step, the control, sampling and cutoff groups
            // start disabled until a step is added.
            gbControl.Enabled = _StepListView.Step == null ? false : true;
            gbSampCond.Enabled = _StepListView.Step == null ? false : true;
            gbCutoffList.Enabled = _StepListView.Step == null ? false : true;

            // Language is applied last, after the type combo already has a selection to lay out.
            SetLanguage(langidx, applyvisible);
        }

        /// <summary>
        /// Opens an existing schedule from a single SeqData for channel ch. Language is applied
        /// before the steps are loaded, then the first data row is selected so the controls show
        /// step 1. In Viewing mode the editing panels are hidden; in ViewingMode structural edits
        /// are locked.
        /// </summary>
        public FormSchEditor(bool batCyclerMode, string filename, string schfile, RangeItemSet rngitemset, SeqData seqData, int langidx, bool connected, eOpenMode openMode = eOpenMode.Normal, int ch = -1)
            : base(batCyclerMode, langidx, ch, seqData, rngitemset, filename, schfile, openMode)
        {
            InitializeComponent();

            _batCyclerMode = batCyclerMode;

            UpdateC1FlexGrid();

            _StepListView = new StepListView(c1FlexGridStep, _rangeItemSet);
            _StepListView.ChangedStep += _StepListView_ChangedStep;

            _CutoffListView = new CutoffListView(c1FlexGridCutOff, _batCyclerMode);
            _CutoffListView.UpdateStep += _CutoffListView_UpdateStep;
            gbCutoffList.Enabled = _StepListView.Count > 0;

            m_SampCondEn = new CheckBox[] { chkSampleEnable0, chkSampleEnable1, chkSampleEnable2, chkSampleEnable3, chkSampleEnable4 };
            m_SampCond = new Button[] { btnSampCond0, btnSampCond1, btnSampCond2, btnSampCond3, btnSampCond4 };
            m_SampValue = new ExpTextBox[] { null, tbSampValue1, tbSampValue2, tbSampValue3, tbSampValue4 };
            m_SampDeltaT = new TimeTextBox[] { tbSampDeltaT0, tbSampDeltaT1, tbSampDeltaT2, tbSampDeltaT3, tbSampDeltaT4 };

            // The icon follows the mode stored in the loaded schedule rather than a caller
            // argument.
            SetIcon(seqData.SchData.Mode);

            for(int i = 0; i < m_SampCond.Length; i++)
                m_SampCond[i].Text = seCommon.CondString[0];
            for(int i = 0; i < m_SampDeltaT.Length; i++)
                m_SampDeltaT[i].UnitTime = 0.0;
            c1FlexGridStep.RowSel = 0;


            if(seqData == null && seqData.SchData == null)
            {
                this.Close();
            }
            SchData schdata = seqData.SchData;


            CtrlTypeComboInit();

            // Applied before loading, so the control panel labels are in the right language when
            // the first step is shown.
            SetLanguage(langidx, connected);

            // Fills the step grid from the loaded list.
            _StepListView.Load(schdata.SchStepList);
            
            gbControl.Enabled = _StepListView.Step == null ? false : true;
            gbSampCond.Enabled = _StepListView.Step == null ? false : true;
            gbCutoffList.Enabled = _StepListView.Step == null ? false : true;

            _StepCount = schdata.SchStepList.Count;


            // 첫번째 Step 선택 되도록
            if(c1FlexGridStep.Rows.Count > 1)
            {
                // Row 0 is the grid's header (the designer sets Rows.Count to 1), so data rows
                // start at 1; selecting row 1 shows the first step.
                c1FlexGridStep.Row = 1;
            }

            // Channel used by CheckSeqData to look up the slot's current range when the report's
            // current option is set.
            _channel = ch;

            // Viewing keeps only the bottom panel with the step grid: the top editing panel and
            // the cutoff panel are hidden and the window height is halved, e.g. 700 becomes 350.
            if(_openMode == eOpenMode.Viewing)
            {
                split_main_top.Visible = false;
                split_main_fill.Visible = false;

                Size s = this.Size;
                s.Height /= 2;
                this.Size = s;
            }
            // Colours step names and goto targets once the grid holds all rows.
            MatchColorStepName();

            c1FlexGridStep.RowSel = 1;
            
            EnableDisableStepButtons();

            // ViewingMode, a separate value from Viewing, keeps all panels but locks structural
            // edits through SetModifyMode.
            if(_openMode == eOpenMode.ViewingMode)
                SetModifyMode();
        }

        
        /// <summary>
        /// Opens a schedule from a SeqDataSet and edits only its first SeqData. Unlike the SeqData
        /// constructor, it sets _seqTypeInfor.SchMode and _TestReport from the loaded data and
        /// applies the language before building the grids. It does not assign _channel or check
        /// open modes itself.
        /// </summary>
        public FormSchEditor(bool batCyclerMode, string datafile, string schfile, RangeItemSet rngitemset, SeqDataSet seqDataSet, int langidx, bool connected, eOpenMode openMode = eOpenMode.Normal, int ch = -1)
            : base(batCyclerMode, langidx, ch, rngitemset, seqDataSet, datafile, schfile, openMode, connected)
        {
            InitializeComponent();

            _batCyclerMode = batCyclerMode;

            // Uses the language index already stored by the base constructor.
            SetLanguage(_languageIndex, connected);

            UpdateC1FlexGrid();

            // The editor works on the result of CoSerialize.Clone rather than on the caller's
            // seqDataSet; LINQ First throws if the set holds no SeqData.
            SeqData sd = (CoSerialize.Clone(seqDataSet).SeqDataList).First();

            _StepListView = new StepListView(c1FlexGridStep, _rangeItemSet);
            _StepListView.ChangedStep += _StepListView_ChangedStep;

            _CutoffListView = new CutoffListView(c1FlexGridCutOff, _batCyclerMode);
            _CutoffListView.UpdateStep += _CutoffListView_UpdateStep;
            gbCutoffList.Enabled = _StepListView.Count > 0;

            m_SampCondEn = new CheckBox[] { chkSampleEnable0, chkSampleEnable1, chkSampleEnable2, chkSampleEnable3, chkSampleEnable4 };
            m_SampCond = new Button[] { btnSampCond0, btnSampCond1, btnSampCond2, btnSampCond3, btnSampCond4 };
            m_SampValue = new ExpTextBox[] { null, tbSampValue1, tbSampValue2, tbSampValue3, tbSampValue4 };
            m_SampDeltaT = new TimeTextBox[] { tbSampDeltaT0, tbSampDeltaT1, tbSampDeltaT2, tbSampDeltaT3, tbSampDeltaT4 };

            SetIcon(sd.SchData.Mode);

            for(int i = 0; i < m_SampCond.Length; i++)
                m_SampCond[i].Text = seCommon.CondString[0];
            for(int i = 0; i < m_SampDeltaT.Length; i++)
                m_SampDeltaT[i].UnitTime = 0.0;
            c1FlexGridStep.RowSel = 0;


            if(sd == null && sd.SchData == null)
            {
                this.Close();
            }
            SchData schdata = sd.SchData;

            // Mode and report come from the file, so GetSeqDataSet and CheckSeqData later use the
            // loaded values.
            _seqTypeInfor.SchMode = schdata.Mode;
            _TestReport = sd.Report;

            // Must run before Load so the type, range and option combos have items when the first
            // step is pushed into the controls.
            CtrlTypeComboInit();

            _StepListView.Load(schdata.SchStepList);

            gbControl.Enabled = _StepListView.Step == null ? false : true;
            gbSampCond.Enabled = _StepListView.Step == null ? false : true;
            gbCutoffList.Enabled = _StepListView.Step == null ? false : true;

            _StepCount = schdata.SchStepList.Count;


            // 첫번째 Step 선택 되도록
            if(c1FlexGridStep.Rows.Count > 1)
            {
                c1FlexGridStep.Row = 1;
            }

            MatchColorStepName();

            c1FlexGridStep.RowSel = 1;

            EnableDisableStepButtons();
        }
        #endregion

        #region [이벤트]

        /// <summary>
        /// Runs when the cutoff grid reports an edit. It redraws the step row, whose change-step
        /// and cutoff columns depend on the cutoffs, and recolours names because a changed target
        /// can link or unlink a goto. It then marks the document changed.
        /// </summary>
        void _CutoffListView_UpdateStep(object sender, EventArgs e)
        {
            _StepListView.UpdateStep();

            MatchColorStepName();

            this.Changed(true);
        }

        /// <summary>
        /// Runs when the grid selection moves to another step. UpdateControl with type true first
        /// selects the step's control type, which relays out the panel, and then loads the values;
        /// the cutoff grid and sampling slots follow. When no step is selected nothing runs, and
        /// the controls keep the previous step's values.
        /// </summary>
        void _StepListView_ChangedStep(object sender, EventArgs e)
        {
            if(_StepListView.Step != null)
            {
                UpdateControl(_StepListView.Step.Control, true);

                _CutoffListView.Update(_StepListView.Step, _StepListView.StepList);

                UpdateSamplingCondition(_StepListView.Step.SampCondList);
            }
        }
        #endregion

        #region [SetChildLanguage]

        /// <summary>
        /// Reapplies resources for the current language: sets the resource culture, refreshes the
        /// sequence-type data, redoes the control-panel labels for the selected type and resets
        /// grid captions, since all of these take their text from Properties.Resources.
        /// </summary>
        public override void SetChildLanguage(bool applyvisible)
        {
            Properties.Resources.Culture = CoCulture.SetLanguage<FormSchEditor>(this, _languageIndex, null);

            _seqTypeInfor.SetData();


            // A null selection makes UpdateControlLayout return without changes.
            UpdateControlLayout(cbCtrlType.SelectedItem as CtrlTypeBase);

            // C1FlexGrid column caption set
            UpdateC1FlexGrid();
        }
        #endregion
        /// <summary>
        /// Sets localized column captions. Cutoff columns 5 and 6 are not captioned here, and
        /// columns 2 to 4 and 7 to 9 get the same three captions. In the step grid, column 1 holds
        /// the step name and column 5 the change-step target; MatchColorStepName and
        /// IsStepNameInStepGrid read these indexes.
        /// </summary>
        private void UpdateC1FlexGrid()
        {
            c1FlexGridCutOff.Cols[0].Caption = Properties.Resources.No;
            c1FlexGridCutOff.Cols[1].Caption = Properties.Resources.Change_Step;
            c1FlexGridCutOff.Cols[2].Caption = Properties.Resources.Type;
            c1FlexGridCutOff.Cols[3].Caption = Properties.Resources.Cond;
            c1FlexGridCutOff.Cols[4].Caption = Properties.Resources.Value;
            c1FlexGridCutOff.Cols[7].Caption = Properties.Resources.Type;
            c1FlexGridCutOff.Cols[8].Caption = Properties.Resources.Cond;
            c1FlexGridCutOff.Cols[9].Caption = Properties.Resources.Value;

            c1FlexGridStep.Cols[0].Caption = Properties.Resources.Step_No;
            c1FlexGridStep.Cols[1].Caption = Properties.Resources.Step_Name;
            c1FlexGridStep.Cols[2].Caption = Properties.Resources.Type;
            c1FlexGridStep.Cols[3].Caption = Properties.Resources.Value_ScanRate;
            c1FlexGridStep.Cols[4].Caption = Properties.Resources.Range_Loop;
            c1FlexGridStep.Cols[5].Caption = Properties.Resources.Change_Step;
            c1FlexGridStep.Cols[6].Caption = Properties.Resources.CutoffCond;
        }

        /// <summary>
        /// Modes other than Battery and Electrolysis leave the icon unchanged.
        /// </summary>
        private void SetIcon(eSchMode mode)
        {
            if(mode == eSchMode.Battery)
                this.Icon = Properties.Resources.cyc;

            else if(mode == eSchMode.Electrolysis)
                this.Icon = Properties.Resources.cye;
        }

        #region [protected override void SetModifyMode()]

        /// <summary>
        /// Allows saving but blocks changes to the schedule's structure: adding, inserting,
        /// deleting, copying or pasting steps, and changing type, tag, index, name, sampling copy
        /// and paste, loop type and the cutoff button panel. Value boxes, range and option combos,
        /// sampling slots and the loop count stay editable because gbControl itself remains
        /// enabled.
        /// </summary>
        protected override void SetModifyMode()
        {
            btnSave.Enabled = true;

            btn_addstep.Enabled = false;
            btnInsertStep.Enabled = false;
            btnDeleteStep.Enabled = false;
            cbCtrlType.Enabled = false;
            chkCtrlTag.Enabled = false;
            cbIndex.Enabled = false;
            tbStepName.Enabled = false;

            btn_samplingpaste.Enabled = false;
            btn_samplingcopy.Enabled = false;

            btnStepCopy.Enabled = false;
            btnStepPaste.Enabled = false;

            rbtnLoopTypeNext.Enabled = false;
            rbtnLoopTypeLoop.Enabled = false;
            rbtnLoopTypeCycle.Enabled = false;

            splitContainer1.Panel2.Enabled = false;
        }
        #endregion

        #region [protected override void SetViewMode()]
        /// <summary>
        /// Blocks saving, save-as and applying to channels; the editing controls are left as they
        /// are.
        /// </summary>
        protected override void SetViewMode()
        {
            btnSave.Enabled = false;
            btnSaveAs.Enabled = false;
            gbApplyChannel.Enabled = false;
        }
        #endregion

        #region [Combo Init]

        /// <summary>
        /// Fills the combos. The order of cbCtrlType items must match eCtrlType, because
        /// UpdateControl selects an item with SelectedIndex = (int)control.Type; adding or
        /// reordering an entry here shifts saved types onto the wrong item. Items are only added,
        /// so any caller that runs this again must clear the combos first, as the history handler
        /// does.
        /// </summary>
        private void CtrlTypeComboInit()
        {
            cbCtrlType.Items.Add(new CtrlTypeCurrent());
            cbCtrlType.Items.Add(new CtrlTypeVoltage());
            cbCtrlType.Items.Add(new CtrlTypePower());
            cbCtrlType.Items.Add(new CtrlTypeLoad());
            cbCtrlType.Items.Add(new CtrlTypeCRate());
            cbCtrlType.Items.Add(new CtrlTypeVScan());
            cbCtrlType.Items.Add(new CtrlTypeLastVScan());
            cbCtrlType.Items.Add(new CtrlTypeRest());
            cbCtrlType.Items.Add(new CtrlTypeCNDR());
            cbCtrlType.Items.Add(new CtrlTypeCNDV());
            cbCtrlType.Items.Add(new CtrlTypeCNDI());
            cbCtrlType.Items.Add(new CtrlTypeCStepV());
            cbCtrlType.Items.Add(new CtrlTypeIScan());
            cbCtrlType.Items.Add(new CtrlTypeCCCV());
            cbCtrlType.Items.Add(new CtrlTypeCStepI());
            cbCtrlType.Items.Add(new CtrlTypeLastV());
            cbCtrlType.Items.Add(new CtrlTypeLastI());
            cbCtrlType.Items.Add(new CtrlTypeIDensity());
            cbCtrlType.Items.Add(new CtrlTypeSpecificI());
            cbCtrlType.Items.Add(new CtrlTypeCycle());
            cbCtrlType.Items.Add(new CtrlTypeLoop());
            // Memory and IR entries are appended only when the general settings enable them. If
            // they are absent, UpdateControl leaves the panel unchanged for any step whose type
            // value is not below the item count.
            if(WbcsData.SIStatic.GeneralSetting != null)
            {
                if(WbcsData.SIStatic.GeneralSetting.EnableDynamicProfile == true)
                    cbCtrlType.Items.Add(new CtrlTypeMemory());
                if(WbcsData.SIStatic.GeneralSetting.EnableDCIR == true)
                    cbCtrlType.Items.Add(new CtrlTypeIR());

            }




            // Offers 1 to 3. The stored Segment is the zero-based position, so item 2 means
            // Segment 1 (see cbIndex_SelectionChangeCommitted and UpdateControl).
            cbIndex.Items.Clear();
            for(int i = 0; i < 3; i++)
            {
                cbIndex.Items.Add(i + 1);
            }

            // Range items keep their own Index; GetCbCtrlIRangeIndex translates between a combo
            // position and a RangeItem.Index.
            cbCtrlIRange.Items.AddRange(_rangeItemSet.RangeItemList.ToArray());


            // Selecting index 0 of cbCtrlType below triggers UpdateControlLayout, which clears
            // these three option combos and refills them from the first type's lists.
            cbCtrlOption1.Items.Add(eRefOption.Setting);
            cbCtrlOption1.Items.Add(eRefOption.Measure);

            cbCtrlOption2.Items.Add(eRefOption.Setting);
            cbCtrlOption2.Items.Add(eRefOption.Measure);

            cbCtrlOption3.Items.Add(eRefOption.Setting);
            cbCtrlOption3.Items.Add(eRefOption.Measure);

            // Raises SelectedIndexChanged, so the panel is laid out for the first type even before
            // any step exists.
            cbCtrlType.SelectedIndex = 0;
            // Selection is set only when the range set is not empty; with no ranges the combo
            // stays unselected.
            if(cbCtrlIRange.Items.Count > 0)
                cbCtrlIRange.SelectedIndex = 0;

            // The OCP box sits where the tag box is, and UpdateControlLayout shows each one
            // according to the type.
            chkReadOcp.Location = chkCtrlTag.Location;
           
        }
        #endregion

        #region [Step 추가, 삽입, 삭제]
        /// <summary>
        /// AddNew returning false is treated as the step limit being reached, and the message is
        /// formatted with 200. On failure the method returns before EnableDisableStepButtons, so
        /// the button states stay as they were.
        /// </summary>
        private void btn_addstep_Click(object sender, EventArgs e)
        {
            if(_StepListView.AddNew())
            {
                Changed(true);
            }
            else
            {
                MessageBox.Show(string.Format(Properties.Resources.MsgStepExceed, 200), seStatic.msgBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            EnableDisableStepButtons();
        }

        /// <summary>
        /// Same flow as adding, for a new step inserted at the selection.
        /// </summary>
        private void btn_insertstep_Click(object sender, EventArgs e)
        {
            if(_StepListView.InsertNew())
            {
                Changed(true);
            }
            else
            {
                MessageBox.Show(string.Format(Properties.Resources.MsgStepExceed, 200), seStatic.msgBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            EnableDisableStepButtons();
        }

        /// <summary>
        /// Reachable only with a selected step, since EnableDisableStepButtons disables the delete
        /// button when Step is null. The document is marked changed without checking the outcome.
        /// </summary>
        private void btn_deletestep_Click(object sender, EventArgs e)
        {
            _StepListView.Delete();

            Changed(true);

            EnableDisableStepButtons();
        }

        /// <summary>
        /// Central place for step-dependent enabling: the three groups follow whether any step
        /// exists, insert, delete and copy need a selected step, and paste needs a step copied
        /// earlier.
        /// </summary>
        private void EnableDisableStepButtons()
        {
            gbControl.Enabled = _StepListView.Count > 0 ? true : false;
            gbSampCond.Enabled = _StepListView.Count > 0 ? true : false;
            gbCutoffList.Enabled = _StepListView.Count > 0 ? true : false;

            btnInsertStep.Enabled = _StepListView.Step == null ? false : true;
            btnDeleteStep.Enabled = _StepListView.Step == null ? false : true;

            btnStepCopy.Enabled = _StepListView.Step == null ? false : true;
            btnStepPaste.Enabled = _StepListView.IsCopyStep;
        }
        #endregion

        #region [Control Focus]
        /// <summary>
        /// The number box is read-only; entering it moves focus to label_focus.
        /// </summary>
        private void text_no_Enter(object sender, EventArgs e)
        {
            label_focus.Focus();
        }
        #endregion

        #region [UpdateControl, Init, 테이블 업데이트]

        /// <summary>
        /// Shows a loop setting in the Loop group. Setting Checked raises only CheckedChanged,
        /// which enables or disables the count box, so the step's loop type is not written back. An
        /// unknown type leaves the radio buttons as they were.
        /// </summary>
        private void UpdateLoop(CtrlLoop loop)
        {
            switch(loop.Type)
            {
                case eLoopType.Next:
                    rbtnLoopTypeNext.Checked = true;
                    break;

                case eLoopType.Cycle:
                    rbtnLoopTypeCycle.Checked = true;
                    break;

                case eLoopType.Loop:
                    rbtnLoopTypeLoop.Checked = true;
                    break;

                default:
                    break;
            }

            // Counts below 1 are raised to 1 in the step itself, matching tbLoopCount's minimum of
            // 1; e.g. a stored 0 becomes 1 in both the model and the box. Setting the box value
            // can raise tbLoopCount_ValueChanged, which writes the count back into the step.
            if(loop.Count < 1)
            {
                loop.Count = 1;
            }
            tbLoopCount.Value = loop.Count;
        }

        /// <summary>
        /// Shows the zero-based index as a 1-based number; index 0 shows "1".
        /// </summary>
        private void UpdateName(int no, string name)
        {
            tbNo.Text = (no + 1).ToString();
            tbStepName.Text = name;
        }

        /// <summary>
        /// Loads five sampling slots, so the list must have at least five entries. Setting Checked
        /// raises chkSampleEnable_CheckedChanged, which enables the slot's controls, and setting
        /// values raises the ValueChanged handlers, which write the same values into the selected
        /// step.
        /// </summary>
        private void UpdateSamplingCondition(List<SampCond> list)
        {
            for(int i = 0; i < m_SampCondEn.Length; i++)
            {
                m_SampCondEn[i].Checked = list[i].Enable;
                // The condition's numeric value indexes CondString, so CondString needs an entry
                // for every condition value.
                m_SampCond[i].Text = seCommon.CondString[(int)list[i].Condition];
                // Because m_SampValue[0] is null, the entry at index 0 must be of Time type.
                if(list[i].Type == eSampType.Time)
                {
                    tbSampValue0.Value = list[i].TimeValue;
                    // Tag keeps the loaded time value alongside the box's own value.
                    tbSampValue0.Tag = list[i].TimeValue;
                }
                else
                    m_SampValue[i].Value = list[i].Value;
                m_SampDeltaT[i].Value = list[i].DeltaT;
            }

            // The group is enabled on every call.
            gbSampCond.Enabled = true;
        }

        /// <summary>
        /// Keeps a name that already ends in .cyc or .cye; otherwise the extension is swapped for
        /// the mode's, e.g. "run.txt" in Battery mode gives "run.cyc". For other modes the result
        /// is an empty string.
        /// </summary>
        private string ChangeExtension(string filename, eSchMode mode)
        {
            string filename_ = string.Empty;

            string oldExtension = Path.GetExtension(filename);

            if(oldExtension == ".cyc" || oldExtension == ".cye")
                return filename;
            else
            {
                if(mode == eSchMode.Battery)
                    filename_ = filename.Replace(oldExtension, ".cyc");
                else if(mode == eSchMode.Electrolysis)
                    filename_ = filename.Replace(oldExtension, ".cye");
            }

            return filename_;
        }
        #endregion

        #region [GetSeqDataSet]

        /// <summary>
        /// Builds a one-entry SeqDataSet from the current steps, checks it and writes it to
        /// FileName. Returns false with _lastErrMsg set when there are no steps, when CheckSeqData
        /// rejects a step, when Save reports failure, or when anything throws.
        /// </summary>
        protected override bool GetSeqDataSet()
        {
            try
            {
                if(_StepListView.StepList == null || _StepListView.StepList.Count == 0)
                {
                    _lastErrMsg = Properties.Resources.MsgNoStep;

                    return false;
                }

                

                SeqDataSet sqds = new SeqDataSet(FileName, _rangeItemSet);
                SeqData sd = new SeqData();

                // Schedule data only; TechData stays null, and the mode and report are the
                // editor's current ones.
                sd.Type = eSeqType.Schedule;
                sd.Report = _TestReport;
                sd.TechData = null;
                sd.SchData = new SchData();
                sd.SchData.Mode = _seqTypeInfor.SchMode;
                sd.SchData.SchStepList = _StepListView.StepList;


                // Each step's IRangeValue is rebuilt before saving so that it records the full
                // list of range names, the range values when shared slot channels exist, and the
                // chosen range index. Missing objects and lists are created first so Clear and Add
                // never meet null.
                for(int i = 0; i < _StepListView.StepList.Count; i++)
                {
                    if(_StepListView.StepList[i].Control.IRangeValue == null)
                        _StepListView.StepList[i].Control.IRangeValue = new RangeValue();
                    if(_StepListView.StepList[i].Control.IRangeValue.RangeList == null)
                        _StepListView.StepList[i].Control.IRangeValue.RangeList = new List<string>();
                    if(_StepListView.StepList[i].Control.IRangeValue.RangeValueList == null)
                        _StepListView.StepList[i].Control.IRangeValue.RangeValueList = new List<double>();

                    _StepListView.StepList[i].Control.IRangeValue.RangeList.Clear();
                    _StepListView.StepList[i].Control.IRangeValue.RangeValueList.Clear();

                    for(int j = 0; j < _rangeItemSet.RangeItemList.Count; j++)
                    {
                        _StepListView.StepList[i].Control.IRangeValue.RangeList.Add(_rangeItemSet.RangeItemList[j].ToString());
                    }
                    // Range values come from cbCtrlIRange's items, in combo order, only when
                    // seStatic.coShareSlotChDict has entries; otherwise RangeValueList stays empty
                    // after the Clear above.
                    if(seStatic.coShareSlotChDict.Count > 0)
                    {
                        _StepListView.StepList[i].Control.IRangeValue.RangeValueList = GetCbIRangeValueList();
                    }

                    // Index stores the RangeItem.Index chosen for the step, not a combo position.
                    _StepListView.StepList[i].Control.IRangeValue.Index = _StepListView.StepList[i].Control.IRange;
                }
                sqds.SeqDataList.Add(sd);

                // Validation runs for _channel so the slot's current limits apply when the
                // report's current option is set; the error text goes straight into _lastErrMsg.
                if(CheckSeqData(_channel, sd, out _lastErrMsg) == false)
                {
                    return false;
                }

                if(SeqDataSet.Save(FileName, sqds) == false)
                {
                    _lastErrMsg = Properties.Resources.Save_Error;

                    return false;
                }
            }
            catch(Exception e)
            {
                // The exception text is wrapped as "[message] : " followed by the save-error
                // resource.
                _lastErrMsg = string.Format("[{0}] : {1}", e.Message, Properties.Resources.Save_Error);

                return false;
            }

            return true;
        }

        #endregion
        #region [GetSchedule]

        /// <summary>
        /// Builds the same one-entry SeqDataSet as GetSeqDataSet, named by _schFileName, but
        /// neither validates nor saves it. Returns null with _lastErrMsg set when there are no
        /// steps or when anything throws.
        /// </summary>
        protected override SeqDataSet GetSchedule()
        {
            SeqDataSet sds = null;
            try
            {
                if(_StepListView.StepList == null || _StepListView.StepList.Count == 0)
                {
                    _lastErrMsg = Properties.Resources.MsgNoStep;

                    return null;
                }

                sds = new SeqDataSet(_schFileName, _rangeItemSet);
                SeqData sqd = new SeqData();

                sqd.Type = eSeqType.Schedule;
                sqd.Report = _TestReport;
                sqd.TechData = null;
                sqd.SchData = new SchData();
                sqd.SchData.Mode = _seqTypeInfor.SchMode;
                sqd.SchData.SchStepList = _StepListView.StepList;


                for(int i = 0; i < _StepListView.StepList.Count; i++)
                {
                    if(_StepListView.StepList[i].Control.IRangeValue == null)
                        _StepListView.StepList[i].Control.IRangeValue = new RangeValue();
                    if(_StepListView.StepList[i].Control.IRangeValue.RangeList == null)
                        _StepListView.StepList[i].Control.IRangeValue.RangeList = new List<string>();
                    if(_StepListView.StepList[i].Control.IRangeValue.RangeValueList == null)
                        _StepListView.StepList[i].Control.IRangeValue.RangeValueList = new List<double>();

                    _StepListView.StepList[i].Control.IRangeValue.RangeList.Clear();
                    _StepListView.StepList[i].Control.IRangeValue.RangeValueList.Clear();

                    for(int j = 0; j < _rangeItemSet.RangeItemList.Count; j++)
                    {
                        _StepListView.StepList[i].Control.IRangeValue.RangeList.Add(_rangeItemSet.RangeItemList[j].ToString());
                    }
                    // Here the dictionary is tested for null before its count is read.
                    if(seStatic.coShareSlotChDict != null)
                    {
                        if(seStatic.coShareSlotChDict.Count > 0)
                        {
                            _StepListView.StepList[i].Control.IRangeValue.RangeValueList = GetCbIRangeValueList();
                        }
                    }

                    _StepListView.StepList[i].Control.IRangeValue.Index = _StepListView.StepList[i].Control.IRange;
                }
                sds.SeqDataList.Add(sqd);
            }
            catch(Exception e)
            {
                _lastErrMsg = string.Format("[{0}] : {1}", e.Message, Properties.Resources.Save_Error);

                return null;
            }

            return sds;
        }

        #endregion

        #region [CheckSeqData]

        /// <summary>
        /// Adapter for the base class that stores the error text in _lastErrMsg.
        /// </summary>
        protected override bool CheckSeqData(int channel, SeqData sds)
        {
            return CheckSeqData(channel, sds, out _lastErrMsg);
        }

        /// <summary>
        /// Checks every step's values against limits and returns false with a message naming the
        /// first failing step. Current limits come from the report when its CurrOption is false.
        /// For Current and CStepI a true CurrOption switches to the first enabled current range of
        /// the channel's slot; other current checks are then skipped. Voltage limits come from the
        /// report only when VoltOption is false, and types with no case always pass.
        /// </summary>
        public static bool CheckSeqData(int channel, SeqData seqData, out string errmsg)
        {
            errmsg = string.Empty;

            WbcsData.WbcsSlotCfg slotcfg = null;

            // When the channel has no slot entry, slotcfg stays null and the slot-based checks
            // below are skipped.
            if(WbcsData.SIStatic.SlotConfigDict.ContainsKey(channel))
                slotcfg = WbcsData.SIStatic.SlotConfigDict[channel];

            // An empty list fails before any step is checked.
            if(seqData.SchData.SchStepList.Count == 0)
            {
                errmsg = Properties.Resources.MsgNoStep;

                return false;
            }

            for(int i = 0; i < seqData.SchData.SchStepList.Count; i++)
            {
                eCtrlType type = seqData.SchData.SchStepList[i].Control.Type;

                switch(type)
                {
                    // Stepped current: the initial, middle and final values (Value, Value2,
                    // Value3) must each fall within the limits, and must not all be equal.
                    case eCtrlType.CStepI:
                        {
                            double initvalue = seqData.SchData.SchStepList[i].Control.Value;
                            double midvalue = seqData.SchData.SchStepList[i].Control.Value2;
                            double finalvalue = seqData.SchData.SchStepList[i].Control.Value3;

                            if(seqData.Report.CurrOption == false)
                            {
                                double cmax = seqData.Report.CurrentMax;
                                double cmin = seqData.Report.CurrentMin;

                                if(initvalue > cmax || initvalue < cmin)
                                {
                                    errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                    return false;
                                }

                                if(midvalue > cmax || midvalue < cmin)
                                {
                                    errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                    return false;
                                }

                                if(finalvalue > cmax || finalvalue < cmin)
                                {
                                    errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                    return false;
                                }
                            }
                            else
                            {
                                if(slotcfg != null)
                                {
                                    // Uses the first range marked Enable among the slot's current
                                    // ranges; if none is enabled, the values go unchecked.
                                    WbcsData.WbcsRngCfg range = slotcfg.IRangeArray.Where(x => x.Enable == true).ToArray().FirstOrDefault();
                                    if(range != null)
                                    {
                                        double cmax = range.ControlMax;
                                        double cmin = range.ControlMin;

                                        if(initvalue > cmax || initvalue < cmin)
                                        {
                                            errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                            return false;
                                        }

                                        if(midvalue > cmax || midvalue < cmin)
                                        {
                                            errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                            return false;
                                        }

                                        if(finalvalue > cmax || finalvalue < cmin)
                                        {
                                            errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                            return false;
                                        }
                                    }
                                }
                            }

                            // Example: 1, 1 and 1 are rejected; 1, 1 and 2 pass this test.
                            if(initvalue == midvalue && midvalue == finalvalue)
                            {
                                errmsg = string.Format("[{0}] error! : Init, mid., final are same value.", seqData.SchData.SchStepList[i].Name);
                                return false;
                            }
                        }
                        break;

                    // Stepped voltage: Option, Option2 and Option3 tell for each value whether it
                    // is a set value, and only values whose option is Setting are range-checked.
                    // Option3 is stored as a number and cast to eRefOption for the comparisons.
                    case eCtrlType.CStepV:
                        {
                            double initvalue = seqData.SchData.SchStepList[i].Control.Value;
                            double midvalue = seqData.SchData.SchStepList[i].Control.Value2;
                            double finalvalue = seqData.SchData.SchStepList[i].Control.Value3;

                            eRefOption initoption = seqData.SchData.SchStepList[i].Control.Option;
                            eRefOption midoption = seqData.SchData.SchStepList[i].Control.Option2;
                            eRefOption finaloption = (eRefOption)seqData.SchData.SchStepList[i].Control.Option3;

                            double cmax = seqData.Report.VoltageMax;
                            double cmin = seqData.Report.VoltageMin;

                            // Middle and final are rejected only when both value and option match;
                            // e.g. 4.0 Setting and 4.0 Measure pass.
                            if(midvalue == finalvalue && midoption == finaloption)
                            {
                                errmsg = string.Format("[{0}] error! : Mid and Final. value must not same.", seqData.SchData.SchStepList[i].Name);
                                return false;
                            }

                            if(seqData.Report.VoltOption == false)
                            {
                                if(initoption == eRefOption.Setting)
                                {
                                    if(initvalue > cmax || initvalue < cmin)
                                    {
                                        errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                        return false;
                                    }
                                }

                                if(midoption == eRefOption.Setting)
                                {
                                    if(midvalue > cmax || midvalue < cmin)
                                    {
                                        errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                        return false;
                                    }
                                }

                                if(finaloption == eRefOption.Setting)
                                {
                                    if(finalvalue > cmax || finalvalue < cmin)
                                    {
                                        errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                        return false;
                                    }
                                }
                            }
                            // Regardless of options, three equal numbers are rejected.
                            if(initvalue == midvalue && midvalue == finalvalue)
                            {
                                errmsg = string.Format("[{0}] error! : Init, mid., final are same value.", seqData.SchData.SchStepList[i].Name);
                                return false;
                            }
                        }
                        break;

                    // Voltage scan: same option-aware range check and middle-final check as the
                    // stepped voltage, without the all-equal test.
                    case eCtrlType.VScan:
                        {
                            double initvalue = seqData.SchData.SchStepList[i].Control.Value;
                            double midvalue = seqData.SchData.SchStepList[i].Control.Value2;
                            double finalvalue = seqData.SchData.SchStepList[i].Control.Value3;

                            eRefOption initoption = seqData.SchData.SchStepList[i].Control.Option;
                            eRefOption midoption = seqData.SchData.SchStepList[i].Control.Option2;
                            eRefOption finaloption = (eRefOption)seqData.SchData.SchStepList[i].Control.Option3;

                            double cmax = seqData.Report.VoltageMax;
                            double cmin = seqData.Report.VoltageMin;

                            if(midvalue == finalvalue && midoption == finaloption)
                            {
                                errmsg = string.Format("[{0}] error! : Mid and Final. value must not same.", seqData.SchData.SchStepList[i].Name);
                                return false;
                            }

                            if(seqData.Report.VoltOption == false)
                            {
                                if(initoption == eRefOption.Setting)
                                {
                                    if(initvalue > cmax || initvalue < cmin)
                                    {
                                        errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                        return false;
                                    }
                                }

                                if(midoption == eRefOption.Setting)
                                {
                                    if(midvalue > cmax || midvalue < cmin)
                                    {
                                        errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                        return false;
                                    }
                                }

                                if(finaloption == eRefOption.Setting)
                                {
                                    if(finalvalue > cmax || finalvalue < cmin)
                                    {
                                        errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                        return false;
                                    }
                                }
                            }
                        }
                        break;

                    // Constant current uses the report limits, or the slot's first enabled range
                    // when CurrOption is true.
                    case eCtrlType.Current:
                        {
                            if(seqData.Report.CurrOption == false)
                            {
                                double value = seqData.SchData.SchStepList[i].Control.Value;
                                double cmax = seqData.Report.CurrentMax;
                                double cmin = seqData.Report.CurrentMin;

                                if(value > cmax || value < cmin)
                                {
                                    errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                    return false;
                                }
                            }
                            else
                            {
                                if(slotcfg != null)
                                {
                                    WbcsData.WbcsRngCfg range = slotcfg.IRangeArray.Where(x => x.Enable == true).ToArray().FirstOrDefault();
                                    if(range != null)
                                    {
                                        double value = seqData.SchData.SchStepList[i].Control.Value;
                                        double cmax = range.ControlMax;
                                        double cmin = range.ControlMin;

                                        if(value > cmax || value < cmin)
                                        {
                                            errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                        break;

                    // Checked only against the report's voltage limits; with VoltOption true
                    // nothing is checked.
                    case eCtrlType.Voltage:
                        {
                            if(seqData.Report.VoltOption == false)
                            {
                                double value = seqData.SchData.SchStepList[i].Control.Value;
                                double cmax = seqData.Report.VoltageMax;
                                double cmin = seqData.Report.VoltageMin;

                                if(value > cmax || value < cmin)
                                {
                                    errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                    return false;
                                }
                            }
                        }
                        break;

                    // The rate is multiplied by the cell capacity before the current check, e.g.
                    // 0.5 with a capacity of 2 gives 1.0.
                    case eCtrlType.CRate:
                        {
                            if(seqData.Report.CurrOption == false)
                            {
                                double value = seqData.SchData.SchStepList[i].Control.Value * seqData.Report.CellCapacity;
                                double cmax = seqData.Report.CurrentMax;
                                double cmin = seqData.Report.CurrentMin;

                                if(value > cmax || value < cmin)
                                {
                                    errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                    return false;
                                }
                            }
                        }
                        break;

                    // Only Value is compared with the voltage limits.
                    case eCtrlType.LastVScan:
                        {
                            if(seqData.Report.VoltOption == false)
                            {
                                double value = seqData.SchData.SchStepList[i].Control.Value;
                                double cmax = seqData.Report.VoltageMax;
                                double cmin = seqData.Report.VoltageMin;

                                if(value > cmax || value < cmin)
                                {
                                    errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                    return false;
                                }
                            }
                        }
                        break;

                    // CNDV is range-checked only when its option is Setting.
                    case eCtrlType.CNDV:
                        {
                            if(seqData.Report.VoltOption == false)
                            {
                                double value = seqData.SchData.SchStepList[i].Control.Value;
                                double cmax = seqData.Report.VoltageMax;
                                double cmin = seqData.Report.VoltageMin;

                                if(seqData.SchData.SchStepList[i].Control.Option == eRefOption.Setting)
                                {
                                    if(value > cmax || value < cmin)
                                    {
                                        errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                        return false;
                                    }
                                }
                            }
                        }
                        break;

                    // CNDI is checked only for Current and Ratio options; a Ratio is multiplied by
                    // the cell capacity first, e.g. 0.2 with capacity 5 gives 1.0.
                    case eCtrlType.CNDI:
                        {
                            if(seqData.Report.CurrOption == false)
                            {
                                double value = seqData.SchData.SchStepList[i].Control.Value;
                                double cmax = seqData.Report.CurrentMax;
                                double cmin = seqData.Report.CurrentMin;

                                eRefOption option = seqData.SchData.SchStepList[i].Control.Option;

                                if(option == eRefOption.Current ||
                                    option == eRefOption.Ratio)
                                {
                                    if(option == eRefOption.Ratio)
                                        value *= seqData.Report.CellCapacity;

                                    if(value > cmax || value < cmin)
                                    {
                                        errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                        return false;
                                    }
                                }
                            }
                        }
                        break;

                    // Current scan: all three values must lie within the report's current limits
                    // when CurrOption is false, and must not all be equal in any case.
                    case eCtrlType.IScan:
                        {
                            double initvalue = seqData.SchData.SchStepList[i].Control.Value;
                            double midvalue = seqData.SchData.SchStepList[i].Control.Value2;
                            double finalvalue = seqData.SchData.SchStepList[i].Control.Value3;

                            double cmax = seqData.Report.CurrentMax;
                            double cmin = seqData.Report.CurrentMin;

                            if(seqData.Report.CurrOption == false)
                            {
                                if(initvalue > cmax || initvalue < cmin)
                                {
                                    errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                    return false;
                                }

                                if(midvalue > cmax || midvalue < cmin)
                                {
                                    errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                    return false;
                                }

                                if(finalvalue > cmax || finalvalue < cmin)
                                {
                                    errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                    return false;
                                }
                            }

                            if(initvalue == midvalue && midvalue == finalvalue)
                            {
                                errmsg = string.Format("[{0}] error! : Init, mid., final are same value.", seqData.SchData.SchStepList[i].Name);
                                return false;
                            }
                        }
                        break;

                    // CCCV: Value is compared with the current limits only for Current or Ratio
                    // options (Ratio times capacity), and Value2 is compared with the voltage
                    // limits.
                    case eCtrlType.CCCV:
                        {
                            double value = seqData.SchData.SchStepList[i].Control.Value;
                            double limit = seqData.SchData.SchStepList[i].Control.Value2;

                            eRefOption option = seqData.SchData.SchStepList[i].Control.Option;

                            if(option == eRefOption.Current || option == eRefOption.Ratio)
                            {
                                if(option == eRefOption.Ratio)
                                    value *= seqData.Report.CellCapacity;

                                if(seqData.Report.CurrOption == false)
                                {
                                    double cmax = seqData.Report.CurrentMax;
                                    double cmin = seqData.Report.CurrentMin;

                                    if(value > cmax || value < cmin)
                                    {
                                        errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                        return false;
                                    }
                                }
                            }

                            if(seqData.Report.VoltOption == false)
                            {
                                double vmax = seqData.Report.VoltageMax;
                                double vmin = seqData.Report.VoltageMin;

                                if(limit > vmax || limit < vmin)
                                {
                                    errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                    return false;
                                }
                            }
                        }
                        break;

                    // The value is multiplied by the electrode area before the current check, e.g.
                    // 0.01 with area 100 gives 1.0.
                    case eCtrlType.IDensity:
                        {
                            if(seqData.Report.CurrOption == false)
                            {
                                double value = seqData.SchData.SchStepList[i].Control.Value * seqData.Report.ElectrodeArea;
                                double cmax = seqData.Report.CurrentMax;
                                double cmin = seqData.Report.CurrentMin;

                                if(value > cmax || value < cmin)
                                {
                                    errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                    return false;
                                }
                            }
                        }
                        break;

                    // The value is multiplied by the cell weight before the current check, e.g.
                    // 0.1 with weight 20 gives 2.0.
                    case eCtrlType.SpecificI:
                        {
                            if(seqData.Report.CurrOption == false)
                            {
                                double value = seqData.SchData.SchStepList[i].Control.Value * seqData.Report.CellWeight;
                                double cmax = seqData.Report.CurrentMax;
                                double cmin = seqData.Report.CurrentMin;

                                if(value > cmax || value < cmin)
                                {
                                    errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                    return false;
                                }
                            }
                        }
                        break;

                    // Value plus and minus |Value2| must stay within the current limits; e.g. 1.0
                    // and -0.3 span 0.7 to 1.3.
                    case eCtrlType.Dynamic:
                        {
                            if(seqData.Report.CurrOption == false)
                            {
                                double value1 = seqData.SchData.SchStepList[i].Control.Value;
                                double value2 = Math.Abs(seqData.SchData.SchStepList[i].Control.Value2);

                                double cmax = seqData.Report.CurrentMax;
                                double cmin = seqData.Report.CurrentMin;

                                if(value1 + value2 > cmax || value1 - value2 < cmin)
                                {
                                    errmsg = string.Format("[{0}] error! : {1}", seqData.SchData.SchStepList[i].Name, Properties.Resources.MsgOutofRange);
                                    return false;
                                }
                            }
                        }
                        break;

                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Returns true when any row's name cell equals name. The loop starts at row 0 and includes
        /// the selected step's own row, so confirming an unchanged name also counts as found; the
        /// handlers then restore m_BackupValue, which holds the same text.
        /// </summary>
        private bool IsStepNameInStepGrid(string name)
        {
            bool ret = false;

            for(int i = 0; i < c1FlexGridStep.Rows.Count; i++)
            {
                if(name.Equals(c1FlexGridStep[i, 1]))
                {
                    ret = true;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Stores the chosen item's RangeItem.Index, not its combo position; GetCbCtrlIRangeIndex
        /// translates back when the step is shown again.
        /// </summary>
        private void cbCtrlIRange_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if(_StepListView.Step == null)
                return;

            _StepListView.Step.Control.IRange = ((RangeItem)cbCtrlIRange.SelectedItem).Index;

            if(_StepListView.UpdateStep())
            {
                Changed(true);
            }
        }

        /// <summary>
        /// Layout only: this event also fires when code sets SelectedIndex, so it does not write to
        /// the step.
        /// </summary>
        private void cbCtrlType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControlLayout(cbCtrlType.SelectedItem as CtrlTypeBase);   
        }

        /// <summary>
        /// Shows, hides and relabels the control panel from the type's flags. Option combos are
        /// cleared, refilled from the type and set to item 0; this raises their
        /// SelectedIndexChanged handlers but not SelectionChangeCommitted, so the step's options
        /// are not overwritten. UpdateControl then selects the stored values. A null type leaves
        /// the panel as it is.
        /// </summary>
        private void UpdateControlLayout(CtrlTypeBase type)
        {
            if(type == null)
                return;

            chkCtrlTag.Visible = type.Tag;
            chkCtrlTag.Text = type.TagName;
            cbIndex.Visible = type.Index;
            chkReadOcp.Visible = type.ReadOcp;

            lblCtrlVal1.Visible = tbCtrlVal1.Visible = lblCtrlUnit1.Visible = type.Value1;
            lblCtrlVal1.Text = type.GetValue1Text();
            // The unit set here can be replaced right away by cbCtrlOption1_SelectedIndexChanged,
            // which runs when item 0 is selected below; e.g. if item 0 is Current the label ends
            // as "A".
            lblCtrlUnit1.Text = type.Value1Unit;
            cbCtrlOption1.Visible = type.Option1;
            cbCtrlOption1.Items.Clear();
            if(type.Option1Type != null)
            {
                cbCtrlOption1.Items.AddRange(type.Option1Type);
                cbCtrlOption1.SelectedIndex = 0;
            }

            lblCtrlVal2.Visible = tbCtrlVal2.Visible = lblCtrlUnit2.Visible = type.Value2;
            lblCtrlVal2.Text = type.GetValue2Text();
            lblCtrlUnit2.Text = type.Value2Unit;
            // For types with a tag box, the second value is editable only while that box is
            // checked.
            tbCtrlVal2.Enabled = type.Tag ? chkCtrlTag.Checked : true;
            cbCtrlOption2.Visible = type.Option2;
            cbCtrlOption2.Items.Clear();
            if(type.Option2Type != null)
            {
                cbCtrlOption2.Items.AddRange(type.Option2Type);
                cbCtrlOption2.SelectedIndex = 0;
            }

            lblCtrlVal3.Visible = tbCtrlVal3.Visible = lblCtrlUnit3.Visible = type.Value3;
            lblCtrlVal3.Text = type.GetValue3Text();
            // Likewise cbCtrlOption3_SelectedIndexChanged turns this unit into "A" or "C" when the
            // first item it gets is an eLimitType.
            lblCtrlUnit3.Text = type.Value3Unit;
            cbCtrlOption3.Visible = type.Option3;
            cbCtrlOption3.Items.Clear();
            if(type.Option3Type != null)
            {
                cbCtrlOption3.Items.AddRange(type.Option3Type);
                cbCtrlOption3.SelectedIndex = 0;
            }

            lblCtrlVal4.Visible = tbCtrlVal4.Visible = lblCtrlUnit4.Visible = type.Value4;
            lblCtrlVal4.Text = type.GetValue4Text();
            lblCtrlUnit4.Text = type.Value4Unit;
            lblCtrlVal5.Visible = tbCtrlVal5.Visible = type.Value5;
            lblCtrlVal5.Text = type.GetValue5Text();

            lblCtrlVal6.Visible = tbCtrlVal6.Visible = lblCtrlUnit6.Visible = type.Value6;
            lblCtrlVal6.Text = type.GetValue6Text();
            lblCtrlUnit6.Text = type.Value6Unit;

            lblCtrlIRange.Visible = cbCtrlIRange.Visible = type.IRange;
            lblCtrlIRange.Text = type.GetIRangeText();

            gbLoop.Visible = type.Loop;
            gbSampCond.Enabled = type.Sampling;

            // Each cutoff button follows the type's own permission flag.
            btnAddCutOff.Enabled = type.AddCutoff;
            btnDelCutOff.Enabled = type.DelCutoff;
            btnInsertCutOff.Enabled = type.InsCutoff;
            btnCopyCutOff.Enabled = type.CpyCutoff;
            // Paste needs both the type's permission and an earlier cutoff copy.
            btnPasteCutOff.Enabled = type.PasCutoff ? _copyCutoff : false;
        }

        /// <summary>
        /// Writes the clicked loop type into the step. Click is raised for the user's choice and
        /// not for Checked set in code, so showing a step's loop state does not come back through
        /// here.
        /// </summary>
        private void rbtnLoopType_Click(object sender, EventArgs e)
        {
            if(_StepListView.Step == null)
                return;

            SchStep step = _StepListView.Step;

            RadioButton rb = sender as RadioButton;
            if(rb.Equals(rbtnLoopTypeNext))
            {
                step.Control.Loop.Type = eLoopType.Next;
            }
            else if(rb.Equals(rbtnLoopTypeCycle))
            {
                step.Control.Loop.Type = eLoopType.Cycle;
            }
            else if(rb.Equals(rbtnLoopTypeLoop))
            {
                step.Control.Loop.Type = eLoopType.Loop;
            }

            if(_StepListView.UpdateStep())
            {
                Changed(true);
            }
        }

        /// <summary>
        /// Enables the loop count for Cycle and Loop and disables it for Next. It keys only on the
        /// sender and ignores whether that button became checked or unchecked.
        /// </summary>
        private void rbtnLoopType_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if(rb.Equals(rbtnLoopTypeNext))
            {
                tbLoopCount.Enabled = false;
            }
            else if(rb.Equals(rbtnLoopTypeCycle))
            {
                tbLoopCount.Enabled = true;
            }
            else if(rb.Equals(rbtnLoopTypeLoop))
            {
                tbLoopCount.Enabled = true;
            }
        }

        /// <summary>
        /// Applies a new control type chosen by the user. StepInit resets the step's values,
        /// cutoffs and sampling flags. The controls are then reloaded without reselecting the type,
        /// since the combo already shows it, and both grids are refreshed.
        /// </summary>
        private void cbCtrlType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if(_StepListView.Step == null)
                return;
            CtrlTypeBase type = cbCtrlType.SelectedItem as CtrlTypeBase;
            // For Goto the index combo is refilled with 1 to 3 before the step is reset.
            if(type.Type == eCtrlType.Goto)
            {
                cbIndex.Items.Clear();
                for(int i = 0; i < 3; i++)
                {
                    cbIndex.Items.Add(i + 1);
                }
            }


            SchStep step = _StepListView.Step;

            step.Control.Type = type.Type;

            StepInit(step);

            UpdateControl(step.Control, false);

            // UpdateStep redraws the row; the cutoff grid is refreshed separately because StepInit
            // replaced the step's cutoff list.
            _StepListView.UpdateStep();

            _CutoffListView.Update(_StepListView.Step, _StepListView.StepList);

            Changed(true);
        }

        /// <summary>
        /// Resets a step to the defaults for its newly chosen type. Every listed case clears the
        /// cutoff list and adds one new CutOffConds(true). Scan and stepped types also zero the
        /// values, set Segment to 3, set the loop type to Next, and make that cutoff a time cutoff
        /// going to "Next Step". Sampling is left with only time-type slots enabled, or with every
        /// slot off for CNDR, CNDV, CNDI, CStepV, CStepI, Cycle, Goto and Dynamic.
        /// </summary>
        private void StepInit(SchStep step)
        {
            switch(step.Control.Type)
            {
                case eCtrlType.Current:
                    {
                        step.Control.Tag = false;
                        step.Control.Value = 0;
                        step.Control.Value2 = 0;
                        step.CutOffCondsList.Clear();
                        step.CutOffCondsList.Add(new CutOffConds(true));
                        foreach(SampCond cond in step.SampCondList)
                        {
                            // Keeps enabled only the slots whose type is Time.
                            cond.Enable = cond.Type == eSampType.Time ? true : false;
                        }
                    }
                    break;
                case eCtrlType.Voltage:
                    {
                        step.Control.Tag = false;
                        step.Control.Value = 0;
                        step.Control.Value2 = 0;
                        step.CutOffCondsList.Clear();
                        step.CutOffCondsList.Add(new CutOffConds(true));
                        foreach(SampCond cond in step.SampCondList)
                        {
                            cond.Enable = cond.Type == eSampType.Time ? true : false;
                        }
                    }
                    break;
                case eCtrlType.Power:
                    {
                        step.CutOffCondsList.Clear();
                        step.CutOffCondsList.Add(new CutOffConds(true));
                        foreach(SampCond cond in step.SampCondList)
                        {
                            cond.Enable = cond.Type == eSampType.Time ? true : false;
                        }
                    }
                    break;
                case eCtrlType.Load:
                    {
                        step.CutOffCondsList.Clear();
                        step.CutOffCondsList.Add(new CutOffConds(true));
                        foreach(SampCond cond in step.SampCondList)
                        {
                            cond.Enable = cond.Type == eSampType.Time ? true : false;
                        }
                    }
                    break;
                case eCtrlType.CRate:
                    {
                        step.CutOffCondsList.Clear();
                        step.CutOffCondsList.Add(new CutOffConds(true));
                        foreach(SampCond cond in step.SampCondList)
                        {
                            cond.Enable = cond.Type == eSampType.Time ? true : false;
                        }
                    }
                    break;
                case eCtrlType.VScan:
                    {
                        step.Control.Value = 0;
                        step.Control.Value2 = 0;
                        step.Control.Value3 = 0;
                        step.Control.Value4 = 0;
                        // Segment 3 is the value tbCtrlVal5 then shows for this type.
                        step.Control.Segment = 3;
                        step.Control.Loop.Type = eLoopType.Next;
                        step.CutOffCondsList.Clear();
                        CutOffConds cutoff = new CutOffConds(true);
                        cutoff.And2 = false;
                        cutoff.TurnStep = "Next Step";
                        cutoff.CutOff1.Type = eCutoffType.Time;
                        step.CutOffCondsList.Add(cutoff);
                        foreach(SampCond cond in step.SampCondList)
                        {
                            cond.Enable = cond.Type == eSampType.Time ? true : false;
                        }
                    }
                    break;
                case eCtrlType.LastVScan:
                    {
                        step.CutOffCondsList.Clear();
                        CutOffConds cutoff = new CutOffConds(true);
                        cutoff.And2 = false;
                        cutoff.TurnStep = "Next Step";
                        cutoff.CutOff1.Type = eCutoffType.Time;
                        step.CutOffCondsList.Add(cutoff);
                        foreach(SampCond cond in step.SampCondList)
                        {
                            cond.Enable = cond.Type == eSampType.Time ? true : false;
                        }
                    }
                    break;
                case eCtrlType.Rest:
                    {
                        // Rest keeps its values and only has its option returned to Setting.
                        step.Control.Option = eRefOption.Setting;
                        step.CutOffCondsList.Clear();
                        step.CutOffCondsList.Add(new CutOffConds(true));
                        foreach(SampCond cond in step.SampCondList)
                        {
                            cond.Enable = cond.Type == eSampType.Time ? true : false;
                        }
                    }
                    break;
                case eCtrlType.CNDR:
                    {
                        step.Control.Option = eRefOption.Setting;
                        step.CutOffCondsList.Clear();
                        step.CutOffCondsList.Add(new CutOffConds(true));
                        foreach(SampCond cond in step.SampCondList)
                        {
                            // All sampling slots are switched off, whatever their type.
                            cond.Enable = false;
                        }
                    }
                    break;
                case eCtrlType.CNDV:
                    {
                        step.CutOffCondsList.Clear();
                        step.CutOffCondsList.Add(new CutOffConds(true));
                        foreach(SampCond cond in step.SampCondList)
                        {
                            cond.Enable = false;
                        }
                    }
                    break;
                case eCtrlType.CNDI:
                    {
                        // CNDI starts with its option on Current, one of the two options
                        // CheckSeqData range-checks for this type.
                        step.Control.Option = eRefOption.Current;
                        step.CutOffCondsList.Clear();
                        step.CutOffCondsList.Add(new CutOffConds(true));
                        foreach(SampCond cond in step.SampCondList)
                        {
                            cond.Enable = false;
                        }
                    }
                    break;
                case eCtrlType.CStepV:
                    {
                        step.Control.Value = 0;
                        step.Control.Value2 = 0;
                        step.Control.Value3 = 0;
                        step.Control.Value4 = 0;
                        step.Control.Segment = 3;
                        step.Control.Loop.Type = eLoopType.Next;
                        step.CutOffCondsList.Clear();
                        CutOffConds cutoff = new CutOffConds(true);
                        cutoff.And2 = false;
                        cutoff.TurnStep = "Next Step";
                        cutoff.CutOff1.Type = eCutoffType.Time;
                        step.CutOffCondsList.Add(cutoff);
                        foreach(SampCond cond in step.SampCondList)
                        {
                            cond.Enable = false;
                        }
                    }
                    break;
                case eCtrlType.IScan:
                    {
                        step.Control.Value = 0;
                        step.Control.Value2 = 0;
                        step.Control.Value3 = 0;
                        step.Control.Value4 = 0;
                        step.Control.Segment = 3;
                        step.Control.Loop.Type = eLoopType.Next;
                        step.CutOffCondsList.Clear();
                        CutOffConds cutoff = new CutOffConds(true);
                        cutoff.And2 = false;
                        cutoff.TurnStep = "Next Step";
                        cutoff.CutOff1.Type = eCutoffType.Time;
                        step.CutOffCondsList.Add(cutoff);
                        foreach(SampCond cond in step.SampCondList)
                        {
                            cond.Enable = cond.Type == eSampType.Time ? true : false;
                        }
                    }
                    break;
                case eCtrlType.CCCV:
                    {
                        // CCCV starts with its option on Current, so CheckSeqData compares its
                        // Value with the current limits.
                        step.Control.Option = eRefOption.Current;
                        step.CutOffCondsList.Clear();
                        CutOffConds cutoff = new CutOffConds(true);
                        cutoff.And2 = false;
                        cutoff.TurnStep = "Next Step";
                        cutoff.CutOff1.Type = eCutoffType.Time;
                        step.CutOffCondsList.Add(cutoff);
                        foreach(SampCond cond in step.SampCondList)
                        {
                            cond.Enable = cond.Type == eSampType.Time ? true : false;
                        }
                    }
                    break;
                case eCtrlType.CStepI:
                    {
                        step.Control.Option = eRefOption.Current;
                        step.Control.Value = 0;
                        step.Control.Value2 = 0;
                        step.Control.Value3 = 0;
                        step.Control.Value4 = 0;
                        step.Control.Segment = 3;
                        step.Control.Loop.Type = eLoopType.Next;
                        step.CutOffCondsList.Clear();
                        CutOffConds cutoff = new CutOffConds(true);
                        cutoff.And2 = false;
                        cutoff.TurnStep = "Next Step";
                        cutoff.CutOff1.Type = eCutoffType.Time;
                        step.CutOffCondsList.Add(cutoff);
                        foreach(SampCond cond in step.SampCondList)
                        {
                            cond.Enable = false;
                        }
                    }
                    break;
                case eCtrlType.LastV:
                    {
                        step.CutOffCondsList.Clear();
                        step.CutOffCondsList.Add(new CutOffConds(true));
                        foreach(SampCond cond in step.SampCondList)
                        {
                            cond.Enable = cond.Type == eSampType.Time ? true : false;
                        }
                    }
                    break;
                case eCtrlType.LastI:
                    {
                        step.CutOffCondsList.Clear();
                        step.CutOffCondsList.Add(new CutOffConds(true));
                        foreach(SampCond cond in step.SampCondList)
                        {
                            cond.Enable = cond.Type == eSampType.Time ? true : false;
                        }
                    }
                    break;
                case eCtrlType.IDensity:
                    {
                        step.Control.Tag = false;
                        step.Control.Value = 0;
                        step.Control.Value2 = 0;
                        step.CutOffCondsList.Clear();
                        step.CutOffCondsList.Add(new CutOffConds(true));
                        foreach(SampCond cond in step.SampCondList)
                        {
                            cond.Enable = cond.Type == eSampType.Time ? true : false;
                        }
                    }
                    break;
                case eCtrlType.SpecificI:
                    {
                        step.Control.Tag = false;
                        step.Control.Value = 0;
                        step.Control.Value2 = 0;
                        step.CutOffCondsList.Clear();
                        step.CutOffCondsList.Add(new CutOffConds(true));
                        foreach(SampCond cond in step.SampCondList)
                        {
                            cond.Enable = cond.Type == eSampType.Time ? true : false;
                        }
                    }
                    break;
                case eCtrlType.Cycle:
                    {
                        // Cycle and Loop start at Segment 1 with a time cutoff; unlike the scan
                        // types, their cutoff keeps And2 as the constructor set it.
                        step.Control.Segment = 1;
                        step.CutOffCondsList.Clear();
                        CutOffConds cutoff = new CutOffConds(true);
                        cutoff.TurnStep = "Next Step";
                        cutoff.CutOff1.Type = eCutoffType.Time;
                        step.CutOffCondsList.Add(cutoff);
                        foreach(SampCond cond in step.SampCondList)
                        {
                            cond.Enable = false;
                        }
                    }
                    break;
                case eCtrlType.Loop:
                    {
                        step.Control.Segment = 1;
                        step.CutOffCondsList.Clear();
                        CutOffConds cutoff = new CutOffConds(true);
                        cutoff.TurnStep = "Next Step";
                        cutoff.CutOff1.Type = eCutoffType.Time;
                        step.CutOffCondsList.Add(cutoff);
                        foreach(SampCond cond in step.SampCondList)
                        {
                            cond.Enable = cond.Type == eSampType.Time ? true : false;
                        }
                    }
                    break;
                case eCtrlType.Goto:
                    {
                        // Goto starts at Segment 0, the first entry of cbIndex, shown as 1.
                        step.Control.Segment = 0;
                        step.CutOffCondsList.Clear();
                        CutOffConds cutoff = new CutOffConds(true);
                        cutoff.TurnStep = "Next Step";
                        cutoff.CutOff1.Type = eCutoffType.Time;
                        step.CutOffCondsList.Add(cutoff);
                        foreach(SampCond cond in step.SampCondList)
                        {
                            cond.Enable = false;
                        }
                    }
                    break;
                case eCtrlType.Dynamic:
                    {
                        // Dynamic starts at Segment 10.
                        step.Control.Segment = 10;
                        step.CutOffCondsList.Clear();
                        CutOffConds cutoff = new CutOffConds(true);
                        cutoff.TurnStep = "Next Step";
                        cutoff.CutOff1.Type = eCutoffType.Time;
                        step.CutOffCondsList.Add(cutoff);
                        foreach(SampCond cond in step.SampCondList)
                        {
                            cond.Enable = false;
                        }
                    }
                    break;
                default:
                    // Types without a case only get Option reset; their values, cutoffs and
                    // sampling flags are kept.
                    step.Control.Option = eRefOption.Setting;
                    break;
            }
        }

        /// <summary>
        /// Enter commits the name by the same rule as leaving the box: a name found anywhere in the
        /// grid reverts to the text held when the box was entered, and any other name becomes the
        /// step's name.
        /// </summary>
        private void tbStepName_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                SchStep step = _StepListView.Step;
                if(IsStepNameInStepGrid(tbStepName.Text))
                {
                    tbStepName.Text = m_BackupValue;
                }
                else
                {
                    step.Name = tbStepName.Text;
                }

                // UpdateStep runs even when the name was restored, and the document is marked
                // changed whenever it reports success.
                if(_StepListView.UpdateStep())
                {
                    Changed(true);
                }
            }
        }

        /// <summary>
        /// Leave commits the name too, so clicking elsewhere applies it without pressing Enter.
        /// </summary>
        private void tbStepName_Leave(object sender, EventArgs e)
        {
            SchStep step = _StepListView.Step;

            if(IsStepNameInStepGrid(tbStepName.Text))
                tbStepName.Text = m_BackupValue;
            else
                step.Name = tbStepName.Text;

            if(_StepListView.UpdateStep())
                Changed(true);
        }

        /// <summary>
        /// After copying, paste becomes available; copy itself stays tied to having a selection.
        /// </summary>
        private void btn_stepcopy_Click(object sender, EventArgs e)
        {
            _StepListView.CopyStep();

            btnStepCopy.Enabled = _StepListView.Step == null ? false : true;
            btnStepPaste.Enabled = _StepListView.IsCopyStep;
        }

        /// <summary>
        /// Paste enabling is not recomputed here.
        /// </summary>
        private void btnStepPaste_Click(object sender, EventArgs e)
        {
            if(_StepListView.PasteStep())
            {
                Changed(true);
            }
        }

        /// <summary>
        /// UI side of a sampling slot: its condition button, value box and delta-t box follow the
        /// checkbox. Slot 0 uses tbSampValue0 because m_SampValue[0] is null. This also runs when
        /// UpdateSamplingCondition sets Checked, so it does not write the step.
        /// </summary>
        private void chkSampleEnable_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            for(int i = 0; i < m_SampCondEn.Length; i++)
            {
                if(cb.Equals(m_SampCondEn[i]))
                {
                    m_SampCond[i].Enabled = m_SampCondEn[i].Checked;
                    if(i == 0)
                        tbSampValue0.Enabled = m_SampCondEn[i].Checked;
                    else
                        m_SampValue[i].Enabled = m_SampCondEn[i].Checked;
                    m_SampDeltaT[i].Enabled = m_SampCondEn[i].Checked;
                }
            }
        }

        /// <summary>
        /// Model side: writes the clicked slot's enable flag into the selected step. It is raised
        /// for user clicks, not for Checked set in code.
        /// </summary>
        private void chkSampleEnable_Click(object sender, EventArgs e)
        {
            SchStep step = _StepListView.Step;

            CheckBox cb = sender as CheckBox;
            for(int i = 0; i < m_SampCondEn.Length; i++)
            {
                if(cb.Equals(m_SampCondEn[i]))
                {
                    step.SampCondList[i].Enable = m_SampCondEn[i].Checked;
                }
            }

            Changed(true);
        }

        /// <summary>
        /// Toggles the clicked slot between Main and Checking; any other condition value becomes
        /// Main. The button text is then read from CondString at the new condition's numeric value.
        /// </summary>
        private void btnSampCond_Click(object sender, EventArgs e)
        {
            SchStep step = _StepListView.Step;

            Button bt = sender as Button;
            for(int i = 0; i < m_SampCond.Length; i++)
            {
                if(bt.Equals(m_SampCond[i]))
                {
                    if(step.SampCondList[i].Condition == eCondition.Main)
                        step.SampCondList[i].Condition = eCondition.Checking;
                    else
                        step.SampCondList[i].Condition = eCondition.Main;

                    m_SampCond[i].Text = seCommon.CondString[(int)step.SampCondList[i].Condition];
                }
            }

            Changed(true);
        }

        /// <summary>
        /// Shows the test report dialog modally and passes true as its last argument when the
        /// editor is in Viewing mode.
        /// </summary>
        private void btn_testinfo_Click(object sender, EventArgs e)
        {
            FormTestInfo form = new FormTestInfo(_TestReport, _languageIndex, _batCyclerMode, _openMode == eOpenMode.Viewing);
            form.ShowDialog();
        }

        /// <summary>
        /// Attached to tbStepName's Enter event; stores the text to fall back on if the new name is
        /// rejected.
        /// </summary>
        private void TextBox_Enter(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            m_BackupValue = tb.Text;
        }

        /// <summary>
        /// Paste is enabled only after a successful copy and then stays enabled.
        /// </summary>
        private void btn_samplingcopy_Click(object sender, EventArgs e)
        {
            if(_StepListView.CopySampList())
            {
                btn_samplingpaste.Enabled = true;
            }
        }

        private void btn_samplingpaste_Click(object sender, EventArgs e)
        {
            if(_StepListView.PasteSampList())
            {
                Changed(true);
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Finds the combo position of the range whose RangeItem.Index equals irange. Example:
        /// items with Index 2, 5 and 7 give 1 for irange 5. An index not in the list gives 0, the
        /// first item.
        /// </summary>
        public int GetCbCtrlIRangeIndex(int irange)
        {
            int ret = 0;

            for(int i = 0; i < cbCtrlIRange.Items.Count; i++)
            {
                if(((RangeItem)(cbCtrlIRange.Items[i])).Index == irange)
                {
                    ret = i;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Collects RangeItem.Value from every combo item in combo order; GetSeqDataSet and
        /// GetSchedule store the list in each step's RangeValueList.
        /// </summary>
        public List<double> GetCbIRangeValueList()
        {
            List<double> ls = new List<double>();
            for(int i = 0; i < cbCtrlIRange.Items.Count; i++)
            {
                RangeItem ri = ((RangeItem)(cbCtrlIRange.Items[i]));
                ls.Add(ri.Value);
            }
            return ls;
        }

        /// <summary>
        /// Loads a step's control settings into the panel. With type true the combo is set by the
        /// enum's numeric value, which relays out the panel first; with false the caller has
        /// already chosen the type. Value assignments raise the boxes' ValueChanged handlers, which
        /// write the same values back into the selected step. It reads _StepListView.Step at the
        /// end, so a step must be selected.
        /// </summary>
        private void UpdateControl(WbcsFile.Sequence.Schedule.Control control, bool type = true)
        {
            if(type)
            {
                // A type whose value is not below the item count stops loading here and leaves the
                // panel showing the previous step.
                if(cbCtrlType.Items.Count > (int)control.Type)
                    cbCtrlType.SelectedIndex = (int)control.Type;
                else
                    return;
            }

            // Tag is applied before the values. Unchecking raises chkCtrlInc_CheckedChanged, which
            // zeroes the second value box, and Value2 is loaded only afterwards.
            chkCtrlTag.Checked = control.Tag;
            // cbIndex holds 1 to 3, so Segment 0 to 2 selects an item; larger segments, such as 3
            // from a scan type, leave the selection unchanged.
            if(cbIndex.Items.Contains(control.Segment + 1))
            {
                cbIndex.SelectedItem = control.Segment + 1;
            }
            tbCtrlVal1.Value = control.Value;
            tbCtrlVal2.Value = control.Value2;
            tbCtrlVal3.Value = control.Value3;
            // The fourth box edits ScanValue and the sixth box edits Value4; tbCtrlVal5 below
            // edits Segment.
            tbCtrlVal4.Value = control.ScanValue;
            tbCtrlVal6.Value = control.Value4;


            // The stored range is a RangeItem.Index, translated here into a combo position.
            cbCtrlIRange.SelectedIndex = GetCbCtrlIRangeIndex(control.IRange);


            // Setting SelectedItem raises SelectedIndexChanged, so the unit label follows the
            // stored option.
            if(cbCtrlOption1.Items.Count > 0)
                cbCtrlOption1.SelectedItem = control.Option;
            // The OCP box shows as checked when the option is Setting.
            chkReadOcp.Checked = control.Option == eRefOption.Setting ? true : false;
            if(cbCtrlOption2.Items.Count > 0)
                cbCtrlOption2.SelectedItem = control.Option2;


            // Option3 is selected by position among the items UpdateControlLayout loaded for this
            // type.
            if(cbCtrlOption3.Items.Count > control.Option3)
                cbCtrlOption3.SelectedIndex = control.Option3;

            // Segment is shown in tbCtrlVal5 as well as through cbIndex above.
            tbCtrlVal5.Value = control.Segment;

            // Loop, name and sampling come last because they read the selected step directly
            // instead of the control argument.
            UpdateLoop(control.Loop);
            UpdateName(_StepListView.Index, _StepListView.Step.Name);
            UpdateSamplingCondition(_StepListView.Step.SampCondList);
        }

        /// <summary>
        /// AddNew returning false is reported as the cutoff limit being reached, and the message is
        /// formatted with 10.
        /// </summary>
        private void btnAddCutOff_Click(object sender, EventArgs e)
        {
            if(_CutoffListView.AddNew() == false)
            {
                MessageBox.Show(string.Format(Properties.Resources.MsgCutoffExceed, 10), seStatic.msgBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Changed(true);
        }

        /// <summary>
        /// Deletion is refused for the last remaining cutoff and for a row the wrapper reports as
        /// Fixed; otherwise it needs the user's OK.
        /// </summary>
        private void btnDelCutOff_Click(object sender, EventArgs e)
        {
            if(_CutoffListView.Count == 1)
            {
                MessageBox.Show(Properties.Resources.MsgCutoffMinCount, seStatic.msgBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            if(_CutoffListView.Fixed)
            {
                MessageBox.Show(Properties.Resources.MsgFixCutoffItem, seStatic.msgBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            if(MessageBox.Show(Properties.Resources.MsgDelete, seStatic.msgBoxCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                if(_CutoffListView.Delete())
                {
                    Changed(true);
                }
            }
        }

        private void btnInsertCutOff_Click(object sender, EventArgs e)
        {
            if(_CutoffListView.InsertNew() == false)
            {
                MessageBox.Show(string.Format(Properties.Resources.MsgCutoffExceed, 10), seStatic.msgBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Changed(true);
        }

        /// <summary>
        /// The copy buffer belongs to _StepListView; _copyCutoff records that it holds something,
        /// for later layouts.
        /// </summary>
        private void btnCopyCutOff_Click(object sender, EventArgs e)
        {
            if(_StepListView.CopyCutoffList())
            {
                _copyCutoff = true;
                btnPasteCutOff.Enabled = true;
            }
        }

        /// <summary>
        /// After a paste the step row is redrawn; the cutoff grid is not reloaded here.
        /// </summary>
        private void btnPasteCutOff_Click(object sender, EventArgs e)
        {
            if(_StepListView.PasteCutoffList())
            {
                Changed(true);

                _StepListView.UpdateStep();
            }
        }

        /// <summary>
        /// Commits option 1 and also stores the selected range. For CCCV the option drives Option3:
        /// Ratio sets both Option3 and the combo to 1, and anything else sets them to 0. Setting
        /// SelectedIndex raises cbCtrlOption3_SelectedIndexChanged, which updates the third unit
        /// label.
        /// </summary>
        private void cbCtrlOption_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if(_StepListView.Step == null)
                return;

            SchStep step = _StepListView.Step;

            // Stores the range too, so cbCtrlIRange must have a selection.
            step.Control.IRange = ((RangeItem)cbCtrlIRange.SelectedItem).Index;
            step.Control.Option = (eRefOption)cbCtrlOption1.SelectedItem;

            if(step.Control.Type == eCtrlType.CCCV)
            {
                if(step.Control.Option == eRefOption.Ratio)
                {
                    step.Control.Option3 = 1;
                    cbCtrlOption3.SelectedIndex = 1;
                }
                else
                {
                    step.Control.Option3 = 0;
                    cbCtrlOption3.SelectedIndex = 0;
                }
            }

            if(_StepListView.UpdateStep())
            {
                Changed(true);
            }
        }

        /// <summary>
        /// Commits option 2 as an eRefOption.
        /// </summary>
        private void cbCtrlOption2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if(_StepListView.Step == null)
                return;

            SchStep step = _StepListView.Step;

            step.Control.Option2 = (eRefOption)cbCtrlOption2.SelectedItem;

            if(_StepListView.UpdateStep())
            {
                Changed(true);
            }
        }

        /// <summary>
        /// Option3 is stored as a byte; UpdateControl later selects the combo item at that
        /// position.
        /// </summary>
        private void cbCtrlOption3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if(_StepListView.Step == null)
                return;

            SchStep step = _StepListView.Step;

            step.Control.Option3 = (byte)cbCtrlOption3.SelectedItem;

            if(_StepListView.UpdateStep())
            {
                Changed(true);
            }
        }

        /// <summary>
        /// The range text box is usable only while the range choice is selected.
        /// </summary>
        private void Radio_CheckedChanged(object sender, EventArgs e)
        {
            tbApplyChRange.Enabled = radio_range.Checked;
        }

        /// <summary>
        /// Applies the file on disk rather than the unsaved edits, so the file must exist. With
        /// radio_all every channel is targeted; otherwise the text of tbApplyChRange is turned into
        /// channel indexes by CoStringFilter.GetFilterIndexListII.
        /// </summary>
        private void btnChannelApply_Click(object sender, EventArgs e)
        {
            if(File.Exists(this.FileName) == false)
            {
                MessageBox.Show(Properties.Resources.MsgFileNotExist, seStatic.msgBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if(radio_all.Checked)
                OnApplySchFile(this, new seEventArgs(this.FileName, true));
            else
            {
                OnApplySchFile(this, new seEventArgs(this.FileName, false, CoStringFilter.GetFilterIndexListII(tbApplyChRange.Text)));
            }
        }

        /// <summary>
        /// Control-value handlers share one pattern: ignore the event when no step is selected,
        /// copy the box value into the step, and mark the document changed only when UpdateStep
        /// reports success.
        /// </summary>
        private void tbCtrlValue_ValueChanged(object sender, EventArgs e)
        {
            if(_StepListView.Step == null)
                return;

            _StepListView.Step.Control.Value = tbCtrlVal1.Value;

            if(_StepListView.UpdateStep())
            {
                Changed(true);
            }
        }

        /// <summary>
        /// Second value box, stored in Value2; chkCtrlInc_CheckedChanged also reaches here when it
        /// zeroes the box.
        /// </summary>
        private void tbCtrlValue2_ValueChanged(object sender, EventArgs e)
        {
            if(_StepListView.Step == null)
                return;

            _StepListView.Step.Control.Value2 = tbCtrlVal2.Value;

            if(_StepListView.UpdateStep())
            {
                Changed(true);
            }
        }

        /// <summary>
        /// Third value box, stored in Value3.
        /// </summary>
        private void tbCtrlValue3_ValueChanged(object sender, EventArgs e)
        {
            if(_StepListView.Step == null)
                return;

            _StepListView.Step.Control.Value3 = tbCtrlVal3.Value;

            if(_StepListView.UpdateStep())
            {
                Changed(true);
            }
        }

        /// <summary>
        /// The fourth box feeds ScanValue, not a numbered Value field.
        /// </summary>
        private void tbCtrlScanRate_ValueChanged(object sender, EventArgs e)
        {
            if(_StepListView.Step == null)
                return;

            _StepListView.Step.Control.ScanValue = tbCtrlVal4.Value;

            if(_StepListView.UpdateStep())
            {
                Changed(true);
            }
        }

        /// <summary>
        /// Sampling handlers write into SampCondList at a fixed slot and mark the document changed
        /// directly, without UpdateStep. Slot 0's value is a time span kept in TimeValue.
        /// </summary>
        private void tbSampValue0_ValueChanged(object sender, EventArgs e)
        {
            _StepListView.Step.SampCondList[0].TimeValue = tbSampValue0.Value;

            Changed(true);
        }

        /// <summary>
        /// Slots 1 to 4 keep a numeric Value.
        /// </summary>
        private void tbSampValue1_ValueChanged(object sender, EventArgs e)
        {
            _StepListView.Step.SampCondList[1].Value = tbSampValue1.Value;

            Changed(true);
        }

        private void tbSampValue2_ValueChanged(object sender, EventArgs e)
        {
            _StepListView.Step.SampCondList[2].Value = tbSampValue2.Value;

            Changed(true);
        }

        private void tbSampValue3_ValueChanged(object sender, EventArgs e)
        {
            _StepListView.Step.SampCondList[3].Value = tbSampValue3.Value;

            Changed(true);
        }

        private void tbSampValue4_ValueChanged(object sender, EventArgs e)
        {
            _StepListView.Step.SampCondList[4].Value = tbSampValue4.Value;

            Changed(true);
        }

        /// <summary>
        /// Each delta-t box writes the DeltaT of its own slot.
        /// </summary>
        private void tbSampDeltaT0_ValueChanged(object sender, EventArgs e)
        {
            _StepListView.Step.SampCondList[0].DeltaT = tbSampDeltaT0.Value;

            Changed(true);
        }

        private void tbSampDeltaT1_ValueChanged(object sender, EventArgs e)
        {
            _StepListView.Step.SampCondList[1].DeltaT = tbSampDeltaT1.Value;

            Changed(true);
        }

        private void tbSampDeltaT2_ValueChanged(object sender, EventArgs e)
        {
            _StepListView.Step.SampCondList[2].DeltaT = tbSampDeltaT2.Value;

            Changed(true);
        }

        private void tbSampDeltaT3_ValueChanged(object sender, EventArgs e)
        {
            _StepListView.Step.SampCondList[3].DeltaT = tbSampDeltaT3.Value;

            Changed(true);
        }

        private void tbSampDeltaT4_ValueChanged(object sender, EventArgs e)
        {
            _StepListView.Step.SampCondList[4].DeltaT = tbSampDeltaT4.Value;

            Changed(true);
        }

        /// <summary>
        /// Gives each step name that some row uses as its change-step target, and every cell
        /// pointing to it, one shared colour from seCommon.StepNameColor. Names come from column 1
        /// and targets from column 5 of rows 1 onward; all names are reset to black while they are
        /// gathered.
        /// </summary>
        private void MatchColorStepName()
        {
            int count = 0;
            Hashtable step = new Hashtable();
            Hashtable gotolist = new Hashtable();
            Hashtable colorStepName = new Hashtable();

            for(int i = 1; i < c1FlexGridStep.Rows.Count; i++)
            {
                // 스텝 이름 겹침 체크를 위해 데이터 수집
                if(c1FlexGridStep[i, 1] != null)
                {
                    // Hashtable.Add throws on a repeated key, so step names in the grid must be
                    // unique, which the name handlers keep by rejecting duplicates.
                    step.Add(((string)c1FlexGridStep[i, 1]), i);
                }
                // Every row is recorded, including rows whose target is empty.
                gotolist.Add(i, ((string)c1FlexGridStep[i, 5]));
                
                // 수집중 스텝 이름 색 검은색으로
                c1FlexGridStep.GetCellRange(i, 1).StyleNew.ForeColor = Color.Black;
            }

            // Hashtable enumeration order is not row order, so which colour a target gets does not
            // follow the grid order. Example: rows 2 and 4 both target "Rest" at row 3; whichever
            // is visited first gives row 3's name and its own cell the next colour, and the other
            // reuses it through colorStepName.
            foreach(DictionaryEntry gotoEntry in gotolist)
            {
                string key = (string)gotoEntry.Value;
                int gotoRow = (int)gotoEntry.Key;

                if(step.ContainsKey(key))
                {
                    int stepRow = (int)step[key];
                    if(colorStepName.ContainsKey(key))
                    {
                        int pc = (int)colorStepName[key];
                        c1FlexGridStep.GetCellRange(gotoRow, 5).StyleNew.ForeColor = seCommon.StepNameColor[pc];
                    }
                    else
                    {
                        c1FlexGridStep.GetCellRange(stepRow, 1).StyleNew.ForeColor = seCommon.StepNameColor[count];
                        c1FlexGridStep.GetCellRange(gotoRow, 5).StyleNew.ForeColor = seCommon.StepNameColor[count];
                        colorStepName.Add(key, count++);
                        // Colours wrap to the start when the palette runs out.
                        if(count >= seCommon.StepNameColor.Length)
                            count = 0;
                    }
                }
                // 해당 Goto로 가는 스텝 이름이 존재하지 않는 경우
                else
                {
                    // Targets that match no step name stay black.
                    c1FlexGridStep.GetCellRange(gotoRow, 5).StyleNew.ForeColor = Color.Black;
                }
            }

        }

        /// <summary>
        /// Setting leaves the unit text as UpdateControlLayout set it.
        /// </summary>
        private void cbCtrlOption1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also runs for selections made in code, so each layout or load updates the unit;
            // items that are not eRefOption are ignored.
            if(cbCtrlOption1.SelectedItem is eRefOption)
            {
                switch((eRefOption)cbCtrlOption1.SelectedItem)
                {
                    case eRefOption.Setting:
                        break;
                    case eRefOption.Current:
                        lblCtrlUnit1.Text = "A";
                        break;
                    case eRefOption.Ratio:
                        lblCtrlUnit1.Text = "C";
                        break;
                    case eRefOption.Watt:
                        lblCtrlUnit1.Text = "Watt";
                        break;
                    case eRefOption.Resistance:
                        lblCtrlUnit1.Text = "Ω";
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Items that are eLimitType set the third unit; other item kinds, such as the eRefOption
        /// entries from CtrlTypeComboInit, leave the label alone.
        /// </summary>
        private void cbCtrlOption3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cbCtrlOption3.SelectedItem is eLimitType)
            {
                switch((eLimitType)cbCtrlOption3.SelectedItem)
                {
                    case eLimitType.Setting:
                        lblCtrlUnit3.Text = "A";
                        break;
                    case eLimitType.Ratio:
                        lblCtrlUnit3.Text = "C";
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// tbCtrlVal5 and cbIndex both write Control.Segment; whichever one the layout shows for
        /// the type is the one that edits it.
        /// </summary>
        private void tbSegment_ValueChanged(object sender, EventArgs e)
        {
            if(_StepListView.Step == null)
                return;

            _StepListView.Step.Control.Segment = tbCtrlVal5.Value;

            if(_StepListView.UpdateStep())
            {
                Changed(true);
            }
        }

        /// <summary>
        /// Writes the loop count; this also runs when UpdateLoop loads a count into the box.
        /// </summary>
        private void tbLoopCount_ValueChanged(object sender, EventArgs e)
        {
            if(_StepListView.Step == null)
                return;

            _StepListView.Step.Control.Loop.Count = tbLoopCount.Value;

            if(_StepListView.UpdateStep())
            {
                Changed(true);
            }
        }

        /// <summary>
        /// UI side of the tag box: the second value is enabled along with it, and unchecking zeroes
        /// that box, which through tbCtrlValue2_ValueChanged also zeroes Value2 in the step.
        /// </summary>
        private void chkCtrlInc_CheckedChanged(object sender, EventArgs e)
        {
            tbCtrlVal2.Enabled = chkCtrlTag.Checked;

            if(tbCtrlVal2.Enabled == false)
                tbCtrlVal2.Value = 0;
        }

        /// <summary>
        /// Model side: stores the tag and clears Value2 when the tag is turned off.
        /// </summary>
        private void chkCtrlInc_Click(object sender, EventArgs e)
        {
            if(_StepListView.Step == null)
                return;

            SchStep step = _StepListView.Step;

            step.Control.Tag = chkCtrlTag.Checked;
            if(step.Control.Tag == false)
                step.Control.Value2 = 0;

            if(_StepListView.UpdateStep())
            {
                Changed(true);
            }
        }

        /// <summary>
        /// Maps the OCP box to the option: checked writes (eRefOption)0 and unchecked writes
        /// (eRefOption)1.
        /// </summary>
        private void chkReadOcp_Click(object sender, EventArgs e)
        {
            if(_StepListView.Step == null)
                return;

            _StepListView.Step.Control.Option = (eRefOption)(chkReadOcp.Checked == true ? 0 : 1);

            if(_StepListView.UpdateStep())
            {
                Changed(true);
            }
        }

        /// <summary>
        /// Segment takes the zero-based position, e.g. choosing 3 stores 2.
        /// </summary>
        private void cbIndex_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if(_StepListView.Step == null)
                return;

            _StepListView.Step.Control.Segment = cbIndex.SelectedIndex;

            if(_StepListView.UpdateStep())
            {
                Changed(true);
            }
        }

        /// <summary>
        /// The sixth box writes Control.Value4.
        /// </summary>
        private void tbCtrlVal6_ValueChanged(object sender, EventArgs e)
        {
            if(_StepListView.Step == null)
                return;

            _StepListView.Step.Control.Value4 = tbCtrlVal6.Value;

            if(_StepListView.UpdateStep())
            {
                Changed(true);
            }
        }

        #region [Viewer Fake events]

        /// <summary>
        /// Empty bodies for events the designer attaches; the clicks and text changes they receive
        /// do nothing in this class.
        /// </summary>
        private void btnTestInfo_Click(object sender, EventArgs e)
        {

        }
        private void tbStepName_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnSave_Click(object sender, EventArgs e)
        {

        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Loading fills controls whose ValueChanged handlers call Changed(true), so an edited
        /// schedule is reset to unchanged once the form has loaded, while a new one is marked
        /// changed. Other modes keep whatever state loading left.
        /// </summary>
        private void FormSchEditor_Load(object sender, EventArgs e)
        {
            switch(_schEditorMode)
            {
                case eSchEditorMode.New:
                    Changed(true);
                    break;
                case eSchEditorMode.Edit:
                    Changed(false);
                    break;
            }
        }

        /// <summary>
        /// Replaces the whole schedule with the chosen history entry. The grid wrappers are
        /// recreated on the same grids, the combos are cleared and refilled, and the entry's steps,
        /// report and mode become the editor's data. The file names are not changed.
        /// </summary>
        private void cbHistory_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeqDataSet history = (SeqDataSet)cbHistory.SelectedItem;
            // Works on a clone of the history entry and uses its first SeqData.
            SeqData sd = CoSerialize.Clone(history).SeqDataList.First();

            _StepListView = new StepListView(c1FlexGridStep, _rangeItemSet);
            _StepListView.ChangedStep += _StepListView_ChangedStep;

            _CutoffListView = new CutoffListView(c1FlexGridCutOff, _batCyclerMode);
            _CutoffListView.UpdateStep += _CutoffListView_UpdateStep;
            gbCutoffList.Enabled = _StepListView.Count > 0;

            m_SampCondEn = new CheckBox[] { chkSampleEnable0, chkSampleEnable1, chkSampleEnable2, chkSampleEnable3, chkSampleEnable4 };
            m_SampCond = new Button[] { btnSampCond0, btnSampCond1, btnSampCond2, btnSampCond3, btnSampCond4 };
            m_SampValue = new ExpTextBox[] { null, tbSampValue1, tbSampValue2, tbSampValue3, tbSampValue4 };
            m_SampDeltaT = new TimeTextBox[] { tbSampDeltaT0, tbSampDeltaT1, tbSampDeltaT2, tbSampDeltaT3, tbSampDeltaT4 };

            SetIcon(sd.SchData.Mode);

            foreach(Button button in m_SampCond)
                button.Text = seCommon.CondString[0];
            foreach(TimeTextBox deltaT in m_SampDeltaT)
                deltaT.UnitTime = 0.0;
            c1FlexGridStep.RowSel = 0;

            if(sd == null && sd.SchData == null)
            {
                this.Close();
            }
            SchData schdata = sd.SchData;

            _seqTypeInfor.SchMode = schdata.Mode;
            _TestReport = sd.Report;

            // Cleared because CtrlTypeComboInit only adds items; without this every list would
            // repeat its entries.
            cbCtrlType.Items.Clear();
            cbCtrlIRange.Items.Clear();
            cbCtrlOption1.Items.Clear();
            cbCtrlOption2.Items.Clear();
            cbCtrlOption3.Items.Clear();
            CtrlTypeComboInit();

            _StepListView.Load(schdata.SchStepList);

            bool hasStep = _StepListView.Step != null;
            gbControl.Enabled = hasStep;
            gbSampCond.Enabled = hasStep;
            gbCutoffList.Enabled = hasStep;

            _StepCount = schdata.SchStepList.Count;

            // 첫번째 Step 선택 되도록
            if(c1FlexGridStep.Rows.Count > 1)
                c1FlexGridStep.Row = 1;

            MatchColorStepName();

            c1FlexGridStep.RowSel = 1;

            // Recomputes button and group states for the new step list.
            EnableDisableStepButtons();
        }
    }
}
