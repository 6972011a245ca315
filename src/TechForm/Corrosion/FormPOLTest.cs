/*
 * Edits the settings of a single POL technique held in a TechPOL object and turns them into a
 * one-entry SeqDataSet. InitTechData creates the data object, and InitControl fills the
 * current-range combo with RangeItem objects and both potential-option combos with RE and SENSE.
 * UpdateControl copies values in either direction between the controls and _techData.
 * GetSeqDataSet and GetSchedule both pull control values first and then wrap _techData and its
 * converted schedule data into a set; only GetSeqDataSet writes it to FileName. Every edit control
 * reports through Data_Changed.
 */
using System;
using System.Windows.Forms;
using ScheduleEditor.CommClass;
using CommonLib;
using WbcsFile.Sequence;

namespace ScheduleEditor.TechForm.Corrosion
{
    public partial class FormPOLTest : FormScheduleBase
    {
        private bool _batCyclerMode;

        #region FORM EVENT
        /// <summary>
        /// Constructor for a new schedule: it always opens in Tech schedule mode, and canapply goes
        /// to SetLanguage as the visibility flag.
        /// </summary>
        public FormPOLTest(bool batCyclerMode, int langidx, WbcsFile.Sequence.eSeqType seqType, RangeItemSet rngitemset, bool canapply)
            : base(batCyclerMode, langidx, seqType, rngitemset, WbcsFile.Sequence.eSchMode.Tech)
        {
            InitializeComponent();
            _batCyclerMode = batCyclerMode;
            this.SetLanguage(langidx, canapply);
        }
        /// <summary>
        /// Constructor for existing sequence data; the connected flag is what SetLanguage receives
        /// here.
        /// </summary>
        public FormPOLTest(bool batCyclerMode, string filename, string schfilename, WbcsFile.Sequence.Schedule.SeqData seqData, int langidx, RangeItemSet rngitemset, bool connected, CommonLib.eOpenMode openMode = eOpenMode.None, int channel = -1)
            : base(batCyclerMode, langidx, channel, seqData, rngitemset, filename, schfilename, openMode)
        {
            InitializeComponent();
            _batCyclerMode = batCyclerMode;
            this.SetLanguage(langidx, connected);
        }       
        public override void SetChildLanguage(bool applyvisible)
        {
            // The caption is saved and put back because applying the culture resources would
            // otherwise replace the title set for this form.
            string title = this.Text;
            CoCulture.SetLanguage<FormPOLTest>(this, _languageIndex, null);
            this.Text = title;
        }

        protected override void InitTechData()
        {
            this._techData = new WbcsFile.Sequence.Technique.COR.TechPOL();
        }

