/*
 * A form for editing one technique's settings: it moves values between its input controls and a
 * TechGAL object, then wraps that object in a single-entry SeqDataSet to save or return.
 * UpdateControl(false) fills the controls from the TechGAL, and UpdateControl(true) copies them
 * back. GetSeqDataSet and GetSchedule both start with UpdateControl(true), so whatever is on
 * screen is what gets saved. The range combo is filled from _rangeItemSet in InitControl, and
 * GetCbCtrlIRangeIndex turns a stored range Index back into a position in that list.
 */
using System;
using System.Windows.Forms;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Technique;
using WbcsFile.Sequence.Technique.COR;
using WbcsFile.Sequence.Schedule;
using ScheduleEditor.CommClass;
using ScheduleEditor.Properties;
using CommonLib;

namespace ScheduleEditor.TechForm.Corrosion
{
    public class FormGALTest : FormScheduleBase
    {
        private bool _batCyclerMode;
        /// <summary>
        /// 모드와 언어변경
        /// </summary>
        public FormGALTest(bool batCyclerMode, int langidx, eSeqType seqType, ScheduleEditor.CommClass.RangeItemSet rngitemset, bool canapply)
            : base(batCyclerMode, langidx, seqType, rngitemset)
        {
            // InitializeComponent must run before SetLanguage so the controls already exist when
            // their text is localized.
            InitializeComponent();
            _batCyclerMode = batCyclerMode;
            SetLanguage(langidx, canapply);
        }

        public FormGALTest(bool batCyclerMode, string filename, string schfilename, SeqData seqData,
            int langidx, ScheduleEditor.CommClass.RangeItemSet rngitemset, bool connected, eOpenMode openMode = eOpenMode.Unknown, int channel = -1)
            : base(batCyclerMode, langidx, channel, seqData, rngitemset, filename, schfilename, openMode)
        {
            InitializeComponent();
            _batCyclerMode = batCyclerMode;
            SetLanguage(langidx, connected);
        }

        /// <summary>
        /// Setting up details control's local language
        /// </summary>
        public override void SetChildLanguage(bool applyvisible)
        {
            // CoCulture.SetLanguage rewrites this form's caption along with its controls, so the
            // caption is saved and put back afterwards.
            string bakstr = this.Text;
            CoCulture.SetLanguage(this, _languageIndex);
            this.Text = bakstr;
        }

        protected override void InitTechData()
        {
            _techData = new TechGAL();
        }

        /// <summary>
        /// Modify mode differs from view mode only in that Save and the parameter group stay
        /// enabled. Load, Save As, the initial-delay controls and channel apply are off in both
        /// modes.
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

        private void InitTimeText()
        {
            s1TB_InitSampPeriod.UnitTime = 0;
            s1TB_FinalSampPeriod.UnitTime = 0;
        }

        protected override void InitControl()
        {
            InitTimeText();

            // The combo keeps RangeItem objects in list order. GetCbCtrlIRangeIndex depends on
            // that order to find an item's position.
            comboIRange.Items.AddRange(_rangeItemSet.RangeItemList.ToArray());
        }


