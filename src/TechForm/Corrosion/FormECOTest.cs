/*
 * Edits one technique data object for a schedule: a stability value with an enable checkbox, a
 * sample period and a total time. UpdateControl copies values between the controls and _techData
 * in either direction. Loading a file replaces _techData and pushes it into the controls, while
 * saving or building a schedule first pulls the control values back into _techData. Both then wrap
 * it in a single-entry SeqDataSet whose schedule data is converted from the technique data. Edits
 * to the value boxes mark the form as changed, and the Load event sets that flag according to the
 * editor mode.
 */
using System;
using System.Windows.Forms;
using ScheduleEditor.CommClass;
using WbcsFile.Sequence;
using ScheduleEditor.TechForm;
using CommonLib;
using ScheduleEditor.Properties;
using WbcsFile.Sequence.Schedule;
using WbcsFile.Sequence.Technique.COR;

namespace ScheduleEditor.TechForm.Corrosion
{
    public partial class FormECOTest : FormScheduleBase
    {
        /// <summary>
        /// Copy of the constructor flag, which is also handed to the base constructor.
        /// </summary>
        private bool _batCyclerMode;

        /// <summary>
        /// Used for a new schedule; the base runs in normal schedule mode with no existing sequence
        /// data.
        /// </summary>
        public FormECOTest(bool batCyclerMode, int langidx, eSeqType seqType, RangeItemSet rngitemset, bool canapply)
            : base(batCyclerMode, langidx, seqType, rngitemset, eSchMode.Normal)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            _batCyclerMode = batCyclerMode;
            // Runs after InitializeComponent so the controls it localizes already exist.
            SetLanguage(langidx, canapply);
        }

