/*
 * Lets the user edit one TechEVS technique in a Windows Forms dialog and packages it as a
 * one-entry sequence set, by overriding hooks of FormScheduleBase. InitTechData creates the model,
 * InitControl fills the combo boxes, and UpdateControl copies values between the controls and the
 * model in either direction. GetSeqDataSet and GetSchedule both first pull the controls into the
 * model, then pair it with schedule data converted from it. Only GetSeqDataSet writes the result
 * to FileName. Edits call Changed(true) through shared handlers, and the open mode decides which
 * control groups stay enabled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonLib;
using ScheduleEditor.CommClass;
using ScheduleEditor.Properties;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using WbcsFile.Sequence.Technique.BAT;

namespace ScheduleEditor.TechForm.Energy
{
    /// <summary>
    /// Dialog for one technique whose shared state is the TechEVS held in _techData, which
    /// UpdateControl keeps in step with the controls.
    /// </summary>
    public class FormEVSTest : FormScheduleBase
    {
        bool _batCyclerMode;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbInitialDelay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private CommonLib.ExpTextBox s1TB_InitStability;
        private System.Windows.Forms.GroupBox gbParam;
        private System.Windows.Forms.ComboBox cbInitPotOption;
        private CommonLib.ExpTextBox tbInitPot;
        private System.Windows.Forms.Label label6;
        private CommonLib.TimeTextBox s1TB_InitDuration;
        private System.Windows.Forms.ComboBox cbFinalPotOption;
        private CommonLib.ExpTextBox tbFinalPot;
        private System.Windows.Forms.Label label8;
        private CommonLib.ExpTextBox tbMidPot;
        private System.Windows.Forms.ComboBox cbIRange;
        private CommonLib.ExpTextBox tbStepPot;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkInitialDelay;
        private CommonLib.ExpTextBox tbLimitI;
        private System.Windows.Forms.ComboBox cbMidPotOption;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbLimitType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblLimit;
        private CommonLib.TimeTextBox tbLimitTime;
        private System.Windows.Forms.Label label7;
        private CommonLib.TimeTextBox tbSampPeriod;
        private System.Windows.Forms.Label label9;
        private CommonLib.IntTextBox s1tbSegCount;

        /// <summary>
        /// Constructor for a new schedule. It passes eSchMode.eSOC to the base. InitializeComponent
        /// runs first so the controls exist when SetLanguage is called.
        /// </summary>
        public FormEVSTest(
            bool batCyclerMode,
            int langidx,
            eSeqType seqType,
            RangeItemSet rngitemset,
            bool canapply)
            : base(batCyclerMode, langidx, seqType, rngitemset, eSchMode.eSOC)
        {
            this.InitializeComponent();
            _batCyclerMode = batCyclerMode;
            this.SetLanguage(langidx, canapply);
        }

        /// <summary>
        /// Constructor for an existing sequence. By default the open mode is eNone and the channel
        /// is -1. As in the other constructor, the controls are created before the language is set.
        /// </summary>
        public FormEVSTest(
            bool batCyclerMode,
            string filename,
            string schfilename,
            SeqData seqData,
            int langidx,
            RangeItemSet rngitemset,
            bool connected,
            eOpenMode openMode = eOpenMode.eNone,
            int channel = -1)
            : base(batCyclerMode, langidx, channel, seqData, rngitemset, filename, schfilename, openMode)
        {
            this.InitializeComponent();
            _batCyclerMode = batCyclerMode;
            this.SetLanguage(langidx, connected);
        }

        /// <summary>
        /// Keeps the window caption set before this call, because applying the localized resources
        /// to the form would replace it.
        /// </summary>
        public override void SetChildLanguage(bool applyvisible)
        {
            string text = this.Text;
            CoCulture.SetLanguage<FormEVSTest>(this, this._languageIndex);
            this.Text = text;
        }

        protected override void InitTechData()
        {
            this._techData = new TechEVS();
        }

        /// <summary>
        /// Modify mode lets the parameters be changed and saved in place but locks the
        /// initial-delay section, file loading, Save As and channel apply.
        /// </summary>
        protected override void SetModifyMode()
        {
            this.btnLoad.Enabled = false;
            this.btnSave.Enabled = true;
            this.btnSaveAs.Enabled = false;
            this.chkInitialDelay.Enabled =
                this.gbInitialDelay.Enabled = false;
            this.gbParam.Enabled = true;
            this.gbApplyChannel.Enabled = false;
        }

        /// <summary>
        /// View mode disables every editing control and file button, so the form is read-only.
        /// </summary>
        protected override void SetViewMode()
        {
            this.btnLoad.Enabled = false;
            this.btnSave.Enabled = false;
            this.btnSaveAs.Enabled = false;
            this.chkInitialDelay.Enabled =
                this.gbInitialDelay.Enabled = false;
            this.gbParam.Enabled = false;
            this.gbApplyChannel.Enabled = false;
        }

        /// <summary>
        /// Each reference combo gets Ref1 then Ref2. Limit types are added in LimitTypeString
        /// order, because UpdateControl maps SelectedIndex directly to eLimitType and back.
        /// </summary>
        protected override void InitControl()
        {
            foreach (var item in _rangeItemSet.RangeItemList)
            {
                this.cbIRange.Items.Add(item);
            }
            this.cbInitPotOption.Items.Add(eRefOption.Ref1);
            this.cbInitPotOption.Items.Add(eRefOption.Ref2);
            this.cbMidPotOption.Items.Add(eRefOption.Ref1);
            this.cbMidPotOption.Items.Add(eRefOption.Ref2);
            this.cbFinalPotOption.Items.Add(eRefOption.Ref1);
            this.cbFinalPotOption.Items.Add(eRefOption.Ref2);
            this.cbLimitType.Items.AddRange(EvsLimit.LimitTypeString);
        }

        /// <summary>
        /// When update is true, values go from the controls into the model; otherwise they go from
        /// the model into the controls. Unboxing a combo's null SelectedItem throws, which the
        /// callers GetSeqDataSet and GetSchedule turn into an error message.
        /// </summary>
        protected override void UpdateControl(bool update = true)
        {
            TechEVS techdata = this._techData as TechEVS;
            if (update)
            {
                techdata.InitialDelay.Enable = chkInitialDelay.Checked;
                techdata.InitialDelay.Duration = s1TB_InitDuration.Value;
                techdata.InitialDelay.Stability = s1TB_InitStability.Value;

                techdata.InitPotential = tbInitPot.Value;
                techdata.InitOption = (eRefOption)cbInitPotOption.SelectedItem;
                techdata.MidPotential = this.tbMidPot.Value;
                techdata.MidOption = (eRefOption)cbMidPotOption.SelectedItem;
                techdata.FinalPotential = tbFinalPot.Value;
                techdata.FinalOption = (eRefOption)cbFinalPotOption.SelectedItem;
                techdata.StepPotential = tbStepPot.Value;

                // Relies on list position equalling the enum value. With no selection,
                // SelectedIndex -1 casts to byte 255, which matches no case, so no limit values
                // are copied.
                techdata.Limit.Type =
                    (EvsLimit.eLimitType)(byte)this.cbLimitType.SelectedIndex;
                // The same two text boxes feed different model fields depending on the type.
                // Fields belonging to the other type keep their previous values.
                switch (techdata.Limit.Type)
                {
                    case EvsLimit.eLimitType.Current:
                        techdata.Limit.LimitI = this.tbLimitI.Value;
                        techdata.Limit.LimitTime = this.tbLimitTime.Value;
                        break;

                    case EvsLimit.eLimitType.dI_dT:
                        techdata.Limit.LimitdI = this.tbLimitI.Value;
                        techdata.Limit.Limitdt = this.tbLimitTime.Value;
                        break;
                }

                techdata.SamplePeriod = tbSampPeriod.Value;
                techdata.Segment = s1tbSegCount.Value;
                // Stores the RangeItem's own Index, not its position in the combo, which
                // GetCbCtrlIRangeIndex converts back when loading.
                techdata.IRangeIndex = ((RangeItem)this.cbIRange.SelectedItem).Index;
            }
            else
            {
                chkInitialDelay.Checked = techdata.InitialDelay.Enable;
                s1TB_InitDuration.Value = techdata.InitialDelay.Duration;
                s1TB_InitStability.Value = techdata.InitialDelay.Stability;

                tbInitPot.Value = techdata.InitPotential;
                cbInitPotOption.SelectedItem = techdata.InitOption;
                tbMidPot.Value = techdata.MidPotential;
                cbMidPotOption.SelectedItem = techdata.MidOption;
                tbFinalPot.Value = techdata.FinalPotential;
                cbFinalPotOption.SelectedItem = techdata.FinalOption;
                tbStepPot.Value = techdata.StepPotential;

                // Set the limit type first so the label text is updated before the limit values
                // are shown.
                cbLimitType.SelectedIndex = (byte)techdata.Limit.Type;
                switch (techdata.Limit.Type)
                {
                    case EvsLimit.eLimitType.Current:
                        tbLimitI.Value = techdata.Limit.LimitI;
                        tbLimitTime.Value = techdata.Limit.LimitTime;
                        break;

                    case EvsLimit.eLimitType.dI_dT:
                        tbLimitI.Value = techdata.Limit.LimitdI;
                        tbLimitTime.Value = techdata.Limit.Limitdt;
                        break;
                }

                tbSampPeriod.Value = techdata.SamplePeriod;
                s1tbSegCount.Value = techdata.Segment;
                cbIRange.SelectedIndex = this.GetCbCtrlIRangeIndex(techdata.IRangeIndex);
            }
        }

        /// <summary>
        /// Finds the combo position of the range item whose Index equals irange. For example, items
        /// with Index 3, 5 and 7 and an irange of 5 give position 1. If nothing matches, it falls
        /// back to position 0.
        /// </summary>
        private int GetCbCtrlIRangeIndex(int irange)
        {
            int ret = 0;
            for (int ii = 0; ii < cbIRange.Items.Count; ii++)
            {
                if (((RangeItem)cbIRange.Items[ii]).Index == irange)
                {
                    ret = ii;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns false and fills _lastErrMsg when SeqDataSet.Save reports failure or anything
        /// throws. In the exception case the exception text is prefixed to the save-error resource.
        /// </summary>
        protected override bool GetSeqDataSet()
        {
            try
            {
                this.UpdateControl(true);

                SeqData seqData = new SeqData();
                seqData.Type = this._seqTypeInfor.SeqType;
                seqData.Report = this._TestReport;
                seqData.TechData = this._techData;
                // The schedule data is rebuilt from the just-updated model, so the stored
                // technique and schedule describe the same settings.
                seqData.SchData = TechEVS.ConvertToSchData(this._techData as TechEVS);

                SeqDataSet sch = new SeqDataSet(this.FileName, this._rangeItemSet);
                sch.SeqDataList.Add(seqData);

                if (SeqDataSet.Save(this.FileName, sch) == false)
                {
                    this._lastErrMsg = Resources.Save_Error;
                    return false;
                }
            }
            catch (Exception ex)
            {
                this._lastErrMsg = string.Format("[{0}] : {1}", ex.Message, Resources.Save_Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the same single-entry set as GetSeqDataSet without writing a file. It returns
        /// null and sets _lastErrMsg on failure.
        /// </summary>
        protected override SeqDataSet GetSchedule()
        {
            SeqDataSet sch = null;
            try
            {
                this.UpdateControl(true);

                SeqData seqData = new SeqData();
                seqData.Type = this._seqTypeInfor.SeqType;
                seqData.Report = this._TestReport;
                seqData.TechData = this._techData;
                seqData.SchData = TechEVS.ConvertToSchData(this._techData as TechEVS);

                sch = new SeqDataSet(this.FileName, this._rangeItemSet);
                sch.SeqDataList.Add(seqData);
            }
            catch (Exception ex)
            {
                this._lastErrMsg = string.Format("[{0}] : {1}", ex.Message, Resources.Save_Error);
                return null;
            }

            return sch;
        }

        /// <summary>
        /// In Setting and Schedule_View modes the delay group stays disabled whatever the check
        /// state. Otherwise it follows the box.
        /// </summary>
        private void chkInitialDelay_CheckedChanged(object sender, EventArgs e)
        {
            if (_openMode == eOpenMode.Setting || _openMode == eOpenMode.Schedule_View)
            {
                this.gbInitialDelay.Enabled = false;
            }
            else
            {
                this.gbInitialDelay.Enabled = this.chkInitialDelay.Checked;
            }
        }

        private void cbLimitType_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The limit label shows the chosen type's text followed by " :". A non-string item gives
        /// null, which concatenates to just " :".
        /// </summary>
        private void cbLimitType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lblLimit.Text = cbLimitType.SelectedItem as string + " :";
        }

        private void cbPotOption_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Click is raised after the box has toggled, so Checked being false means the user just
        /// unchecked it. If any potential option is Ref2, the box is checked again, keeping the
        /// initial delay on. Setting Checked also raises CheckedChanged, which re-enables the
        /// group.
        /// </summary>
        private void chkInitialDelay_Click(object sender, EventArgs e)
        {
            if (this.chkInitialDelay.Checked == false)
            {
                if ((eRefOption)cbInitPotOption.SelectedItem == eRefOption.Ref2
                    || (eRefOption)cbMidPotOption.SelectedItem == eRefOption.Ref2
                    || (eRefOption)cbFinalPotOption.SelectedItem == eRefOption.Ref2)
                {
                    this.chkInitialDelay.Checked = true;
                }
            }
            this.Changed(true);
        }

        #region Event

        /// <summary>
        /// Shared by every value text box's ValueChanged event and by the combo boxes'
        /// SelectionChangeCommitted events to mark the schedule as edited.
        /// </summary>
        private void Data_Changed(object sender, EventArgs e)
        {
            this.Changed(true);
        }

        /// <summary>
        /// A new schedule starts marked as changed so it can be saved without edits. An edited one
        /// starts unchanged. Other modes leave the flag as it is.
        /// </summary>
        private void FormEVSTest_Load(object sender, EventArgs e)
        {
            switch (this._schEditorMode)
            {
                case eSchEditorMode.New:
                    this.Changed(true);
                    break;

                case eSchEditorMode.Edit:
                    this.Changed(false);
                    break;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and localized text come from the form's resources. The numeric boxes set the
        /// minimums: zero for the initial, middle and final potentials, and one for the segment
        /// count.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEVSTest));
            this.gbInitialDelay = new System.Windows.Forms.GroupBox();
            this.s1TB_InitDuration = new CommonLib.TimeTextBox();
            this.s1TB_InitStability = new CommonLib.ExpTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gbParam = new System.Windows.Forms.GroupBox();
            this.s1tbSegCount = new CommonLib.IntTextBox();
            this.tbSampPeriod = new CommonLib.TimeTextBox();
            this.tbLimitTime = new CommonLib.TimeTextBox();
            this.tbLimitI = new CommonLib.ExpTextBox();
            this.cbIRange = new System.Windows.Forms.ComboBox();
            this.cbMidPotOption = new System.Windows.Forms.ComboBox();
            this.cbLimitType = new System.Windows.Forms.ComboBox();
            this.cbFinalPotOption = new System.Windows.Forms.ComboBox();
            this.tbStepPot = new CommonLib.ExpTextBox();
            this.tbMidPot = new CommonLib.ExpTextBox();
            this.tbFinalPot = new CommonLib.ExpTextBox();
            this.cbInitPotOption = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tbInitPot = new CommonLib.ExpTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblLimit = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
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
            this.gbInitialDelay.Controls.Add(this.s1TB_InitDuration);
            this.gbInitialDelay.Controls.Add(this.s1TB_InitStability);
            this.gbInitialDelay.Controls.Add(this.label2);
            this.gbInitialDelay.Controls.Add(this.label1);
            resources.ApplyResources(this.gbInitialDelay, "gbInitialDelay");
            this.gbInitialDelay.Name = "gbInitialDelay";
            this.gbInitialDelay.TabStop = false;
            // 
            // s1TB_InitDuration
            // 
            resources.ApplyResources(this.s1TB_InitDuration, "s1TB_InitDuration");
            this.s1TB_InitDuration.Name = "s1TB_InitDuration";
            this.s1TB_InitDuration.TextType = CommonLib.TimeTextBox.eTextType.Normal;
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
            this.gbParam.Controls.Add(this.s1tbSegCount);
            this.gbParam.Controls.Add(this.tbSampPeriod);
            this.gbParam.Controls.Add(this.tbLimitTime);
            this.gbParam.Controls.Add(this.tbLimitI);
            this.gbParam.Controls.Add(this.cbIRange);
            this.gbParam.Controls.Add(this.cbMidPotOption);
            this.gbParam.Controls.Add(this.cbLimitType);
            this.gbParam.Controls.Add(this.cbFinalPotOption);
            this.gbParam.Controls.Add(this.tbStepPot);
            this.gbParam.Controls.Add(this.tbMidPot);
            this.gbParam.Controls.Add(this.tbFinalPot);
            this.gbParam.Controls.Add(this.cbInitPotOption);
            this.gbParam.Controls.Add(this.label8);
            this.gbParam.Controls.Add(this.label13);
            this.gbParam.Controls.Add(this.tbInitPot);
            this.gbParam.Controls.Add(this.label7);
            this.gbParam.Controls.Add(this.label9);
            this.gbParam.Controls.Add(this.lblLimit);
            this.gbParam.Controls.Add(this.label4);
            this.gbParam.Controls.Add(this.label11);
            this.gbParam.Controls.Add(this.label3);
            this.gbParam.Controls.Add(this.label6);
            resources.ApplyResources(this.gbParam, "gbParam");
            this.gbParam.Name = "gbParam";
            this.gbParam.TabStop = false;
            // 
            // s1tbSegCount
            // 
            resources.ApplyResources(this.s1tbSegCount, "s1tbSegCount");
            this.s1tbSegCount.Maximum = int.MaxValue;
            this.s1tbSegCount.Minimum = 1;
            this.s1tbSegCount.Name = "s1tbSegCount";
            this.s1tbSegCount.Value = 1;
            this.s1tbSegCount.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // tbSampPeriod
            // 
            resources.ApplyResources(this.tbSampPeriod, "tbSampPeriod");
            this.tbSampPeriod.Name = "tbSampPeriod";
            this.tbSampPeriod.TextType = CommonLib.TimeTextBox.eTextType.Normal;
            this.tbSampPeriod.UnitTime = 0D;
            this.tbSampPeriod.Value = System.TimeSpan.Parse("00:00:00");
            this.tbSampPeriod.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // tbLimitTime
            // 
            resources.ApplyResources(this.tbLimitTime, "tbLimitTime");
            this.tbLimitTime.Name = "tbLimitTime";
            this.tbLimitTime.TextType = CommonLib.TimeTextBox.eTextType.Normal;
            this.tbLimitTime.UnitTime = 0D;
            this.tbLimitTime.Value = System.TimeSpan.Parse("00:00:00");
            this.tbLimitTime.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // tbLimitI
            // 
            resources.ApplyResources(this.tbLimitI, "tbLimitI");
            this.tbLimitI.Maximum = double.PositiveInfinity;
            this.tbLimitI.Minimum = double.NegativeInfinity;
            this.tbLimitI.Name = "tbLimitI";
            this.tbLimitI.Value = 0D;
            this.tbLimitI.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // cbIRange
            // 
            this.cbIRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIRange.FormattingEnabled = true;
            resources.ApplyResources(this.cbIRange, "cbIRange");
            this.cbIRange.Name = "cbIRange";
            this.cbIRange.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // 
            // cbMidPotOption
            // 
            this.cbMidPotOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMidPotOption.FormattingEnabled = true;
            resources.ApplyResources(this.cbMidPotOption, "cbMidPotOption");
            this.cbMidPotOption.Name = "cbMidPotOption";
            this.cbMidPotOption.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // 
            // cbLimitType
            // 
            this.cbLimitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLimitType.FormattingEnabled = true;
            resources.ApplyResources(this.cbLimitType, "cbLimitType");
            this.cbLimitType.Name = "cbLimitType";
            this.cbLimitType.SelectedIndexChanged += new System.EventHandler(this.cbLimitType_SelectedIndexChanged);
            this.cbLimitType.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // 
            // cbFinalPotOption
            // 
            this.cbFinalPotOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFinalPotOption.FormattingEnabled = true;
            resources.ApplyResources(this.cbFinalPotOption, "cbFinalPotOption");
            this.cbFinalPotOption.Name = "cbFinalPotOption";
            this.cbFinalPotOption.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // 
            // tbStepPot
            // 
            resources.ApplyResources(this.tbStepPot, "tbStepPot");
            this.tbStepPot.Maximum = double.PositiveInfinity;
            this.tbStepPot.Minimum = double.NegativeInfinity;
            this.tbStepPot.Name = "tbStepPot";
            this.tbStepPot.Value = 0D;
            this.tbStepPot.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // tbMidPot
            // 
            resources.ApplyResources(this.tbMidPot, "tbMidPot");
            this.tbMidPot.Maximum = double.PositiveInfinity;
            this.tbMidPot.Minimum = 0D;
            this.tbMidPot.Name = "tbMidPot";
            this.tbMidPot.Value = 0D;
            this.tbMidPot.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // tbFinalPot
            // 
            resources.ApplyResources(this.tbFinalPot, "tbFinalPot");
            this.tbFinalPot.Maximum = double.PositiveInfinity;
            this.tbFinalPot.Minimum = 0D;
            this.tbFinalPot.Name = "tbFinalPot";
            this.tbFinalPot.Value = 0D;
            this.tbFinalPot.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // cbInitPotOption
            // 
            this.cbInitPotOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInitPotOption.FormattingEnabled = true;
            resources.ApplyResources(this.cbInitPotOption, "cbInitPotOption");
            this.cbInitPotOption.Name = "cbInitPotOption";
            this.cbInitPotOption.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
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
            // tbInitPot
            // 
            resources.ApplyResources(this.tbInitPot, "tbInitPot");
            this.tbInitPot.Maximum = double.PositiveInfinity;
            this.tbInitPot.Minimum = 0D;
            this.tbInitPot.Name = "tbInitPot";
            this.tbInitPot.Value = 0D;
            this.tbInitPot.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // lblLimit
            // 
            resources.ApplyResources(this.lblLimit, "lblLimit");
            this.lblLimit.Name = "lblLimit";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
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
            this.chkInitialDelay.Click += new System.EventHandler(this.chkInitialDelay_Click);
            // 
            // FormEVSTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.chkInitialDelay);
            this.Controls.Add(this.gbParam);
            this.Controls.Add(this.gbInitialDelay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormEVSTest";
            this.Load += new System.EventHandler(this.FormEVSTest_Load);
            this.Controls.SetChildIndex(this.gbApplyChannel, 0);
            this.Controls.SetChildIndex(this.gbInitialDelay, 0);
            this.Controls.SetChildIndex(this.gbParam, 0);
            this.Controls.SetChildIndex(this.chkInitialDelay, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnSaveAs, 0);
            this.Controls.SetChildIndex(this.btnTestInfo, 0);
            this.Controls.SetChildIndex(this.btnLoad, 0);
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
