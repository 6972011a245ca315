/*
 * A dialog that edits a two-step potential test. The steps are an initial and a final one, each
 * with a potential, a reference option (None or OCP), a duration and a sample period. The dialog
 * also holds an optional initial delay, a current limit and a current range. UpdateControl copies
 * values between the controls and the TechPOT in _techData, in either direction. GetSeqDataSet and
 * GetSchedule each pull the controls into that TechPOT first, then wrap it with its converted
 * schedule data as the only entry of a SeqDataSet; the first saves that set to FileName and the
 * second returns it. Every editable control reports user edits through Data_Changed, which calls
 * Changed.
 */
namespace ScheduleEditor.TechForm.Corrosion {
    using System;
    using System.Windows.Forms;
    using CommonLib;
    using ScheduleEditor.CommClass;
    using WbcsFile.Sequence;
    using WbcsFile.Sequence.Technique.COR;
    using WbcsFile.Sequence.Schedule;

    public class FormPOTTest : FormScheduleBase {
        private bool _batCyclerMode;
        private System.ComponentModel.IContainer components;
        private GroupBox gbInitialDelay;
        private Label label1;
        private Label label2;
        private ExpTextBox s1TB_InitStability;
        private GroupBox gbParam;
        private ComboBox comboInitPotOption;
        private ExpTextBox s1TB_InitPot;
        private Label label6;
        private TimeTextBox s1TB_InitDuration;
        private ComboBox comboIRange;
        private ExpTextBox s1TB_LimitI;
        private Label label12;
        private Label label11;
        private Label label13;
        private CheckBox chkInitialDelay;
        private TimeTextBox s1TB_InitPDuration;
        private Label label9;
        private TimeTextBox s1TB_FinalPDuration;
        private Label label14;
        private ComboBox comboFinalPotOption;
        private ExpTextBox s1TB_FinalPot;
        private Label label15;
        private Label label16;
        private TimeTextBox s1TB_InitSampPeriod;
        private TimeTextBox s1TB_FinalSampPeriod;

        //generator only
        public FormPOTTest(bool batCyclerMode, int langidx, eSeqType seqType, RangeItemSet rngitemset, bool canapply)
            : base(batCyclerMode, langidx, seqType, rngitemset, eSchMode.DCA) {
            // The controls must exist before SetLanguage runs, because the language settings are
            // applied to them.
            InitializeComponent();

            _batCyclerMode = batCyclerMode;

            SetLanguage(langidx, canapply);
        }

        //editor only
        public FormPOTTest(bool batCyclerMode, string filename, string schfilename, SeqData seqData, int langidx, RangeItemSet rngitemset, bool connected, eOpenMode openMode = eOpenMode.None, int channel = -1)
            : base(batCyclerMode, langidx, channel, seqData, rngitemset, filename, schfilename, openMode) {
            InitializeComponent();

            _batCyclerMode = batCyclerMode;

            SetLanguage(langidx, connected);
        }

        /// <summary>
        /// The caption is saved and restored around CoCulture.SetLanguage, so the language pass
        /// does not replace the window title.
        /// </summary>
        public override void SetChildLanguage(bool applyvisible){
            string text = Text;
            CoCulture.SetLanguage<FormPOTTest>(this, _languageIndex, null);
            Text = text;
        }

        /// <summary>
        /// UpdateControl, GetSeqDataSet and GetSchedule all cast _techData to TechPOT, so this must
        /// stay a TechPOT.
        /// </summary>
        protected override void InitTechData() {
            _techData = new TechPOT();
        }

        /// <summary>
        /// In modify mode only Save and the parameter group stay usable; loading, renaming, the
        /// initial delay and channel application are locked.
        /// </summary>
        protected override void SetModifyMode() {
            this.btnLoad.Enabled = false;
            this.btnSave.Enabled = true;
            this.btnSaveAs.Enabled = false;
            this.chkInitialDelay.Enabled = false;
            this.gbInitialDelay.Enabled = false;
            this.gbParam.Enabled = true;
            this.gbApplyChannel.Enabled = false;
        }

        /// <summary>
        /// View mode disables every editing control and button that modify mode touches, leaving
        /// the form read only.
        /// </summary>
        protected override void SetViewMode() {
            this.btnLoad.Enabled = false;
            this.btnSave.Enabled = false;
            this.btnSaveAs.Enabled = false;
            this.chkInitialDelay.Enabled = false;
            this.gbInitialDelay.Enabled = false;
            this.gbParam.Enabled = false;
            this.gbApplyChannel.Enabled = false;
        }

