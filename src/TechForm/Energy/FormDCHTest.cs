/*
 * Defines an editor form for a DCHT technique that moves settings between WinForms controls and a
 * TechDCHT object held in the inherited _techData field. InitControl fills the electrode, amp
 * option and current range lists; UpdateControl then copies values in either direction, and it
 * relies on those lists already being filled when it selects items. GetSeqDataSet and GetSchedule
 * both read the controls first, then wrap the technique, the report and the schedule data from
 * TechDCHT.ConvertToSchData in a one-entry SeqDataSet; only GetSeqDataSet also saves it to
 * FileName. The history combo and view mode load a cloned SeqData back into the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;

using CommonLib;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Technique;
using WbcsFile.Sequence.Technique.BAT;
using WbcsFile.Sequence.Schedule;
using ScheduleEditor.CommClass;

namespace ScheduleEditor.TechForm.Energy
{
    /// <summary>
    /// DCHT 기술 설정 화면
    /// </summary>
    public class FormDCHTest : FormScheduleBase
    {
        /// <summary>
        /// Copy of the constructor flag; the same value is also passed to the base constructor.
        /// </summary>
        private bool _batCyclerMode = false;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="batCyclerMode">배터리사이클러모드</param>
        /// <param name="langidx">언어</param>
        /// <param name="seqType">스케줄유형</param>
        /// <param name="rngitemset">레인지유형</param>
        /// <param name="canapply">보정적용</param>
        public FormDCHTest(bool batCyclerMode, int langidx, eSeqType seqType, RangeItemSet rngitemset, bool canapply)
            : base(batCyclerMode, langidx, seqType, rngitemset)
        {
            // Controls are created here, before SetLanguage and any other step that touches them.
            InitializeComponent();
            _batCyclerMode = batCyclerMode;
            SetLanguage(langidx, canapply);
        }

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="batCyclerMode">배터리사이클러모드</param>
        /// <param name="filename">파일명</param>
        /// <param name="schfilename">스케줄파일명</param>
        /// <param name="seqData">시퀀스데이터</param>
        /// <param name="langidx">언어</param>
        /// <param name="rngitemset">레인지유형</param>
        /// <param name="connected">보정적용</param>
        /// <param name="openMode">열기모드</param>
        /// <param name="channel">채널</param>
        public FormDCHTest(bool batCyclerMode, String filename, String schfilename, SeqData seqData, int langidx, RangeItemSet rngitemset, bool connected, eOpenMode openMode = eOpenMode.Modify, int channel = -1)
            : base(batCyclerMode, langidx, channel, seqData, rngitemset, filename, schfilename, openMode)
        {
            InitializeComponent();
            _batCyclerMode = batCyclerMode;
            SetLanguage(langidx, connected);
        }

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="batCyclerMode">배터리사이클러모드</param>
        /// <param name="datafile">데이터파일</param>
        /// <param name="schfile">스케줄파일</param>
        /// <param name="rngitemset">레인지유형</param>
        /// <param name="seqDataSet">시퀀스데이터</param>
        /// <param name="langidx">언어</param>
        /// <param name="connected">보정적용</param>
        /// <param name="openMode">열기모드</param>
        /// <param name="ch">채널</param>
        public FormDCHTest(bool batCyclerMode, String datafile, String schfile, RangeItemSet rngitemset, SeqDataSet seqDataSet, int langidx, bool connected, eOpenMode openMode = eOpenMode.Modify, int ch = -1)
            : base(batCyclerMode, langidx, ch, rngitemset, seqDataSet, datafile, schfile, openMode, connected)
        {
            InitializeComponent();
            _batCyclerMode = batCyclerMode;
            // Uses the inherited _languageIndex, which the base constructor received as langidx.
            SetLanguage(_languageIndex, connected);

            // Lists must be filled before UpdateControl(false) below selects from them, since
            // setting SelectedIndex on an empty ComboBox throws.
            InitControl();
            if (openMode == eOpenMode.View)
            {
                // Works on the result of CoSerialize.Clone rather than on seqDataSet itself; First
                // throws if SeqDataList is empty.
                SeqData csd = CoSerialize.Clone(seqDataSet).SeqDataList.First();
                _techData = csd.TechData;
                _TestReport = csd.Report;
                UpdateControl(false);
            }
        }

        /// <summary>
        /// 화면별 설정
        /// </summary>
        /// <param name="applyvisible"></param>
        public override void SetChildLanguage(bool applyvisible)
        {
            String text = Text;
            // The caption is saved and restored around the resource pass, so the window title in
            // place before this call survives.
            CoCulture.SetLanguage<FormDCHTest>(this, _languageIndex);
            Text = text;
        }

        /// <summary>
        /// 시험 데이터 초기화
        /// </summary>
        protected override void InitTechData()
        {
            // UpdateControl and the save paths cast _techData to TechDCHT, so any other type here
            // throws InvalidCastException.
            _techData = new TechDCHT();
        }

        /// <summary>
        /// 수정 모드 : 파라메터 영역 비활성화
        /// </summary>
        protected override void SetModifyMode()
        {
            // Only the parameter group is locked; history, channel apply and save buttons stay
            // usable.
            gbParam.Enabled = false;
        }

        /// <summary>
        /// 보기 모드
        /// </summary>
        protected override void SetViewMode()
        {
            // cbHistory is not disabled, so stored history entries can still be browsed in view
            // mode.
            btnLoad.Enabled = false;
            btnSave.Enabled = false;
            btnSaveAs.Enabled = false;
            gbParam.Enabled = false;
            gbApplyChannel.Enabled = false;
        }

        /// <summary>
        /// 설정 가능한 목록 초기화
        /// </summary>
        protected override void InitControl()
        {
            // Position matters: UpdateControl maps SelectedIndex straight to eElectrode and back,
            // so picking Anode (index 1) stores (eElectrode)1.
            cbElectrode.Items.AddRange(
                        new String[]{
                            Properties.Resources.FullCell,
                            Properties.Resources.Anode,
                            Properties.Resources.Cathode,
                        }
                        );
            // Items are the enum values themselves, so UpdateControl casts SelectedItem directly
            // to eRefOption and selects by value.
            cbAmpOption.Items.AddRange(
                        new object[]{
                            eRefOption.CRate,
                            eRefOption.ACRate,
                            eRefOption.APower,
                            eRefOption.ARate,
                        }
                        );
            // Items are RangeItem objects; their Index, not their position, is what TechDCHT
            // stores.
            cbIRange.Items.AddRange(_rangeItemSet.RangeItemList.ToArray());
        }

        /// <summary>
        /// 화면 갱신
        /// </summary>
        /// <param name="update">UpdateControl Control To TestBase</param>
        protected override void UpdateControl(bool update = true)
        {
            // With update true, control values are written into tech; with false, tech is shown in
            // the controls. SamplingCondList is indexed as 0 for time sampling, 1 for dV/dt and 2
            // for di/dt, so it must hold at least three entries or indexing throws.
            TechDCHT tech = (TechDCHT)_techData;
            if (update)
            {
                // SelectedIndex of -1 would fail in Convert.ToByte, so an electrode must be
                // selected before saving.
                tech.Electrode = (eElectrode)Convert.ToByte(cbElectrode.SelectedIndex);
                tech.Amp = tbAmp.Value;
                tech.AmpOption = (eRefOption)cbAmpOption.SelectedItem;
                // With no range selected the cast yields null and reading Index throws; both save
                // paths catch this.
                tech.IRangeIndex = ((RangeItem)(cbIRange.SelectedItem)).Index;
                tech.CutoffTimeEnable = chkCutoffTimeEnable.Checked;
                tech.CutoffTime = tbCutoffTime.Value;
                tech.CutoffVoltEnable = chkCutoffVEnable.Checked;
                tech.CutoffVolt = tbCutoffVolt.Value;

                tech.SamplingCondList[0].Enable = chkSampTimeEnable.Checked;
                tech.SamplingCondList[0].TimeValue = tbSampTime.Value;
                tech.SamplingCondList[1].Enable = chkSampDvDtEnable.Checked;
                tech.SamplingCondList[1].Value = tbSampDvDtValue1.Value;
                tech.SamplingCondList[1].DeltaT = tbSampDvDtValue2.Value;
                tech.SamplingCondList[2].Enable = chkSampDiDtEnable.Checked;
                tech.SamplingCondList[2].Value = tbSampDiDtValue1.Value;
                tech.SamplingCondList[2].DeltaT = tbSampDiDtValue2.Value;
            }
            else
            {
                cbElectrode.SelectedIndex = (Int32)tech.Electrode;
                tbAmp.Value = tech.Amp;
                cbAmpOption.SelectedItem = tech.AmpOption;
                // Stored range Index is translated into a list position, since the two differ once
                // ranges are not numbered from zero.
                cbIRange.SelectedIndex = GetCbCtrlIRangeIndex(tech.IRangeIndex);

                chkCutoffTimeEnable.Checked = tech.CutoffTimeEnable;
                tbCutoffTime.Value = tech.CutoffTime;
                chkCutoffVEnable.Checked = tech.CutoffVoltEnable;
                tbCutoffVolt.Value = tech.CutoffVolt;

                chkSampTimeEnable.Checked = tech.SamplingCondList[0].Enable;
                tbSampTime.Value = tech.SamplingCondList[0].TimeValue;
                chkSampDvDtEnable.Checked = tech.SamplingCondList[1].Enable;
                tbSampDvDtValue1.Value = tech.SamplingCondList[1].Value;
                tbSampDvDtValue2.Value = tech.SamplingCondList[1].DeltaT;
                chkSampDiDtEnable.Checked = tech.SamplingCondList[2].Enable;
                tbSampDiDtValue1.Value = tech.SamplingCondList[2].Value;
                tbSampDiDtValue2.Value = tech.SamplingCondList[2].DeltaT;
            }
        }

        /// <summary>
        /// Linear search for the list position whose RangeItem.Index equals irange, falling back to
        /// position 0 when nothing matches. Example: items with Index 3, 5, 7 and irange 5 return
        /// 1; irange 9 returns 0.
        /// </summary>
        private Int32 GetCbCtrlIRangeIndex(Int32 irange)
        {
            int selectedIndex = 0, i;
            for (i = 0; i < cbIRange.Items.Count; i++)
            {
                if (((RangeItem)cbIRange.Items[i]).Index == irange)
                {
                    selectedIndex = i;
                    break;
                }
            }
            return selectedIndex;
        }

        /// <summary>
        /// Reads the controls, builds a one-entry SeqDataSet and saves it to FileName. Returns
        /// false with _lastErrMsg set when Save reports failure or when any step throws; only the
        /// thrown case prefixes the exception message.
        /// </summary>
        protected override Boolean GetSeqDataSet()
        {
            SeqDataSet seqDataSet = null;
            try
            {
                UpdateControl(true);

                SeqData seqData = new SeqData();
                seqData.Type = _seqTypeInfor.SeqType;
                seqData.Report = _TestReport;
                seqData.TechData = _techData;
                // Schedule data is derived from the technique just refreshed from the controls, so
                // the two stay in step.
                seqData.SchData = TechDCHT.ConvertToSchData((TechDCHT)seqData.TechData);

                seqDataSet = new SeqDataSet(FileName, _rangeItemSet);
                seqDataSet.SeqDataList.Add(seqData);

                if (SeqDataSet.Save(FileName, seqDataSet) == false)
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
        /// Same build as GetSeqDataSet without writing a file; returns null and sets _lastErrMsg
        /// when any step throws.
        /// </summary>
        protected override SeqDataSet GetSchedule()
        {
            SeqDataSet seqDataSet = null;
            try
            {
                UpdateControl(true);

                SeqData seqData = new SeqData();
                seqData.Report = _TestReport;
                seqData.Type = _seqTypeInfor.SeqType;
                seqData.TechData = _techData;
                seqData.SchData = TechDCHT.ConvertToSchData((TechDCHT)seqData.TechData);

                seqDataSet = new SeqDataSet(FileName, _rangeItemSet);
                seqDataSet.SeqDataList.Add(seqData);
            }
            catch (Exception ex)
            {
                _lastErrMsg = string.Format("[{0}] : {1}", ex.Message, Properties.Resources.Save_Error);
                return null;
            }
            return seqDataSet;
        }

        /// <summary>
        /// SelectedIndexChanged also fires when UpdateControl(false) sets SelectedItem in code, so
        /// loading values reaches Changed(true) too; SelectionChangeCommitted additionally routes
        /// user picks through Data_Changed.
        /// </summary>
        private void cbAmpOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed(true);
        }

        /// <summary>
        /// Shared handler for the ValueChanged event of the text boxes and the
        /// SelectionChangeCommitted event of the combos, the latter raised only by user selection.
        /// </summary>
        private void Data_Changed(object sender, EventArgs e)
        {
            Changed(true);
        }

        private void cbHistory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each history item is cast to SeqDataSet, and its first SeqData replaces the
            // technique and report before the controls are refreshed; First throws if the item's
            // list is empty.
            SeqData csd = CoSerialize.Clone((SeqDataSet)cbHistory.SelectedItem).SeqDataList.First();
            _techData = csd.TechData;
            _TestReport = csd.Report;
            UpdateControl(false);
        }

        private void FormDCHTest_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so this overrides any change flag set while values
            // were loaded: New starts dirty, Modified starts clean, other modes are left as they
            // are.
            switch (_schEditorMode)
            {
                case eSchEditorMode.New:
                    Changed(true);
                    break;
                case eSchEditorMode.Modified:
                    Changed(false);
                    break;
            }
        }

        private void chkCutoffTimeEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Each CheckedChanged handler ties the enabled state of the matching input boxes to
            // its checkbox.
            tbCutoffTime.Enabled = chkCutoffTimeEnable.Checked;
        }

        private void chkCutoffVEnable_CheckedChanged(object sender, EventArgs e)
        {
            tbCutoffVolt.Enabled = chkCutoffVEnable.Checked;
        }

        private void chkSampTimeEnable_CheckedChanged(object sender, EventArgs e)
        {
            tbSampTime.Enabled = chkSampTimeEnable.Checked;
        }

        private void chkSampDvDtEnable_CheckedChanged(object sender, EventArgs e)
        {
            // A single checkbox governs both the threshold box and the DeltaT box of the dV/dt
            // entry.
            tbSampDvDtValue1.Enabled =
            tbSampDvDtValue2.Enabled = chkSampDvDtEnable.Checked;
        }

        private void chkSampDiDtEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Same pairing for the di/dt threshold and DeltaT boxes.
            tbSampDiDtValue1.Enabled =
            tbSampDiDtValue2.Enabled = chkSampDiDtEnable.Checked;
        }

        private void cbElectrode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Changed(true);
        }

        /// <summary>
        /// Wired to Click on all five checkboxes; Click comes from the user, so setting Checked in
        /// code does not mark the form changed here.
        /// </summary>
        private void chkCutoffTimeEnable_Click(object sender, EventArgs e)
        {
            Changed(true);
        }

        /// <summary>
        /// 변수 선언
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 된 리소스를 모두 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed here; base.Dispose still runs for every call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDCHTest));
            this.gbParam = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbSampDiDtValue2 = new CommonLib.TimeTextBox();
            this.tbSampDvDtValue2 = new CommonLib.TimeTextBox();
            this.tbSampTime = new CommonLib.TimeTextBox();
            this.tbSampDiDtValue1 = new CommonLib.ExpTextBox();
            this.tbSampDvDtValue1 = new CommonLib.ExpTextBox();
            this.chkSampDiDtEnable = new System.Windows.Forms.CheckBox();
            this.chkSampDvDtEnable = new System.Windows.Forms.CheckBox();
            this.chkSampTimeEnable = new System.Windows.Forms.CheckBox();
            this.chkCutoffVEnable = new System.Windows.Forms.CheckBox();
            this.chkCutoffTimeEnable = new System.Windows.Forms.CheckBox();
            this.cbElectrode = new System.Windows.Forms.ComboBox();
            this.tbCutoffTime = new CommonLib.TimeTextBox();
            this.cbAmpOption = new System.Windows.Forms.ComboBox();
            this.cbIRange = new System.Windows.Forms.ComboBox();
            this.tbCutoffVolt = new CommonLib.ExpTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbAmp = new CommonLib.ExpTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.lblHistory = new System.Windows.Forms.Label();
            this.cbHistory = new System.Windows.Forms.ComboBox();
            this.gbApplyChannel.SuspendLayout();
            this.gbParam.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // btnSaveAs
            resources.ApplyResources(this.btnSaveAs, "btnSaveAs");
            // btnTestInfo
            resources.ApplyResources(this.btnTestInfo, "btnTestInfo");
            // btnLoad
            resources.ApplyResources(this.btnLoad, "btnLoad");
            // gbApplyChannel
            resources.ApplyResources(this.gbApplyChannel, "gbApplyChannel");
            // tbApplyChRange
            resources.ApplyResources(this.tbApplyChRange, "tbApplyChRange");
            // radio_range
            resources.ApplyResources(this.radio_range, "radio_range");
            // radio_all
            resources.ApplyResources(this.radio_all, "radio_all");
            // btnChannelApply
            resources.ApplyResources(this.btnChannelApply, "btnChannelApply");
            // btnSave
            resources.ApplyResources(this.btnSave, "btnSave");
            // gbParam
            resources.ApplyResources(this.gbParam, "gbParam");
            this.gbParam.Controls.Add(this.groupBox1);
            this.gbParam.Controls.Add(this.chkCutoffVEnable);
            this.gbParam.Controls.Add(this.chkCutoffTimeEnable);
            this.gbParam.Controls.Add(this.cbElectrode);
            this.gbParam.Controls.Add(this.tbCutoffTime);
            this.gbParam.Controls.Add(this.cbAmpOption);
            this.gbParam.Controls.Add(this.cbIRange);
            this.gbParam.Controls.Add(this.tbCutoffVolt);
            this.gbParam.Controls.Add(this.label13);
            this.gbParam.Controls.Add(this.tbAmp);
            this.gbParam.Controls.Add(this.label1);
            this.gbParam.Controls.Add(this.lblCurrent);
            this.gbParam.Name = "gbParam";
            this.gbParam.TabStop = false;
            // groupBox1
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.tbSampDiDtValue2);
            this.groupBox1.Controls.Add(this.tbSampDvDtValue2);
            this.groupBox1.Controls.Add(this.tbSampTime);
            this.groupBox1.Controls.Add(this.tbSampDiDtValue1);
            this.groupBox1.Controls.Add(this.tbSampDvDtValue1);
            this.groupBox1.Controls.Add(this.chkSampDiDtEnable);
            this.groupBox1.Controls.Add(this.chkSampDvDtEnable);
            this.groupBox1.Controls.Add(this.chkSampTimeEnable);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // tbSampDiDtValue2
            resources.ApplyResources(this.tbSampDiDtValue2, "tbSampDiDtValue2");
            this.tbSampDiDtValue2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbSampDiDtValue2.Name = "tbSampDiDtValue2";
            this.tbSampDiDtValue2.TextType = CommonLib.TimeTextBox.eTextType.HHMMSS;
            this.tbSampDiDtValue2.UnitTime = 0D;
            this.tbSampDiDtValue2.Value = System.TimeSpan.Parse("00:00:00");
            this.tbSampDiDtValue2.ValueChanged += new System.EventHandler(this.Data_Changed);
            // tbSampDvDtValue2
            resources.ApplyResources(this.tbSampDvDtValue2, "tbSampDvDtValue2");
            this.tbSampDvDtValue2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbSampDvDtValue2.Name = "tbSampDvDtValue2";
            this.tbSampDvDtValue2.TextType = CommonLib.TimeTextBox.eTextType.HHMMSS;
            this.tbSampDvDtValue2.UnitTime = 0D;
            this.tbSampDvDtValue2.Value = System.TimeSpan.Parse("00:00:00");
            this.tbSampDvDtValue2.ValueChanged += new System.EventHandler(this.Data_Changed);
            // tbSampTime
            resources.ApplyResources(this.tbSampTime, "tbSampTime");
            this.tbSampTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbSampTime.Name = "tbSampTime";
            this.tbSampTime.TextType = CommonLib.TimeTextBox.eTextType.HHMMSS;
            this.tbSampTime.UnitTime = 0.005D;
            this.tbSampTime.Value = System.TimeSpan.Parse("00:00:00");
            this.tbSampTime.ValueChanged += new System.EventHandler(this.Data_Changed);
            // tbSampDiDtValue1
            resources.ApplyResources(this.tbSampDiDtValue1, "tbSampDiDtValue1");
            this.tbSampDiDtValue1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbSampDiDtValue1.Maximum = double.PositiveInfinity;
            this.tbSampDiDtValue1.Minimum = double.NegativeInfinity;
            this.tbSampDiDtValue1.Name = "tbSampDiDtValue1";
            this.tbSampDiDtValue1.Value = 0D;
            this.tbSampDiDtValue1.ValueChanged += new System.EventHandler(this.Data_Changed);
            // tbSampDvDtValue1
            resources.ApplyResources(this.tbSampDvDtValue1, "tbSampDvDtValue1");
            this.tbSampDvDtValue1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbSampDvDtValue1.Maximum = double.PositiveInfinity;
            this.tbSampDvDtValue1.Minimum = double.NegativeInfinity;
            this.tbSampDvDtValue1.Name = "tbSampDvDtValue1";
            this.tbSampDvDtValue1.Value = 0D;
            this.tbSampDvDtValue1.ValueChanged += new System.EventHandler(this.Data_Changed);
            // chkSampDiDtEnable
            resources.ApplyResources(this.chkSampDiDtEnable, "chkSampDiDtEnable");
            this.chkSampDiDtEnable.Name = "chkSampDiDtEnable";
            this.chkSampDiDtEnable.UseVisualStyleBackColor = true;
            this.chkSampDiDtEnable.CheckedChanged += new System.EventHandler(this.chkSampDiDtEnable_CheckedChanged);
            this.chkSampDiDtEnable.Click += new System.EventHandler(this.chkCutoffTimeEnable_Click);
            // chkSampDvDtEnable
            resources.ApplyResources(this.chkSampDvDtEnable, "chkSampDvDtEnable");
            this.chkSampDvDtEnable.Name = "chkSampDvDtEnable";
            this.chkSampDvDtEnable.UseVisualStyleBackColor = true;
            this.chkSampDvDtEnable.CheckedChanged += new System.EventHandler(this.chkSampDvDtEnable_CheckedChanged);
            this.chkSampDvDtEnable.Click += new System.EventHandler(this.chkCutoffTimeEnable_Click);
            // chkSampTimeEnable
            resources.ApplyResources(this.chkSampTimeEnable, "chkSampTimeEnable");
            this.chkSampTimeEnable.Name = "chkSampTimeEnable";
            this.chkSampTimeEnable.UseVisualStyleBackColor = true;
            this.chkSampTimeEnable.CheckedChanged += new System.EventHandler(this.chkSampTimeEnable_CheckedChanged);
            this.chkSampTimeEnable.Click += new System.EventHandler(this.chkCutoffTimeEnable_Click);
            // chkCutoffVEnable
            resources.ApplyResources(this.chkCutoffVEnable, "chkCutoffVEnable");
            this.chkCutoffVEnable.Name = "chkCutoffVEnable";
            this.chkCutoffVEnable.UseVisualStyleBackColor = true;
            this.chkCutoffVEnable.CheckedChanged += new System.EventHandler(this.chkCutoffVEnable_CheckedChanged);
            this.chkCutoffVEnable.Click += new System.EventHandler(this.chkCutoffTimeEnable_Click);
            // chkCutoffTimeEnable
            resources.ApplyResources(this.chkCutoffTimeEnable, "chkCutoffTimeEnable");
            this.chkCutoffTimeEnable.Name = "chkCutoffTimeEnable";
            this.chkCutoffTimeEnable.UseVisualStyleBackColor = true;
            this.chkCutoffTimeEnable.CheckedChanged += new System.EventHandler(this.chkCutoffTimeEnable_CheckedChanged);
            this.chkCutoffTimeEnable.Click += new System.EventHandler(this.chkCutoffTimeEnable_Click);
            // cbElectrode
            resources.ApplyResources(this.cbElectrode, "cbElectrode");
            this.cbElectrode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbElectrode.FormattingEnabled = true;
            this.cbElectrode.Name = "cbElectrode";
            this.cbElectrode.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // tbCutoffTime
            resources.ApplyResources(this.tbCutoffTime, "tbCutoffTime");
            this.tbCutoffTime.Name = "tbCutoffTime";
            this.tbCutoffTime.TextType = CommonLib.TimeTextBox.eTextType.HHMMSS;
            this.tbCutoffTime.UnitTime = 0D;
            this.tbCutoffTime.Value = System.TimeSpan.Parse("00:00:00");
            this.tbCutoffTime.ValueChanged += new System.EventHandler(this.Data_Changed);
            // cbAmpOption
            resources.ApplyResources(this.cbAmpOption, "cbAmpOption");
            this.cbAmpOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAmpOption.FormattingEnabled = true;
            this.cbAmpOption.Name = "cbAmpOption";
            this.cbAmpOption.SelectedIndexChanged += new System.EventHandler(this.cbAmpOption_SelectedIndexChanged);
            this.cbAmpOption.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // cbIRange
            resources.ApplyResources(this.cbIRange, "cbIRange");
            this.cbIRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIRange.FormattingEnabled = true;
            this.cbIRange.Name = "cbIRange";
            this.cbIRange.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // tbCutoffVolt
            resources.ApplyResources(this.tbCutoffVolt, "tbCutoffVolt");
            this.tbCutoffVolt.Maximum = double.PositiveInfinity;
            this.tbCutoffVolt.Minimum = double.NegativeInfinity;
            this.tbCutoffVolt.Name = "tbCutoffVolt";
            this.tbCutoffVolt.Value = 0D;
            this.tbCutoffVolt.ValueChanged += new System.EventHandler(this.Data_Changed);
            // label13
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // tbAmp
            resources.ApplyResources(this.tbAmp, "tbAmp");
            this.tbAmp.Maximum = double.PositiveInfinity;
            this.tbAmp.Minimum = double.NegativeInfinity;
            this.tbAmp.Name = "tbAmp";
            this.tbAmp.Value = 0D;
            this.tbAmp.ValueChanged += new System.EventHandler(this.Data_Changed);
            // label1
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // lblCurrent
            resources.ApplyResources(this.lblCurrent, "lblCurrent");
            this.lblCurrent.Name = "lblCurrent";
            // lblHistory
            resources.ApplyResources(this.lblHistory, "lblHistory");
            this.lblHistory.Name = "lblHistory";
            // cbHistory
            resources.ApplyResources(this.cbHistory, "cbHistory");
            this.cbHistory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHistory.FormattingEnabled = true;
            this.cbHistory.Name = "cbHistory";
            this.cbHistory.SelectedIndexChanged += new System.EventHandler(this.cbHistory_SelectedIndexChanged);
            // $this
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lblHistory);
            this.Controls.Add(this.cbHistory);
            this.Controls.Add(this.gbParam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormDCHTest";
            this.Load += new System.EventHandler(this.FormDCHTest_Load);
            this.Controls.SetChildIndex(this.gbApplyChannel, 0);
            this.Controls.SetChildIndex(this.gbParam, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnSaveAs, 0);
            this.Controls.SetChildIndex(this.btnTestInfo, 0);
            this.Controls.SetChildIndex(this.btnLoad, 0);
            this.Controls.SetChildIndex(this.cbHistory, 0);
            this.Controls.SetChildIndex(this.lblHistory, 0);
            this.gbApplyChannel.ResumeLayout(false);
            this.gbApplyChannel.PerformLayout();
            this.gbParam.ResumeLayout(false);
            this.gbParam.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private GroupBox gbParam;
        private GroupBox groupBox1;
        private CheckBox chkSampDiDtEnable;
        private CheckBox chkSampDvDtEnable;
        private CheckBox chkSampTimeEnable;
        private CheckBox chkCutoffVEnable;
        private CheckBox chkCutoffTimeEnable;
        private ComboBox cbElectrode;
        private TimeTextBox tbCutoffTime;
        private ComboBox cbAmpOption;
        private ComboBox cbIRange;
        private ExpTextBox tbCutoffVolt;
        private ExpTextBox tbAmp;
        private Label label13;
        private Label label1;
        private Label lblCurrent;
        private ComboBox cbHistory;
        private Label lblHistory;
        /// <summary>
        /// The Value2 boxes hold the DeltaT of the dV/dt and di/dt sampling entries as time spans,
        /// while the Value1 boxes hold their numeric thresholds.
        /// </summary>
        private TimeTextBox tbSampDiDtValue2;
        private TimeTextBox tbSampDvDtValue2;
        private TimeTextBox tbSampTime;
        private ExpTextBox tbSampDiDtValue1;
        private ExpTextBox tbSampDvDtValue1;
    }
}
