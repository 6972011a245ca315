/*
 * Edits the parameters of a TechTFL technique in a dialog built on FormScheduleBase and turns them
 * into a SeqDataSet with one entry. InitTechData creates the TechTFL object and InitControl fills
 * the combo boxes, after which UpdateControl copies values between the controls and that object in
 * either direction. GetSeqDataSet and GetSchedule both pull the controls into the object first,
 * then wrap it with its converted schedule data; the first saves the set to FileName and the
 * second returns it. CheckError reports bad input through _lastErrMsg.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using WbcsFile;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using WbcsFile.Sequence.Technique.BAT;
using WbcsFile.Sequence.Technique.COR;
using ScheduleEditor.Properties;
using ScheduleEditor.TechForm;

namespace ScheduleEditor.TechForm.Corrosion
{
    public class FormTFLTest : FormScheduleBase
    {
        bool _batCyclerMode;

        System.ComponentModel.IContainer components;
        private GroupBox gbInitialDelay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private CommonLib.ExpTextBox s1TB_InitStability;
        private GroupBox gbParam;
        private ComboBox comboInitPotOption;
        private CommonLib.ExpTextBox s1TB_InitPot;
        private System.Windows.Forms.Label label6;
        private CommonLib.MultiTextBox s1TB_InitDuration;
        private ComboBox comboFinalPotOption;
        private CommonLib.ExpTextBox s1TB_FinalPot;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private CommonLib.ExpTextBox s1TB_ScanRate;
        private ComboBox comboIRange;
        private CommonLib.ExpTextBox s1TB_SampPeriod;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private CheckBox chkInitialDelay;

        /// <summary>
        /// Starts a new schedule in eSchMode.New; InitializeComponent runs first so the controls
        /// exist before SetLanguage is called.
        /// </summary>
        public FormTFLTest(bool batCyclerMode, int langidx, eSeqType seqType, CommClass.RangeItemSet rngitemset, bool canapply)
            : base(batCyclerMode, langidx, seqType, rngitemset, eSchMode.New)
        {
            InitializeComponent();
            _batCyclerMode = batCyclerMode;

            SetLanguage(langidx, canapply);
        }

        /// <summary>
        /// Opens existing SeqData, by default in Edit mode and with channel -1; connected goes to
        /// SetLanguage in the place where the other constructor passes canapply.
        /// </summary>
        public FormTFLTest(bool batCyclerMode, string filename, string schfilename, SeqData seqData, int langidx,
                           CommClass.RangeItemSet rngitemset, bool connected, CommonLib.eOpenMode openMode = CommonLib.eOpenMode.Edit, int channel = -1)
            : base(batCyclerMode, langidx, channel, seqData, rngitemset, filename, schfilename, openMode)
        {
            InitializeComponent();
            _batCyclerMode = batCyclerMode;

            SetLanguage(langidx, connected);
        }

        /// <summary>
        /// Saves the caption before applying the culture resources and restores it afterwards, so
        /// the resource value does not replace the current caption.
        /// </summary>
        public override void SetChildLanguage(bool applyvisible)
        {
            string org_Text = this.Text;
            Resources.Culture = CommonLib.CoCulture.SetLanguage<FormTFLTest>(this, _languageIndex, null);
            
            this.Text = org_Text;
        }

        protected override void InitTechData()
        {
            _techData = new TechTFL();
        }

        /// <summary>
        /// In modify mode only Save and the parameter group stay enabled; load, save-as, the
        /// initial delay and channel apply are locked.
        /// </summary>
        protected override void SetModifyMode()
        {
            btnLoad.Enabled = false;
            btnSave.Enabled = true;
            btnSaveAs.Enabled = false;
            chkInitialDelay.Enabled = false;
            gbInitialDelay.Enabled = false;
            gbParam.Enabled = true;
            gbApplyChannel.Enabled = false;
        }

        protected override void SetViewMode()
        {
            btnLoad.Enabled = false;
            btnSave.Enabled = false;
            btnSaveAs.Enabled = false;
            chkInitialDelay.Enabled = false;
            gbInitialDelay.Enabled = false;
            gbParam.Enabled = false;
            gbApplyChannel.Enabled = false;
        }

        /// <summary>
        /// Both potential-option combos receive SOC and then OCP in the same order, which lets
        /// CheckError compare their SelectedIndex values as options.
        /// </summary>
        protected override void InitControl()
        {
            comboIRange.Items.AddRange(_rangeItemSet.RangeItemList.ToArray());
            comboInitPotOption.Items.Add(eRefOption.SOC);
            comboInitPotOption.Items.Add(eRefOption.OCP);
            comboFinalPotOption.Items.Add(eRefOption.SOC);
            comboFinalPotOption.Items.Add(eRefOption.OCP);
        }

        /// <summary>
        /// When update is true (the default), control values are written into the TechTFL object;
        /// when it is false, the object's values are shown in the controls. If a combo has no
        /// selection, the enum unboxing or the RangeItem access throws, and GetSeqDataSet and
        /// GetSchedule catch that.
        /// </summary>
        protected override void UpdateControl(bool update = true)
        {
            TechTFL techTFL = (TechTFL)_techData;

            if (update)
            {
                techTFL.InitialDelay.Enable = chkInitialDelay.Checked;
                techTFL.InitialDelay.Duration = s1TB_InitDuration.TimeValue;
                techTFL.InitialDelay.Stability = s1TB_InitStability.Value;
                techTFL.InitPotential = s1TB_InitPot.Value;
                techTFL.InitOption = (eRefOption)comboInitPotOption.SelectedItem;
                techTFL.FinalPotential = s1TB_FinalPot.Value;
                techTFL.FinalOption = (eRefOption)comboFinalPotOption.SelectedItem;
                techTFL.ScanRate = s1TB_ScanRate.Value;
                techTFL.SamplePeriod = s1TB_SampPeriod.Value;
                techTFL.IRangeIndex = ((CommClass.RangeItem)comboIRange.SelectedItem).Index;
            }
            else
            {
                chkInitialDelay.Checked = techTFL.InitialDelay.Enable;
                s1TB_InitDuration.TimeValue = techTFL.InitialDelay.Duration;
                s1TB_InitStability.Value = techTFL.InitialDelay.Stability;
                s1TB_InitPot.Value = techTFL.InitPotential;
                comboInitPotOption.SelectedItem = techTFL.InitOption;
                s1TB_FinalPot.Value = techTFL.FinalPotential;
                comboFinalPotOption.SelectedItem = techTFL.FinalOption;
                s1TB_ScanRate.Value = techTFL.ScanRate;
                s1TB_SampPeriod.Value = techTFL.SamplePeriod;
                // Maps the stored range index to a combo position, because combo positions and
                // RangeItem.Index values need not match.
                comboIRange.SelectedIndex = GetCbCtrlIRangeIndex(techTFL.IRangeIndex);
            }
        }

        /// <summary>
        /// Returns the position of the first item whose RangeItem.Index equals irange, or 0 when
        /// none does. For items with Index 2, 3 and 5, irange 5 gives 2 and irange 4 gives 0.
        /// </summary>
        int GetCbCtrlIRangeIndex(int irange)
        {
            int nidx = 0;
            for (int i = 0; i < comboIRange.Items.Count; i++)
            {
                CommClass.RangeItem rngItem = (CommClass.RangeItem)comboIRange.Items[i];
                if (rngItem.Index == irange)
                {
                    nidx = i;
                    break;
                }
            }
            return nidx;
        }

        /// <summary>
        /// Returns true only when the save succeeds. A false result from SeqDataSet.Save, or any
        /// exception, sets _lastErrMsg and returns false; for an exception the message starts with
        /// the exception text in brackets.
        /// </summary>
        protected override bool GetSeqDataSet()
        {
            try
            {
                // Copies the controls into _techData before conversion, so the saved schedule
                // matches what the form shows.
                UpdateControl();

                SeqData seqData = new SeqData();
                seqData.Type = _seqTypeInfor.SeqType;
                seqData.Report = _TestReport;
                seqData.TechData = _techData;
                seqData.SchData = TechTFL.ConvertToSchData((TechTFL)_techData);

                SeqDataSet seqDataSet = new SeqDataSet(FileName, _rangeItemSet);

                seqDataSet.SeqDataList.Add(seqData);
                if (false == SeqDataSet.Save(FileName, seqDataSet))
                {
                    _lastErrMsg = Resources.Save_Error;
                    return false;
                }
            }
            catch (Exception ex)
            {
                _lastErrMsg = string.Format("[{0}] : {1}", ex.Message, Resources.Save_Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the same set as GetSeqDataSet without saving it; on any exception it sets
        /// _lastErrMsg and returns null.
        /// </summary>
        protected override SeqDataSet GetSchedule()
        {
            SeqDataSet seqDataSet = null;

            try 
            {
                UpdateControl();

                SeqData seqData = new SeqData();
                seqData.Type = _seqTypeInfor.SeqType;
                seqData.Report = _TestReport;
                seqData.TechData = _techData;
                seqData.SchData = TechTFL.ConvertToSchData((TechTFL)_techData);

                seqDataSet = new SeqDataSet(FileName, _rangeItemSet);

                seqDataSet.SeqDataList.Add(seqData);
            }
            catch (Exception ex)
            {
                _lastErrMsg = string.Format("[{0}] : {1}", ex.Message, Resources.Save_Error);
                return null;
            }
            return seqDataSet;
        }

        /// <summary>
        /// Returns true when the input is invalid and leaves the reason in _lastErrMsg, so false
        /// means the input passes.
        /// </summary>
        protected override bool CheckError()
        {
            // Rejects equal potentials only when the reference option is also the same: 0.5 SOC to
            // 0.5 SOC fails, while 0.5 SOC to 0.5 OCP passes. The values are compared with exact
            // double equality.
            if ((s1TB_InitPot.Value == s1TB_FinalPot.Value) && (comboInitPotOption.SelectedIndex == comboFinalPotOption.SelectedIndex))
            {
                _lastErrMsg = Resources.MsgSameInitFinal;
                return true;
            }

            if (s1TB_ScanRate.Value == 0)
            {
                _lastErrMsg = Resources.MsgScanRateZero;
                return true;
            }

            return false;
        }

        /// <summary>
        /// In View or ReadOnly mode the delay group stays disabled whatever the check state;
        /// otherwise it follows the check box.
        /// </summary>
        private void chkInitialDelay_CheckedChanged(object sender, EventArgs e)
        {
            if (_openMode == CommonLib.eOpenMode.View || _openMode == CommonLib.eOpenMode.ReadOnly)
            {
                gbInitialDelay.Enabled = false;
                return;
            }

            gbInitialDelay.Enabled = chkInitialDelay.Checked;
        }

        /// <summary>
        /// Shared by the edit controls. The combos raise it through SelectionChangeCommitted, which
        /// fires only for user changes, so the selections set by UpdateControl do not mark the form
        /// as changed.
        /// </summary>
        private void Data_Changed(object sender, EventArgs e)
        {
            Changed(true);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Channel mode starts the form marked as changed and Schedule mode starts it unchanged;
        /// any other mode leaves the state as it is.
        /// </summary>
        private void FormTFLTest_Load(object sender, EventArgs e)
        {
            switch (_schEditorMode)
            {
                case CommonLib.eSchEditorMode.Channel:
                    Changed(true);
                    break;
                case CommonLib.eSchEditorMode.Schedule:
                    Changed(false);
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Most texts and positions come from the form's resources. The scan-rate box has a minimum
        /// of 0, and the duration box is a time box whose minimum and initial value are zero.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTFLTest));
            this.gbInitialDelay = new System.Windows.Forms.GroupBox();
            this.s1TB_InitDuration = new CommonLib.MultiTextBox();
            this.s1TB_InitStability = new CommonLib.ExpTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gbParam = new System.Windows.Forms.GroupBox();
            this.comboIRange = new System.Windows.Forms.ComboBox();
            this.comboFinalPotOption = new System.Windows.Forms.ComboBox();
            this.s1TB_SampPeriod = new CommonLib.ExpTextBox();
            this.s1TB_ScanRate = new CommonLib.ExpTextBox();
            this.s1TB_FinalPot = new CommonLib.ExpTextBox();
            this.comboInitPotOption = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.s1TB_InitPot = new CommonLib.ExpTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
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
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
            this.s1TB_InitDuration.DoubleMax = 1.7976931348623157E+308;
            this.s1TB_InitDuration.DoubleMin = -1.7976931348623157E+308;
            this.s1TB_InitDuration.DoublePoint = 2;
            this.s1TB_InitDuration.DoubleValue = 0D;
            this.s1TB_InitDuration.IntMax = 2147483647;
            this.s1TB_InitDuration.IntMin = -2147483648;
            this.s1TB_InitDuration.IntValue = 1;
            this.s1TB_InitDuration.Name = "s1TB_InitDuration";
            this.s1TB_InitDuration.SIPoint = 2;
            this.s1TB_InitDuration.TextBoxType = CommonLib.MultiTextBox.eTextBoxType.Time;
            this.s1TB_InitDuration.TextType = CommonLib.MultiTextBox.eTextType.Double;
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
            // gbParam
            // 
            resources.ApplyResources(this.gbParam, "gbParam");
            this.gbParam.Controls.Add(this.comboIRange);
            this.gbParam.Controls.Add(this.comboFinalPotOption);
            this.gbParam.Controls.Add(this.s1TB_SampPeriod);
            this.gbParam.Controls.Add(this.s1TB_ScanRate);
            this.gbParam.Controls.Add(this.s1TB_FinalPot);
            this.gbParam.Controls.Add(this.comboInitPotOption);
            this.gbParam.Controls.Add(this.label8);
            this.gbParam.Controls.Add(this.label13);
            this.gbParam.Controls.Add(this.s1TB_InitPot);
            this.gbParam.Controls.Add(this.label11);
            this.gbParam.Controls.Add(this.label9);
            this.gbParam.Controls.Add(this.label6);
            this.gbParam.Name = "gbParam";
            this.gbParam.TabStop = false;
            // 
            // comboIRange
            // 
            resources.ApplyResources(this.comboIRange, "comboIRange");
            this.comboIRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboIRange.FormattingEnabled = true;
            this.comboIRange.Name = "comboIRange";
            this.comboIRange.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // 
            // comboFinalPotOption
            // 
            resources.ApplyResources(this.comboFinalPotOption, "comboFinalPotOption");
            this.comboFinalPotOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFinalPotOption.FormattingEnabled = true;
            this.comboFinalPotOption.Name = "comboFinalPotOption";
            this.comboFinalPotOption.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // 
            // s1TB_SampPeriod
            // 
            resources.ApplyResources(this.s1TB_SampPeriod, "s1TB_SampPeriod");
            this.s1TB_SampPeriod.Maximum = double.PositiveInfinity;
            this.s1TB_SampPeriod.Minimum = double.NegativeInfinity;
            this.s1TB_SampPeriod.Name = "s1TB_SampPeriod";
            this.s1TB_SampPeriod.Value = 0D;
            this.s1TB_SampPeriod.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // s1TB_ScanRate
            // 
            resources.ApplyResources(this.s1TB_ScanRate, "s1TB_ScanRate");
            this.s1TB_ScanRate.Maximum = double.PositiveInfinity;
            this.s1TB_ScanRate.Minimum = 0D;
            this.s1TB_ScanRate.Name = "s1TB_ScanRate";
            this.s1TB_ScanRate.Value = 0D;
            this.s1TB_ScanRate.ValueChanged += new System.EventHandler(this.Data_Changed);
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
            // comboInitPotOption
            // 
            resources.ApplyResources(this.comboInitPotOption, "comboInitPotOption");
            this.comboInitPotOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboInitPotOption.FormattingEnabled = true;
            this.comboInitPotOption.Name = "comboInitPotOption";
            this.comboInitPotOption.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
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
            this.label11.Name = "label11";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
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
            // FormTFLTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.chkInitialDelay);
            this.Controls.Add(this.gbParam);
            this.Controls.Add(this.gbInitialDelay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormTFLTest";
            this.Load += new System.EventHandler(this.FormTFLTest_Load);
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