        private void InitTimeText() {
            s1TB_InitSampPeriod.UnitTime = 0D;
            s1TB_FinalSampPeriod.UnitTime = 0D;
        }

        /// <summary>
        /// The range combo lists the items in _rangeItemSet order. Each option combo holds only
        /// None and OCP, so the enum casts in UpdateControl can only yield those two values.
        /// </summary>
        protected override void InitControl() {
            InitTimeText();

            comboIRange.Items.AddRange(_rangeItemSet.RangeItemList.ToArray());

            comboInitPotOption.Items.Add(eRefOption.None);
            comboInitPotOption.Items.Add(eRefOption.OCP);

            comboFinalPotOption.Items.Add(eRefOption.None);
            comboFinalPotOption.Items.Add(eRefOption.OCP);
        }

        /// <summary>
        /// A true argument moves control values into TechPOT; false does the reverse. With no
        /// selection, the SelectedItem casts throw NullReferenceException. GetSeqDataSet and
        /// GetSchedule catch that and turn it into _lastErrMsg.
        /// </summary>
        protected override void UpdateControl(bool update = true) {
            var techdata = (TechPOT)_techData;
            if (update) {
                techdata.InitialDelay.Enable = this.chkInitialDelay.Checked;
                techdata.InitialDelay.Duration = this.s1TB_InitDuration.Value;
                techdata.InitialDelay.Stability = this.s1TB_InitStability.Value;

                techdata.InitPotential = this.s1TB_InitPot.Value;
                techdata.InitOption = (eRefOption)this.comboInitPotOption.SelectedItem;
                techdata.InitDuration = s1TB_InitPDuration.Value;
                techdata.InitSamplePeriod = s1TB_InitSampPeriod.Value;

                techdata.FinalPotential = this.s1TB_FinalPot.Value;
                techdata.FinalOption = (eRefOption)this.comboFinalPotOption.SelectedItem;
                techdata.FinalDuration = s1TB_FinalPDuration.Value;
                techdata.FinalSamplePeriod = s1TB_FinalSampPeriod.Value;

                techdata.LimitCurrent = this.s1TB_LimitI.Value;
                techdata.IRangeIndex = ((RangeItem)comboIRange.SelectedItem).Index;
            } else {
                this.chkInitialDelay.Checked = techdata.InitialDelay.Enable;
                this.s1TB_InitDuration.Value = techdata.InitialDelay.Duration;
                this.s1TB_InitStability.Value = techdata.InitialDelay.Stability;

                this.s1TB_InitPot.Value = techdata.InitPotential;
                this.comboInitPotOption.SelectedItem = techdata.InitOption;
                this.s1TB_InitPDuration.Value = techdata.InitDuration;
                this.s1TB_InitSampPeriod.Value = techdata.InitSamplePeriod;

                this.s1TB_FinalPot.Value = techdata.FinalPotential;
                this.comboFinalPotOption.SelectedItem = techdata.FinalOption;
                this.s1TB_FinalPDuration.Value = techdata.FinalDuration;
                this.s1TB_FinalSampPeriod.Value = techdata.FinalSamplePeriod;

                this.s1TB_LimitI.Value = techdata.LimitCurrent;
                // IRangeIndex stores a RangeItem.Index, not a combo position, so it is mapped back
                // to a position here.
                comboIRange.SelectedIndex = GetCbCtrlIRangeIndex(techdata.IRangeIndex);
            }
        }

        /// <summary>
        /// Linear search that returns the position of the first item whose Index equals irange, or
        /// 0 when none does. With item indexes 3, 5 and 7, irange 5 gives 1 and irange 9 gives 0.
        /// With an empty list it also returns 0, and assigning that to SelectedIndex throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private int GetCbCtrlIRangeIndex(int irange) {
            int idx = 0;
            for (int i = 0; i < comboIRange.Items.Count; i++) {
                RangeItem item = (RangeItem)comboIRange.Items[i];
                if (item.Index == irange) {
                    idx = i;
                    break;
                }
            }
            return idx;
        }

