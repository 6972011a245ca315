/*
 * Lets the user edit the parameters of a linear sweep technique and turns them into a schedule.
 * UpdateControl copies values in both directions between the form's controls and the shared
 * _techData, which must be a TechLSV. GetSeqDataSet and GetSchedule both copy the controls into
 * _techData first, then wrap it in a one-item SeqDataSet; GetSeqDataSet also writes that set to
 * FileName. The mode overrides and the check-box handlers decide which group boxes can be edited,
 * and Data_Changed marks the form as modified.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using WbcsFile.Sequence.Technique.EAS;
using CommonLib;
using ScheduleEditor.CommClass;
using ScheduleEditor.Properties;

namespace ScheduleEditor.TechForm.Electroanalytical
{
    public partial class FormLSVTest : FormScheduleBase
    {
        System.ComponentModel.IContainer components;
        bool _batCyclerMode = false;

        /// <summary>
        /// InitializeComponent runs first so that every control exists before the language step
        /// uses it.
        /// </summary>
        public FormLSVTest(bool batCyclerMode, int langidx, eSeqType seqType, RangeItemSet rngitemset, bool canapply)
            : base(batCyclerMode, langidx, seqType, rngitemset)
        {
            InitializeComponent();
            _batCyclerMode = batCyclerMode;
            SetLanguage(langidx, canapply);
        }

        /// <summary>
        /// Opens existing sequence data, with openMode deciding how far it can be edited; channel
        /// defaults to -1.
        /// </summary>
        public FormLSVTest(bool batCyclerMode, string filename, string schfilename, SeqData seqData, int langidx, RangeItemSet rngitemset, bool connected, eOpenMode openMode = eOpenMode.None, int channel = -1)
            : base(batCyclerMode, langidx, channel, seqData, rngitemset, filename, schfilename, openMode)
        {
            InitializeComponent();
            _batCyclerMode = batCyclerMode;
            SetLanguage(langidx, connected);
        }

        /// <summary>
        /// The form caption is saved and then restored, so applying the culture resources does not
        /// overwrite the title.
        /// </summary>
        public override void SetChildLanguage(bool applyvisible)
        {
            string ftxt = Text;
            CoCulture.SetLanguage<FormLSVTest>(this, _languageIndex, null);
            Text = ftxt;
        }

        /// <summary>
        /// UpdateControl and both schedule builders cast _techData to TechLSV, so it must be
        /// created as one here.
        /// </summary>
        protected override void InitTechData()
        {
            _techData = new TechLSV();
        }

        /// <summary>
        /// Only the main parameter group and Save stay usable; the delay, deposition and channel
        /// sections are locked.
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
        /// Every editing control and button is disabled, so the form is read-only.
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
        /// Each reference combo holds NULL and VREF in the same order. CheckError relies on that
        /// when it compares their indices.
        /// </summary>
        protected override void InitControl()
        {
            comboIRange.Items.AddRange(_rangeItemSet.RangeItemList.ToArray());

            comboDepOption.Items.Add(eRefOption.NULL);
            comboDepOption.Items.Add(eRefOption.VREF);

            comboInitPotOption.Items.Add(eRefOption.NULL);
            comboInitPotOption.Items.Add(eRefOption.VREF);

            comboFinalPotOption.Items.Add(eRefOption.NULL);
            comboFinalPotOption.Items.Add(eRefOption.VREF);
        }

        /// <summary>
        /// With update true, the controls are written into the technique; with false, the technique
        /// is loaded into the controls. Unboxing a combo that has no selection throws, and
        /// GetSeqDataSet and GetSchedule catch that.
        /// </summary>
        protected override void UpdateControl(bool update = true)
        {
            TechLSV tech = (TechLSV)_techData;
            if (update)
            {
                tech.InitialDelay.Enable = chkInitialDelay.Checked;
                tech.InitialDelay.Duration = s1TB_InitDuration.TimeValue;
                tech.InitialDelay.Stability = s1TB_InitStability.Value;

                tech.Deposition.Enable = chkDeposition.Checked;
                tech.Deposition.Potential = s1TB_DepPotential.Value;
                tech.Deposition.Option = (eRefOption)comboDepOption.SelectedItem;
                tech.Deposition.Duration = s1TB_DepDuration.TimeValue;

                tech.QuietTime = s1TB_QuietTime.TimeValue;
                tech.InitPotential = s1TB_InitPot.Value;
                tech.InitOption = (eRefOption)comboInitPotOption.SelectedItem;
                tech.FinalPotential = s1TB_FinalPot.Value;
                tech.FinalOption = (eRefOption)comboFinalPotOption.SelectedItem;
                tech.ScanRate = s1TB_ScanRate.Value;
                tech.SamplePeriod = s1TB_SampPeriod.Value;
                tech.LimitCurrent = s1TB_LimitI.Value;
                // The RangeItem's own Index is stored, not the combo position. Loading maps it
                // back with GetCbCtrlIRangeIndex.
                tech.IRangeIndex = ((RangeItem)comboIRange.SelectedItem).Index;
            }
            else
            {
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
                s1TB_FinalPot.Value = tech.FinalPotential;
                comboFinalPotOption.SelectedItem = tech.FinalOption;
                s1TB_ScanRate.Value = tech.ScanRate;
                s1TB_SampPeriod.Value = tech.SamplePeriod;
                s1TB_LimitI.Value = tech.LimitCurrent;
                comboIRange.SelectedIndex = GetCbCtrlIRangeIndex(tech.IRangeIndex);
            }
        }

        /// <summary>
        /// Does a linear search for the combo position whose RangeItem.Index equals irange. For
        /// items with indexes 3, 5 and 7, irange 5 gives 1. An unknown value such as 9 falls back
        /// to 0, the first item.
        /// </summary>
        int GetCbCtrlIRangeIndex(int irange)
        {
            int idx = 0;

            for (int i = 0; i < comboIRange.Items.Count; i++)
            {
                if (((RangeItem)comboIRange.Items[i]).Index == irange)
                {
                    idx = i;
                    break;
                }
            }
            return idx;
        }

        /// <summary>
        /// Returns false with _lastErrMsg set when saving fails. If an exception is thrown, the
        /// message is prefixed with the exception text.
        /// </summary>
        protected override bool GetSeqDataSet()
        {
            try
            {
                UpdateControl();

                SeqData seqData = new SeqData();
                seqData.Type = _seqTypeInfor.SeqType;
                seqData.Report = _TestReport;
                seqData.TechData = _techData;
                // The schedule data is converted only after UpdateControl, so it matches the
                // values currently on screen.
                seqData.SchData = TechLSV.ConvertToSchData((TechLSV)_techData);
    
                SeqDataSet sdSet = new SeqDataSet(FileName, _rangeItemSet);
                sdSet.SeqDataList.Add(seqData);
                if (!SeqDataSet.Save(FileName, sdSet))
                {
                    _lastErrMsg = Resources.Save_Error;
                    return false;
                }
            }
            catch (Exception ex)
            {
                _lastErrMsg = String.Format("[{0}] : {1}", ex.Message, Resources.Save_Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the same one-item set as GetSeqDataSet but does not save it. Returns null on any
        /// exception.
        /// </summary>
        protected override SeqDataSet GetSchedule()
        {
            SeqDataSet sdSet = null;
            try
            {
                UpdateControl();

                SeqData seqData = new SeqData();
                seqData.Type = _seqTypeInfor.SeqType;
                seqData.Report = _TestReport;
                seqData.TechData = _techData;
                seqData.SchData = TechLSV.ConvertToSchData((TechLSV)_techData);

                sdSet = new SeqDataSet(FileName, _rangeItemSet);
                sdSet.SeqDataList.Add(seqData);
            }
            catch (Exception ex)
            {
                _lastErrMsg = String.Format("[{0}] : {1}", ex.Message, Resources.Save_Error);
                return null;
            }
            return sdSet;
        }

        /// <summary>
        /// A true result means an error was found, and _lastErrMsg holds the reason.
        /// </summary>
        protected override bool CheckError()
        {
            // Uses exact equality. For example, 0.5 with NULL on both sides is rejected, but 0.5
            // NULL against 0.5 VREF is accepted.
            if ((s1TB_InitPot.Value == s1TB_FinalPot.Value) &&
                (comboInitPotOption.SelectedIndex == comboFinalPotOption.SelectedIndex))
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

        // =================================================================
        // event handler
        // =================================================================
        private void chkInitialDelay_CheckedChanged(object sender, EventArgs e)
        {
            // In the view modes the group stays disabled even when the box is checked. This
            // matters because loading data sets Checked, which raises this handler.
            if (_openMode == eOpenMode.ViewMode || _openMode == eOpenMode.ChannelScheduleView)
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
            // Gates the deposition group the same way the initial delay group is gated.
            if (_openMode == eOpenMode.ViewMode || _openMode == eOpenMode.ChannelScheduleView)
            {
                gbDeposition.Enabled = false;
            }
            else
            {
                gbDeposition.Enabled = chkDeposition.Checked;
            }
        }
        
        /// <summary>
        /// This is wired to ValueChanged, SelectionChangeCommitted and the check boxes' Click.
        /// Because Click and SelectionChangeCommitted react only to user actions, setting Checked
        /// or SelectedItem from code does not mark the form as modified.
        /// </summary>
        private void Data_Changed(object sender, EventArgs e)
        {
            Changed(true);
        }

        private void FormLSVTest_Load(object sender, EventArgs e)
        {
            // A new schedule starts out modified so it can be saved right away. A loaded one
            // starts unmodified, which clears anything flagged during setup. Other modes leave the
            // flag as it is.
            switch (_schEditorMode)
            {
                case eSchEditorMode.NewMode:
                    Changed(true);
                    break;

                case eSchEditorMode.LoadMode:
                    Changed(false);
                    break;
            }
        }
    }
}