        /// <summary>
        /// Used for existing sequence data; openMode defaults to File and channel to -1.
        /// </summary>
        public FormECOTest(bool batCyclerMode, string filename, string schfilename, SeqData seqData, int langidx, RangeItemSet rngitemset, bool connected, eOpenMode openMode = eOpenMode.File, int channel = -1)
            : base(batCyclerMode, langidx, channel, seqData, rngitemset, filename, schfilename, openMode)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            _batCyclerMode = batCyclerMode;
            SetLanguage(langidx, connected);
        }

        /// <summary>
        /// 언어 코드 세팅하기
        /// </summary>
        /// <param name="applyvisible"></param>
        public override void SetChildLanguage(bool applyvisible)
        {
            // CoCulture.SetLanguage can replace the form caption with resource text, so the
            // caption is kept here and restored afterwards.
            string strtitle = this.Text;

            CoCulture.SetLanguage<FormECOTest>(this, _languageIndex, null);

            this.Text = strtitle;
        }

        protected override void InitTechData()
        {
            // The casts to TechECO in UpdateControl, btnLoad_Click and the save paths depend on
            // _techData always holding this type.
            _techData = new TechECO();
        }

        protected override void SetModifyMode()
        {
            // In modify mode only Save stays enabled, so the data is written back under the same
            // file name.
            this.btnLoad.Enabled = false;
            this.btnSave.Enabled = true;
            this.btnSaveAs.Enabled = false;
            gbApplyChannel.Enabled = false;
        }

        protected override void SetViewMode()
        {
            // View mode disables every file and channel action, leaving the form read-only for
            // these buttons.
            this.btnLoad.Enabled = false;
            this.btnSave.Enabled = false;
            this.btnSaveAs.Enabled = false;
            gbApplyChannel.Enabled = false;
        }

        private void InitTimeText()
        {
            // Replaces the designer's UnitTime of 0.01 for the sample period with 0.
            s1TB_SampPeriod.UnitTime = 0;                        //mSec
        }

        protected override void InitControl()
        {
            InitTimeText();
        }

        /// <summary>
        /// With update true the control values are written into _techData, and with false _techData
        /// is shown in the controls.
        /// </summary>
        protected override void UpdateControl(bool update = true)
        {
            TechECO techData = (TechECO)_techData;

            //시간관계
            if (update)
            {
                techData.Stability = s1TB_Stability.Value;
                techData.SamplePeriod = s1TB_SampPeriod.Value;
                techData.TotalTime = s1TB_TotalTime.Value;
                techData.bStability = chkStability.Checked;
            }
            else                         //Control에 반영
            {
                s1TB_Stability.Value = techData.Stability;
                s1TB_SampPeriod.Value = techData.SamplePeriod;
                s1TB_TotalTime.Value = techData.TotalTime;
                chkStability.Checked = techData.bStability;

                // Setting Checked raises CheckedChanged only when the value actually changes, so
                // the stability box's enabled state is also set here directly.
                s1TB_Stability.Enabled = techData.bStability;
            }
        }

        //**********************************************************
        //*********************** Methods **************************
        //**********************************************************

        #region Events

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog openfile = new OpenFileDialog();
            openfile.Title = string.Format("Open {0} Test File", _seqTypeInfor.Caption);
            openfile.InitialDirectory = seStatic.schFolder;
            // For a caption "X" and extension ".abc" this gives "X Test Files (*.abc)|*.abc".
            openfile.Filter = string.Format("{0} Test Files (*{1})|*{1}", _seqTypeInfor.Caption, _seqTypeInfor.FileExtension);

            if (openfile.ShowDialog() == DialogResult.OK)
            {
                SeqDataSet seqDataSet = SeqDataSet.Open(openfile.FileName);
                // Only the first sequence entry is checked, and its type must match this form's
                // sequence type.
                if (seqDataSet != null && seqDataSet.SeqDataList[0].Type == _seqTypeInfor.SeqType)
                {
                    SeqData seqData = seqDataSet.SeqDataList[0];
                    this.FileName = openfile.FileName;
                    _TestReport = seqData.Report;
                    // The loaded technique data replaces the current one, and the next line
                    // displays it.
                    _techData = (TechECO)seqData.TechData;
                    this.UpdateControl(false);
                }
                else
                {
                    MessageBox.Show(string.Format("Invalid {0} test file", _seqTypeInfor.Caption), seStatic.msgBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            openfile.Dispose();
        }

        /// <summary>
        /// Writes the current form values to FileName and returns false with _lastErrMsg set if
        /// Save fails or anything throws.
        /// </summary>
        protected override bool GetSeqDataSet()
        {
            try
            {
                //UI -> TechData
                this.UpdateControl(true);

                SeqData seqData = new SeqData();
                seqData.Type = _seqTypeInfor.SeqType;
                seqData.Report = _TestReport;
                seqData.TechData = _techData;
                // Schedule data is rebuilt from the technique data on every save, so the two
                // always match at write time.
                seqData.SchData = TechECO.ConvertToSchData((TechECO)_techData);

                SeqDataSet seqDataSet = new SeqDataSet(this.FileName, _rangeItemSet);
                seqDataSet.SeqDataList.Add(seqData);

                if (!SeqDataSet.Save(this.FileName, seqDataSet))
                {
                    _lastErrMsg = Resources.Save_Error;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // For example, "[Access denied] : " followed by the Save_Error resource text.
                _lastErrMsg = string.Format("[{0}] : {1}", ex.Message, Resources.Save_Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the same single-entry set as GetSeqDataSet without writing a file, and returns
        /// null with _lastErrMsg set on any exception.
        /// </summary>
        protected override SeqDataSet GetSchedule()
        {
            SeqDataSet seqDataSet = null;
            try
            {
                //UI -> TechData
                this.UpdateControl(true);

                SeqData seqData = new SeqData();
                seqData.Type = _seqTypeInfor.SeqType;
                seqData.Report = _TestReport;
                seqData.TechData = _techData;
                seqData.SchData = TechECO.ConvertToSchData((TechECO)_techData);

                seqDataSet = new SeqDataSet(this.FileName, _rangeItemSet);
                seqDataSet.SeqDataList.Add(seqData);
            }
            catch (Exception ex)
            {
                _lastErrMsg = string.Format("[{0}] : {1}", ex.Message, Resources.Save_Error);
                return null;
            }
            return seqDataSet;
        }

        private void Text_ValueChanged(object sender, EventArgs e)
        {
            // Any value edit marks the schedule as changed.
            Changed(true);
        }

        private void Combo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Changed(true);
        }

        private void FormECOTest_Load(object sender, EventArgs e)
        {
            // A new schedule starts out as changed so it counts as unsaved, and an edited one
            // starts out clean; other modes keep the current flag.
            switch (_schEditorMode)
            {
                case eSchEditorMode.New:
                    Changed(true);
                    break;

                case eSchEditorMode.Edit:
                    Changed(false);
                    break;

                default:
                    break;
            }
        }

        private void chkStability_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the checkbox only enables or disables the stability box; unlike the value
            // boxes, it does not call Changed.
            s1TB_Stability.Enabled = chkStability.Checked;
        }
        #endregion
    }
}
