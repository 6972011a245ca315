/*
 * Edits one TechCV technique record: an optional initial delay, an optional deposition step and
 * the sweep settings (initial, mid and final potentials with their reference options, scan rate,
 * segment count, sample period, current limit and current range). InitControl fills the option and
 * range lists, and UpdateControl moves values both ways between the controls and the shared
 * _techData object. CheckError rejects bad combinations. GetSeqDataSet and GetSchedule both pull
 * the control values into _techData, convert it to schedule data and wrap it as the only entry of
 * a SeqDataSet; only GetSeqDataSet writes it to FileName. Every user edit reaches Data_Changed,
 * which marks the form as changed.
 */
namespace ScheduleEditor.TechForm.Electroanalytical
{
    using CommClass;
    using CommonLib;
    using ScheduleEditor;
    using ScheduleEditor.Properties;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using WbcsFile.Sequence;
    using WbcsFile.Sequence.Schedule;
    using WbcsFile.Sequence.Technique;
    using WbcsFile.Sequence.Technique.BAT;

    public class FormCVTest : FormScheduleBase
    {
        private bool _batCyclerMode;
        /// <summary>
        /// Designer container; released in Dispose only when it was created.
        /// </summary>
        private IContainer components;
        private GroupBox gbInitialDelay;
        private Label label1;
        private Label label2;
        private ExpTextBox s1TB_InitStability;
        private GroupBox gbDeposition;
        private ExpTextBox s1TB_DepPotential;
        private Label label3;
        private Label label4;
        private ComboBox comboDepOption;
        private GroupBox gbParam;
        private ComboBox comboInitPotOption;
        private ExpTextBox s1TB_InitPot;
        private Label label6;
        private MultiTextBox s1TB_InitDuration;
        private MultiTextBox s1TB_DepDuration;
        private MultiTextBox s1TB_QuietTime;
        private Label label7;
        private ComboBox comboMidPotOption;
        private ExpTextBox s1TB_MidPot;
        private Label label5;
        private ComboBox comboFinalPotOption;
        private ExpTextBox s1TB_FinalPot;
        private Label label8;
        private Label label9;
        private ExpTextBox s1TB_ScanRate;
        private Label label10;
        private ComboBox comboIRange;
        private ExpTextBox s1TB_LimitI;
        private ExpTextBox s1TB_SampPeriod;
        private Label label12;
        private Label label11;
        private Label label13;
        private CheckBox checkAuto;
        private CheckBox chkInitialDelay;
        private CheckBox chkDeposition;
        private IntTextBox s1tbSegCount;

        public FormCVTest(bool batCyclerMode, int langidx, eSeqType seqType, RangeItemSet rngitemset, bool canapply) : base(batCyclerMode, langidx, seqType, rngitemset, eSchMode.smSingle)
        {
            // Controls must exist before SetLanguage runs, because it relabels them.
            this.InitializeComponent();
            this._batCyclerMode = batCyclerMode;
            this.SetLanguage(langidx, canapply);
        }

        public FormCVTest(bool batCyclerMode, string filename, string schfilename, SeqData seqData, int langidx, RangeItemSet rngitemset, bool connected, eOpenMode openMode = eOpenMode.None, int channel = -1) : base(batCyclerMode, langidx, channel, seqData, rngitemset, filename, schfilename, openMode)
        {
            this.InitializeComponent();
            this._batCyclerMode = batCyclerMode;
            this.SetLanguage(langidx, connected);
        }

        public override void SetChildLanguage(bool applyvisible)
        {
            // The caption is saved and put back so that the culture pass does not overwrite a
            // title set by the caller or base class.
            string text = this.Text;
            CoCulture.SetLanguage<FormCVTest>(this, this._languageIndex, null);
            this.Text = text;
        }

        /// <summary>
        /// UpdateControl, GetSeqDataSet and GetSchedule all cast _techData to TechCV, so any other
        /// type here would make them throw InvalidCastException.
        /// </summary>
        protected override void InitTechData()
        {
            this._techData = new TechCV();
        }

