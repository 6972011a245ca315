/*
 * Edits the parameters of one TechECA technique in a Windows Forms dialog that builds on
 * FormScheduleBase. UpdateControl carries values both ways between the controls and the shared
 * _techData object: false fills the controls from the data, and true writes the controls back.
 * GetSeqDataSet and GetSchedule both flush the controls first, then wrap _techData and its
 * converted schedule data in a single-entry SeqDataSet. GetSeqDataSet also writes that set to
 * FileName, while GetSchedule only returns it. The mode overrides and the checkbox handlers turn
 * the group boxes on or off, and Data_Changed reports user edits through Changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ScheduleEditor.CommClass;
using Sequence = WbcsFile.Sequence;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using WbcsFile.Sequence.Technique.EAS;
using CommonLib;

namespace ScheduleEditor.TechForm.Electroanalytical
{
    public class FormECATest : FormScheduleBase
    {
        /// <summary>
        /// Holds the constructor's batCyclerMode argument, which is also passed to the base
        /// constructor.
        /// </summary>
        private bool _batCyclerMode;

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
        private ComboBox comboIRange;
        private ExpTextBox s1TB_LimitI;
        private Label label12;
        private Label label11;
        private Label label13;
        private CheckBox checkAuto;
        private CheckBox chkInitialDelay;
        private CheckBox chkDeposition;
        private MultiTextBox s1TB_InitPDuration;
        private Label label9;
        private MultiTextBox s1TB_MidPDuration;
        private Label label5;
        private ComboBox comboMidPotOption;
        private ExpTextBox s1TB_MidPot;
        private Label label8;
        private Label label10;
        private MultiTextBox s1TB_FinalPDuration;
        private Label label14;
        private ComboBox comboFinalPotOption;
        private ExpTextBox s1TB_FinalPot;
        private Label label15;
        private Label label16;
        private MultiTextBox s1TB_InitSampPeriod;
        private MultiTextBox s1TB_FinalSampPeriod;
        private MultiTextBox s1TB_MidSampPeriod;

        /// <summary>
        /// Builds a form that has no file behind it and uses schedule mode None. canapply is
        /// forwarded as the second argument of SetLanguage.
        /// </summary>
        public FormECATest(bool batCyclerMode, int langidx, Sequence.eSeqType seqType, RangeItemSet rngitemset, bool canapply) :
            base(batCyclerMode, langidx, seqType, rngitemset, Sequence.eSchMode.None)
        {
            // Creates the controls, so it runs before the language is applied to them.
            InitializeComponent();
            _batCyclerMode = batCyclerMode;
            SetLanguage(langidx, canapply);
        }

        /// <summary>
        /// Builds a form over existing sequence data and file names. The open mode defaults to New
        /// and the channel defaults to -1.
        /// </summary>
        public FormECATest(bool batCyclerMode, string filename, string schfilename, SeqData seqData, 
            int langidx, RangeItemSet rngitemset, bool connected, eOpenMode openMode = eOpenMode.New, int channel = -1) :
            base(batCyclerMode, langidx, channel, seqData, rngitemset, filename, schfilename, openMode)
        {
            InitializeComponent();
            _batCyclerMode = batCyclerMode;
            SetLanguage(langidx, connected);
        }

        /// <summary>
        /// Applying the culture resources would replace the window title, so the title is saved
        /// first and put back afterwards.
        /// </summary>
        public override void SetChildLanguage(bool applyvisible)
        {
            string text = this.Text;
            CoCulture.SetLanguage<FormECATest>(this, _languageIndex, null);
            this.Text = text;
        }

        protected override void InitTechData()
        {
            // Each editor starts from a freshly constructed TechECA, and UpdateControl(false)
            // later shows its values.
            _techData = new TechECA();
        }

        /// <summary>
        /// In modify mode Save is the only enabled file button, and only the main parameter group
        /// stays editable. The initial-delay and deposition sections and their checkboxes are
        /// locked.
        /// </summary>
        protected override void SetModifyMode()
        {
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
        /// View mode disables every editing area and every file button.
        /// </summary>
        protected override void SetViewMode()
        {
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
        /// Sets UnitTime to 0 on the three sample-period boxes. How that value affects input and
        /// display is decided inside MultiTextBox.
        /// </summary>
        private void InitTimeText()
        {
            s1TB_InitSampPeriod.UnitTime = 0;
            s1TB_MidSampPeriod.UnitTime = 0;
            s1TB_FinalSampPeriod.UnitTime = 0;
        }

        protected override void InitControl()
        {
            InitTimeText();

            // The combo holds RangeItem objects themselves, which UpdateControl casts back to read
            // their Index.
            comboIRange.Items.AddRange(_rangeItemSet.RangeItemList.ToArray());

            // Each option combo holds boxed eRefOption values, so SelectedItem casts straight to
            // the enum when saving, and loading selects the item by assigning the enum value.
            comboDepOption.Items.Add(Sequence.eRefOption.Reference);
            comboDepOption.Items.Add(Sequence.eRefOption.Counter);

            comboInitPotOption.Items.Add(Sequence.eRefOption.Reference);
            comboInitPotOption.Items.Add(Sequence.eRefOption.Counter);

            comboMidPotOption.Items.Add(Sequence.eRefOption.Reference);
            comboMidPotOption.Items.Add(Sequence.eRefOption.Counter);

            comboFinalPotOption.Items.Add(Sequence.eRefOption.Reference);
            comboFinalPotOption.Items.Add(Sequence.eRefOption.Counter);
        }

        /// <summary>
        /// true copies controls into _techData, and false copies _techData into controls. Saving
        /// needs every combo to have a selection, because casting a null SelectedItem throws.
        /// GetSeqDataSet and GetSchedule catch that exception into _lastErrMsg.
        /// </summary>
        protected override void UpdateControl(bool update = true)
        {
            TechECA tech = (TechECA)_techData;
            if (update)
            {
                // Save
                tech.InitialDelay.Enable = chkInitialDelay.Checked;
                tech.InitialDelay.Duration = s1TB_InitDuration.TimeValue;
                tech.InitialDelay.Stability = s1TB_InitStability.Value;

                tech.Deposition.Enable = chkDeposition.Checked;
                tech.Deposition.Potential = s1TB_DepPotential.Value;
                tech.Deposition.Option = (Sequence.eRefOption)comboDepOption.SelectedItem;
                tech.Deposition.Duration = s1TB_DepDuration.TimeValue;

                tech.QuietTime = s1TB_QuietTime.TimeValue;

                tech.InitPotential = s1TB_InitPot.Value;
                tech.InitOption = (Sequence.eRefOption)comboInitPotOption.SelectedItem;
                tech.InitDuration = s1TB_InitPDuration.TimeValue;
                tech.InitSamplePeriod = s1TB_InitSampPeriod.TimeValue;

                tech.MidPotential = s1TB_MidPot.Value;
                tech.MidOption = (Sequence.eRefOption)comboMidPotOption.SelectedItem;
                tech.MidDuration = s1TB_MidPDuration.TimeValue;
                tech.MidSamplePeriod = s1TB_MidSampPeriod.TimeValue;

                tech.FinalPotential = s1TB_FinalPot.Value;
                tech.FinalOption = (Sequence.eRefOption)comboFinalPotOption.SelectedItem;
                tech.FinalDuration = s1TB_FinalPDuration.TimeValue;
                tech.FinalSamplePeriod = s1TB_FinalSampPeriod.TimeValue;

                tech.LimitCurrent = s1TB_LimitI.Value;
                // Stores the range's own Index rather than its position in the combo, so the saved
                // value does not depend on the order of the list.
                tech.IRangeIndex = ((RangeItem)comboIRange.SelectedItem).Index;
            }
            else
            {
                // Load
                chkInitialDelay.Checked = tech.InitialDelay.Enable;
                s1TB_InitDuration.TimeValue = tech.InitialDelay.Duration;
                s1TB_InitStability.Value = tech.InitialDelay.Stability;

                chkDeposition.Checked = tech.Deposition.Enable;
                s1TB_DepPotential.Value = tech.Deposition.Potential;
                comboDepOption.SelectedItem = tech.Deposition.Option;
                s1TB_DepDuration.TimeValue = tech.Deposition.Duration;

                s1TB_QuietTime.TimeValue = tech.QuietTime;

                s1TB_InitPot.Value = tech.InitPotential;
                comboInitPotOption.SelectedItem = tech.InitOption;
                s1TB_InitPDuration.TimeValue = tech.InitDuration;
                s1TB_InitSampPeriod.TimeValue = tech.InitSamplePeriod;

                s1TB_MidPot.Value = tech.MidPotential;
                comboMidPotOption.SelectedItem = tech.MidOption;
                s1TB_MidPDuration.TimeValue = tech.MidDuration;
                s1TB_MidSampPeriod.TimeValue = tech.MidSamplePeriod;

                s1TB_FinalPot.Value = tech.FinalPotential;
                comboFinalPotOption.SelectedItem = tech.FinalOption;
                s1TB_FinalPDuration.TimeValue = tech.FinalDuration;
                s1TB_FinalSampPeriod.TimeValue = tech.FinalSamplePeriod;

                s1TB_LimitI.Value = tech.LimitCurrent;
                // Converts the stored range Index back into a combo position.
                comboIRange.SelectedIndex = GetCbCtrlIRangeIndex(tech.IRangeIndex);
            }
        }

        /// <summary>
        /// Does a linear search and returns the position of the first RangeItem whose Index equals
        /// irange. For items with Index 3, 5, 7, irange 5 gives 1, and irange 9 falls back to 0.
        /// With an empty list it also returns 0, and assigning that to SelectedIndex throws.
        /// </summary>
        private int GetCbCtrlIRangeIndex(int irange)
        {
            int rtIndex = 0;
            for (int i = 0; i < comboIRange.Items.Count; i++)
            {
                if (((RangeItem)comboIRange.Items[i]).Index == irange)
                {
                    rtIndex = i;
                    break;
                }
            }
            return rtIndex;
        }

        /// <summary>
        /// Returns false and sets _lastErrMsg when SeqDataSet.Save reports failure or anything
        /// throws. An exception's message is put in brackets before the save-error text.
        /// </summary>
        protected override bool GetSeqDataSet()
        {
            try
            {
                UpdateControl(true);
                SeqData sd = new SeqData();
                sd.Type = _seqTypeInfor.SeqType;
                sd.Report = _TestReport;
                sd.TechData = _techData;
                // Runs after UpdateControl(true), so the schedule data is derived from the values
                // just read from the controls.
                sd.SchData = TechECA.ConvertToSchData((TechECA)_techData);
                SeqDataSet sds = new SeqDataSet(FileName, _rangeItemSet);
                sds.SeqDataList.Add(sd);
                if (SeqDataSet.Save(FileName, sds) == false)
                {
                    _lastErrMsg = Properties.Resources.Save_Error;
                    return false;
                }
            }
            catch (System.Exception e)
            {
                _lastErrMsg = string.Format("[{0}] : {1}", e.Message, Properties.Resources.Save_Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the same single-entry set as GetSeqDataSet but does not write it. It returns null
        /// after recording an error message.
        /// </summary>
        protected override SeqDataSet GetSchedule()
        {
            SeqDataSet sds = null;
            try
            {
                UpdateControl(true);
                SeqData sd = new SeqData();
                sd.Type = _seqTypeInfor.SeqType;
                sd.Report = _TestReport;
                sd.TechData = _techData;
                sd.SchData = TechECA.ConvertToSchData((TechECA)_techData);

                sds = new SeqDataSet(FileName, _rangeItemSet);
                sds.SeqDataList.Add(sd);
            }
            catch (System.Exception e)
            {
                _lastErrMsg = string.Format("[{0}] : {1}", e.Message, Properties.Resources.Save_Error);
                return null;
            }
            return sds;
        }

        /// <summary>
        /// In Schedule or Modify mode the group stays disabled whatever the checkbox shows.
        /// Otherwise the group follows the checkbox. CheckedChanged also fires when loading sets
        /// Checked, which keeps the group in step with loaded data.
        /// </summary>
        private void chkInitialDelay_CheckedChanged(object sender, EventArgs e)
        {
            if (_openMode == eOpenMode.Schedule || _openMode == eOpenMode.Modify)
            {
                gbInitialDelay.Enabled = false;
            }
            else
            {
                gbInitialDelay.Enabled = chkInitialDelay.Checked;
            }
        }

        private void chkDeposition_CheckedChanged(object sender, EventArgs e)
        {
            if (_openMode == eOpenMode.Schedule || _openMode == eOpenMode.Modify)
            {
                gbDeposition.Enabled = false;
            }
            else
            {
                gbDeposition.Enabled = chkDeposition.Checked;
            }
        }

        /// <summary>
        /// Wired to ValueChanged on the text boxes, SelectionChangeCommitted on the combos and
        /// Click on the checkboxes. The last two fire on user action but not when code assigns
        /// values, so loading data does not mark the form as changed.
        /// </summary>
        private void Data_Changed(object sender, EventArgs e)
        {
            Changed(true);
        }

        /// <summary>
        /// Local mode starts the form as changed and GlobalLocked starts it as unchanged. Global
        /// and any other mode leave the state as the base set it.
        /// </summary>
        private void FormECATest_Load(object sender, EventArgs e)
        {
            switch (_schEditorMode)
            {
                case eSchEditorMode.Local:
                    Changed(true);
                    break;
                case eSchEditorMode.GlobalLocked:
                    Changed(false);
                    break;
                case eSchEditorMode.Global:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Releases the designer container before the base form disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies localized layout from the form's resources, including the inherited buttons and
        /// channel group, and sets value limits on each box. Only the initial-delay duration has a
        /// minimum of zero; the other time boxes accept negative spans. The two section checkboxes
        /// are added to the form itself rather than to their group boxes, so disabling a group does
        /// not disable its checkbox.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormECATest));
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
            this.s1TB_FinalSampPeriod = new MultiTextBox();
            this.s1TB_FinalPDuration = new MultiTextBox();
            this.label14 = new Label();
            this.comboFinalPotOption = new ComboBox();
            this.s1TB_FinalPot = new ExpTextBox();
            this.label15 = new Label();
            this.label16 = new Label();
            this.s1TB_MidSampPeriod = new MultiTextBox();
            this.s1TB_MidPDuration = new MultiTextBox();
            this.label5 = new Label();
            this.comboMidPotOption = new ComboBox();
            this.s1TB_MidPot = new ExpTextBox();
            this.label8 = new Label();
            this.label10 = new Label();
            this.s1TB_InitSampPeriod = new MultiTextBox();
            this.s1TB_InitPDuration = new MultiTextBox();
            this.checkAuto = new CheckBox();
            this.s1TB_QuietTime = new MultiTextBox();
            this.comboIRange = new ComboBox();
            this.label9 = new Label();
            this.s1TB_LimitI = new ExpTextBox();
            this.comboInitPotOption = new ComboBox();
            this.label13 = new Label();
            this.label12 = new Label();
            this.s1TB_InitPot = new ExpTextBox();
            this.label11 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.chkInitialDelay = new CheckBox();
            this.chkDeposition = new CheckBox();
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
            this.s1TB_InitDuration.DoubleMax = 1E+15D;
            this.s1TB_InitDuration.DoubleMin = -1E+15D;
            this.s1TB_InitDuration.DoublePoint = 2;
            this.s1TB_InitDuration.DoubleValue = 0D;
            this.s1TB_InitDuration.IntMax = 2147483647;
            this.s1TB_InitDuration.IntMin = -2147483648;
            this.s1TB_InitDuration.IntValue = 1;
            this.s1TB_InitDuration.Name = "s1TB_InitDuration";
            this.s1TB_InitDuration.SIPoint = 2;
            this.s1TB_InitDuration.TextBoxType = MultiTextBox.eTextBoxType.Normal;
            this.s1TB_InitDuration.TextType = MultiTextBox.eTextType.NONE;
            this.s1TB_InitDuration.TimeMax = TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_InitDuration.TimeMin = TimeSpan.Parse("00:00:00");
            this.s1TB_InitDuration.TimeValue = TimeSpan.Parse("00:00:00");
            this.s1TB_InitDuration.Unit = "";
            this.s1TB_InitDuration.UnitTime = 0D;
            this.s1TB_InitDuration.ValueChanged += new EventHandler(this.Data_Changed);
            // 
            // s1TB_InitStability
            // 
            resources.ApplyResources(this.s1TB_InitStability, "s1TB_InitStability");
            this.s1TB_InitStability.Maximum = double.PositiveInfinity;
            this.s1TB_InitStability.Minimum = double.NegativeInfinity;
            this.s1TB_InitStability.Name = "s1TB_InitStability";
            this.s1TB_InitStability.Value = 0D;
            this.s1TB_InitStability.ValueChanged += new EventHandler(this.Data_Changed);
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
            this.s1TB_DepDuration.DoubleMax = 1E+15D;
            this.s1TB_DepDuration.DoubleMin = -1E+15D;
            this.s1TB_DepDuration.DoublePoint = 2;
            this.s1TB_DepDuration.DoubleValue = 0D;
            this.s1TB_DepDuration.IntMax = 2147483647;
            this.s1TB_DepDuration.IntMin = -2147483648;
            this.s1TB_DepDuration.IntValue = 1;
            this.s1TB_DepDuration.Name = "s1TB_DepDuration";
            this.s1TB_DepDuration.SIPoint = 2;
            this.s1TB_DepDuration.TextBoxType = MultiTextBox.eTextBoxType.Normal;
            this.s1TB_DepDuration.TextType = MultiTextBox.eTextType.NONE;
            this.s1TB_DepDuration.TimeMax = TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_DepDuration.TimeMin = TimeSpan.Parse("-10675199.02:48:05.4775808");
            this.s1TB_DepDuration.TimeValue = TimeSpan.Parse("00:00:00");
            this.s1TB_DepDuration.Unit = "";
            this.s1TB_DepDuration.UnitTime = 0D;
            // 
            // comboDepOption
            // 
            resources.ApplyResources(this.comboDepOption, "comboDepOption");
            this.comboDepOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboDepOption.FormattingEnabled = true;
            this.comboDepOption.Name = "comboDepOption";
            this.comboDepOption.SelectionChangeCommitted += new EventHandler(this.Data_Changed);
            // 
            // s1TB_DepPotential
            // 
            resources.ApplyResources(this.s1TB_DepPotential, "s1TB_DepPotential");
            this.s1TB_DepPotential.Maximum = double.PositiveInfinity;
            this.s1TB_DepPotential.Minimum = double.NegativeInfinity;
            this.s1TB_DepPotential.Name = "s1TB_DepPotential";
            this.s1TB_DepPotential.Value = 0D;
            this.s1TB_DepPotential.ValueChanged += new EventHandler(this.Data_Changed);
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
            this.s1TB_FinalSampPeriod.DoubleMax = 1E+15D;
            this.s1TB_FinalSampPeriod.DoubleMin = -1E+15D;
            this.s1TB_FinalSampPeriod.DoublePoint = 2;
            this.s1TB_FinalSampPeriod.DoubleValue = 0D;
            this.s1TB_FinalSampPeriod.IntMax = 2147483647;
            this.s1TB_FinalSampPeriod.IntMin = -2147483648;
            this.s1TB_FinalSampPeriod.IntValue = 1;
            this.s1TB_FinalSampPeriod.Name = "s1TB_FinalSampPeriod";
            this.s1TB_FinalSampPeriod.SIPoint = 2;
            this.s1TB_FinalSampPeriod.TextBoxType = MultiTextBox.eTextBoxType.Normal;
            this.s1TB_FinalSampPeriod.TextType = MultiTextBox.eTextType.NONE;
            this.s1TB_FinalSampPeriod.TimeMax = TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_FinalSampPeriod.TimeMin = TimeSpan.Parse("-10675199.02:48:05.4775808");
            this.s1TB_FinalSampPeriod.TimeValue = TimeSpan.Parse("00:00:00");
            this.s1TB_FinalSampPeriod.Unit = "";
            this.s1TB_FinalSampPeriod.UnitTime = 0D;
            // 
            // s1TB_FinalPDuration
            // 
            resources.ApplyResources(this.s1TB_FinalPDuration, "s1TB_FinalPDuration");
            this.s1TB_FinalPDuration.DoubleMax = 1E+15D;
            this.s1TB_FinalPDuration.DoubleMin = -1E+15D;
            this.s1TB_FinalPDuration.DoublePoint = 2;
            this.s1TB_FinalPDuration.DoubleValue = 0D;
            this.s1TB_FinalPDuration.IntMax = 2147483647;
            this.s1TB_FinalPDuration.IntMin = -2147483648;
            this.s1TB_FinalPDuration.IntValue = 1;
            this.s1TB_FinalPDuration.Name = "s1TB_FinalPDuration";
            this.s1TB_FinalPDuration.SIPoint = 2;
            this.s1TB_FinalPDuration.TextBoxType = MultiTextBox.eTextBoxType.Normal;
            this.s1TB_FinalPDuration.TextType = MultiTextBox.eTextType.NONE;
            this.s1TB_FinalPDuration.TimeMax = TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_FinalPDuration.TimeMin = TimeSpan.Parse("-10675199.02:48:05.4775808");
            this.s1TB_FinalPDuration.TimeValue = TimeSpan.Parse("00:00:00");
            this.s1TB_FinalPDuration.Unit = "";
            this.s1TB_FinalPDuration.UnitTime = 0D;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = Color.Blue;
            this.label14.Name = "label14";
            // 
            // comboFinalPotOption
            // 
            resources.ApplyResources(this.comboFinalPotOption, "comboFinalPotOption");
            this.comboFinalPotOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboFinalPotOption.FormattingEnabled = true;
            this.comboFinalPotOption.Name = "comboFinalPotOption";
            this.comboFinalPotOption.SelectionChangeCommitted += new EventHandler(this.Data_Changed);
            // 
            // s1TB_FinalPot
            // 
            resources.ApplyResources(this.s1TB_FinalPot, "s1TB_FinalPot");
            this.s1TB_FinalPot.Maximum = double.PositiveInfinity;
            this.s1TB_FinalPot.Minimum = double.NegativeInfinity;
            this.s1TB_FinalPot.Name = "s1TB_FinalPot";
            this.s1TB_FinalPot.Value = 0D;
            this.s1TB_FinalPot.ValueChanged += new EventHandler(this.Data_Changed);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = Color.Blue;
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
            this.s1TB_MidSampPeriod.DoubleMax = 1E+15D;
            this.s1TB_MidSampPeriod.DoubleMin = -1E+15D;
            this.s1TB_MidSampPeriod.DoublePoint = 2;
            this.s1TB_MidSampPeriod.DoubleValue = 0D;
            this.s1TB_MidSampPeriod.IntMax = 2147483647;
            this.s1TB_MidSampPeriod.IntMin = -2147483648;
            this.s1TB_MidSampPeriod.IntValue = 1;
            this.s1TB_MidSampPeriod.Name = "s1TB_MidSampPeriod";
            this.s1TB_MidSampPeriod.SIPoint = 2;
            this.s1TB_MidSampPeriod.TextBoxType = MultiTextBox.eTextBoxType.Normal;
            this.s1TB_MidSampPeriod.TextType = MultiTextBox.eTextType.NONE;
            this.s1TB_MidSampPeriod.TimeMax = TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_MidSampPeriod.TimeMin = TimeSpan.Parse("-10675199.02:48:05.4775808");
            this.s1TB_MidSampPeriod.TimeValue = TimeSpan.Parse("00:00:00");
            this.s1TB_MidSampPeriod.Unit = "";
            this.s1TB_MidSampPeriod.UnitTime = 0D;
            // 
            // s1TB_MidPDuration
            // 
            resources.ApplyResources(this.s1TB_MidPDuration, "s1TB_MidPDuration");
            this.s1TB_MidPDuration.DoubleMax = 1E+15D;
            this.s1TB_MidPDuration.DoubleMin = -1E+15D;
            this.s1TB_MidPDuration.DoublePoint = 2;
            this.s1TB_MidPDuration.DoubleValue = 0D;
            this.s1TB_MidPDuration.IntMax = 2147483647;
            this.s1TB_MidPDuration.IntMin = -2147483648;
            this.s1TB_MidPDuration.IntValue = 1;
            this.s1TB_MidPDuration.Name = "s1TB_MidPDuration";
            this.s1TB_MidPDuration.SIPoint = 2;
            this.s1TB_MidPDuration.TextBoxType = MultiTextBox.eTextBoxType.Normal;
            this.s1TB_MidPDuration.TextType = MultiTextBox.eTextType.NONE;
            this.s1TB_MidPDuration.TimeMax = TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_MidPDuration.TimeMin = TimeSpan.Parse("-10675199.02:48:05.4775808");
            this.s1TB_MidPDuration.TimeValue = TimeSpan.Parse("00:00:00");
            this.s1TB_MidPDuration.Unit = "";
            this.s1TB_MidPDuration.UnitTime = 0D;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = Color.Blue;
            this.label5.Name = "label5";
            // 
            // comboMidPotOption
            // 
            resources.ApplyResources(this.comboMidPotOption, "comboMidPotOption");
            this.comboMidPotOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboMidPotOption.FormattingEnabled = true;
            this.comboMidPotOption.Name = "comboMidPotOption";
            this.comboMidPotOption.SelectionChangeCommitted += new EventHandler(this.Data_Changed);
            // 
            // s1TB_MidPot
            // 
            resources.ApplyResources(this.s1TB_MidPot, "s1TB_MidPot");
            this.s1TB_MidPot.Maximum = double.PositiveInfinity;
            this.s1TB_MidPot.Minimum = double.NegativeInfinity;
            this.s1TB_MidPot.Name = "s1TB_MidPot";
            this.s1TB_MidPot.Value = 0D;
            this.s1TB_MidPot.ValueChanged += new EventHandler(this.Data_Changed);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = Color.Blue;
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
            this.s1TB_InitSampPeriod.DoubleMax = 1E+15D;
            this.s1TB_InitSampPeriod.DoubleMin = -1E+15D;
            this.s1TB_InitSampPeriod.DoublePoint = 2;
            this.s1TB_InitSampPeriod.DoubleValue = 0D;
            this.s1TB_InitSampPeriod.IntMax = 2147483647;
            this.s1TB_InitSampPeriod.IntMin = -2147483648;
            this.s1TB_InitSampPeriod.IntValue = 1;
            this.s1TB_InitSampPeriod.Name = "s1TB_InitSampPeriod";
            this.s1TB_InitSampPeriod.SIPoint = 2;
            this.s1TB_InitSampPeriod.TextBoxType = MultiTextBox.eTextBoxType.Normal;
            this.s1TB_InitSampPeriod.TextType = MultiTextBox.eTextType.NONE;
            this.s1TB_InitSampPeriod.TimeMax = TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_InitSampPeriod.TimeMin = TimeSpan.Parse("-10675199.02:48:05.4775808");
            this.s1TB_InitSampPeriod.TimeValue = TimeSpan.Parse("00:00:00");
            this.s1TB_InitSampPeriod.Unit = "";
            this.s1TB_InitSampPeriod.UnitTime = 0D;
            // 
            // s1TB_InitPDuration
            // 
            resources.ApplyResources(this.s1TB_InitPDuration, "s1TB_InitPDuration");
            this.s1TB_InitPDuration.DoubleMax = 1E+15D;
            this.s1TB_InitPDuration.DoubleMin = -1E+15D;
            this.s1TB_InitPDuration.DoublePoint = 2;
            this.s1TB_InitPDuration.DoubleValue = 0D;
            this.s1TB_InitPDuration.IntMax = 2147483647;
            this.s1TB_InitPDuration.IntMin = -2147483648;
            this.s1TB_InitPDuration.IntValue = 1;
            this.s1TB_InitPDuration.Name = "s1TB_InitPDuration";
            this.s1TB_InitPDuration.SIPoint = 2;
            this.s1TB_InitPDuration.TextBoxType = MultiTextBox.eTextBoxType.Normal;
            this.s1TB_InitPDuration.TextType = MultiTextBox.eTextType.NONE;
            this.s1TB_InitPDuration.TimeMax = TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_InitPDuration.TimeMin = TimeSpan.Parse("-10675199.02:48:05.4775808");
            this.s1TB_InitPDuration.TimeValue = TimeSpan.Parse("00:00:00");
            this.s1TB_InitPDuration.Unit = "";
            this.s1TB_InitPDuration.UnitTime = 0D;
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
            this.s1TB_QuietTime.DoubleMax = 1E+15D;
            this.s1TB_QuietTime.DoubleMin = -1E+15D;
            this.s1TB_QuietTime.DoublePoint = 2;
            this.s1TB_QuietTime.DoubleValue = 0D;
            this.s1TB_QuietTime.IntMax = 2147483647;
            this.s1TB_QuietTime.IntMin = -2147483648;
            this.s1TB_QuietTime.IntValue = 1;
            this.s1TB_QuietTime.Name = "s1TB_QuietTime";
            this.s1TB_QuietTime.SIPoint = 2;
            this.s1TB_QuietTime.TextBoxType = MultiTextBox.eTextBoxType.Normal;
            this.s1TB_QuietTime.TextType = MultiTextBox.eTextType.NONE;
            this.s1TB_QuietTime.TimeMax = TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_QuietTime.TimeMin = TimeSpan.Parse("-10675199.02:48:05.4775808");
            this.s1TB_QuietTime.TimeValue = TimeSpan.Parse("00:00:00");
            this.s1TB_QuietTime.Unit = "";
            this.s1TB_QuietTime.UnitTime = 0D;
            // 
            // comboIRange
            // 
            resources.ApplyResources(this.comboIRange, "comboIRange");
            this.comboIRange.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboIRange.FormattingEnabled = true;
            this.comboIRange.Name = "comboIRange";
            this.comboIRange.SelectionChangeCommitted += new EventHandler(this.Data_Changed);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = Color.Blue;
            this.label9.Name = "label9";
            // 
            // s1TB_LimitI
            // 
            resources.ApplyResources(this.s1TB_LimitI, "s1TB_LimitI");
            this.s1TB_LimitI.Maximum = double.PositiveInfinity;
            this.s1TB_LimitI.Minimum = double.NegativeInfinity;
            this.s1TB_LimitI.Name = "s1TB_LimitI";
            this.s1TB_LimitI.Value = 0D;
            this.s1TB_LimitI.ValueChanged += new EventHandler(this.Data_Changed);
            // 
            // comboInitPotOption
            // 
            resources.ApplyResources(this.comboInitPotOption, "comboInitPotOption");
            this.comboInitPotOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboInitPotOption.FormattingEnabled = true;
            this.comboInitPotOption.Name = "comboInitPotOption";
            this.comboInitPotOption.SelectionChangeCommitted += new EventHandler(this.Data_Changed);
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
            this.s1TB_InitPot.ValueChanged += new EventHandler(this.Data_Changed);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = Color.Blue;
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
            this.chkInitialDelay.CheckedChanged += new EventHandler(this.chkInitialDelay_CheckedChanged);
            this.chkInitialDelay.Click += new EventHandler(this.Data_Changed);
            // 
            // chkDeposition
            // 
            resources.ApplyResources(this.chkDeposition, "chkDeposition");
            this.chkDeposition.Name = "chkDeposition";
            this.chkDeposition.UseVisualStyleBackColor = true;
            this.chkDeposition.CheckedChanged += new EventHandler(this.chkDeposition_CheckedChanged);
            this.chkDeposition.Click += new EventHandler(this.Data_Changed);
            // 
            // FormECATest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.chkDeposition);
            this.Controls.Add(this.chkInitialDelay);
            this.Controls.Add(this.gbParam);
            this.Controls.Add(this.gbDeposition);
            this.Controls.Add(this.gbInitialDelay);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormECATest";
            this.Load += new EventHandler(this.FormECATest_Load);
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
    }
}
