/*
 * Edits the parameters of one GITT technique and turns them into a saved or returned sequence. The
 * controls in gbParam are bound both ways to the TechGITT object in _techData through
 * UpdateControl: true copies controls into the object, false pushes the object into the controls.
 * GetSeqDataSet and GetSchedule first pull the controls, then wrap the object in a one-entry
 * SeqDataSet whose schedule is built by TechGITT.ConvertToSchData. View mode and the history combo
 * load a cloned set's first entry the other way. InitControl must fill the combos before any
 * UpdateControl(false), or the selections it sets find no items.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonLib;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using WbcsFile.Sequence.Technique.BAT;
using ScheduleEditor.CommClass;
using System.Linq;

namespace ScheduleEditor.TechForm.Energy
{
    public partial class FormGITTTest : FormScheduleBase
    {
        private bool _batCyclerMode;

        /// <summary>
        /// Builds an editor for a new schedule in standard mode, with no existing data.
        /// </summary>
        public FormGITTTest(bool batCyclerMode, int langidx, eSeqType seqType, RangeItemSet rngitemset, bool canapply)
            : base(batCyclerMode, langidx, seqType, rngitemset, eSchMode.Standard)
        {
            InitializeComponent();
            this._batCyclerMode = batCyclerMode;
            SetLanguage(langidx, canapply);
        }

        public FormGITTTest(bool batCyclerMode, string filename, string schfilename, SeqData seqData,
            int langidx, RangeItemSet rngitemset, bool connected,
            eOpenMode openMode = eOpenMode.Copy, int channel = -1)
            : base(batCyclerMode, langidx, channel, seqData, rngitemset, filename, schfilename, openMode)
        {
            InitializeComponent();

            this._batCyclerMode = batCyclerMode;
            SetLanguage(langidx, connected);
        }

        /// <summary>
        /// Here InitControl runs before the View-mode load, so the combos already hold their items
        /// when UpdateControl(false) selects them.
        /// </summary>
        public FormGITTTest(bool batCyclerMode, string datafile, string schfile, RangeItemSet rngitemset, SeqDataSet seqDataSet, int langidx, bool connected, eOpenMode openMode = eOpenMode.Copy, int ch = -1)
            : base(batCyclerMode, langidx, ch, rngitemset, seqDataSet, datafile, schfile, openMode, connected)
        {
            InitializeComponent();
            _batCyclerMode = batCyclerMode;
            SetLanguage(this._languageIndex, connected);
            InitControl();

            if (openMode == eOpenMode.View)
            {
                // The set is cloned so that edits in the form do not change the caller's object;
                // First throws if the list is empty.
                var seqData = CoSerialize.Clone(seqDataSet).SeqDataList.First();

                this._techData = seqData.TechData;
                this._TestReport = seqData.Report;
                UpdateControl(false);
            }
        }

        public override void SetChildLanguage(bool applyvisible)
        {
            // The title is saved and restored because applying the language resources also resets
            // the form's Text.
            var title = this.Text;
            CoCulture.SetLanguage<FormGITTTest>(this, _languageIndex, null);
            this.Text = title;
        }

        protected override void InitTechData()
        {
            this._techData = new TechGITT();
        }

        /// <summary>
        /// In modify mode values stay editable, but the first step, current option, rest limit type
        /// and segment count are locked.
        /// </summary>
        protected override void SetModifyMode()
        {
            gbParam.Enabled = true;
            cbFirstStep.Enabled = false;
            cbIOption.Enabled = false;
            cbRestLimitType.Enabled = false;
            this.s1tbSegCount.Enabled = false;
        }

        protected override void SetViewMode()
        {
            this.btnLoad.Enabled = false;
            this.btnSave.Enabled = false;
            this.btnSaveAs.Enabled = false;

            this.gbParam.Enabled = false;
            this.gbApplyChannel.Enabled = false;
        }

        protected override void InitControl()
        {
            // The time box shares the dV box's position and the C-rate box shares the current
            // box's, so only one of each pair shows at a time, as the selection handlers switch
            // them.
            this.tbRestLimitTime.Location = tbRestLimitdV.Location;
            this.tbCRate.Location = tbCurrent.Location;

            this.cbFirstStep.Items.Add(TechGITT.eControlStep.CC);
            this.cbFirstStep.Items.Add(TechGITT.eControlStep.CV);

            this.cbIOption.Items.Add(TechGITT.eIOption.IConstCCCharge);
            this.cbIOption.Items.Add(TechGITT.eIOption.IConstCCDischarge);
            this.cbIOption.Items.Add(TechGITT.eIOption.IConstCVCharge);
            this.cbIOption.Items.Add(TechGITT.eIOption.CRate);

            // Rest limit types are added as strings, so a combo index is used directly as the
            // eRestLimitType value and the string order must match the enum order.
            this.cbRestLimitType.Items.AddRange(TechGITT.RestLimitTypeStrings);

            this.cbIRange.Items.AddRange(this._rangeItemSet.RangeItemList.ToArray());
        }

        protected override void UpdateControl(bool update = true)
        {
            // With update true, an empty combo makes the casts below throw; GetSeqDataSet and
            // GetSchedule catch that and report it through _lastErrMsg.
            var techData = (TechGITT)this._techData;

            if (update == true)
            {
                techData.FirstStep = (TechGITT.eControlStep)cbFirstStep.SelectedItem;
                techData.Current = tbCurrent.Value;
                techData.CRate = tbCRate.Value;
                techData.IOption = (TechGITT.eIOption)cbIOption.SelectedItem;
                techData.Interval = tbInterval.Value;
                // The index goes through byte to the enum, so index 1 becomes the enum value 1.
                techData.RestLimitType = (TechGITT.eRestLimitType)(byte)cbRestLimitType.SelectedIndex;
                techData.RestLimitTime = tbRestLimitTime.Value;
                techData.RestLimitDeltaV = tbRestLimitdV.Value;
                techData.RestLimitDeltaT = tbRestLimitdT.Value;
                techData.ChargeLimit = tbChargeLimit.Value;
                techData.DischargeLimit = tbDischargeLimit.Value;
                techData.SamplePeriod = tbSamplePeriod.Value;
                techData.Segment = s1tbSegCount.Value;
                techData.IRangeIndex = ((RangeItem)cbIRange.SelectedItem).Index;
            }
            else
            {
                // Setting the selection in code raises SelectedIndexChanged, which updates which
                // boxes are visible; SelectionChangeCommitted fires only on user action, so these
                // lines do not call Data_Changed.
                cbFirstStep.SelectedItem = techData.FirstStep;
                tbCurrent.Value = techData.Current;
                tbCRate.Value = techData.CRate;
                cbIOption.SelectedItem = techData.IOption;
                tbInterval.Value = techData.Interval;
                cbRestLimitType.SelectedIndex = (int)techData.RestLimitType;
                tbRestLimitTime.Value = techData.RestLimitTime;
                tbRestLimitdV.Value = techData.RestLimitDeltaV;
                tbRestLimitdT.Value = techData.RestLimitDeltaT;
                tbChargeLimit.Value = techData.ChargeLimit;
                tbDischargeLimit.Value = techData.DischargeLimit;
                tbSamplePeriod.Value = techData.SamplePeriod;
                s1tbSegCount.Value = techData.Segment;
                // The stored value is RangeItem.Index, not a combo position, so it is mapped back
                // to a position first.
                cbIRange.SelectedIndex = GetCbCtrlIRangeIndex(techData.IRangeIndex);
            }
        }

        // 해당 IRange에 대한 콤보박스 인덱스를 반환한다.
        private int GetCbCtrlIRangeIndex(int irange)
        {
            // Returns the position of the first item whose Index matches, or 0 if none does; for
            // items with Index 2, 5 and 7, irange 5 gives 1 and irange 9 gives 0.
            int cbIndex = 0;

            // 콤보박스에서 해당 IRange 검색
            for (int i = 0; i < cbIRange.Items.Count; i++)
            {
                if (((RangeItem)cbIRange.Items[i]).Index == irange)
                {
                    cbIndex = i;
                    break;
                }
            }
            return cbIndex;
        }

        /// <summary>
        /// Writes the edited technique to FileName as a one-entry set and returns false with
        /// _lastErrMsg set if building or saving fails.
        /// </summary>
        protected override bool GetSeqDataSet()
        {
            try
            {
                UpdateControl(true);

                var seqData = new SeqData();
                seqData.Type = this._seqTypeInfor.SeqType;
                seqData.Report = this._TestReport;
                seqData.TechData = this._techData;
                seqData.SchData = TechGITT.ConvertToSchData((TechGITT)this._techData);

                var seqDataSet = new SeqDataSet(this.FileName, this._rangeItemSet);

                seqDataSet.SeqDataList.Add(seqData);

                if (SeqDataSet.Save(this.FileName, seqDataSet) == false)
                {
                    this._lastErrMsg = Properties.Resources.Save_Error;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // For example, an exception message "x" gives "[x] : " followed by the Save_Error
                // resource text.
                this._lastErrMsg = string.Format("[{0}] : {1}", ex.Message, Properties.Resources.Save_Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the same one-entry set as GetSeqDataSet but does not write it, returning null on
        /// failure.
        /// </summary>
        protected override SeqDataSet GetSchedule()
        {
            SeqDataSet seqDataSet = null;

            try
            {
                UpdateControl(true);
                var seqData = new SeqData();
                seqData.Report = this._TestReport;
                seqData.Type = this._seqTypeInfor.SeqType;
                seqData.TechData = this._techData;
                seqData.SchData = TechGITT.ConvertToSchData((TechGITT)this._techData);
                seqDataSet = new SeqDataSet(this.FileName, this._rangeItemSet);
                seqDataSet.SeqDataList.Add(seqData);
            }
            catch (Exception ex)
            {
                this._lastErrMsg = string.Format("[{0}] : {1}", ex.Message, Properties.Resources.Save_Error);
                return null;
            }

            return seqDataSet;
        }

        #region Event
        private void cbRestLimitType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means a time limit; any other index shows the dV and dT boxes and hides the
            // time box.
            this.lblRestLimit.Text = cbRestLimitType.SelectedIndex == 0 ? "Time(s) :" : "|dV/dt|(V/s) :";
            this.tbRestLimitTime.Visible = cbRestLimitType.SelectedIndex == 0 ? true : false;
            this.tbRestLimitdV.Visible = cbRestLimitType.SelectedIndex == 0 ? false : true;
            this.tbRestLimitdT.Visible = cbRestLimitType.SelectedIndex == 0 ? false : true;
        }

        private void cbIOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Options that are not listed below leave visibility unchanged.
            switch ((TechGITT.eIOption)this.cbIOption.SelectedItem)
            {
                default:
                    break;

                case TechGITT.eIOption.IConstCCCharge:
                case TechGITT.eIOption.IConstCCDischarge:
                case TechGITT.eIOption.IConstCVCharge:
                    // The three constant-current options take an absolute current, while CRate
                    // takes a rate in tbCRate.
                    this.tbCurrent.Visible = true;
                    this.tbCRate.Visible = false;
                    break;

                case TechGITT.eIOption.CRate:
                    this.tbCurrent.Visible = false;
                    this.tbCRate.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Every value or committed selection change marks the schedule as modified through the
        /// base form.
        /// </summary>
        private void Data_Changed(object sender, EventArgs e)
        {
            this.Changed(true);
        }

        private void cbHistory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The history entry is cloned so that later edits do not change the object held by the
            // combo.
            var seqData = CoSerialize.Clone((SeqDataSet)this.cbHistory.SelectedItem).SeqDataList.First();

            this._techData = seqData.TechData;
            this._TestReport = seqData.Report;
            this.UpdateControl(false);
        }

        private void FormGITTTest_Load(object sender, EventArgs e)
        {
            // App mode opens already marked as changed, Dev mode opens unchanged, and other modes
            // keep whatever flag the base form set.
            switch (this._schEditorMode)
            {
                default:
                    break;

                case eSchEditorMode.App:
                    this.Changed(true);
                    break;

                case eSchEditorMode.Dev:
                    this.Changed(false);
                    break;
            }
        }
        #endregion Event
    }
}