        private void chkDeposition_CheckedChanged(object sender, EventArgs e)
        {
            // In Box or Juction open mode the deposition group stays disabled whatever the
            // checkbox says; otherwise it follows the checkbox.
            if ((this._openMode == eOpenMode.Box) || (this._openMode == eOpenMode.Juction))
            {
                this.gbDeposition.Enabled = false;
            }
            else
            {
                this.gbDeposition.Enabled = this.chkDeposition.Checked;
            }
        }

        private void chkInitialDelay_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as for deposition: the initial delay group is locked in Box and Juction
            // modes and otherwise follows its checkbox.
            if ((this._openMode == eOpenMode.Box) || (this._openMode == eOpenMode.Juction))
            {
                this.gbInitialDelay.Enabled = false;
            }
            else
            {
                this.gbInitialDelay.Enabled = this.chkInitialDelay.Checked;
            }
        }

        /// <summary>
        /// Returns true when there is an error and leaves the message in _lastErrMsg. Mid and final
        /// are rejected only if both the value and the reference option match. For example, mid 0.5
        /// and final 0.5 both on Potential fail, but 0.5 on Potential against 0.5 on Counter
        /// passes. The SelectedIndex comparison works because InitControl fills every option list
        /// in the same order.
        /// </summary>
        protected override bool CheckError()
        {
            if ((this.s1TB_MidPot.Value == this.s1TB_FinalPot.Value) && (this.comboMidPotOption.SelectedIndex == this.comboFinalPotOption.SelectedIndex))
            {
                base._lastErrMsg = Resources.MsgSameMidFinal;
                return true;
            }
            // The designer sets the scan rate Minimum to 0, so zero is the boundary value checked
            // here.
            if (this.s1TB_ScanRate.Value == 0.0)
            {
                base._lastErrMsg = Resources.MsgScanRateZero;
                return true;
            }
            return false;
        }

