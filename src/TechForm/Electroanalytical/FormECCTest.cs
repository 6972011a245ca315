/*
 * Edits one ECC technique with an optional initial delay and an optional deposition step, a quiet
 * time, initial, middle and final potential steps (each with a reference option, duration and
 * sample period), a current limit and a current range. The form keeps its values in the shared
 * _techData object, created as a TechECC by InitTechData. UpdateControl copies values between the
 * controls and that object in either direction. GetSeqDataSet and GetSchedule first pull the
 * control values into _techData, then wrap it in a one-entry SeqDataSet; GetSeqDataSet also saves
 * it to FileName. User edits mark the form changed through Data_Changed, while SetModifyMode,
 * SetViewMode and the two checkbox handlers lock controls according to the open mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using WbcsFile.Sequence.Technique;
using WbcsFile.Sequence.Technique.EAS;
using CommonLib;
using ScheduleEditor.CommClass;
using ScheduleEditor.Properties;

namespace ScheduleEditor.TechForm.Electroanalytical {
    /// <summary>
    /// 전기화학 선택 스케줄 측정 폼
    /// </summary>
    public class FormECCTest : FormScheduleBase {
        /// <summary>
        /// Holds the constructor flag; the same value is also passed to the base constructor.
        /// </summary>
        private bool _batCyclerMode;

        #region 생성자
        /// <summary>
        /// 신규 전기화학 선택 스케줄 측정 폼 생성
        /// </summary>
        public FormECCTest(bool batCyclerMode, int langidx, eSeqType seqType, RangeItemSet rngitemset, bool canapply)
            : base(batCyclerMode, langidx, seqType, rngitemset, eSchMode.Analysis) {
            // Creates the designer controls so the language call below has controls to work on.
            InitializeComponent();
            _batCyclerMode = batCyclerMode;
            // 언어 설정
            SetLanguage(langidx, canapply);
        }
        
        /// <summary>
        /// 전기화학 선택 스케줄 측정 폼 생성(파일열기)
        /// </summary>
        /// <param name="channel">channel index기타</param>
        public FormECCTest(bool batCyclerMode, string filename, string schfilename, SeqData seqData, int langidx, RangeItemSet rngitemset, bool connected,
            eOpenMode openMode = eOpenMode.File, int channel = -1)
            : base(batCyclerMode, langidx, channel, seqData, rngitemset, filename, schfilename, openMode) {
            // Creates the designer controls before the language call below, as in the other
            // constructor.
            InitializeComponent();
            _batCyclerMode = batCyclerMode;
            // 언어 설정
            SetLanguage(langidx, connected);
        }
        #endregion

        #region 언어 설정
        /// <summary>
        /// 언어 설정
        /// </summary>
        public override void SetChildLanguage(bool applyvisible) {
            // Saves the caption and restores it after the culture is applied, because applying the
            // form's resources can replace the form's Text.
            string title = this.Text;
            CoCulture.SetLanguage<FormECCTest>(this, _languageIndex, null);
            this.Text = title;
        }
        #endregion

        #region Protected functions
        protected override void InitTechData() {
            // UpdateControl, GetSeqDataSet and GetSchedule cast _techData to TechECC, so any other
            // type stored here would make those casts throw.
            _techData = new TechECC();
        }

        /// <summary>
        /// Leaves only Save and the parameter group usable. The delay and deposition checkboxes and
        /// groups are locked, so neither step can be switched on or off while modifying.
        /// </summary>
        protected override void SetModifyMode() {
            btnLoad.Enabled = false;
            btnSave.Enabled = true;
            btnSaveAs.Enabled = false;

            chkInitialDelay.Enabled = false;
            chkDeposition.Enabled = false;
            gbInitialDelay.Enabled = false;
            gbDeposition.Enabled = false;
            gbParam.Enabled = true;
            gbApplyChannel.Enabled = false;
        }

        /// <summary>
        /// Disables every input and file button, making the form read-only.
        /// </summary>
        protected override void SetViewMode() {
            btnLoad.Enabled = false;
            btnSave.Enabled = false;
            btnSaveAs.Enabled = false;

            chkInitialDelay.Enabled = false;
            chkDeposition.Enabled = false;
            gbInitialDelay.Enabled = false;
            gbDeposition.Enabled = false;
            gbParam.Enabled = false;
            gbApplyChannel.Enabled = false;
        }

        /// <summary>
        /// Resets the three sample-period boxes to UnitTime 0, replacing the 0.01 set for them in
        /// InitializeComponent.
        /// </summary>
        private void InitTimeText() {
            s1TB_InitSampPeriod.UnitTime = 0.00;
            s1TB_MidSampPeriod.UnitTime = 0.00;
            s1TB_FinalSampPeriod.UnitTime = 0.00;
        }

        /// <summary>
        /// Must run before UpdateControl(false), because that method selects combo items by value
        /// or position and needs the items to be present.
        /// </summary>
        protected override void InitControl() {
            InitTimeText();
            // I Range
            comboIRange.Items.AddRange(_rangeItemSet.RangeItemList.ToArray());
            // Each of the four option combos gets exactly the two eRefOption values, vsRef and
            // then vsOCP. UpdateControl unboxes SelectedItem straight back to eRefOption.
            comboDepOption.Items.Add(eRefOption.vsRef);
            comboDepOption.Items.Add(eRefOption.vsOCP);
            comboInitPotOption.Items.Add(eRefOption.vsRef);
            comboInitPotOption.Items.Add(eRefOption.vsOCP);
            comboMidPotOption.Items.Add(eRefOption.vsRef);
            comboMidPotOption.Items.Add(eRefOption.vsOCP);
            comboFinalPotOption.Items.Add(eRefOption.vsRef);
            comboFinalPotOption.Items.Add(eRefOption.vsOCP);
        }

        /// <summary>
        /// With update true, copies control values into _techData; with false, loads _techData into
        /// the controls. If an option combo has no selection, unboxing null throws, and the two
        /// schedule builders catch that.
        /// </summary>
        protected override void UpdateControl(bool update = true) {
            TechECC tch = (TechECC)_techData;

            if (update) {
                tch.InitialDelay.Enable = chkInitialDelay.Checked;
                tch.InitialDelay.Duration = s1TB_InitDuration.TimeValue;
                tch.InitialDelay.Stability = s1TB_InitStability.Value;
                tch.Deposition.Enable = chkDeposition.Checked;
                tch.Deposition.Potential = s1TB_DepPotential.Value;
                tch.Deposition.Option = (eRefOption)comboDepOption.SelectedItem;
                tch.Deposition.Duration = s1TB_DepDuration.TimeValue;
                tch.QuietTime = s1TB_QuietTime.TimeValue;
                tch.InitPotential = s1TB_InitPot.Value;
                tch.InitOption = (eRefOption)comboInitPotOption.SelectedItem;
                tch.InitDuration = s1TB_InitPDuration.TimeValue;
                tch.InitSamplePeriod = s1TB_InitSampPeriod.TimeValue;
                tch.MidPotential = s1TB_MidPot.Value;
                tch.MidOption = (eRefOption)comboMidPotOption.SelectedItem;
                tch.MidDuration = s1TB_MidPDuration.TimeValue;
                tch.MidSamplePeriod = s1TB_MidSampPeriod.TimeValue;
                tch.FinalPotential = s1TB_FinalPot.Value;
                tch.FinalOption = (eRefOption)comboFinalPotOption.SelectedItem;
                tch.FinalDuration = s1TB_FinalPDuration.TimeValue;
                tch.FinalSamplePeriod = s1TB_FinalSampPeriod.TimeValue;
                tch.LimitCurrent = s1TB_LimitI.Value;
                // Stores the RangeItem's own Index, not the combo position; GetCbCtrlIRangeIndex
                // maps it back when loading.
                tch.IRangeIndex = ((RangeItem)comboIRange.SelectedItem).Index;
            } else {
                // Setting Checked raises CheckedChanged when the value differs, so the group
                // enabling follows the loaded data.
                chkInitialDelay.Checked = tch.InitialDelay.Enable;
                s1TB_InitDuration.TimeValue = tch.InitialDelay.Duration;
                s1TB_InitStability.Value = tch.InitialDelay.Stability;
                chkDeposition.Checked = tch.Deposition.Enable;
                s1TB_DepPotential.Value = tch.Deposition.Potential;
                comboDepOption.SelectedItem = tch.Deposition.Option;
                s1TB_DepDuration.TimeValue = tch.Deposition.Duration;
                s1TB_QuietTime.TimeValue = tch.QuietTime;
                s1TB_InitPot.Value = tch.InitPotential;
                comboInitPotOption.SelectedItem = tch.InitOption;
                s1TB_InitPDuration.TimeValue = tch.InitDuration;
                s1TB_InitSampPeriod.TimeValue = tch.InitSamplePeriod;
                s1TB_MidPot.Value = tch.MidPotential;
                comboMidPotOption.SelectedItem = tch.MidOption;
                s1TB_MidPDuration.TimeValue = tch.MidDuration;
                s1TB_MidSampPeriod.TimeValue = tch.MidSamplePeriod;
                s1TB_FinalPot.Value = tch.FinalPotential;
                comboFinalPotOption.SelectedItem = tch.FinalOption;
                s1TB_FinalPDuration.TimeValue = tch.FinalDuration;
                s1TB_FinalSampPeriod.TimeValue = tch.FinalSamplePeriod;
                s1TB_LimitI.Value = tch.LimitCurrent;
                // Converts the stored range Index back to a combo position. If the combo has no
                // items, SelectedIndex 0 throws ArgumentOutOfRangeException.
                comboIRange.SelectedIndex = GetCbCtrlIRangeIndex(tch.IRangeIndex);
            }
        }

        /// <summary>
        /// Performs a linear search and returns the position of the first item whose Index matches,
        /// or 0 when none does. For example, with item Indexes 3, 5 and 7, an irange of 5 gives 1
        /// and an irange of 9 gives 0.
        /// </summary>
        private int GetCbCtrlIRangeIndex(int irange) {
            int ret = 0;
            for (int i = 0; i < comboIRange.Items.Count; i++) {
                if (((RangeItem)comboIRange.Items[i]).Index == irange) {
                    ret = i;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns false and sets _lastErrMsg when SeqDataSet.Save reports failure or anything in
        /// the block throws; returns true only after a successful save.
        /// </summary>
        protected override bool GetSeqDataSet() {
            try {
                UpdateControl(true);
                SeqData tTestData = new SeqData();
                tTestData.Type = _seqTypeInfor.SeqType;
                tTestData.Report = _TestReport;
                tTestData.TechData = _techData;
                // SchData is derived from the technique just updated from the controls, so the two
                // parts of the entry agree.
                tTestData.SchData = TechECC.ConvertToSchData((TechECC)_techData);
                SeqDataSet spSeqDataSet = new SeqDataSet(FileName, _rangeItemSet);
                spSeqDataSet.SeqDataList.Add(tTestData);
                if (SeqDataSet.Save(FileName, spSeqDataSet) == false) {
                    _lastErrMsg = ScheduleEditor.Properties.Resources.Save_Error;
                    return false;
                }
            } catch (Exception ex) {
                _lastErrMsg = String.Format("[{0}] : {1}", ex.Message, ScheduleEditor.Properties.Resources.Save_Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the same single-entry set as GetSeqDataSet but writes nothing; returns null, with
        /// _lastErrMsg set, on any exception.
        /// </summary>
        protected override SeqDataSet GetSchedule() {
            SeqDataSet ret = null;
            try {
                UpdateControl(true);
                SeqData tTestData = new SeqData();
                tTestData.Type = _seqTypeInfor.SeqType;
                tTestData.Report = _TestReport;
                tTestData.TechData = _techData;
                tTestData.SchData = TechECC.ConvertToSchData((TechECC)_techData);
                ret = new SeqDataSet(FileName, _rangeItemSet);
                ret.SeqDataList.Add(tTestData);
            } catch (Exception ex) {
                _lastErrMsg = String.Format("[{0}] : {1}", ex.Message, ScheduleEditor.Properties.Resources.Save_Error);
                return null;
            }
            return ret;
        }
        #endregion

        #region 이벤트
        private void chkInitialDelay_CheckedChanged(object sender, EventArgs e) {
            // In View or Channel mode the group stays disabled even when the box is checked; in
            // other modes it follows the checkbox.
            if (_openMode == eOpenMode.View || _openMode == eOpenMode.Channel) gbInitialDelay.Enabled = false;
            else gbInitialDelay.Enabled = chkInitialDelay.Checked;
        }

        private void chkDeposition_CheckedChanged(object sender, EventArgs e) {
            // Uses the same rule as the initial-delay handler, applied to the deposition group.
            if (_openMode == eOpenMode.View || _openMode == eOpenMode.Channel) gbDeposition.Enabled = false;
            else gbDeposition.Enabled = chkDeposition.Checked;
        }

        /// <summary>
        /// Receives text-box ValueChanged, combo SelectionChangeCommitted and checkbox Click
        /// events. The combo and checkbox events are raised by user action, not by programmatic
        /// selection in WinForms.
        /// </summary>
        private void Data_Changed(object sender, EventArgs e) {
            Changed(true);
        }

        /// <summary>
        /// A new schedule starts out changed, so it counts as unsaved. An edited one starts
        /// unchanged. Other editor modes leave the flag as it is.
        /// </summary>
        private void FormECCTest_Load(object sender, EventArgs e) {
            switch (_schEditorMode) {
                case eSchEditorMode.New:
                    Changed(true);
                    break;
                case eSchEditorMode.Edit:
                    Changed(false);
                    break;
            }
        }
        #endregion

        #region Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Disposes the designer container only on an explicit Dispose; the base then releases
            // its own resources.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormECCTest));
            this.gbInitialDelay = new System.Windows.Forms.GroupBox();
            this.s1TB_InitDuration = new CommonLib.MultiTextBox();
            this.s1TB_InitStability = new CommonLib.ExpTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gbDeposition = new System.Windows.Forms.GroupBox();
            this.s1TB_DepDuration = new CommonLib.MultiTextBox();
            this.comboDepOption = new System.Windows.Forms.ComboBox();
            this.s1TB_DepPotential = new CommonLib.ExpTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gbParam = new System.Windows.Forms.GroupBox();
            this.s1TB_FinalSampPeriod = new CommonLib.MultiTextBox();
            this.s1TB_FinalPDuration = new CommonLib.MultiTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.comboFinalPotOption = new System.Windows.Forms.ComboBox();
            this.s1TB_FinalPot = new CommonLib.ExpTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.s1TB_MidSampPeriod = new CommonLib.MultiTextBox();
            this.s1TB_MidPDuration = new CommonLib.MultiTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboMidPotOption = new System.Windows.Forms.ComboBox();
            this.s1TB_MidPot = new CommonLib.ExpTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.s1TB_InitSampPeriod = new CommonLib.MultiTextBox();
            this.s1TB_InitPDuration = new CommonLib.MultiTextBox();
            this.checkAuto = new System.Windows.Forms.CheckBox();
            this.s1TB_QuietTime = new CommonLib.MultiTextBox();
            this.comboIRange = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.s1TB_LimitI = new CommonLib.ExpTextBox();
            this.comboInitPotOption = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.s1TB_InitPot = new CommonLib.ExpTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.chkInitialDelay = new System.Windows.Forms.CheckBox();
            this.chkDeposition = new System.Windows.Forms.CheckBox();
            this.gbApplyChannel.SuspendLayout();
            this.gbInitialDelay.SuspendLayout();
            this.gbDeposition.SuspendLayout();
            this.gbParam.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSaveAs
            // 
            resources.ApplyResources(this.btnSaveAs, "btnSaveAs");
            // 
            // btnTestInfo
            // 
            resources.ApplyResources(this.btnTestInfo, "btnTestInfo");
            // 
            // btnLoad
            // 
            resources.ApplyResources(this.btnLoad, "btnLoad");
            // 
            // gbApplyChannel
            // 
            resources.ApplyResources(this.gbApplyChannel, "gbApplyChannel");
            // 
            // tbApplyChRange
            // 
            resources.ApplyResources(this.tbApplyChRange, "tbApplyChRange");
            // 
            // radio_range
            // 
            resources.ApplyResources(this.radio_range, "radio_range");
            // 
            // radio_all
            // 
            resources.ApplyResources(this.radio_all, "radio_all");
            // 
            // btnChannelApply
            // 
            resources.ApplyResources(this.btnChannelApply, "btnChannelApply");
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            // 
            // gbInitialDelay
            // 
            resources.ApplyResources(this.gbInitialDelay, "gbInitialDelay");
            this.gbInitialDelay.Controls.Add(this.s1TB_InitDuration);
            this.gbInitialDelay.Controls.Add(this.s1TB_InitStability);
            this.gbInitialDelay.Controls.Add(this.label2);
            this.gbInitialDelay.Controls.Add(this.label1);
            this.gbInitialDelay.Name = "gbInitialDelay";
            this.gbInitialDelay.TabStop = false;
            // 
            // s1TB_InitDuration
            // 
            resources.ApplyResources(this.s1TB_InitDuration, "s1TB_InitDuration");
            this.s1TB_InitDuration.DoubleMax = 1000000000000000D;
            this.s1TB_InitDuration.DoubleMin = -1000000000000000D;
            this.s1TB_InitDuration.DoublePoint = 2;
            this.s1TB_InitDuration.DoubleValue = 0D;
            this.s1TB_InitDuration.IntMax = 2147483647;
            this.s1TB_InitDuration.IntMin = -2147483648;
            this.s1TB_InitDuration.IntValue = 1;
            this.s1TB_InitDuration.Name = "s1TB_InitDuration";
            this.s1TB_InitDuration.SIPoint = 2;
            this.s1TB_InitDuration.TextBoxType = CommonLib.MultiTextBox.eTextBoxType.Normal;
            this.s1TB_InitDuration.TextType = CommonLib.MultiTextBox.eTextType.Time;
            this.s1TB_InitDuration.TimeMax = System.TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_InitDuration.TimeMin = System.TimeSpan.Parse("00:00:00");
            this.s1TB_InitDuration.TimeValue = System.TimeSpan.Parse("00:00:00");
            this.s1TB_InitDuration.Unit = "";
            this.s1TB_InitDuration.UnitTime = 0D;
            this.s1TB_InitDuration.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // s1TB_InitStability
            // 
            resources.ApplyResources(this.s1TB_InitStability, "s1TB_InitStability");
            this.s1TB_InitStability.Maximum = double.PositiveInfinity;
            this.s1TB_InitStability.Minimum = double.NegativeInfinity;
            this.s1TB_InitStability.Name = "s1TB_InitStability";
            this.s1TB_InitStability.Value = 0D;
            this.s1TB_InitStability.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // gbDeposition
            // 
            resources.ApplyResources(this.gbDeposition, "gbDeposition");
            this.gbDeposition.Controls.Add(this.s1TB_DepDuration);
            this.gbDeposition.Controls.Add(this.comboDepOption);
            this.gbDeposition.Controls.Add(this.s1TB_DepPotential);
            this.gbDeposition.Controls.Add(this.label3);
            this.gbDeposition.Controls.Add(this.label4);
            this.gbDeposition.Name = "gbDeposition";
            this.gbDeposition.TabStop = false;
            // 
            // s1TB_DepDuration
            // 
            resources.ApplyResources(this.s1TB_DepDuration, "s1TB_DepDuration");
            this.s1TB_DepDuration.DoubleMax = 1000000000000000D;
            this.s1TB_DepDuration.DoubleMin = -1000000000000000D;
            this.s1TB_DepDuration.DoublePoint = 2;
            this.s1TB_DepDuration.DoubleValue = 0D;
            this.s1TB_DepDuration.IntMax = 2147483647;
            this.s1TB_DepDuration.IntMin = -2147483648;
            this.s1TB_DepDuration.IntValue = 1;
            this.s1TB_DepDuration.Name = "s1TB_DepDuration";
            this.s1TB_DepDuration.SIPoint = 2;
            this.s1TB_DepDuration.TextBoxType = CommonLib.MultiTextBox.eTextBoxType.Normal;
            this.s1TB_DepDuration.TextType = CommonLib.MultiTextBox.eTextType.Time;
            this.s1TB_DepDuration.TimeMax = System.TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_DepDuration.TimeMin = System.TimeSpan.Parse("00:00:00");
            this.s1TB_DepDuration.TimeValue = System.TimeSpan.Parse("00:00:00");
            this.s1TB_DepDuration.Unit = "";
            this.s1TB_DepDuration.UnitTime = 0D;
            this.s1TB_DepDuration.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // comboDepOption
            // 
            resources.ApplyResources(this.comboDepOption, "comboDepOption");
            this.comboDepOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDepOption.FormattingEnabled = true;
            this.comboDepOption.Name = "comboDepOption";
            this.comboDepOption.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // 
            // s1TB_DepPotential
            // 
            resources.ApplyResources(this.s1TB_DepPotential, "s1TB_DepPotential");
            this.s1TB_DepPotential.Maximum = double.PositiveInfinity;
            this.s1TB_DepPotential.Minimum = double.NegativeInfinity;
            this.s1TB_DepPotential.Name = "s1TB_DepPotential";
            this.s1TB_DepPotential.Value = 0D;
            this.s1TB_DepPotential.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // gbParam
            // 
            resources.ApplyResources(this.gbParam, "gbParam");
            this.gbParam.Controls.Add(this.s1TB_FinalSampPeriod);
            this.gbParam.Controls.Add(this.s1TB_FinalPDuration);
            this.gbParam.Controls.Add(this.label14);
            this.gbParam.Controls.Add(this.comboFinalPotOption);
            this.gbParam.Controls.Add(this.s1TB_FinalPot);
            this.gbParam.Controls.Add(this.label15);
            this.gbParam.Controls.Add(this.label16);
            this.gbParam.Controls.Add(this.s1TB_MidSampPeriod);
            this.gbParam.Controls.Add(this.s1TB_MidPDuration);
            this.gbParam.Controls.Add(this.label5);
            this.gbParam.Controls.Add(this.comboMidPotOption);
            this.gbParam.Controls.Add(this.s1TB_MidPot);
            this.gbParam.Controls.Add(this.label8);
            this.gbParam.Controls.Add(this.label10);
            this.gbParam.Controls.Add(this.s1TB_InitSampPeriod);
            this.gbParam.Controls.Add(this.s1TB_InitPDuration);
            this.gbParam.Controls.Add(this.checkAuto);
            this.gbParam.Controls.Add(this.s1TB_QuietTime);
            this.gbParam.Controls.Add(this.comboIRange);
            this.gbParam.Controls.Add(this.label9);
            this.gbParam.Controls.Add(this.s1TB_LimitI);
            this.gbParam.Controls.Add(this.comboInitPotOption);
            this.gbParam.Controls.Add(this.label13);
            this.gbParam.Controls.Add(this.label12);
            this.gbParam.Controls.Add(this.s1TB_InitPot);
            this.gbParam.Controls.Add(this.label11);
            this.gbParam.Controls.Add(this.label7);
            this.gbParam.Controls.Add(this.label6);
            this.gbParam.Name = "gbParam";
            this.gbParam.TabStop = false;
            // 
            // s1TB_FinalSampPeriod
            // 
            resources.ApplyResources(this.s1TB_FinalSampPeriod, "s1TB_FinalSampPeriod");
            this.s1TB_FinalSampPeriod.DoubleMax = 1000000000000000D;
            this.s1TB_FinalSampPeriod.DoubleMin = -1000000000000000D;
            this.s1TB_FinalSampPeriod.DoublePoint = 2;
            this.s1TB_FinalSampPeriod.DoubleValue = 0D;
            this.s1TB_FinalSampPeriod.IntMax = 2147483647;
            this.s1TB_FinalSampPeriod.IntMin = -2147483648;
            this.s1TB_FinalSampPeriod.IntValue = 1;
            this.s1TB_FinalSampPeriod.Name = "s1TB_FinalSampPeriod";
            this.s1TB_FinalSampPeriod.SIPoint = 2;
            this.s1TB_FinalSampPeriod.TextBoxType = CommonLib.MultiTextBox.eTextBoxType.Normal;
            this.s1TB_FinalSampPeriod.TextType = CommonLib.MultiTextBox.eTextType.Time;
            this.s1TB_FinalSampPeriod.TimeMax = System.TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_FinalSampPeriod.TimeMin = System.TimeSpan.Parse("00:00:00");
            this.s1TB_FinalSampPeriod.TimeValue = System.TimeSpan.Parse("00:00:00");
            this.s1TB_FinalSampPeriod.Unit = "";
            this.s1TB_FinalSampPeriod.UnitTime = 0.01D;
            this.s1TB_FinalSampPeriod.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // s1TB_FinalPDuration
            // 
            resources.ApplyResources(this.s1TB_FinalPDuration, "s1TB_FinalPDuration");
            this.s1TB_FinalPDuration.DoubleMax = 1000000000000000D;
            this.s1TB_FinalPDuration.DoubleMin = -1000000000000000D;
            this.s1TB_FinalPDuration.DoublePoint = 2;
            this.s1TB_FinalPDuration.DoubleValue = 0D;
            this.s1TB_FinalPDuration.IntMax = 2147483647;
            this.s1TB_FinalPDuration.IntMin = -2147483648;
            this.s1TB_FinalPDuration.IntValue = 1;
            this.s1TB_FinalPDuration.Name = "s1TB_FinalPDuration";
            this.s1TB_FinalPDuration.SIPoint = 2;
            this.s1TB_FinalPDuration.TextBoxType = CommonLib.MultiTextBox.eTextBoxType.Normal;
            this.s1TB_FinalPDuration.TextType = CommonLib.MultiTextBox.eTextType.Time;
            this.s1TB_FinalPDuration.TimeMax = System.TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_FinalPDuration.TimeMin = System.TimeSpan.Parse("00:00:00");
            this.s1TB_FinalPDuration.TimeValue = System.TimeSpan.Parse("00:00:00");
            this.s1TB_FinalPDuration.Unit = "";
            this.s1TB_FinalPDuration.UnitTime = 0D;
            this.s1TB_FinalPDuration.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Name = "label14";
            // 
            // comboFinalPotOption
            // 
            resources.ApplyResources(this.comboFinalPotOption, "comboFinalPotOption");
            this.comboFinalPotOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFinalPotOption.FormattingEnabled = true;
            this.comboFinalPotOption.Name = "comboFinalPotOption";
            this.comboFinalPotOption.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // 
            // s1TB_FinalPot
            // 
            resources.ApplyResources(this.s1TB_FinalPot, "s1TB_FinalPot");
            this.s1TB_FinalPot.Maximum = double.PositiveInfinity;
            this.s1TB_FinalPot.Minimum = double.NegativeInfinity;
            this.s1TB_FinalPot.Name = "s1TB_FinalPot";
            this.s1TB_FinalPot.Value = 0D;
            this.s1TB_FinalPot.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = System.Drawing.Color.Blue;
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // s1TB_MidSampPeriod
            // 
            resources.ApplyResources(this.s1TB_MidSampPeriod, "s1TB_MidSampPeriod");
            this.s1TB_MidSampPeriod.DoubleMax = 1000000000000000D;
            this.s1TB_MidSampPeriod.DoubleMin = -1000000000000000D;
            this.s1TB_MidSampPeriod.DoublePoint = 2;
            this.s1TB_MidSampPeriod.DoubleValue = 0D;
            this.s1TB_MidSampPeriod.IntMax = 2147483647;
            this.s1TB_MidSampPeriod.IntMin = -2147483648;
            this.s1TB_MidSampPeriod.IntValue = 1;
            this.s1TB_MidSampPeriod.Name = "s1TB_MidSampPeriod";
            this.s1TB_MidSampPeriod.SIPoint = 2;
            this.s1TB_MidSampPeriod.TextBoxType = CommonLib.MultiTextBox.eTextBoxType.Normal;
            this.s1TB_MidSampPeriod.TextType = CommonLib.MultiTextBox.eTextType.Time;
            this.s1TB_MidSampPeriod.TimeMax = System.TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_MidSampPeriod.TimeMin = System.TimeSpan.Parse("00:00:00");
            this.s1TB_MidSampPeriod.TimeValue = System.TimeSpan.Parse("00:00:00");
            this.s1TB_MidSampPeriod.Unit = "";
            this.s1TB_MidSampPeriod.UnitTime = 0.01D;
            this.s1TB_MidSampPeriod.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // s1TB_MidPDuration
            // 
            resources.ApplyResources(this.s1TB_MidPDuration, "s1TB_MidPDuration");
            this.s1TB_MidPDuration.DoubleMax = 1000000000000000D;
            this.s1TB_MidPDuration.DoubleMin = -1000000000000000D;
            this.s1TB_MidPDuration.DoublePoint = 2;
            this.s1TB_MidPDuration.DoubleValue = 0D;
            this.s1TB_MidPDuration.IntMax = 2147483647;
            this.s1TB_MidPDuration.IntMin = -2147483648;
            this.s1TB_MidPDuration.IntValue = 1;
            this.s1TB_MidPDuration.Name = "s1TB_MidPDuration";
            this.s1TB_MidPDuration.SIPoint = 2;
            this.s1TB_MidPDuration.TextBoxType = CommonLib.MultiTextBox.eTextBoxType.Normal;
            this.s1TB_MidPDuration.TextType = CommonLib.MultiTextBox.eTextType.Time;
            this.s1TB_MidPDuration.TimeMax = System.TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_MidPDuration.TimeMin = System.TimeSpan.Parse("00:00:00");
            this.s1TB_MidPDuration.TimeValue = System.TimeSpan.Parse("00:00:00");
            this.s1TB_MidPDuration.Unit = "";
            this.s1TB_MidPDuration.UnitTime = 0D;
            this.s1TB_MidPDuration.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Name = "label5";
            // 
            // comboMidPotOption
            // 
            resources.ApplyResources(this.comboMidPotOption, "comboMidPotOption");
            this.comboMidPotOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMidPotOption.FormattingEnabled = true;
            this.comboMidPotOption.Name = "comboMidPotOption";
            this.comboMidPotOption.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // 
            // s1TB_MidPot
            // 
            resources.ApplyResources(this.s1TB_MidPot, "s1TB_MidPot");
            this.s1TB_MidPot.Maximum = double.PositiveInfinity;
            this.s1TB_MidPot.Minimum = double.NegativeInfinity;
            this.s1TB_MidPot.Name = "s1TB_MidPot";
            this.s1TB_MidPot.Value = 0D;
            this.s1TB_MidPot.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Name = "label8";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // s1TB_InitSampPeriod
            // 
            resources.ApplyResources(this.s1TB_InitSampPeriod, "s1TB_InitSampPeriod");
            this.s1TB_InitSampPeriod.DoubleMax = 1000000000000000D;
            this.s1TB_InitSampPeriod.DoubleMin = -1000000000000000D;
            this.s1TB_InitSampPeriod.DoublePoint = 2;
            this.s1TB_InitSampPeriod.DoubleValue = 0D;
            this.s1TB_InitSampPeriod.IntMax = 2147483647;
            this.s1TB_InitSampPeriod.IntMin = -2147483648;
            this.s1TB_InitSampPeriod.IntValue = 1;
            this.s1TB_InitSampPeriod.Name = "s1TB_InitSampPeriod";
            this.s1TB_InitSampPeriod.SIPoint = 2;
            this.s1TB_InitSampPeriod.TextBoxType = CommonLib.MultiTextBox.eTextBoxType.Normal;
            this.s1TB_InitSampPeriod.TextType = CommonLib.MultiTextBox.eTextType.Time;
            this.s1TB_InitSampPeriod.TimeMax = System.TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_InitSampPeriod.TimeMin = System.TimeSpan.Parse("00:00:00");
            this.s1TB_InitSampPeriod.TimeValue = System.TimeSpan.Parse("00:00:00");
            this.s1TB_InitSampPeriod.Unit = "";
            this.s1TB_InitSampPeriod.UnitTime = 0.01D;
            this.s1TB_InitSampPeriod.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // s1TB_InitPDuration
            // 
            resources.ApplyResources(this.s1TB_InitPDuration, "s1TB_InitPDuration");
            this.s1TB_InitPDuration.DoubleMax = 1000000000000000D;
            this.s1TB_InitPDuration.DoubleMin = -1000000000000000D;
            this.s1TB_InitPDuration.DoublePoint = 2;
            this.s1TB_InitPDuration.DoubleValue = 0D;
            this.s1TB_InitPDuration.IntMax = 2147483647;
            this.s1TB_InitPDuration.IntMin = -2147483648;
            this.s1TB_InitPDuration.IntValue = 1;
            this.s1TB_InitPDuration.Name = "s1TB_InitPDuration";
            this.s1TB_InitPDuration.SIPoint = 2;
            this.s1TB_InitPDuration.TextBoxType = CommonLib.MultiTextBox.eTextBoxType.Normal;
            this.s1TB_InitPDuration.TextType = CommonLib.MultiTextBox.eTextType.Time;
            this.s1TB_InitPDuration.TimeMax = System.TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_InitPDuration.TimeMin = System.TimeSpan.Parse("00:00:00");
            this.s1TB_InitPDuration.TimeValue = System.TimeSpan.Parse("00:00:00");
            this.s1TB_InitPDuration.Unit = "";
            this.s1TB_InitPDuration.UnitTime = 0D;
            this.s1TB_InitPDuration.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // checkAuto
            // 
            resources.ApplyResources(this.checkAuto, "checkAuto");
            this.checkAuto.Name = "checkAuto";
            this.checkAuto.UseVisualStyleBackColor = true;
            // 
            // s1TB_QuietTime
            // 
            resources.ApplyResources(this.s1TB_QuietTime, "s1TB_QuietTime");
            this.s1TB_QuietTime.DoubleMax = 1000000000000000D;
            this.s1TB_QuietTime.DoubleMin = -1000000000000000D;
            this.s1TB_QuietTime.DoublePoint = 2;
            this.s1TB_QuietTime.DoubleValue = 0D;
            this.s1TB_QuietTime.IntMax = 2147483647;
            this.s1TB_QuietTime.IntMin = -2147483648;
            this.s1TB_QuietTime.IntValue = 1;
            this.s1TB_QuietTime.Name = "s1TB_QuietTime";
            this.s1TB_QuietTime.SIPoint = 2;
            this.s1TB_QuietTime.TextBoxType = CommonLib.MultiTextBox.eTextBoxType.Normal;
            this.s1TB_QuietTime.TextType = CommonLib.MultiTextBox.eTextType.Time_ms;
            this.s1TB_QuietTime.TimeMax = System.TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_QuietTime.TimeMin = System.TimeSpan.Parse("00:00:00");
            this.s1TB_QuietTime.TimeValue = System.TimeSpan.Parse("00:00:00");
            this.s1TB_QuietTime.Unit = "";
            this.s1TB_QuietTime.UnitTime = 0D;
            this.s1TB_QuietTime.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // comboIRange
            // 
            resources.ApplyResources(this.comboIRange, "comboIRange");
            this.comboIRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboIRange.FormattingEnabled = true;
            this.comboIRange.Name = "comboIRange";
            this.comboIRange.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Name = "label9";
            // 
            // s1TB_LimitI
            // 
            resources.ApplyResources(this.s1TB_LimitI, "s1TB_LimitI");
            this.s1TB_LimitI.Maximum = double.PositiveInfinity;
            this.s1TB_LimitI.Minimum = double.NegativeInfinity;
            this.s1TB_LimitI.Name = "s1TB_LimitI";
            this.s1TB_LimitI.Value = 0D;
            this.s1TB_LimitI.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // comboInitPotOption
            // 
            resources.ApplyResources(this.comboInitPotOption, "comboInitPotOption");
            this.comboInitPotOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboInitPotOption.FormattingEnabled = true;
            this.comboInitPotOption.Name = "comboInitPotOption";
            this.comboInitPotOption.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // s1TB_InitPot
            // 
            resources.ApplyResources(this.s1TB_InitPot, "s1TB_InitPot");
            this.s1TB_InitPot.Maximum = double.PositiveInfinity;
            this.s1TB_InitPot.Minimum = double.NegativeInfinity;
            this.s1TB_InitPot.Name = "s1TB_InitPot";
            this.s1TB_InitPot.Value = 0D;
            this.s1TB_InitPot.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Name = "label11";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // chkInitialDelay
            // 
            resources.ApplyResources(this.chkInitialDelay, "chkInitialDelay");
            this.chkInitialDelay.Name = "chkInitialDelay";
            this.chkInitialDelay.UseVisualStyleBackColor = true;
            this.chkInitialDelay.CheckedChanged += new System.EventHandler(this.chkInitialDelay_CheckedChanged);
            this.chkInitialDelay.Click += new System.EventHandler(this.Data_Changed);
            // 
            // chkDeposition
            // 
            resources.ApplyResources(this.chkDeposition, "chkDeposition");
            this.chkDeposition.Name = "chkDeposition";
            this.chkDeposition.UseVisualStyleBackColor = true;
            this.chkDeposition.CheckedChanged += new System.EventHandler(this.chkDeposition_CheckedChanged);
            this.chkDeposition.Click += new System.EventHandler(this.Data_Changed);
            // 
            // FormECCTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.chkDeposition);
            this.Controls.Add(this.chkInitialDelay);
            this.Controls.Add(this.gbParam);
            this.Controls.Add(this.gbDeposition);
            this.Controls.Add(this.gbInitialDelay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormECCTest";
            this.Load += new System.EventHandler(this.FormECCTest_Load);
            this.Controls.SetChildIndex(this.btnLoad, 0);
            this.Controls.SetChildIndex(this.gbApplyChannel, 0);
            this.Controls.SetChildIndex(this.btnTestInfo, 0);
            this.Controls.SetChildIndex(this.gbInitialDelay, 0);
            this.Controls.SetChildIndex(this.gbDeposition, 0);
            this.Controls.SetChildIndex(this.gbParam, 0);
            this.Controls.SetChildIndex(this.chkInitialDelay, 0);
            this.Controls.SetChildIndex(this.chkDeposition, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnSaveAs, 0);
            this.gbApplyChannel.ResumeLayout(false);
            this.gbApplyChannel.PerformLayout();
            this.gbInitialDelay.ResumeLayout(false);
            this.gbInitialDelay.PerformLayout();
            this.gbDeposition.ResumeLayout(false);
            this.gbDeposition.PerformLayout();
            this.gbParam.ResumeLayout(false);
            this.gbParam.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.GroupBox gbInitialDelay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private ExpTextBox s1TB_InitStability;
        private System.Windows.Forms.GroupBox gbDeposition;
        private ExpTextBox s1TB_DepPotential;

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboDepOption;
        private System.Windows.Forms.GroupBox gbParam;
        private System.Windows.Forms.ComboBox comboInitPotOption;
        private ExpTextBox s1TB_InitPot;
        private System.Windows.Forms.Label label6;
        private MultiTextBox s1TB_InitDuration;
        private MultiTextBox s1TB_DepDuration;

        /// <summary>
        /// Unlike the other time boxes, this one uses the Time_ms text type.
        /// </summary>
        private MultiTextBox s1TB_QuietTime;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboIRange;
        private ExpTextBox s1TB_LimitI;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox checkAuto;
        private System.Windows.Forms.CheckBox chkInitialDelay;
        private System.Windows.Forms.CheckBox chkDeposition;
        private MultiTextBox s1TB_InitPDuration;
        private System.Windows.Forms.Label label9;

        private MultiTextBox s1TB_MidPDuration;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboMidPotOption;
        private ExpTextBox s1TB_MidPot;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private MultiTextBox s1TB_FinalPDuration;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboFinalPotOption;
        private ExpTextBox s1TB_FinalPot;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// The designer gives the sample-period boxes UnitTime 0.01; InitTimeText later sets it to
        /// 0.
        /// </summary>
        private MultiTextBox s1TB_InitSampPeriod;
        private MultiTextBox s1TB_FinalSampPeriod;

        private MultiTextBox s1TB_MidSampPeriod;

        #endregion
    }
}
