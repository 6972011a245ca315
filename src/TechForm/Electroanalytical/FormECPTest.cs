/*
 * Edits one TechECP technique record in a dialog: three current stages (initial, mid and final),
 * each with a current value, a duration and a sample period, plus a limit potential, a current
 * range and an optional initial delay. UpdateControl(true) copies every control into the shared
 * _techData, and UpdateControl(false) copies it back. GetSeqDataSet and GetSchedule both run the
 * first direction, then wrap _techData in a single-entry SeqDataSet; only GetSeqDataSet writes
 * that set to FileName. The value controls raise Data_Changed, which marks the form as modified
 * through Changed(true).
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonLib;
using WbcsFile.Sequence.Technique.EAS;

namespace ScheduleEditor.TechForm.Electroanalytical
{
    public partial class FormECPTest : FormScheduleBase
    {
        /// <summary>
        /// Keeps the constructor argument, which is also passed to the base constructor.
        /// </summary>
        private bool _batCyclerMode;

        #region ========== Constructor ==========
        /// <summary>
        /// Used when no file or sequence data is given; canapply is handed to SetLanguage as its
        /// second argument.
        /// </summary>
        public FormECPTest(bool batCyclerMode, int langidx, WbcsFile.Sequence.eSeqType seqType, CommClass.RangeItemSet rngitemset, bool canapply)
            : base(batCyclerMode, langidx, seqType, rngitemset)
        {
            // Runs before SetLanguage so that the controls exist when the language is applied.
            InitializeComponent();

            _batCyclerMode = batCyclerMode;
            SetLanguage(langidx, canapply);
        }
        public FormECPTest(bool batCyclerMode, string filename, string schfilename, WbcsFile.Sequence.Schedule.SeqData seqData, int langidx, CommClass.RangeItemSet rngitemset, bool connected, eOpenMode openMode = eOpenMode.Read, int channel = -1)
            : base(batCyclerMode, langidx, channel, seqData, rngitemset, filename, schfilename, openMode)
        {
            InitializeComponent();

            _batCyclerMode = batCyclerMode;
            SetLanguage(langidx, connected);
        }

        /// <summary>
        /// Saves the caption before the culture resources are applied and restores it afterwards,
        /// so the current title survives the language switch.
        /// </summary>
        public override void SetChildLanguage(bool applyvisible)
        {
            string text = this.Text;
            CoCulture.SetLanguage<FormECPTest>(this, _languageIndex);
            this.Text = text;
        }

        protected override void InitTechData()
        {
            _techData = new TechECP();
        }
        /// <summary>
        /// Modify mode allows only saving and editing the parameter group. The initial delay stays
        /// locked, which matches chkInitialDelay_CheckedChanged keeping that group disabled in this
        /// mode.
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
        /// <summary>
        /// View mode disables every editing control and button.
        /// </summary>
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

        #endregion Constructor ==========

        private void InitTimeText()
        {
            s1TB_InitSampPeriod.UnitTime = 0;
            s1TB_MidSampPeriod.UnitTime = 0;
            s1TB_FinalSampPeriod.UnitTime = 0;
        }

        #region ========== Base Abstract Method ==========
        protected override void InitControl()
        {
            InitTimeText();
            // The items are RangeItem objects. UpdateControl and GetCbCtrlIRangeIndex cast them
            // back to read Index, so the list must hold only RangeItem.
            comboIRange.Items.AddRange(_rangeItemSet.RangeItemList.ToArray());
        }
        /// <summary>
        /// update true copies the controls into _techData; false loads the controls from _techData.
        /// </summary>
        protected override void UpdateControl(bool update = true)
        {
            TechECP techData = (TechECP)_techData;

            if (update == true)
            {
                // Control -> Data
                // Initial Delay 데이터
                techData.InitialDelay.Enable = chkInitialDelay.Checked;
                techData.InitialDelay.Duration = s1TB_InitDuration.TimeValue;
                techData.InitialDelay.Stability = s1TB_InitStability.Value;

                // Parameter 데이타
                techData.InitCurrent = s1TB_InitCurr.Value;
                techData.InitDuration = s1TB_InitPDuration.TimeValue;
                techData.InitSamplePeriod = s1TB_InitSampPeriod.TimeValue;

                techData.MidCurrent = s1TB_MidCurr.Value;
                techData.MidDuration = s1TB_MidPDuration.TimeValue;
                techData.MidSamplePeriod = s1TB_MidSampPeriod.TimeValue;

                techData.FinalCurrent = s1TB_FinalCurr.Value;
                techData.FinalDuration = s1TB_FinalPDuration.TimeValue;
                techData.FinalSamplePeriod = s1TB_FinalSampPeriod.TimeValue;

                techData.LimitPotential = s1TB_LimitPot.Value;
                // Needs a selected range item. The value stored is the item's Index, not its
                // position in the list.
                techData.IRangeIndex = ((CommClass.RangeItem)comboIRange.SelectedItem).Index;
            }
            else
            {// Data -> Control

                // When this value changes, CheckedChanged fires and chkInitialDelay_CheckedChanged
                // sets whether gbInitialDelay is enabled.
                chkInitialDelay.Checked = techData.InitialDelay.Enable;
                s1TB_InitDuration.TimeValue = techData.InitialDelay.Duration;
                s1TB_InitStability.Value = techData.InitialDelay.Stability;

                // Parameter 데이타
                s1TB_InitCurr.Value = techData.InitCurrent;
                s1TB_InitPDuration.TimeValue = techData.InitDuration;
                s1TB_InitSampPeriod.TimeValue = techData.InitSamplePeriod;

                s1TB_MidCurr.Value = techData.MidCurrent;
                s1TB_MidPDuration.TimeValue = techData.MidDuration;
                s1TB_MidSampPeriod.TimeValue = techData.MidSamplePeriod;

                s1TB_FinalCurr.Value = techData.FinalCurrent;
                s1TB_FinalPDuration.TimeValue = techData.FinalDuration;
                s1TB_FinalSampPeriod.TimeValue = techData.FinalSamplePeriod;

                s1TB_LimitPot.Value = techData.LimitPotential;
                // Converts the stored range Index back into a list position.
                comboIRange.SelectedIndex = GetCbCtrlIRangeIndex(techData.IRangeIndex);
            }
        }
        /// <summary>
        /// Searches the list in order for the first item whose Index equals irange, and returns 0
        /// when nothing matches or the list is empty. For example, with items of Index 3, 5 and 7,
        /// irange 5 gives 1 and irange 9 gives 0.
        /// </summary>
        private int GetCbCtrlIRangeIndex(int irange)
        {
            int index = 0;
            for (int ii = 0; ii < comboIRange.Items.Count; ii++)
            {
                if (((CommClass.RangeItem)comboIRange.Items[ii]).Index == irange)
                {
                    index = ii;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Returns false and sets _lastErrMsg when the save reports failure or anything throws.
        /// Returns true only after a successful write.
        /// </summary>
        protected override bool GetSeqDataSet()
        {
            try
            {
                UpdateControl(true);
                var seqData = new WbcsFile.Sequence.Schedule.SeqData();
                seqData.Type = _seqTypeInfor.SeqType;
                seqData.Report = _TestReport;
                seqData.TechData = _techData;
                // SchData is derived from the _techData that was just refreshed, so
                // UpdateControl(true) must run before this line.
                seqData.SchData = WbcsFile.Sequence.Technique.EAS.TechECP.ConvertToSchData((WbcsFile.Sequence.Technique.EAS.TechECP)_techData);

                var seqDataSet = new WbcsFile.Sequence.Schedule.SeqDataSet(FileName, _rangeItemSet);
                seqDataSet.SeqDataList.Add(seqData);

                if (WbcsFile.Sequence.Schedule.SeqDataSet.Save(FileName, seqDataSet) == false)
                {
                    _lastErrMsg = Properties.Resources.Save_Error;
                    return false;
                }
            }
            catch (Exception ex)
            {
                _lastErrMsg = string.Format("[{0}] : {1}", ex.Message, Properties.Resources.Save_Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Builds the same single-entry set as GetSeqDataSet but writes nothing. On an exception it
        /// sets _lastErrMsg and returns null.
        /// </summary>
        protected override WbcsFile.Sequence.Schedule.SeqDataSet GetSchedule()
        {
            WbcsFile.Sequence.Schedule.SeqDataSet seqDataSet = null;
            try
            {
                UpdateControl(true);
                var seqData = new WbcsFile.Sequence.Schedule.SeqData();
                seqData.Type = _seqTypeInfor.SeqType;
                seqData.Report = _TestReport;
                seqData.TechData = _techData;
                seqData.SchData = WbcsFile.Sequence.Technique.EAS.TechECP.ConvertToSchData((WbcsFile.Sequence.Technique.EAS.TechECP)_techData);

                seqDataSet = new WbcsFile.Sequence.Schedule.SeqDataSet(FileName, _rangeItemSet);
                seqDataSet.SeqDataList.Add(seqData);
            }
            catch (Exception ex)
            {
                _lastErrMsg = string.Format("[{0}] : {1}", ex.Message, Properties.Resources.Save_Error);
                return null;
            }
            return seqDataSet;
        }
        #endregion Base Abstract Method ==========

        #region ========== Control Event ==========
        /// <summary>
        /// In Modify and View modes the delay group stays disabled whatever the box shows. In every
        /// other mode the group follows the check state.
        /// </summary>
        private void chkInitialDelay_CheckedChanged(object sender, EventArgs e)
        {
            if (_openMode == eOpenMode.Modify || _openMode == eOpenMode.View)
                gbInitialDelay.Enabled = false;
            else gbInitialDelay.Enabled = chkInitialDelay.Checked;
        }

        /// <summary>
        /// Wired to each value box's ValueChanged, the range combo's SelectionChangeCommitted and
        /// the check box's Click.
        /// </summary>
        private void Data_Changed(object sender, EventArgs e)
        {
            Changed(true);
        }
        #endregion Control Event ==========

        /// <summary>
        /// File mode starts flagged as changed and Channel mode starts unchanged. Any other mode
        /// leaves the flag as it is.
        /// </summary>
        private void FormECPTest_Load(object sender, EventArgs e)
        {
            switch (_schEditorMode)
            {
                case CommonLib.eSchEditorMode.File:
                    Changed(true);
                    break;
                case CommonLib.eSchEditorMode.Channel:
                    Changed(false);
                    break;
            }
        }
    }
}