        protected override void UpdateControl(bool update = true)
        {
            TechGAL techGAL = (TechGAL)_techData;

            // With update true, control values are written into the TechGAL; with false, the
            // TechGAL is shown in the controls. The two branches cover the same fields and must be
            // kept in step.
            if (update)
            {
                techGAL.InitialDelay.Enable = chkInitialDelay.Checked;
                techGAL.InitialDelay.Duration = s1TB_InitDuration.Value;
                techGAL.InitialDelay.Stability = s1TB_InitStability.Value;

                techGAL.InitCurrent = s1TB_InitCurr.Value;
                techGAL.InitDuration = s1TB_InitPDuration.Value;
                techGAL.InitSamplePeriod = s1TB_InitSampPeriod.Value;

                techGAL.FinalCurrent = s1TB_FinalCurr.Value;
                techGAL.FinalDuration = s1TB_FinalPDuration.Value;
                techGAL.FinalSamplePeriod = s1TB_FinalSampPeriod.Value;
                
                techGAL.LimitPotential = s1TB_LimitPot.Value;

                // The value stored is the RangeItem's own Index, not the combo position. It is
                // cast from SelectedItem, so having no selection makes this line throw inside the
                // callers' try blocks.
                techGAL.IRangeIndex = ((RangeItem)comboIRange.SelectedItem).Index;
            }
            else
            {
                chkInitialDelay.Checked = techGAL.InitialDelay.Enable;
                s1TB_InitDuration.Value = techGAL.InitialDelay.Duration;
                s1TB_InitStability.Value = techGAL.InitialDelay.Stability;

                s1TB_InitCurr.Value = techGAL.InitCurrent;
                s1TB_InitPDuration.Value = techGAL.InitDuration;
                s1TB_InitSampPeriod.Value = techGAL.InitSamplePeriod;

                s1TB_FinalCurr.Value = techGAL.FinalCurrent;
                s1TB_FinalPDuration.Value = techGAL.FinalDuration;
                s1TB_FinalSampPeriod.Value = techGAL.FinalSamplePeriod;

                s1TB_LimitPot.Value = techGAL.LimitPotential;

                comboIRange.SelectedIndex = this.GetCbCtrlIRangeIndex(techGAL.IRangeIndex);
            }

        }

