/*
 * A schedule-editor dialog for the PITT technique, built on FormScheduleBase, that edits a
 * TechPITT model held in the base field _techData. UpdateControl copies every parameter between
 * the controls and that model in either direction. GetSeqDataSet and GetSchedule both push control
 * values into the model first, then wrap it with its converted schedule data as the single entry
 * of a new SeqDataSet; only GetSeqDataSet writes it to FileName. Event handlers keep the
 * initial-delay checkbox on while any potential option is Ref, switch which rest-limit inputs are
 * visible, and set the change flag through Changed. InitControl must fill the combo boxes before
 * UpdateControl(false) can select items in them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Technique.BAT;
using ScheduleEditor.CommClass;
using WbcsFile.Sequence.Schedule;
using CommonLib;

namespace ScheduleEditor.TechForm.Energy
{
    public partial class FormPITTTest : ScheduleEditor.FormScheduleBase
    {
        /// <summary>
        /// Set from the batCyclerMode argument by the first two constructors.
        /// </summary>
        bool _batCyclerMode;

        #region			-   생성자   -
        /// <summary>
        /// Builds the form with no existing sequence data; the schedule mode handed to the base is
        /// fixed to Cycle.
        /// </summary>
        public FormPITTTest(bool batCyclerMode, int langidx, WbcsFile.Sequence.eSeqType seqType, RangeItemSet rngitemset, bool canapply)
            : base(batCyclerMode, langidx, seqType, rngitemset, WbcsFile.Sequence.eSchMode.Cycle)
        {
            InitializeComponent();

            _batCyclerMode = batCyclerMode;

            SetLanguage(langidx, canapply);
        }

        public FormPITTTest(bool batCyclerMode, string filename, string schfilename, SeqData seqData, int langidx, RangeItemSet rngitemset, bool connected, eOpenMode openMode = eOpenMode.Modify, int channel = -1)
            : base(batCyclerMode, langidx, channel, seqData, rngitemset, filename, schfilename, openMode)
        {
            InitializeComponent();

            _batCyclerMode = batCyclerMode;

            SetLanguage(langidx, connected);

        }

        /// <summary>
        /// Opens an existing SeqDataSet; this is the one constructor here that calls InitControl
        /// itself and, in View mode, loads data into the controls.
        /// </summary>
        public FormPITTTest(bool batCyclerMode, string datafile, string schfile, RangeItemSet rngitemset, SeqDataSet seqDataSet, int langidx, bool connected, eOpenMode openMode = eOpenMode.Modify, int ch = -1)
            : base(batCyclerMode, langidx, ch, rngitemset, seqDataSet, datafile, schfile, openMode, connected)
        {
            InitializeComponent();

            base.SetLanguage(this._languageIndex, connected);

            // Must run before UpdateControl(false) below, because selecting combo items by value
            // only works once the items exist.
            InitControl();

            if (openMode == eOpenMode.View)
            {
                // Uses only the first SeqData of a clone of the passed set; First throws if its
                // SeqDataList is empty.
                SeqData seqdata = CoSerialize.Clone<SeqDataSet>(seqDataSet).SeqDataList.First();

                _techData = seqdata.TechData;
                _TestReport = seqdata.Report;

                UpdateControl(false);
            }
        }

        public override void SetChildLanguage(bool applyvisible)
        {
            string curtxt = this.Text;  //09.03.2017 Added to avoid language change in the Title
            CoCulture.SetLanguage<FormPITTTest>(this, _languageIndex, null);
            this.Text = curtxt;
        }
        #endregion

        #region			-   메소드	-

        /// <summary>
        /// Gives the form a fresh TechPITT model with its default values.
        /// </summary>
        protected override void InitTechData()
        {
            _techData = new TechPITT();
        }

        protected override void SetModifyMode()
        {
            // 갱신모드로의 변경은 기본 테스크 파라미터만 변경하도록 한다.
            this.chkInitialDelay.Enabled = false;
            this.gbInitialDelay.Enabled = false;
            this.gbParam.Enabled = true;

            // These two controls sit inside gbParam, so they are disabled one by one even though
            // their group stays enabled.
            this.cbRestLimitType.Enabled = false;
            this.s1tbSegCount.Enabled = false;

            this.gbApplyChannel.Enabled = false;
        }

        /// <summary>
        /// View mode locks every editing and saving control; btnTestInfo is left as the base set
        /// it.
        /// </summary>
        protected override void SetViewMode()
        {
            this.btnLoad.Enabled = false;
            this.btnSave.Enabled = false;
            this.btnSaveAs.Enabled = false;
            this.chkInitialDelay.Enabled = false;
            this.gbInitialDelay.Enabled = false;
            this.gbParam.Enabled = false;

            this.gbApplyChannel.Enabled = false;
        }

        /// <summary>
        /// 스케줄편집화면에 기본 아이템을 구성하고 초기화한다.
        /// </summary>
        protected override void InitControl()
        {
			//주의! 중첩으로 들어있으니 바꾸지 말것, 이유는 쌓여있는게 기본으로 보여야 하니까
            this.tbRestLimitTime.Location = this.tbRestLimitdV.Location;
            // Items are the RangeItem objects themselves, which UpdateControl casts back to read
            // their Index.
            this.cbIRange.Items.AddRange(_rangeItemSet.RangeItemList.ToArray());
            // Enum values are added as items, so each option combo holds Absolute at index 0 and
            // Ref at index 1, and SelectedItem can be cast straight back to eRefOption.
            this.cbInitPotOption.Items.Add(eRefOption.Absolute);
            this.cbInitPotOption.Items.Add(eRefOption.Ref);
            this.cbMidPotOption.Items.Add(eRefOption.Absolute);
            this.cbMidPotOption.Items.Add(eRefOption.Ref);
            this.cbFinalPotOption.Items.Add(eRefOption.Absolute);
            this.cbFinalPotOption.Items.Add(eRefOption.Ref);

            // UpdateControl maps between SelectedIndex and eRestLimitType by a plain integer cast,
            // so these strings must stay in the enum's value order.
            this.cbRestLimitType.Items.AddRange(TechPITT.RestLimitTypeStrings);
        }

        /// <summary>
        /// 컨트롤과 모델은 동기화 함수
        /// </summary>
        /// <param name="update">true : control to model, false : model to control</param>
        protected override void UpdateControl(bool update = true)
        {
            // Throws InvalidCastException if _techData holds any other technique type.
            TechPITT _techpitt = (TechPITT)_techData;

            if (update)	// control to model
            {
                _techpitt.InitialDelay.Enable = this.chkInitialDelay.Checked;
                _techpitt.InitialDelay.Duration = s1TB_InitDuration.Value;
                _techpitt.InitialDelay.Stability = s1TB_InitStability.Value;
                _techpitt.InitPotential = tbInitPot.Value;
                // Each option combo needs a selection here; casting a null SelectedItem to
                // eRefOption throws.
                _techpitt.InitOption = (WbcsFile.Sequence.eRefOption)this.cbInitPotOption.SelectedItem;
                _techpitt.MidPotential = tbMidPot.Value;
                _techpitt.MidOption = (WbcsFile.Sequence.eRefOption)this.cbMidPotOption.SelectedItem;
                _techpitt.FinalPotential = tbFinalPot.Value;
                _techpitt.FinalOption = (WbcsFile.Sequence.eRefOption)this.cbFinalPotOption.SelectedItem;
                _techpitt.StepPotential = tbStepPot.Value;
                _techpitt.Interval = tbInterval.Value;
                _techpitt.RestLimitType = (TechPITT.eRestLimitType)this.cbRestLimitType.SelectedIndex;
                _techpitt.RestLimitTime = tbRestLimitTime.Value;
                _techpitt.RestLimitDeltaV = tbRestLimitdV.Value;
                _techpitt.RestLimitDeltaT = tbRestLimitdT.Value;
                _techpitt.SamplePeriod = tbSampPeriod.Value;
                _techpitt.Segment = s1tbSegCount.Value;
                // Stores the RangeItem's own Index, not its position in the list;
                // GetCbCtrlIRangeIndex does the reverse mapping.
                _techpitt.IRangeIndex = ((RangeItem)this.cbIRange.SelectedItem).Index;
            }
            else		// model to control
            {
                // Setting Checked raises chkInitialDelay_CheckedChanged, which enables or disables
                // gbInitialDelay to match.
                chkInitialDelay.Checked = _techpitt.InitialDelay.Enable;
                s1TB_InitDuration.Value = _techpitt.InitialDelay.Duration;
                s1TB_InitStability.Value = _techpitt.InitialDelay.Stability;
                tbInitPot.Value = _techpitt.InitPotential;
                cbInitPotOption.SelectedItem = _techpitt.InitOption;
                tbMidPot.Value = _techpitt.MidPotential;
                cbMidPotOption.SelectedItem = _techpitt.MidOption;
                tbFinalPot.Value = _techpitt.FinalPotential;
                cbFinalPotOption.SelectedItem = _techpitt.FinalOption;
                tbStepPot.Value = _techpitt.StepPotential;
                tbInterval.Value = _techpitt.Interval;
                // Setting SelectedIndex raises cbRestLimitType_SelectedIndexChanged, which shows
                // the matching rest-limit inputs.
                cbRestLimitType.SelectedIndex = (int)_techpitt.RestLimitType;
                tbRestLimitTime.Value = _techpitt.RestLimitTime;
                tbRestLimitdV.Value = _techpitt.RestLimitDeltaV;
                tbRestLimitdT.Value = _techpitt.RestLimitDeltaT;
                tbSampPeriod.Value = _techpitt.SamplePeriod;
                s1tbSegCount.Value = _techpitt.Segment;
                cbIRange.SelectedIndex = GetCbCtrlIRangeIndex(_techpitt.IRangeIndex);
            }
        }

        /// <summary>
        /// Linear search for the list position whose RangeItem.Index equals irange; the first match
        /// wins, and 0 is returned when nothing matches. Example: items with Index 3, 5, 7 give 1
        /// for irange 5 and 0 for irange 9.
        /// </summary>
        private int GetCbCtrlIRangeIndex(int irange)
        {
            int result = 0;

            for (int i = 0; i < cbIRange.Items.Count; i++)
            {
                if (((RangeItem)cbIRange.Items[i]).Index == irange)
                {
                    result = i;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// 컨트롤에 설정된 값들로 Sequence 데이타셋을 구성한다.
        /// </summary>
        /// <returns></returns>
        protected override bool GetSeqDataSet()
        {
            try
            {
                // The model must hold the current control values before ConvertToSchData reads it.
                UpdateControl(true);

                SeqData seqdata = new SeqData();
                seqdata.Type = _seqTypeInfor.SeqType;
                seqdata.Report = _TestReport;
                seqdata.TechData = _techData;
                seqdata.SchData = TechPITT.ConvertToSchData((TechPITT)_techData);

                // The saved set always has exactly one SeqData.
                SeqDataSet seqDataSet = new SeqDataSet(FileName, _rangeItemSet);
                seqDataSet.SeqDataList.Add(seqdata);

                // A false return gets the generic save message; exceptions, including failed casts
                // in UpdateControl, get the exception text prefixed instead.
                if (!SeqDataSet.Save(FileName, seqDataSet))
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
        /// Builds the same one-entry set as GetSeqDataSet without saving it; returns null with
        /// _lastErrMsg set on failure.
        /// </summary>
        protected override SeqDataSet GetSchedule()
        {
            SeqDataSet seqDataSet = null;
            try
            {
                UpdateControl(true);

                SeqData seqdata = new SeqData();
                seqdata.Report = _TestReport;
                seqdata.Type = this._seqTypeInfor.SeqType;
                seqdata.TechData = _techData;
                seqdata.SchData = TechPITT.ConvertToSchData((TechPITT)_techData);

                seqDataSet = new SeqDataSet(FileName, _rangeItemSet);
                seqDataSet.SeqDataList.Add(seqdata);
            }
            catch (Exception ex)
            {
                _lastErrMsg = string.Format("[{0}] : {1}", ex.Message, Properties.Resources.Save_Error);
                return null;
            }

            return seqDataSet;
        }
        #endregion

        #region			-	이벤트	-
        /// <summary>
        /// Only Modify and View modes let the group follow the checkbox; in every other open mode
        /// the group stays disabled.
        /// </summary>
        private void chkInitialDelay_CheckedChanged(object sender, EventArgs e)
        {
            if (_openMode == eOpenMode.Modify || _openMode == eOpenMode.View)
            {
                this.gbInitialDelay.Enabled = this.chkInitialDelay.Checked;
            }
            else
            {
                this.gbInitialDelay.Enabled = false;
            }
        }

        /// <summary>
        /// A Ref choice on any option combo forces the initial delay on; once all three combos are
        /// Absolute, the checkbox goes back to the Enable value stored in the model. Example: Init
        /// Ref turns it on, switching Init back to Absolute with Mid and Final Absolute restores
        /// the model's value.
        /// </summary>
        private void cbPotOption_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox sendercontrol = (ComboBox)sender;
            TechPITT techpitt = (TechPITT)this._techData;

            if ((eRefOption)sendercontrol.SelectedItem == eRefOption.Ref)
            {
                if (!chkInitialDelay.Checked)
                {
                    chkInitialDelay.Checked = true;
                }
            }
            else if ((eRefOption)sendercontrol.SelectedItem == eRefOption.Absolute &&
                     (eRefOption)cbInitPotOption.SelectedItem == eRefOption.Absolute &&
                     (eRefOption)cbMidPotOption.SelectedItem == eRefOption.Absolute &&
                     (eRefOption)cbFinalPotOption.SelectedItem == eRefOption.Absolute)
            {
                chkInitialDelay.Checked = techpitt.InitialDelay.Enable;
            }
        }

        /// <summary>
        /// By the time Click fires, Checked already holds the new state, so an uncheck made while
        /// any of the three options is Ref is reverted to checked.
        /// </summary>
        private void chkInitialDelay_Click(object sender, EventArgs e)
        {
            if (!chkInitialDelay.Checked)
            {
                if ((eRefOption)cbInitPotOption.SelectedItem == eRefOption.Ref ||
                    (eRefOption)cbMidPotOption.SelectedItem == eRefOption.Ref ||
                    (eRefOption)cbFinalPotOption.SelectedItem == eRefOption.Ref)
                {
                    chkInitialDelay.Checked = true;
                }
            }

            // Marks the data changed even when the uncheck was reverted.
            Changed(true);
        }

        private void cbRestLimitType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the time limit and shows the single time box; any other index shows the
            // dV and dT boxes, which share a location with the time box.
            lblRestLimit.Text = cbRestLimitType.SelectedIndex == 0 ? "Time(s) :" : "|dV/dt|(V/s) :";
            tbRestLimitTime.Visible = cbRestLimitType.SelectedIndex == 0 ? true : false;
            tbRestLimitdV.Visible = cbRestLimitType.SelectedIndex == 0 ? false : true;
            tbRestLimitdT.Visible = cbRestLimitType.SelectedIndex == 0 ? false : true;
        }

        /// <summary>
        /// Shared handler for every value and selection control on the form.
        /// </summary>
        private void Data_Changed(object sender, EventArgs e)
        {
            Changed(true);
        }
        #endregion

        private void s1tbSegCount_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// SelectedItem must be a SeqDataSet; its first entry is cloned into the model, and the
        /// controls are refilled from it.
        /// </summary>
        private void cbHistory_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeqData seqdata = CoSerialize.Clone<SeqDataSet>((SeqDataSet)cbHistory.SelectedItem).SeqDataList.First();
            
            _techData = seqdata.TechData;
            _TestReport = seqdata.Report;

            UpdateControl(false);
        }

        /// <summary>
        /// Append mode starts flagged as changed and Modify as unchanged; other modes leave the
        /// flag untouched.
        /// </summary>
        private void FormPITTTest_Load(object sender, EventArgs e)
        {
            switch (_schEditorMode)
            {
                case eSchEditorMode.Append:
                    Changed(true);
                    break;
                case eSchEditorMode.Modify:                    
                    Changed(false);
                    break;
            }
        }
    }
}