        protected override void SetModifyMode()
        {
            btnLoad.Enabled = false;
            btnSave.Enabled = true;
            btnSaveAs.Enabled = false;
            // In modify mode only the parameter group and Save stay usable, so the initial-delay
            // settings cannot be changed.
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
        protected override void InitControl()
        {            
            // The items are RangeItem objects, not strings; UpdateControl and GetCbCtrlIRangeIndex
            // cast them back to RangeItem to read Index.
            comboIRange.Items.AddRange(_rangeItemSet.RangeItemList.ToArray());

            comboInitPotOption.Items.Add(eRefOption.RE);
            comboInitPotOption.Items.Add(eRefOption.SENSE);

            comboFinalPotOption.Items.Add(eRefOption.RE);
            comboFinalPotOption.Items.Add(eRefOption.SENSE);

        }

        protected override void UpdateControl(bool update = true)
        {
            WbcsFile.Sequence.Technique.COR.TechPOL data = (WbcsFile.Sequence.Technique.COR.TechPOL)this._techData;
            // With update true, control values are written into _techData; with false, _techData
            // is shown in the controls. An option combo with no selection makes its enum cast
            // throw, and GetSeqDataSet and GetSchedule catch that.
            if (update)
            {
                data.InitialDelay.Enable = chkInitialDelay.Checked;
                data.InitialDelay.Duration = s1TB_InitDuration.Value;
                data.InitialDelay.Stability = s1TB_InitStability.Value;

                data.InitPotential = s1TB_InitPot.Value;
                data.InitOption = (WbcsFile.Sequence.eRefOption)comboInitPotOption.SelectedItem;

                data.FinalPotential = s1TB_FinalPot.Value;
                data.FinalOption = (WbcsFile.Sequence.eRefOption)comboFinalPotOption.SelectedItem;

                data.ScanRate = s1TB_ScanRate.Value;
                data.SamplePeriod = s1TB_SampPeriod.Value;
                data.IRangeIndex = ((RangeItem)comboIRange.SelectedItem).Index;

            }
            else
            {
                // Setting Checked raises CheckedChanged, which re-enables or disables the
                // initial-delay group to match.
                chkInitialDelay.Checked = data.InitialDelay.Enable;
                s1TB_InitDuration.Value = data.InitialDelay.Duration;
                s1TB_InitStability.Value = data.InitialDelay.Stability;

                s1TB_InitPot.Value = data.InitPotential;
                comboInitPotOption.SelectedItem = data.InitOption;

                s1TB_FinalPot.Value = data.FinalPotential;
                comboFinalPotOption.SelectedItem = data.FinalOption;

                s1TB_ScanRate.Value = data.ScanRate;
                s1TB_SampPeriod.Value = data.SamplePeriod;
                // The stored value is a RangeItem.Index, not a list position, so it is mapped back
                // to a combo position here.
                comboIRange.SelectedIndex = this.GetCbCtrlIRangeIndex(data.IRangeIndex);                
            }

        }

        /// <summary>
        /// Linear search for the first item whose Index equals irange, falling back to 0. For items
        /// with Index 3, 5 and 7, irange 5 gives 1 and irange 9 gives 0. If the combo is empty it
        /// still returns 0, and assigning that to SelectedIndex throws.
        /// </summary>
        public int GetCbCtrlIRangeIndex(int irange)
        {
            int resultIndex = 0;

            for (int i = 0; i < comboIRange.Items.Count; i++)
            {
                if (((RangeItem)comboIRange.Items[i]).Index == irange)
                {
                    resultIndex = i;
                    break;
                }
            }

            return resultIndex;
        }

        protected override bool GetSeqDataSet()
        {
            try
            {
                // Control values must reach _techData before ConvertToSchData reads it, or stale
                // settings would be saved.
                UpdateControl(update: true);

                WbcsFile.Sequence.Schedule.SeqData data = new WbcsFile.Sequence.Schedule.SeqData();
                data.Type = this._seqTypeInfor.SeqType;
                data.Report = this._TestReport;
                data.TechData = _techData;
                data.SchData = WbcsFile.Sequence.Technique.COR.TechPOL.ConvertToSchData((WbcsFile.Sequence.Technique.COR.TechPOL)_techData);

                WbcsFile.Sequence.Schedule.SeqDataSet set = new WbcsFile.Sequence.Schedule.SeqDataSet(this.FileName, _rangeItemSet);
                set.SeqDataList.Add(data);

                // A false result from Save and any exception both leave the reason in _lastErrMsg
                // and return false.
                if (!WbcsFile.Sequence.Schedule.SeqDataSet.Save(this.FileName, set))
                {
                    _lastErrMsg = ScheduleEditor.Properties.Resources.Save_Error;
                    return false;
                }
            }
            catch (Exception ex)
            {
                _lastErrMsg = string.Format("[{0}] : {1}", ex.Message, ScheduleEditor.Properties.Resources.Save_Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the same single-entry set as GetSeqDataSet without saving it. It returns null on
        /// any exception, with the message in _lastErrMsg.
        /// </summary>
        protected override WbcsFile.Sequence.Schedule.SeqDataSet GetSchedule()
        {
            WbcsFile.Sequence.Schedule.SeqDataSet set = null;
            try
            {
                UpdateControl(update: true);

                WbcsFile.Sequence.Schedule.SeqData data = new WbcsFile.Sequence.Schedule.SeqData();
                data.Type = this._seqTypeInfor.SeqType;
                data.Report = this._TestReport;
                data.TechData = _techData;
                data.SchData = WbcsFile.Sequence.Technique.COR.TechPOL.ConvertToSchData((WbcsFile.Sequence.Technique.COR.TechPOL)_techData);

                set = new WbcsFile.Sequence.Schedule.SeqDataSet(this.FileName, _rangeItemSet);
                set.SeqDataList.Add(data);
            }
            catch (Exception ex)
            {
                _lastErrMsg = string.Format("[{0}] : {1}", ex.Message, ScheduleEditor.Properties.Resources.Save_Error);
                return null;
            }
            return set;
        }

        private void chkInitialDelay_CheckedChanged(object sender, EventArgs e)
        {
            // In View or Copy mode the group stays disabled whatever the checkbox state; otherwise
            // it follows the checkbox.
            if (_openMode != eOpenMode.View && _openMode != eOpenMode.Copy)
                gbInitialDelay.Enabled = chkInitialDelay.Checked;
            else
                gbInitialDelay.Enabled = false;
        }

        private void Data_Changed(object sender, EventArgs e)
        {
            Changed(changed: true);
        }
        #endregion

        #region Override Functions
        protected override bool CheckError()
        {
            // Returns true when an error is found, and only the first failing check sets
            // _lastErrMsg. Init 0.5 RE and final 0.5 SENSE pass, because the option indices (0 and
            // 1) differ.
            if (s1TB_InitPot.Value == s1TB_FinalPot.Value && comboInitPotOption.SelectedIndex == comboFinalPotOption.SelectedIndex)
            {
                _lastErrMsg = ScheduleEditor.Properties.Resources.MsgSameInitFinal;
                return true;
            }
            else if (s1TB_ScanRate.Value == 0)
            {
                _lastErrMsg = ScheduleEditor.Properties.Resources.MsgScanRateZero;
                return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Insert mode starts the form as changed so a new schedule counts as unsaved. Update mode
        /// starts it unchanged, and other modes leave the flag as it is.
        /// </summary>
        private void FormPOLTest_Load(object sender, EventArgs e)
        {
            switch (_schEditorMode)
            {
                case CommonLib.eSchEditorMode.Insert:
                    Changed(true);
                    break;
                case CommonLib.eSchEditorMode.Update:
                    Changed(false);
                    break;
            }
        }

    }
}
