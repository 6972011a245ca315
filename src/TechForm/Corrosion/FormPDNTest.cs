/*
 * Edits the parameters of a TechPDN technique: an optional initial delay, initial and final
 * potentials each tied to a WE or CE reference, scan rate, sample period and current range.
 * UpdateControl copies values both ways between the controls and _techData. GetSeqDataSet pushes
 * control values into the data, wraps them as a single SeqData and saves it to FileName;
 * GetSchedule builds the same set without writing it. CheckError validates the inputs, and every
 * editing control reports edits through Data_Changed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ScheduleEditor.CommClass;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using WbcsFile.Sequence.Technique;
using WbcsFile.Sequence.Technique.COR;
using CommonLib;


using C1.Win.C1FlexGrid;
using ScheduleEditor.Properties;

namespace ScheduleEditor.TechForm.Corrosion
{
    public partial class FormPDNTest : ScheduleEditor.FormScheduleBase {

        private bool _batCyclerMode;

        /// <summary>
        /// Constructor for a new schedule. InitializeComponent runs first so the designer controls
        /// exist before language setup.
        /// </summary>
        public FormPDNTest(bool batCyclerMode, int langidx, WbcsFile.Sequence.eSeqType seqType, RangeItemSet rngitemset, bool canapply ) : base(batCyclerMode, langidx, seqType, rngitemset, WbcsFile.Sequence.eSchMode.CA) {
            InitializeComponent();
            _batCyclerMode = batCyclerMode;
            SetLanguage(langidx, canapply);
        }

        /// <summary>
        /// Constructor for an existing file; the connected flag goes to SetLanguage where the other
        /// constructor passes canapply.
        /// </summary>
        public FormPDNTest(bool batCyclerMode, string filename, string schfilename, WbcsFile.Sequence.Schedule.SeqData seqData,
                              int langidx, RangeItemSet rngitemset, bool connected, eOpenMode openMode = eOpenMode.E_NORMAL, int channel = -1)
            : base(batCyclerMode, langidx, channel, seqData, rngitemset, filename, schfilename, openMode) {
            InitializeComponent();
            _batCyclerMode = batCyclerMode;
            SetLanguage(langidx, connected);
        }

        /// <summary>
        /// Keeps the current window title across localization so the culture resources do not
        /// overwrite it.
        /// </summary>
        public override void SetChildLanguage(bool applyvisible) {
           string tit = this.Text;
           CoCulture.SetLanguage<FormPDNTest>(this, _languageIndex);
           this.Text = tit;
        }

        /// <summary>
        /// The rest of the form casts _techData to TechPDN, so any other type here would fail those
        /// casts.
        /// </summary>
        protected override void InitTechData() {
            _techData = new TechPDN();
        }


        /// <summary>
        /// In modify mode only the parameter group and Save stay editable; the initial delay
        /// settings are locked.
        /// </summary>
        protected override void SetModifyMode() {
            btnLoad.Enabled = false;
            btnSave.Enabled = true;
            btnSaveAs.Enabled = false;
            chkInitialDelay.Enabled = false;
            
            gbInitialDelay.Enabled = false;
            gbParam.Enabled = true;
            gbApplyChannel.Enabled = false;
        }

        protected override void SetViewMode() {
            btnLoad.Enabled = false;
            btnSave.Enabled = false;
            btnSaveAs.Enabled = false;
            chkInitialDelay.Enabled = false;
            gbInitialDelay.Enabled = false;
            gbParam.Enabled = false;
            gbApplyChannel.Enabled = false;
        }

        protected override void InitControl() {
            // comboIRange holds RangeItem objects, which UpdateControl casts back. Both potential
            // combos list WE then CE in the same order, which CheckError relies on when it
            // compares their indices.
            comboIRange.Items.AddRange(_rangeItemSet.RangeItemList.ToArray());
            comboInitPotOption.Items.Add(eRefOption.WE);
            comboInitPotOption.Items.Add(eRefOption.CE);
            comboFinalPotOption.Items.Add(eRefOption.WE);
            comboFinalPotOption.Items.Add(eRefOption.CE);
        }

        /// <summary>
        /// With update true, control values are written into the data; with false, the data is
        /// shown in the controls. If either potential combo has no selection, unboxing the null
        /// SelectedItem throws NullReferenceException.
        /// </summary>
        protected override void UpdateControl(bool update = true) {
            TechPDN tdata = (TechPDN)_techData;
            if (update) {
                tdata.InitialDelay.Enable = chkInitialDelay.Checked;
                tdata.InitialDelay.Duration = s1TB_InitDuration.Value;
                tdata.InitialDelay.Stability = s1TB_InitStability.Value;

                tdata.InitPotential = s1TB_InitPot.Value;
                tdata.InitOption = (eRefOption)comboInitPotOption.SelectedItem;
                tdata.FinalPotential = s1TB_FinalPot.Value;
                tdata.FinalOption = (eRefOption)comboFinalPotOption.SelectedItem;
                tdata.ScanRate = s1TB_ScanRate.Value;
                tdata.SamplePeriod = s1TB_SampPeriod.Value;
                // Stores the range's own Index, not its position in the combo.
                tdata.IRangeIndex = ((RangeItem)comboIRange.SelectedItem).Index;
            } else {
                chkInitialDelay.Checked = tdata.InitialDelay.Enable;
                s1TB_InitDuration.Value = tdata.InitialDelay.Duration;
                s1TB_InitStability.Value = tdata.InitialDelay.Stability;
                s1TB_InitPot.Value = tdata.InitPotential;
                comboInitPotOption.SelectedItem = tdata.InitOption;
                s1TB_FinalPot.Value = tdata.FinalPotential;
                comboFinalPotOption.SelectedItem = tdata.FinalOption;
                s1TB_ScanRate.Value = tdata.ScanRate;
                s1TB_SampPeriod.Value = tdata.SamplePeriod;
                comboIRange.SelectedIndex = GetCbCtrlIRangeIndex(tdata.IRangeIndex);
            }
        }

        /// <summary>
        /// Returns the first combo position whose RangeItem.Index matches, or 0 if none does. For
        /// example, with items of Index 3, 5 and 7, an irange of 5 gives 1 and an irange of 4 gives
        /// 0.
        /// </summary>
        public int GetCbCtrlIRangeIndex(int irange) {
            int idx = 0;
            for (int ii = 0; ii < comboIRange.Items.Count; ii++) {
                if (((RangeItem)comboIRange.Items[ii]).Index == irange) {
                    idx = ii;
                    break;
                }
            }
            return idx;
        }

        /// <summary>
        /// Returns false and sets _lastErrMsg when saving fails or anything throws.
        /// </summary>
        protected override bool GetSeqDataSet() {
            try {
                UpdateControl(true);
                SeqData sdata = new SeqData();
                sdata.Type = _seqTypeInfor.SeqType;
                sdata.Report = _TestReport;
                sdata.TechData = _techData;
                // Schedule data is derived after UpdateControl(true), so it reflects the current
                // control values.
                sdata.SchData = TechPDN.ConvertToSchData((TechPDN)_techData);
                SeqDataSet filedata = new SeqDataSet(FileName, _rangeItemSet);
                filedata.SeqDataList.Add(sdata);
                if (!SeqDataSet.Save(FileName, filedata)) {
                    _lastErrMsg = Resources.Save_Error;
                    return false;
                }
            } catch (Exception e) {
                _lastErrMsg = string.Format("[{0}] : {1}", e.Message, Resources.Save_Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same assembly as GetSeqDataSet but nothing is written; returns null after an exception.
        /// </summary>
        protected override SeqDataSet GetSchedule() {
            SeqDataSet filedata = null;
            try {
                UpdateControl();
                SeqData sdata = new SeqData();
                sdata.Type = _seqTypeInfor.SeqType;
                sdata.Report = _TestReport;
                sdata.TechData = _techData;
                sdata.SchData = TechPDN.ConvertToSchData((TechPDN)_techData);
                filedata = new SeqDataSet(FileName, _rangeItemSet);
                filedata.SeqDataList.Add(sdata);
            } catch (Exception e) {
                _lastErrMsg = string.Format("[{0}] : {1}", e.Message, Resources.Save_Error);
                return null;
            }
            return filedata;
        }

        /// <summary>
        /// The delay group follows the checkbox, except in the two step open modes, where it stays
        /// disabled.
        /// </summary>
        private void chkInitialDelay_CheckedChanged(object sender, EventArgs e) {
            if (_openMode != eOpenMode.E_SINGLE_STEP && _openMode != eOpenMode.E_STEP) {
                gbInitialDelay.Enabled = chkInitialDelay.Checked;
            } else {
                gbInitialDelay.Enabled = false;
            }
        }


        /// <summary>
        /// Shared handler for every editing control; the checkbox is wired through Click.
        /// </summary>
        private void Data_Changed(object sender, EventArgs e) {
            Changed(true);
        }



        #region "Error Check"

        /// <summary>
        /// Returns true when an error is found. Potentials 0.5 WE and 0.5 WE fail, while 0.5 WE and
        /// 0.5 CE pass. A scan rate of exactly 0 also fails; both checks use exact double equality.
        /// </summary>
        protected override bool CheckError() {
            if (s1TB_InitPot.Value == s1TB_FinalPot.Value &&
                    comboInitPotOption.SelectedIndex == comboFinalPotOption.SelectedIndex) {
                _lastErrMsg = Resources.MsgSameInitFinal;
                return true;
            }
            if (s1TB_ScanRate.Value == 0) {
                _lastErrMsg = Resources.MsgScanRateZero;
                return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// A new schedule starts marked as changed, while an edited one starts unchanged. Other
        /// modes leave the flag as is.
        /// </summary>
        private void FormPDNTest_Load(object sender, EventArgs e) {
            switch (_schEditorMode) {
                case eSchEditorMode.New:
                    Changed(true); break;
                case eSchEditorMode.Edit:
                    Changed(false); break;
            }
        }
    }
}