        /// <summary>
        /// This is a linear search for the combo position whose RangeItem.Index matches. For
        /// example, with items whose Index values are 3, 5 and 7, an irange of 5 gives 1. An irange
        /// of 9 matches nothing and falls back to 0, the first entry.
        /// </summary>
        private int GetCbCtrlIRangeIndex(int irange)
        {
            int index = 0;
            for (int i = 0; i < comboIRange.Items.Count; i++)
            {
                if (((RangeItem)comboIRange.Items[i]).Index == irange)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }


        /// <summary>
        /// The schedule data is built the same way as in GetSchedule and then written to FileName.
        /// It returns false with _lastErrMsg set whether Save reports failure or any step throws.
        /// </summary>
        protected override bool GetSeqDataSet()
        {
            try
            {
                UpdateControl(true);

                SeqData seqData = new SeqData();
                seqData.Type = _seqTypeInfor.SeqType;
                seqData.Report = _TestReport; //Use testinfromation
                seqData.TechData = _techData;
                // SchData comes from the technique data right after UpdateControl(true), so both
                // reflect the current control values.
                seqData.SchData = TechGAL.ConvertToSchData((TechGAL)_techData);

                SeqDataSet seqDataSet = new SeqDataSet(FileName, _rangeItemSet);
                seqDataSet.SeqDataList.Add(seqData);

                if (!SeqDataSet.Save(FileName, seqDataSet))
                {
                    _lastErrMsg = Resources.Save_Error;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The exception text is put before the save-error resource, for example "[message]
                // : " followed by that resource string.
                _lastErrMsg = string.Format("[{0}] : {1}", ex.Message, Resources.Save_Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// This gives the same one-entry set as GetSeqDataSet but does not write it. It returns
        /// null, with _lastErrMsg set, if building fails.
        /// </summary>
        protected override SeqDataSet GetSchedule()
        {
            SeqDataSet seqDataSet = null;
            try
            {
                UpdateControl(true);

                SeqData seqData = new SeqData();
                seqData.Type = _seqTypeInfor.SeqType;
                seqData.Report = _TestReport; //Use testinfromation
                seqData.TechData = _techData;
                seqData.SchData = TechGAL.ConvertToSchData((TechGAL)_techData);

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

        private void chkInitialDelay_CheckedChanged(object sender, EventArgs e)
        {
            // In Copy or MakeFile open mode, the delay group stays disabled even when the box is
            // checked.
            if (_openMode == eOpenMode.Copy || _openMode == eOpenMode.MakeFile)//복사, 규격서만들기 일때는 Ch 패널 동작안함
            {
                gbInitialDelay.Enabled = false;
            }
            else
            {
                gbInitialDelay.Enabled = chkInitialDelay.Checked;
            }
        }

        /// <summary>
        /// This handler is shared by every input control. The combo raises it through
        /// SelectionChangeCommitted and the checkbox through Click, and both of those fire only on
        /// user action. As a result, setting SelectedIndex or Checked from code in
        /// UpdateControl(false) does not mark the form changed through those two controls.
        /// </summary>
        private void Data_Changed(object sender, EventArgs e)
        {
            this.Changed(true);
        }

        private void FormGALTest_Load(object sender, EventArgs e)
        {
            // A newly initialized schedule starts marked as changed, and a copied one starts
            // unchanged. Other editor modes leave the flag alone.
            switch (_schEditorMode)
            {
                case eSchEditorMode.Initialize: this.Changed(true); break;
                case eSchEditorMode.Copy: this.Changed(false); break;
                default: break;
            }
        }
        #region Component Designer generated code
        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, not during finalization.
            if (disposing && (this.components != null))
            {
              this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGALTest));
            this.gbInitialDelay = new System.Windows.Forms.GroupBox();
            this.s1TB_InitDuration = new CommonLib.TimeTextBox();
            this.s1TB_InitStability = new CommonLib.ExpTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gbParam = new System.Windows.Forms.GroupBox();
            this.s1TB_FinalSampPeriod = new CommonLib.TimeTextBox();
            this.s1TB_FinalPDuration = new CommonLib.TimeTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.s1TB_FinalCurr = new CommonLib.ExpTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.s1TB_InitSampPeriod = new CommonLib.TimeTextBox();
            this.s1TB_InitPDuration = new CommonLib.TimeTextBox();
            this.comboIRange = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.s1TB_LimitPot = new CommonLib.ExpTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.s1TB_InitCurr = new CommonLib.ExpTextBox();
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
            this.s1TB_InitDuration.TextType = CommonLib.TimeTextBox.eTextType.TimeSpan;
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
            this.gbParam.Controls.Add(this.s1TB_FinalCurr);
            this.gbParam.Controls.Add(this.label15);
            this.gbParam.Controls.Add(this.label16);
            this.gbParam.Controls.Add(this.s1TB_InitSampPeriod);
            this.gbParam.Controls.Add(this.s1TB_InitPDuration);
            this.gbParam.Controls.Add(this.comboIRange);
            this.gbParam.Controls.Add(this.label9);
            this.gbParam.Controls.Add(this.s1TB_LimitPot);
            this.gbParam.Controls.Add(this.label13);
            this.gbParam.Controls.Add(this.label12);
            this.gbParam.Controls.Add(this.s1TB_InitCurr);
            this.gbParam.Controls.Add(this.label11);
            this.gbParam.Controls.Add(this.label6);
            this.gbParam.Name = "gbParam";
            this.gbParam.TabStop = false;
            // 
            // s1TB_FinalSampPeriod
            // 
            resources.ApplyResources(this.s1TB_FinalSampPeriod, "s1TB_FinalSampPeriod");
            this.s1TB_FinalSampPeriod.Name = "s1TB_FinalSampPeriod";
            this.s1TB_FinalSampPeriod.TextType = CommonLib.TimeTextBox.eTextType.TimeSpan;
            this.s1TB_FinalSampPeriod.UnitTime = 0D;
            this.s1TB_FinalSampPeriod.Value = System.TimeSpan.Parse("00:00:00");
            this.s1TB_FinalSampPeriod.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // s1TB_FinalPDuration
            // 
            resources.ApplyResources(this.s1TB_FinalPDuration, "s1TB_FinalPDuration");
            this.s1TB_FinalPDuration.Name = "s1TB_FinalPDuration";
            this.s1TB_FinalPDuration.TextType = CommonLib.TimeTextBox.eTextType.TimeSpan;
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
            // s1TB_FinalCurr
            // 
            resources.ApplyResources(this.s1TB_FinalCurr, "s1TB_FinalCurr");
            this.s1TB_FinalCurr.Maximum = double.PositiveInfinity;
            this.s1TB_FinalCurr.Minimum = double.NegativeInfinity;
            this.s1TB_FinalCurr.Name = "s1TB_FinalCurr";
            this.s1TB_FinalCurr.Value = 0D;
            this.s1TB_FinalCurr.ValueChanged += new System.EventHandler(this.Data_Changed);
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
            this.s1TB_InitSampPeriod.TextType = CommonLib.TimeTextBox.eTextType.TimeSpan;
            this.s1TB_InitSampPeriod.UnitTime = 0D;
            this.s1TB_InitSampPeriod.Value = System.TimeSpan.Parse("00:00:00");
            this.s1TB_InitSampPeriod.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // s1TB_InitPDuration
            // 
            resources.ApplyResources(this.s1TB_InitPDuration, "s1TB_InitPDuration");
            this.s1TB_InitPDuration.Name = "s1TB_InitPDuration";
            this.s1TB_InitPDuration.TextType = CommonLib.TimeTextBox.eTextType.TimeSpan;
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
            // s1TB_LimitPot
            // 
            resources.ApplyResources(this.s1TB_LimitPot, "s1TB_LimitPot");
            this.s1TB_LimitPot.Maximum = double.PositiveInfinity;
            this.s1TB_LimitPot.Minimum = double.NegativeInfinity;
            this.s1TB_LimitPot.Name = "s1TB_LimitPot";
            this.s1TB_LimitPot.Value = 0D;
            this.s1TB_LimitPot.ValueChanged += new System.EventHandler(this.Data_Changed);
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
            // s1TB_InitCurr
            // 
            resources.ApplyResources(this.s1TB_InitCurr, "s1TB_InitCurr");
            this.s1TB_InitCurr.Maximum = double.PositiveInfinity;
            this.s1TB_InitCurr.Minimum = double.NegativeInfinity;
            this.s1TB_InitCurr.Name = "s1TB_InitCurr";
            this.s1TB_InitCurr.Value = 0D;
            this.s1TB_InitCurr.ValueChanged += new System.EventHandler(this.Data_Changed);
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
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.chkInitialDelay);
            this.Controls.Add(this.gbParam);
            this.Controls.Add(this.gbInitialDelay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormGALTest";
            this.Load += new System.EventHandler(this.FormGALTest_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnSaveAs, 0);
            this.Controls.SetChildIndex(this.btnLoad, 0);
            this.Controls.SetChildIndex(this.gbApplyChannel, 0);
            this.Controls.SetChildIndex(this.btnTestInfo, 0);
            this.Controls.SetChildIndex(this.gbInitialDelay, 0);
            this.Controls.SetChildIndex(this.gbParam, 0);
            this.Controls.SetChildIndex(this.chkInitialDelay, 0);
            this.gbApplyChannel.ResumeLayout(false);
            this.gbApplyChannel.PerformLayout();
            this.gbInitialDelay.ResumeLayout(false);
            this.gbInitialDelay.PerformLayout();
            this.gbParam.ResumeLayout(false);
            this.gbParam.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The ExpTextBox fields carry double values, with the designer setting their bounds to
        /// infinity. The TimeTextBox fields carry TimeSpan values. UpdateControl reads and writes
        /// all of these.
        /// </summary>
        private System.Windows.Forms.GroupBox gbInitialDelay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private CommonLib.ExpTextBox s1TB_InitStability;
        private System.Windows.Forms.GroupBox gbParam;
        private CommonLib.ExpTextBox s1TB_InitCurr;
        private System.Windows.Forms.Label label6;
        private CommonLib.TimeTextBox s1TB_InitDuration;
        private System.Windows.Forms.ComboBox comboIRange;
        private CommonLib.ExpTextBox s1TB_LimitPot;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkInitialDelay;
        private CommonLib.TimeTextBox s1TB_InitPDuration;
        private System.Windows.Forms.Label label9;
        private CommonLib.TimeTextBox s1TB_FinalPDuration;
        private System.Windows.Forms.Label label14;
        private CommonLib.ExpTextBox s1TB_FinalCurr;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private CommonLib.TimeTextBox s1TB_InitSampPeriod;
        private CommonLib.TimeTextBox s1TB_FinalSampPeriod;

        #endregion
    }
}
