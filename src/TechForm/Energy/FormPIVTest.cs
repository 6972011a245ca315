/*
 * Edits one PIV technique as a dialog built on FormScheduleBase, keeping a TechPIV in _techData.
 * InitControl fills the range and option combo boxes, and UpdateControl copies values either from
 * the controls into the TechPIV or back again. GetSeqDataSet and GetSchedule both read the
 * controls first, then wrap the TechPIV and its converted schedule data in a one-entry SeqDataSet;
 * the first saves it to FileName and the second returns it. Every edit event is routed to
 * Data_Changed, which marks the form as modified, while CheckError and the mode methods decide
 * what may be saved or edited.
 */
using System;
using System.Windows.Forms;

using WbcsFile.Sequence;
using WbcsFile.Sequence.Technique.BAT;
using WbcsFile.Sequence.Technique;
using WbcsFile.Sequence.Schedule;
using CommonLib;
using ScheduleEditor.CommClass;
using ScheduleEditor.Properties;

namespace ScheduleEditor.TechForm.Energy
{
    /// <summary>
    /// PIVテストフォーム
    /// </summary>
    public partial class FormPIVTest : FormScheduleBase
    {
        #region メンバー変数
        /// <summary>
        /// バッテリ用サイクラモードか否か
        /// </summary>
        private bool _batCyclerMode = false;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="batCyclerMode">バッテリ用サイクラー有りか</param>
        /// <param name="langidx">言語</param>
        /// <param name="seqType">シーケンスタイプ</param>
        /// <param name="rngitemset">レンジリスト</param>
        /// <param name="canapply">アプライタイプか否か</param>
        public FormPIVTest(bool batCyclerMode, int langidx, WbcsFile.Sequence.eSeqType seqType, RangeItemSet rngitemset, bool canapply)
            : base(batCyclerMode, langidx, seqType, rngitemset, WbcsFile.Sequence.eSchMode.Default)
        {
            // Creates the controls and wires their edit events to Data_Changed; the field
            // assignment and SetLanguage both come after it.
            this.InitializeComponent();

            _batCyclerMode = batCyclerMode;

            // In this constructor the apply flag fills the second argument; in the other
            // constructor the connection state takes this place.
            this.SetLanguage(langidx, canapply);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="batCyclerMode">バッテリ用サイクラー有りか</param>
        /// <param name="filename">シーケンスファイル名</param>
        /// <param name="schfilename">シーケンスの付属ファイルを格納するための親フォルダ名</param>
        /// <param name="seqData">シーケンスデータ</param>
        /// <param name="langidx">言語インデックス</param>
        /// <param name="rngitemset">レンジ情報</param>
        /// <param name="connected">接続状態</param>
        /// <param name="openMode">オープンモード</param>
        /// <param name="channel">チャンネル番号</param>
        public FormPIVTest(bool batCyclerMode, string filename, string schfilename, SeqData seqData, int langidx, RangeItemSet rngitemset, bool connected, eOpenMode openMode = eOpenMode.Active, int channel = -1)
            :base(batCyclerMode, langidx, channel, seqData, rngitemset, filename, schfilename, openMode)
        {
            this.InitializeComponent();

            _batCyclerMode = batCyclerMode;

            this.SetLanguage(langidx, connected);
        }
        #endregion

        #region オーバーライドメソッド
        /// <summary>
        /// 子コントロールの言語を変更する
        /// </summary>
        /// <param name="applyvisible">チャンネル適用設定コントロの言語を変更するかどうか</param>
        public override void SetChildLanguage(bool applyvisible)
        {

            // Formに付けられているResourceから言語データを取得し、コントロールに設定する。
            string text = this.Text;
            // Applying the form's resources also resets the caption, so the text saved just before
            // is put back on the next line.
            CommonLib.CoCulture.SetLanguage<FormPIVTest>(this, _languageIndex);
            this.Text = text;
        }

        /// <summary>
        /// テクニックデータの初期化
        /// </summary>
        protected override void InitTechData()
        {
            // UpdateControl, GetSeqDataSet and GetSchedule all cast _techData to TechPIV, so any
            // other type here would make those casts throw.
            _techData = new TechPIV();
        }

        /// <summary>
        /// 変更モードに設定する
        /// </summary>
        protected override void SetModifyMode()
        {
            // In modify mode only Save and the parameter group stay usable; loading, save-as, the
            // initial delay and channel apply are locked.
            this.btnLoad.Enabled = false;
            this.btnSave.Enabled = true;
            this.btnSaveAs.Enabled = false;
            this.chkInitialDelay.Enabled = false;
            this.gbInitialDelay.Enabled = false;
            this.gbParam.Enabled = true;
            this.gbApplyChannel.Enabled = false;
        }

        /// <summary>
        /// 参照モードに設定する
        /// </summary>
        protected override void SetViewMode()
        {

            // View mode disables every editing control, Save included, so nothing can be changed
            // or written.
            this.btnLoad.Enabled = false;
            this.btnSave.Enabled = false;
            this.btnSaveAs.Enabled = false;
            this.chkInitialDelay.Enabled = false;
            this.gbInitialDelay.Enabled = false;
            this.gbParam.Enabled = false;
            this.gbApplyChannel.Enabled = false;
        }

        /// <summary>
        /// コントロールの初期化
        /// </summary>
        protected override void InitControl()
        {
            // 電流レンジ
            this.cbIRange.Items.AddRange(_rangeItemSet.RangeItemList.ToArray());

            //初期値選択、最終値選択
            this.cbInitPotOption.Items.Add(eRefOption.Absolute);
            // Both option lists get Absolute then Relative in the same order, which is what lets
            // CheckError compare them by SelectedIndex.
            this.cbInitPotOption.Items.Add(eRefOption.Relative);
            this.cbFinalPotOption.Items.Add(eRefOption.Absolute);
            this.cbFinalPotOption.Items.Add(eRefOption.Relative);
        }

        /// <summary>
        /// コントロールを更新します。
        /// </summary>
        /// <param name="update">コントロールからデータを更新するかどうか</param>
        protected override void UpdateControl(bool update = true)
        {
            TechPIV techdata = (TechPIV)_techData;

            // true reads the controls into the TechPIV; false pushes the TechPIV into the
            // controls.
            if (update)
            {
                // Techデータ更新
                techdata.InitialDelay.Enable = this.chkInitialDelay.Checked;
                techdata.InitialDelay.Duration = this.s1TB_InitDuration.Value;
                techdata.InitialDelay.Stability = this.s1TB_InitStability.Value;
                techdata.InitPotential = this.tbInitPot.Value;
                // With no item selected, SelectedItem is null and this unboxing cast throws;
                // GetSeqDataSet and GetSchedule catch it and report it as a save error.
                techdata.InitOption = (eRefOption)this.cbInitPotOption.SelectedItem;
                techdata.FinalPotential = this.tbFinalPot.Value;
                techdata.FinalOption = (eRefOption)this.cbFinalPotOption.SelectedItem;
                techdata.ScanRate = this.tbScanRate.Value;
                techdata.StepPotential = this.tbStepPot.Value;
                techdata.EnableLimitI = this.chkEnableLimitI.Checked;
                techdata.LimitI = this.tbLimitI.Value;
                // Stores the RangeItem's own Index, not the list position; the two can differ, so
                // the reverse direction maps back through GetCbCtrlIRangeIndex.
                techdata.IRangeIndex = ((RangeItem)this.cbIRange.SelectedItem).Index;
            }
            else
            {
                // コントロール更新
                this.chkInitialDelay.Checked = techdata.InitialDelay.Enable;
                this.s1TB_InitDuration.Value = techdata.InitialDelay.Duration;
                this.s1TB_InitStability.Value = techdata.InitialDelay.Stability;
                this.tbInitPot.Value = techdata.InitPotential;
                this.cbInitPotOption.SelectedItem = techdata.InitOption;
                this.tbFinalPot.Value = techdata.FinalPotential;
                this.cbFinalPotOption.SelectedItem = techdata.FinalOption;
                this.tbScanRate.Value = techdata.ScanRate;
                this.tbStepPot.Value = techdata.StepPotential;
                this.chkEnableLimitI.Checked = techdata.EnableLimitI;
                this.tbLimitI.Value = techdata.LimitI;
                // Turns the stored range index back into a list position before selecting it.
                this.cbIRange.SelectedIndex = this.GetCbCtrlIRangeIndex(techdata.IRangeIndex);
            }
        }

        /// <summary>
        /// コンボボックスから実データのインデックスを取得する
        /// </summary>
        /// <param name="irange"></param>
        /// <returns></returns>
        private int GetCbCtrlIRangeIndex(int irange)
        {
            // Falls back to position 0 when no item matches. Example: items with Index 2, 3, 5 and
            // irange 5 give 2; irange 4 gives 0. On an empty list the 0 is returned too, and
            // setting SelectedIndex 0 there throws.
            int selectIndex = 0;

            for (int i = 0; i < cbIRange.Items.Count; i++)
            {
                if (((RangeItem)cbIRange.Items[i]).Index == irange)
                {
                    selectIndex = i;
                    // Stops at the first match, so with duplicate Index values the earliest item
                    // wins.
                    break;
                }
            }

            return selectIndex;
        }

        /// <summary>
        /// 設定されているシーケンスの情報を取得します。
        /// </summary>
        /// <returns>true : Success</returns>
        /// <returns>false : Failure</returns>
        protected override bool GetSeqDataSet()
        {
            try
            {
                // Pulls the current screen values into _techData first, so the saved data matches
                // what is shown.
                UpdateControl(true);

                SeqData seqData = new SeqData();
                seqData.Type = _seqTypeInfor.SeqType;
                seqData.Report = _TestReport;
                seqData.TechData = _techData;
                // The schedule data is derived from the same TechPIV, so both parts of the entry
                // describe one setting.
                seqData.SchData = TechPIV.ConvertToSchData((TechPIV)_techData);

                // The set holds only this one SeqData.
                SeqDataSet sdset = new SeqDataSet(FileName, _rangeItemSet);
                sdset.SeqDataList.Add(seqData);

                // A false result from Save gives the plain error text; an exception adds its own
                // message in front, in the catch below.
                if (!SeqDataSet.Save(FileName, sdset))
                {
                    _lastErrMsg = Resources.Save_Error;
                    return false;
                }
            }
            catch (Exception ex)
            {
                _lastErrMsg = string.Format("[{0}] : {1}", ex.Message, Resources.Save_Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// すべてのチャネルまたは指定されたチャネルに対して、スケジュールを送る時に呼ばれます。
        /// </summary>
        /// <returns>スケジュールファイルのデータ</returns>
        protected override SeqDataSet GetSchedule()
        {
            // Stays null on failure, so callers must check for null before sending.
            SeqDataSet sdset = null;

            try
            {
                // Same build steps as GetSeqDataSet, but the set is returned instead of written to
                // a file.
                UpdateControl(true);

                SeqData seqData = new SeqData();
                seqData.Type = _seqTypeInfor.SeqType;
                seqData.Report = _TestReport;
                seqData.TechData = _techData;
                seqData.SchData = TechPIV.ConvertToSchData((TechPIV)_techData);

                sdset = new SeqDataSet(FileName, _rangeItemSet);
                sdset.SeqDataList.Add(seqData);
            }
            catch (Exception ex)
            {
                _lastErrMsg = string.Format("[{0}] : {1}", ex.Message, Resources.Save_Error);
                return null;
            }

            return sdset;
        }
        #endregion

        #region イベント
        private void chkInitialDelay_CheckedChanged(object sender, EventArgs e)
        {
            // In the two schedule modes the delay group stays disabled whatever the check state;
            // otherwise it follows the checkbox.
            if (_openMode == eOpenMode.ScheduleManager ||
                _openMode == eOpenMode.Schedule)
            {
                this.gbInitialDelay.Enabled = false;
            }
            else
            {
                this.gbInitialDelay.Enabled = this.chkInitialDelay.Checked;
            }
        }

        private void Data_Changed(object sender, EventArgs e)
        {
            // The checkboxes and combo boxes reach this only through Click and
            // SelectionChangeCommitted, which fire on user action, so setting Checked or
            // SelectedIndex from code does not mark the form as changed.
            Changed(true);
        }

        /// <summary>
        /// Formを閉じる必要があるようなエラーがないかチェックをする
        /// </summary>
        /// <returns></returns>
        protected override bool CheckError()
        {

            // true means an error. Example: 0.5 Absolute to 0.5 Absolute is rejected, while 0.5
            // Absolute to 0.5 Relative passes. The values are compared with exact double equality.
            if (tbInitPot.Value == tbFinalPot.Value && cbInitPotOption.SelectedIndex == cbFinalPotOption.SelectedIndex)
            {
                _lastErrMsg = Resources.MsgSameInitFinal;
                return true;
            }

            // Only a zero scan rate is rejected; negative rates pass this check.
            if (tbScanRate.Value == 0)
            {
                _lastErrMsg = Resources.MsgScanRateZero;
                return true;
            }

            return false;
        }

        private void FormPIVTest_Load(object sender, EventArgs e)
        {
            // A new creation starts out marked as changed, and a re-edit starts out unchanged; any
            // other mode leaves the state as it is.
            switch (_schEditorMode)
            {
                case eSchEditorMode.ANewCreation: //新規作成
                    Changed(true);
                    break;

                case eSchEditorMode.Retouch: //再編集
                    Changed(false);
                    break;
            }
        }
        #endregion
    }
}