        /// <summary>
        /// The current control values are pulled in first, so the saved file matches the screen. A
        /// false result from Save gives the plain save error; an exception puts its message in
        /// front of that error. Both cases return false.
        /// </summary>
        protected override bool GetSeqDataSet() {
            try {
                UpdateControl();
                SeqData schData = new SeqData();
                schData.Type = _seqTypeInfor.SeqType;
                schData.Report = _TestReport;
                schData.TechData = this._techData;
                schData.SchData = TechPOT.ConvertToSchData((TechPOT)_techData);
                SeqDataSet seqDataSet = new SeqDataSet(this.FileName, _rangeItemSet);
                seqDataSet.SeqDataList.Add(schData);
                if (!SeqDataSet.Save(this.FileName, seqDataSet)) {
                    _lastErrMsg = ScheduleEditor.Properties.Resources.Save_Error;
                    return false;
                }
            } catch (Exception ex) {
                _lastErrMsg = string.Format("[{0}] : {1}", ex.Message, ScheduleEditor.Properties.Resources.Save_Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// This builds the same single-entry set as GetSeqDataSet but writes nothing, and returns
        /// null on any exception.
        /// </summary>
        protected override SeqDataSet GetSchedule() {
            SeqDataSet seqDataSet = null;
            try {
                UpdateControl();
                SeqData schData = new SeqData();
                schData.Type = _seqTypeInfor.SeqType;
                schData.Report = _TestReport;
                schData.TechData = this._techData;
                schData.SchData = TechPOT.ConvertToSchData((TechPOT)_techData);
                seqDataSet = new SeqDataSet(this.FileName, _rangeItemSet);
                seqDataSet.SeqDataList.Add(schData);
            } catch (Exception ex) {
                _lastErrMsg = string.Format("[{0}] : {1}", ex.Message, ScheduleEditor.Properties.Resources.Save_Error);
                return null;
            }
            return seqDataSet;
        }

        private void chkInitialDelay_CheckedChanged(object sender, EventArgs e) {
            // In Mixing or Rapid open mode the delay group stays disabled whatever the checkbox
            // says.
            if (this._openMode == eOpenMode.Mixing || this._openMode == eOpenMode.Rapid){
                this.gbInitialDelay.Enabled = false;
            }else{
                this.gbInitialDelay.Enabled = this.chkInitialDelay.Checked;
            }
        }

        /// <summary>
        /// This handler is wired to the text boxes' ValueChanged, the combos'
        /// SelectionChangeCommitted and the checkbox's Click. The last two fire only on user
        /// action, so setting combos or the checkbox in code does not mark the form changed through
        /// them.
        /// </summary>
        private void Data_Changed(object sender, EventArgs e) {
            Changed();
        }

        private void FormPOTTest_Load(object sender, EventArgs e) {
            // An opened schedule starts as unmodified and a new one as modified; any other editor
            // mode leaves the flag as it is.
            switch (_schEditorMode) {
                case eSchEditorMode.Open:
                    Changed(false);
                    break;
                case eSchEditorMode.New:
                    Changed(true);
                    break;
            }
        }

        protected override void Dispose(bool disposing) {
            // components is disposed only on an explicit Dispose, not from the finalizer path.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Resources supply the localized text and layout, including for controls inherited from
        /// the base form. Each SetChildIndex call with 0 moves that control to the front, so
        /// btnSaveAs, set last, ends on top of the z-order.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPOTTest));
            this.gbInitialDelay = new System.Windows.Forms.GroupBox();
            this.s1TB_InitDuration = new CommonLib.TimeTextBox();
            this.s1TB_InitStability = new CommonLib.ExpTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gbParam = new System.Windows.Forms.GroupBox();
            this.s1TB_FinalSampPeriod = new CommonLib.TimeTextBox();
            this.s1TB_FinalPDuration = new CommonLib.TimeTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.comboFinalPotOption = new System.Windows.Forms.ComboBox();
            this.s1TB_FinalPot = new CommonLib.ExpTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.s1TB_InitSampPeriod = new CommonLib.TimeTextBox();
            this.s1TB_InitPDuration = new CommonLib.TimeTextBox();
            this.comboIRange = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.s1TB_LimitI = new CommonLib.ExpTextBox();
            this.comboInitPotOption = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.s1TB_InitPot = new CommonLib.ExpTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.chkInitialDelay = new System.Windows.Forms.CheckBox();
            this.gbApplyChannel.SuspendLayout();
            this.gbInitialDelay.SuspendLayout();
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
            this.s1TB_InitDuration.Name = "s1TB_InitDuration";
            this.s1TB_InitDuration.TextType = CommonLib.TimeTextBox.eTextType.TIME;
            this.s1TB_InitDuration.UnitTime = 0D;
            this.s1TB_InitDuration.Value = System.TimeSpan.Parse("00:00:00");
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
            this.gbParam.Controls.Add(this.s1TB_InitSampPeriod);
            this.gbParam.Controls.Add(this.s1TB_InitPDuration);
            this.gbParam.Controls.Add(this.comboIRange);
            this.gbParam.Controls.Add(this.label9);
            this.gbParam.Controls.Add(this.s1TB_LimitI);
            this.gbParam.Controls.Add(this.comboInitPotOption);
            this.gbParam.Controls.Add(this.label13);
            this.gbParam.Controls.Add(this.label12);
            this.gbParam.Controls.Add(this.s1TB_InitPot);
            this.gbParam.Controls.Add(this.label11);
            this.gbParam.Controls.Add(this.label6);
            this.gbParam.Name = "gbParam";
            this.gbParam.TabStop = false;
            // 
            // s1TB_FinalSampPeriod
            // 
            resources.ApplyResources(this.s1TB_FinalSampPeriod, "s1TB_FinalSampPeriod");
            this.s1TB_FinalSampPeriod.Name = "s1TB_FinalSampPeriod";
            this.s1TB_FinalSampPeriod.TextType = CommonLib.TimeTextBox.eTextType.TIME;
            this.s1TB_FinalSampPeriod.UnitTime = 0D;
            this.s1TB_FinalSampPeriod.Value = System.TimeSpan.Parse("00:00:00");
            this.s1TB_FinalSampPeriod.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // s1TB_FinalPDuration
            // 
            resources.ApplyResources(this.s1TB_FinalPDuration, "s1TB_FinalPDuration");
            this.s1TB_FinalPDuration.Name = "s1TB_FinalPDuration";
            this.s1TB_FinalPDuration.TextType = CommonLib.TimeTextBox.eTextType.TIME;
            this.s1TB_FinalPDuration.UnitTime = 0D;
            this.s1TB_FinalPDuration.Value = System.TimeSpan.Parse("00:00:00");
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
            // s1TB_InitSampPeriod
            // 
            resources.ApplyResources(this.s1TB_InitSampPeriod, "s1TB_InitSampPeriod");
            this.s1TB_InitSampPeriod.Name = "s1TB_InitSampPeriod";
            this.s1TB_InitSampPeriod.TextType = CommonLib.TimeTextBox.eTextType.TIME;
            this.s1TB_InitSampPeriod.UnitTime = 0D;
            this.s1TB_InitSampPeriod.Value = System.TimeSpan.Parse("00:00:00");
            this.s1TB_InitSampPeriod.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // s1TB_InitPDuration
            // 
            resources.ApplyResources(this.s1TB_InitPDuration, "s1TB_InitPDuration");
            this.s1TB_InitPDuration.Name = "s1TB_InitPDuration";
            this.s1TB_InitPDuration.TextType = CommonLib.TimeTextBox.eTextType.TIME;
            this.s1TB_InitPDuration.UnitTime = 0D;
            this.s1TB_InitPDuration.Value = System.TimeSpan.Parse("00:00:00");
            this.s1TB_InitPDuration.ValueChanged += new System.EventHandler(this.Data_Changed);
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
            // FormPOTTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.chkInitialDelay);
            this.Controls.Add(this.gbParam);
            this.Controls.Add(this.gbInitialDelay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormPOTTest";
            this.Load += new System.EventHandler(this.FormPOTTest_Load);
            this.Controls.SetChildIndex(this.btnLoad, 0);
            this.Controls.SetChildIndex(this.gbApplyChannel, 0);
            this.Controls.SetChildIndex(this.btnTestInfo, 0);
            this.Controls.SetChildIndex(this.gbInitialDelay, 0);
            this.Controls.SetChildIndex(this.gbParam, 0);
            this.Controls.SetChildIndex(this.chkInitialDelay, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnSaveAs, 0);
            this.gbApplyChannel.ResumeLayout(false);
            this.gbApplyChannel.PerformLayout();
            this.gbInitialDelay.ResumeLayout(false);
            this.gbInitialDelay.PerformLayout();
            this.gbParam.ResumeLayout(false);
            this.gbParam.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