        private void Data_Changed(object sender, EventArgs e)
        {
            // Wired to value controls, combo commits and checkbox clicks, so all user edits mark
            // the form as changed.
            this.Changed(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Maps a stored RangeItem.Index back to a position in the list by linear search. With
        /// items whose Index values are 5, 7 and 9, an irange of 7 gives 1. An irange of 8 matches
        /// nothing and falls back to 0, the first item.
        /// </summary>
        private int GetCbCtrlIRangeIndex(int irange)
        {
            int position = 0;
            for (int i = 0; i < this.comboIRange.Items.Count; i++)
            {
                if (((RangeItem) this.comboIRange.Items[i]).Index == irange)
                {
                    position = i;
                    break;
                }
            }
            return position;
        }

        protected override bool GetSeqDataSet()
        {
            try
            {
                // Copies the controls into _techData first, so the conversion below sees the
                // user's current values.
                this.UpdateControl(true);
                SeqData data = new SeqData {
                    Type = base._seqTypeInfor.SeqType,
                    Report = base._TestReport,
                    TechData = base._techData,
                    SchData = TechCV.ConvertToSchData((TechCV) base._techData)
                };
                // The saved set holds exactly this one SeqData, along with the form's range item
                // set.
                SeqDataSet set = new SeqDataSet(base.FileName, base._rangeItemSet);
                set.SeqDataList.Add(data);
                if (!SeqDataSet.Save(base.FileName, set))
                {
                    base._lastErrMsg = Resources.Save_Error;
                    return false;
                }
            }
            catch (Exception exception)
            {
                // The exception text is put before the generic save message, as "[message] : "
                // followed by Save_Error.
                base._lastErrMsg = string.Format("[{0}] : ", exception.Message) + Resources.Save_Error;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the same single-entry set as GetSeqDataSet but does not write it. Returns null on
        /// any exception, with the message in _lastErrMsg.
        /// </summary>
        protected override SeqDataSet GetSchedule()
        {
            SeqDataSet set;
            try
            {
                this.UpdateControl(true);
                SeqData seqData = new SeqData {
                    Type = base._seqTypeInfor.SeqType,
                    Report = base._TestReport,
                    TechData = base._techData,
                    SchData = TechCV.ConvertToSchData((TechCV) base._techData)
                };
                set = new SeqDataSet(base.FileName, base._rangeItemSet);
                set.SeqDataList.Add(seqData);
            }
            catch (Exception exception)
            {
                base._lastErrMsg = string.Format("[{0}] : ", exception.Message) + Resources.Save_Error;
                return null;
            }
            return set;
        }

        protected override void InitControl()
        {
            // Time boxes are reset before the lists are filled.
            this.InitTimeText();
            this.comboIRange.Items.AddRange(base._rangeItemSet.RangeItemList.ToArray());
            // Each option list gets Potential first and Counter second, so index 0 is Potential
            // and index 1 is Counter in all four lists.
            this.comboDepOption.Items.Add(eRefOption.Potential);
            this.comboDepOption.Items.Add(eRefOption.Counter);
            this.comboInitPotOption.Items.Add(eRefOption.Potential);
            this.comboInitPotOption.Items.Add(eRefOption.Counter);
            this.comboMidPotOption.Items.Add(eRefOption.Potential);
            this.comboMidPotOption.Items.Add(eRefOption.Counter);
            this.comboFinalPotOption.Items.Add(eRefOption.Potential);
            this.comboFinalPotOption.Items.Add(eRefOption.Counter);
        }

        /// <summary>
        /// Designer layout. Value boxes report ValueChanged and combos report
        /// SelectionChangeCommitted (user choices only) to Data_Changed. The two checkboxes report
        /// Click to Data_Changed but CheckedChanged to the group enabling handlers, so setting
        /// Checked from code updates the enabled state without a click event. The segment count
        /// starts at 3 with a minimum of 1.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCVTest));
            this.gbInitialDelay = new GroupBox();
            this.s1TB_InitDuration = new MultiTextBox();
            this.s1TB_InitStability = new ExpTextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.gbDeposition = new GroupBox();
            this.s1TB_DepDuration = new MultiTextBox();
            this.comboDepOption = new ComboBox();
            this.s1TB_DepPotential = new ExpTextBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.gbParam = new GroupBox();
            this.s1tbSegCount = new IntTextBox();
            this.checkAuto = new CheckBox();
            this.s1TB_QuietTime = new MultiTextBox();
            this.comboIRange = new ComboBox();
            this.comboFinalPotOption = new ComboBox();
            this.comboMidPotOption = new ComboBox();
            this.s1TB_LimitI = new ExpTextBox();
            this.s1TB_SampPeriod = new ExpTextBox();
            this.s1TB_ScanRate = new ExpTextBox();
            this.s1TB_FinalPot = new ExpTextBox();
            this.s1TB_MidPot = new ExpTextBox();
            this.comboInitPotOption = new ComboBox();
            this.label8 = new Label();
            this.label13 = new Label();
            this.label12 = new Label();
            this.s1TB_InitPot = new ExpTextBox();
            this.label11 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label5 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.chkInitialDelay = new CheckBox();
            this.chkDeposition = new CheckBox();
            base.gbApplyChannel.SuspendLayout();
            this.gbInitialDelay.SuspendLayout();
            this.gbDeposition.SuspendLayout();
            this.gbParam.SuspendLayout();
            base.SuspendLayout();
            resources.ApplyResources(base.btnSaveAs, "btnSaveAs");
            resources.ApplyResources(base.btnTestInfo, "btnTestInfo");
            resources.ApplyResources(base.btnLoad, "btnLoad");
            resources.ApplyResources(base.gbApplyChannel, "gbApplyChannel");
            resources.ApplyResources(base.tbApplyChRange, "tbApplyChRange");
            resources.ApplyResources(base.radio_range, "radio_range");
            resources.ApplyResources(base.radio_all, "radio_all");
            resources.ApplyResources(base.btnChannelApply, "btnChannelApply");
            resources.ApplyResources(base.btnSave, "btnSave");
            resources.ApplyResources(this.gbInitialDelay, "gbInitialDelay");
            this.gbInitialDelay.Controls.Add(this.s1TB_InitDuration);
            this.gbInitialDelay.Controls.Add(this.s1TB_InitStability);
            this.gbInitialDelay.Controls.Add(this.label2);
            this.gbInitialDelay.Controls.Add(this.label1);
            this.gbInitialDelay.Name = "gbInitialDelay";
            this.gbInitialDelay.TabStop = false;
            resources.ApplyResources(this.s1TB_InitDuration, "s1TB_InitDuration");
            this.s1TB_InitDuration.DoubleMax = 1.7976931348623157E+308;
            this.s1TB_InitDuration.DoubleMin = -1.7976931348623157E+308;
            this.s1TB_InitDuration.DoublePoint = 2;
            this.s1TB_InitDuration.DoubleValue = 0.0;
            this.s1TB_InitDuration.IntMax = int.MaxValue;
            this.s1TB_InitDuration.IntMin = -2147483648;
            this.s1TB_InitDuration.IntValue = 1;
            this.s1TB_InitDuration.Name = "s1TB_InitDuration";
            this.s1TB_InitDuration.SIPoint = 2;
            this.s1TB_InitDuration.TextBoxType = MultiTextBox.eTextBoxType.Default;
            this.s1TB_InitDuration.TextType = MultiTextBox.eTextType.Number;
            this.s1TB_InitDuration.TimeMax = TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_InitDuration.TimeMin = TimeSpan.Parse("00:00:00");
            this.s1TB_InitDuration.TimeValue = TimeSpan.Parse("00:00:00");
            this.s1TB_InitDuration.Unit = "";
            this.s1TB_InitDuration.UnitTime = 0.0;
            this.s1TB_InitDuration.ValueChanged += new EventHandler(this.Data_Changed);
            resources.ApplyResources(this.s1TB_InitStability, "s1TB_InitStability");
            this.s1TB_InitStability.Maximum = double.PositiveInfinity;
            this.s1TB_InitStability.Minimum = double.NegativeInfinity;
            this.s1TB_InitStability.Name = "s1TB_InitStability";
            this.s1TB_InitStability.Value = 0.0;
            this.s1TB_InitStability.ValueChanged += new EventHandler(this.Data_Changed);
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            resources.ApplyResources(this.gbDeposition, "gbDeposition");
            this.gbDeposition.Controls.Add(this.s1TB_DepDuration);
            this.gbDeposition.Controls.Add(this.comboDepOption);
            this.gbDeposition.Controls.Add(this.s1TB_DepPotential);
            this.gbDeposition.Controls.Add(this.label3);
            this.gbDeposition.Controls.Add(this.label4);
            this.gbDeposition.Name = "gbDeposition";
            this.gbDeposition.TabStop = false;
            resources.ApplyResources(this.s1TB_DepDuration, "s1TB_DepDuration");
            this.s1TB_DepDuration.DoubleMax = 1.7976931348623157E+308;
            this.s1TB_DepDuration.DoubleMin = -1.7976931348623157E+308;
            this.s1TB_DepDuration.DoublePoint = 2;
            this.s1TB_DepDuration.DoubleValue = 0.0;
            this.s1TB_DepDuration.IntMax = int.MaxValue;
            this.s1TB_DepDuration.IntMin = -2147483648;
            this.s1TB_DepDuration.IntValue = 1;
            this.s1TB_DepDuration.Name = "s1TB_DepDuration";
            this.s1TB_DepDuration.SIPoint = 2;
            this.s1TB_DepDuration.TextBoxType = MultiTextBox.eTextBoxType.Default;
            this.s1TB_DepDuration.TextType = MultiTextBox.eTextType.Number;
            this.s1TB_DepDuration.TimeMax = TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_DepDuration.TimeMin = TimeSpan.Parse("00:00:00");
            this.s1TB_DepDuration.TimeValue = TimeSpan.Parse("00:00:00");
            this.s1TB_DepDuration.Unit = "";
            this.s1TB_DepDuration.UnitTime = 0.0;
            this.s1TB_DepDuration.ValueChanged += new EventHandler(this.Data_Changed);
            resources.ApplyResources(this.comboDepOption, "comboDepOption");
            this.comboDepOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboDepOption.FormattingEnabled = true;
            this.comboDepOption.Name = "comboDepOption";
            this.comboDepOption.SelectionChangeCommitted += new EventHandler(this.Data_Changed);
            resources.ApplyResources(this.s1TB_DepPotential, "s1TB_DepPotential");
            this.s1TB_DepPotential.Maximum = double.PositiveInfinity;
            this.s1TB_DepPotential.Minimum = double.NegativeInfinity;
            this.s1TB_DepPotential.Name = "s1TB_DepPotential";
            this.s1TB_DepPotential.Value = 0.0;
            this.s1TB_DepPotential.ValueChanged += new EventHandler(this.Data_Changed);
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            resources.ApplyResources(this.gbParam, "gbParam");
            this.gbParam.Controls.Add(this.s1tbSegCount);
            this.gbParam.Controls.Add(this.checkAuto);
            this.gbParam.Controls.Add(this.s1TB_QuietTime);
            this.gbParam.Controls.Add(this.comboIRange);
            this.gbParam.Controls.Add(this.comboFinalPotOption);
            this.gbParam.Controls.Add(this.comboMidPotOption);
            this.gbParam.Controls.Add(this.s1TB_LimitI);
            this.gbParam.Controls.Add(this.s1TB_SampPeriod);
            this.gbParam.Controls.Add(this.s1TB_ScanRate);
            this.gbParam.Controls.Add(this.s1TB_FinalPot);
            this.gbParam.Controls.Add(this.s1TB_MidPot);
            this.gbParam.Controls.Add(this.comboInitPotOption);
            this.gbParam.Controls.Add(this.label8);
            this.gbParam.Controls.Add(this.label13);
            this.gbParam.Controls.Add(this.label12);
            this.gbParam.Controls.Add(this.s1TB_InitPot);
            this.gbParam.Controls.Add(this.label11);
            this.gbParam.Controls.Add(this.label10);
            this.gbParam.Controls.Add(this.label9);
            this.gbParam.Controls.Add(this.label5);
            this.gbParam.Controls.Add(this.label7);
            this.gbParam.Controls.Add(this.label6);
            this.gbParam.Name = "gbParam";
            this.gbParam.TabStop = false;
            resources.ApplyResources(this.s1tbSegCount, "s1tbSegCount");
            this.s1tbSegCount.Maximum = int.MaxValue;
            this.s1tbSegCount.Minimum = 1;
            this.s1tbSegCount.Name = "s1tbSegCount";
            this.s1tbSegCount.Value = 3;
            this.s1tbSegCount.ValueChanged += new EventHandler(this.Data_Changed);
            resources.ApplyResources(this.checkAuto, "checkAuto");
            this.checkAuto.Name = "checkAuto";
            this.checkAuto.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.s1TB_QuietTime, "s1TB_QuietTime");
            this.s1TB_QuietTime.DoubleMax = 1.7976931348623157E+308;
            this.s1TB_QuietTime.DoubleMin = -1.7976931348623157E+308;
            this.s1TB_QuietTime.DoublePoint = 2;
            this.s1TB_QuietTime.DoubleValue = 0.0;
            this.s1TB_QuietTime.IntMax = int.MaxValue;
            this.s1TB_QuietTime.IntMin = -2147483648;
            this.s1TB_QuietTime.IntValue = 1;
            this.s1TB_QuietTime.Name = "s1TB_QuietTime";
            this.s1TB_QuietTime.SIPoint = 2;
            this.s1TB_QuietTime.TextBoxType = MultiTextBox.eTextBoxType.Default;
            this.s1TB_QuietTime.TextType = MultiTextBox.eTextType.Time;
            this.s1TB_QuietTime.TimeMax = TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_QuietTime.TimeMin = TimeSpan.Parse("00:00:00");
            this.s1TB_QuietTime.TimeValue = TimeSpan.Parse("00:00:00");
            this.s1TB_QuietTime.Unit = "";
            this.s1TB_QuietTime.UnitTime = 0.0;
            this.s1TB_QuietTime.ValueChanged += new EventHandler(this.Data_Changed);
            resources.ApplyResources(this.comboIRange, "comboIRange");
            this.comboIRange.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboIRange.FormattingEnabled = true;
            this.comboIRange.Name = "comboIRange";
            this.comboIRange.SelectionChangeCommitted += new EventHandler(this.Data_Changed);
            resources.ApplyResources(this.comboFinalPotOption, "comboFinalPotOption");
            this.comboFinalPotOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboFinalPotOption.FormattingEnabled = true;
            this.comboFinalPotOption.Name = "comboFinalPotOption";
            this.comboFinalPotOption.SelectionChangeCommitted += new EventHandler(this.Data_Changed);
            resources.ApplyResources(this.comboMidPotOption, "comboMidPotOption");
            this.comboMidPotOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboMidPotOption.FormattingEnabled = true;
            this.comboMidPotOption.Name = "comboMidPotOption";
            this.comboMidPotOption.SelectionChangeCommitted += new EventHandler(this.Data_Changed);
            resources.ApplyResources(this.s1TB_LimitI, "s1TB_LimitI");
            this.s1TB_LimitI.Maximum = double.PositiveInfinity;
            this.s1TB_LimitI.Minimum = double.NegativeInfinity;
            this.s1TB_LimitI.Name = "s1TB_LimitI";
            this.s1TB_LimitI.Value = 0.0;
            this.s1TB_LimitI.ValueChanged += new EventHandler(this.Data_Changed);
            resources.ApplyResources(this.s1TB_SampPeriod, "s1TB_SampPeriod");
            this.s1TB_SampPeriod.Maximum = double.PositiveInfinity;
            this.s1TB_SampPeriod.Minimum = double.NegativeInfinity;
            this.s1TB_SampPeriod.Name = "s1TB_SampPeriod";
            this.s1TB_SampPeriod.Value = 0.0;
            this.s1TB_SampPeriod.ValueChanged += new EventHandler(this.Data_Changed);
            resources.ApplyResources(this.s1TB_ScanRate, "s1TB_ScanRate");
            this.s1TB_ScanRate.Maximum = double.PositiveInfinity;
            this.s1TB_ScanRate.Minimum = 0.0;
            this.s1TB_ScanRate.Name = "s1TB_ScanRate";
            this.s1TB_ScanRate.Value = 0.0;
            this.s1TB_ScanRate.ValueChanged += new EventHandler(this.Data_Changed);
            resources.ApplyResources(this.s1TB_FinalPot, "s1TB_FinalPot");
            this.s1TB_FinalPot.Maximum = double.PositiveInfinity;
            this.s1TB_FinalPot.Minimum = double.NegativeInfinity;
            this.s1TB_FinalPot.Name = "s1TB_FinalPot";
            this.s1TB_FinalPot.Value = 0.0;
            this.s1TB_FinalPot.ValueChanged += new EventHandler(this.Data_Changed);
            resources.ApplyResources(this.s1TB_MidPot, "s1TB_MidPot");
            this.s1TB_MidPot.Maximum = double.PositiveInfinity;
            this.s1TB_MidPot.Minimum = double.NegativeInfinity;
            this.s1TB_MidPot.Name = "s1TB_MidPot";
            this.s1TB_MidPot.Value = 0.0;
            this.s1TB_MidPot.ValueChanged += new EventHandler(this.Data_Changed);
            resources.ApplyResources(this.comboInitPotOption, "comboInitPotOption");
            this.comboInitPotOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboInitPotOption.FormattingEnabled = true;
            this.comboInitPotOption.Name = "comboInitPotOption";
            this.comboInitPotOption.SelectionChangeCommitted += new EventHandler(this.Data_Changed);
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            resources.ApplyResources(this.s1TB_InitPot, "s1TB_InitPot");
            this.s1TB_InitPot.Maximum = double.PositiveInfinity;
            this.s1TB_InitPot.Minimum = double.NegativeInfinity;
            this.s1TB_InitPot.Name = "s1TB_InitPot";
            this.s1TB_InitPot.Value = 0.0;
            this.s1TB_InitPot.ValueChanged += new EventHandler(this.Data_Changed);
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            resources.ApplyResources(this.chkInitialDelay, "chkInitialDelay");
            this.chkInitialDelay.Name = "chkInitialDelay";
            this.chkInitialDelay.UseVisualStyleBackColor = true;
            this.chkInitialDelay.CheckedChanged += new EventHandler(this.chkInitialDelay_CheckedChanged);
            this.chkInitialDelay.Click += new EventHandler(this.Data_Changed);
            resources.ApplyResources(this.chkDeposition, "chkDeposition");
            this.chkDeposition.Name = "chkDeposition";
            this.chkDeposition.UseVisualStyleBackColor = true;
            this.chkDeposition.CheckedChanged += new EventHandler(this.chkDeposition_CheckedChanged);
            this.chkDeposition.Click += new EventHandler(this.Data_Changed);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.chkDeposition);
            this.Controls.Add(this.chkInitialDelay);
            this.Controls.Add(this.gbParam);
            this.Controls.Add(this.gbDeposition);
            this.Controls.Add(this.gbInitialDelay);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "FormCVTest";
            this.Load += new EventHandler(this.FormCVTest_Load);
            base.Controls.SetChildIndex(base.btnLoad, 0);
            base.Controls.SetChildIndex(base.gbApplyChannel, 0);
            base.Controls.SetChildIndex(base.btnTestInfo, 0);
            base.Controls.SetChildIndex(this.gbInitialDelay, 0);
            base.Controls.SetChildIndex(this.gbDeposition, 0);
            base.Controls.SetChildIndex(this.gbParam, 0);
            base.Controls.SetChildIndex(this.chkInitialDelay, 0);
            base.Controls.SetChildIndex(this.chkDeposition, 0);
            base.Controls.SetChildIndex(base.btnSave, 0);
            base.Controls.SetChildIndex(base.btnSaveAs, 0);
            base.gbApplyChannel.ResumeLayout(false);
            base.gbApplyChannel.PerformLayout();
            this.gbInitialDelay.ResumeLayout(false);
            this.gbInitialDelay.PerformLayout();
            this.gbDeposition.ResumeLayout(false);
            this.gbDeposition.PerformLayout();
            this.gbParam.ResumeLayout(false);
            this.gbParam.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void InitTimeText()
        {
            this.s1TB_InitDuration.UnitTime = 0.0;
            this.s1TB_DepDuration.UnitTime = 0.0;
            this.s1TB_QuietTime.UnitTime = 0.0;
        }

        /// <summary>
        /// Modify mode leaves only the sweep parameters and Save usable. Delay, deposition, load,
        /// save-as and channel apply are all locked.
        /// </summary>
        protected override void SetModifyMode()
        {
            base.btnLoad.Enabled = false;
            base.btnSave.Enabled = true;
            base.btnSaveAs.Enabled = false;
            this.chkInitialDelay.Enabled = false;
            this.chkDeposition.Enabled = false;
            this.gbInitialDelay.Enabled = false;
            this.gbDeposition.Enabled = false;
            this.gbParam.Enabled = true;
            base.gbApplyChannel.Enabled = false;
        }

        /// <summary>
        /// View mode disables every editing control and all save and load buttons.
        /// </summary>
        protected override void SetViewMode()
        {
            base.btnLoad.Enabled = false;
            base.btnSave.Enabled = false;
            base.btnSaveAs.Enabled = false;
            this.chkInitialDelay.Enabled = false;
            this.chkDeposition.Enabled = false;
            this.gbInitialDelay.Enabled = false;
            this.gbDeposition.Enabled = false;
            this.gbParam.Enabled = false;
            base.gbApplyChannel.Enabled = false;
        }

        /// <summary>
        /// With update true, the controls are copied into _techData. With false, _techData is
        /// loaded into the controls. The current range is stored as RangeItem.Index rather than as
        /// a list position, and GetCbCtrlIRangeIndex converts it back when loading.
        /// </summary>
        protected override void UpdateControl(bool update = true)
        {
            TechCV vtCV = (TechCV) base._techData;
            if (update)
            {
                vtCV.InitialDelay.Enable = this.chkInitialDelay.Checked;
                vtCV.InitialDelay.Duration = this.s1TB_InitDuration.TimeValue;
                vtCV.InitialDelay.Stability = this.s1TB_InitStability.Value;
                vtCV.Deposition.Enable = this.chkDeposition.Checked;
                vtCV.Deposition.Potential = this.s1TB_DepPotential.Value;
                vtCV.Deposition.Option = (eRefOption) this.comboDepOption.SelectedItem;
                vtCV.Deposition.Duration = this.s1TB_DepDuration.TimeValue;
                vtCV.QuietTime = this.s1TB_QuietTime.TimeValue;
                vtCV.InitPotential = this.s1TB_InitPot.Value;
                vtCV.InitOption = (eRefOption) this.comboInitPotOption.SelectedItem;
                vtCV.MidPotential = this.s1TB_MidPot.Value;
                vtCV.MidOption = (eRefOption) this.comboMidPotOption.SelectedItem;
                vtCV.FinalPotential = this.s1TB_FinalPot.Value;
                vtCV.FinalOption = (eRefOption) this.comboFinalPotOption.SelectedItem;
                vtCV.ScanRate = this.s1TB_ScanRate.Value;
                vtCV.Segment = this.s1tbSegCount.Value;
                vtCV.SamplePeriod = this.s1TB_SampPeriod.Value;
                vtCV.LimitCurrent = this.s1TB_LimitI.Value;
                vtCV.IRangeIndex = ((RangeItem) this.comboIRange.SelectedItem).Index;
            }
            else
            {
                // Setting Checked here raises CheckedChanged, so the delay and deposition groups
                // get enabled or disabled to match the loaded data.
                this.chkInitialDelay.Checked = vtCV.InitialDelay.Enable;
                this.s1TB_InitDuration.TimeValue = vtCV.InitialDelay.Duration;
                this.s1TB_InitStability.Value = vtCV.InitialDelay.Stability;
                this.chkDeposition.Checked = vtCV.Deposition.Enable;
                this.s1TB_DepPotential.Value = vtCV.Deposition.Potential;
                this.comboDepOption.SelectedItem = vtCV.Deposition.Option;
                this.s1TB_DepDuration.TimeValue = vtCV.Deposition.Duration;
                this.s1TB_QuietTime.TimeValue = vtCV.QuietTime;
                this.s1TB_InitPot.Value = vtCV.InitPotential;
                this.comboInitPotOption.SelectedItem = vtCV.InitOption;
                this.s1TB_MidPot.Value = vtCV.MidPotential;
                this.comboMidPotOption.SelectedItem = vtCV.MidOption;
                this.s1TB_FinalPot.Value = vtCV.FinalPotential;
                this.comboFinalPotOption.SelectedItem = vtCV.FinalOption;
                this.s1TB_ScanRate.Value = vtCV.ScanRate;
                this.s1tbSegCount.Value = vtCV.Segment;
                this.s1TB_SampPeriod.Value = vtCV.SamplePeriod;
                this.s1TB_LimitI.Value = vtCV.LimitCurrent;
                this.comboIRange.SelectedIndex = this.GetCbCtrlIRangeIndex(vtCV.IRangeIndex);
            }
        }

        private void FormCVTest_Load(object sender, EventArgs e)
        {
            // A new schedule starts marked as changed, so it counts as unsaved. Modify starts
            // unchanged, and any other mode leaves the flag alone.
            switch (base._schEditorMode)
            {
                case eSchEditorMode.New:
                    this.Changed(true);
                    return;

                case eSchEditorMode.Modify:
                    this.Changed(false);
                    return;
            }
        }
    }
}
