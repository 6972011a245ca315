/*
 * A dialog, built on FormScheduleBase, that edits the parameters of one TechGIV technique: initial
 * and final current, scan rate, step current, an optional voltage limit and a current range.
 * UpdateControl copies values between the controls and _techData, in either direction.
 * GetSeqDataSet and GetSchedule both pull the control values first, then wrap _techData in a
 * single SeqData whose schedule data comes from TechGIV.ConvertToSchData. The first saves that set
 * to FileName; the second returns it. Each editable control's change event goes to Data_Changed,
 * which marks the form changed.
 */
using System;
using System.Windows.Forms;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using ScheduleEditor.CommClass;
using WbcsFile.Sequence.Technique.BAT;
using CommonLib;

namespace ScheduleEditor.TechForm.Energy
{
    public class FormGIVTest : FormScheduleBase
    {
        bool _batCyclerMode;

        public FormGIVTest(bool batCyclerMode, int langidx, eSeqType seqType, RangeItemSet rngitemset, bool canapply)
            : base(batCyclerMode, langidx, seqType, rngitemset, eSchMode.ScheduleFile)
        {
            // Controls are created here, before SetLanguage, so the language pass has controls to
            // work on.
            InitializeComponent();
            _batCyclerMode = batCyclerMode;
            SetLanguage(langidx, canapply);
        }

        public FormGIVTest(bool batCyclerMode, string filename, string schfilename, SeqData seqData,
			int langidx, RangeItemSet rngitemset, bool connected, eOpenMode openMode = eOpenMode.Normal, int channel = -1)
            : base(batCyclerMode, langidx, channel, seqData, rngitemset, filename, schfilename, openMode)
        {
            InitializeComponent();
            _batCyclerMode = batCyclerMode;
            SetLanguage(langidx, connected);
        }

        public override void SetChildLanguage(bool applyvisible)
        {
			// The title is captured and restored so the language pass leaves the caption as the
			// base form set it.
			string title = Text;
			CoCulture.SetLanguage<FormGIVTest>(this, _languageIndex);
			Text = title;
        }

        protected override void InitTechData()
        {
            // Other methods here cast _techData to TechGIV, so it must stay that type.
            _techData = new TechGIV();
        }

        protected override void SetModifyMode()
        {
            // In modify mode only Save and the parameter group stay usable.
            btnLoad.Enabled = false;
            btnSave.Enabled = true;
            btnSaveAs.Enabled = false;
            gbParam.Enabled = true;
            gbApplyChannel.Enabled = false;
        }

        protected override void SetViewMode()
        {
            btnLoad.Enabled = false;
            btnSave.Enabled = false;
            btnSaveAs.Enabled = false;
            gbParam.Enabled = false;
            gbApplyChannel.Enabled = false;
        }

        protected override void InitControl()
        {
            // The combo holds RangeItem objects, which UpdateControl and GetCbCtrlIRangeIndex cast
            // back to read Index.
            comboIRange.Items.AddRange(_rangeItemSet.RangeItemList.ToArray());
        }

        protected override void UpdateControl(bool update = true)
        {
            // True copies controls into _techData; false copies _techData into the controls.
            if (update)
            {
                TechGIV data = (TechGIV)_techData;
                data.InitCurrent = tbInitCurrent.Value;
                data.FinalCurrent = tbFinalCurrent.Value;
                data.ScanRate = tbScanRate.Value;
                data.StepCurrent = tbStepCurrent.Value;
                data.EnableLimitV = chkEnableLimitV.Checked;
                data.LimitV = tbLimitV.Value;
                // If nothing is selected, SelectedItem is null and this line throws; the callers
                // below catch the exception.
                data.IRangeIndex = ((RangeItem)comboIRange.SelectedItem).Index;
            }
            else
            {
                TechGIV data = (TechGIV)_techData;

                tbInitCurrent.Value = data.InitCurrent;
                tbFinalCurrent.Value = data.FinalCurrent;
                tbScanRate.Value = data.ScanRate;
                tbStepCurrent.Value = data.StepCurrent;
                chkEnableLimitV.Checked = data.EnableLimitV;
                tbLimitV.Value = data.LimitV;
                comboIRange.SelectedIndex = GetCbCtrlIRangeIndex(data.IRangeIndex);
            }
        }

        /// <summary>
        /// Linear search for the combo position whose RangeItem.Index matches. With items indexed
        /// 2, 5, 7: irange 5 gives 1, and irange 9 gives 0, the fallback.
        /// </summary>
        int GetCbCtrlIRangeIndex(int irange)
        {
            int index = 0;
            for (int ii = 0; ii < comboIRange.Items.Count; ii++)
            {
                if (((RangeItem)comboIRange.Items[ii]).Index == irange)
                {
                    index = ii;
                    break;
                }
            }
            return index;
        }

        protected override bool GetSeqDataSet()
        {
			try
			{
				// Pull the current screen values first, so the saved data matches what the user
				// sees.
				UpdateControl(true);

				SeqData seqData = new SeqData();
				seqData.Type = _seqTypeInfor.SeqType;
				seqData.Report = _TestReport;
				seqData.TechData = _techData;
				seqData.SchData = TechGIV.ConvertToSchData((TechGIV)_techData);

				SeqDataSet seqDataSet = new SeqDataSet(this.FileName, _rangeItemSet);
				seqDataSet.SeqDataList.Add(seqData);

				// A false result from Save and a thrown exception both leave a message in
				// _lastErrMsg and return false.
				if (SeqDataSet.Save(FileName, seqDataSet) == false)
				{
					_lastErrMsg = Properties.Resources.Save_Error;
					return false;
				}
			}
			catch (Exception ex)
			{
				_lastErrMsg = string.Format("[{0}] : {1}", ex.Message,Properties.Resources.Save_Error);
				return false;
			}

			return true;
        }

        protected override SeqDataSet GetSchedule()
        {
			SeqDataSet seqDataSet = null;
			try
			{
				// Builds the same one-entry set as GetSeqDataSet but without saving; returns null
				// on any exception.
				UpdateControl(true);

				SeqData seqData = new SeqData();
				seqData.Type = _seqTypeInfor.SeqType;
				seqData.Report = _TestReport;
				seqData.TechData = _techData;
				seqData.SchData = TechGIV.ConvertToSchData((TechGIV)_techData);

				seqDataSet = new SeqDataSet(this.FileName, _rangeItemSet);
				seqDataSet.SeqDataList.Add(seqData);
			}
			catch(Exception ex)
			{
				_lastErrMsg = string.Format("[{0}] : {1}", ex.Message,Properties.Resources.Save_Error);
				return null;
			}

			return seqDataSet;
        }

		#region contorl event
		private void Data_Changed(object sender, EventArgs e)
		{
			this.Changed(true);
		}

		/// <summary>
		/// Returns true when an error is found. The comparison is exact, so initial 1.0 and final
		/// 1.0 is rejected, but 1.0 and 1.0001 passes.
		/// </summary>
		protected override bool CheckError()
		{
			if (tbInitCurrent.Value == tbFinalCurrent.Value)
			{
				_lastErrMsg = Properties.Resources.MsgSameInitFinal;
				return true;
			}

			if (tbScanRate.Value == 0)
			{
				_lastErrMsg = Properties.Resources.MsgScanRateZero;
				return true;
			}

			return false;
		}
        private void FormGIVTest_Load(object sender, EventArgs e)
        {
            // A new schedule opens already marked changed, and a found schedule opens unchanged.
            // Any other mode leaves the flag as it is.
            switch (_schEditorMode)
			{
				case CommonLib.eSchEditorMode.NewSchedule:
					Changed(true);
					break;
				case CommonLib.eSchEditorMode.FindSchedule:
					Changed(false);
					break;
			}
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when called from Dispose(), not from a finalizer.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGIVTest));
            this.gbParam = new System.Windows.Forms.GroupBox();
            this.chkEnableLimitV = new System.Windows.Forms.CheckBox();
            this.comboIRange = new System.Windows.Forms.ComboBox();
            this.tbLimitV = new CommonLib.ExpTextBox();
            this.tbStepCurrent = new CommonLib.ExpTextBox();
            this.tbScanRate = new CommonLib.ExpTextBox();
            this.tbFinalCurrent = new CommonLib.ExpTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tbInitCurrent = new CommonLib.ExpTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.gbApplyChannel.SuspendLayout();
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
            // gbParam
            // 
            this.gbParam.Controls.Add(this.chkEnableLimitV);
            this.gbParam.Controls.Add(this.comboIRange);
            this.gbParam.Controls.Add(this.tbLimitV);
            this.gbParam.Controls.Add(this.tbStepCurrent);
            this.gbParam.Controls.Add(this.tbScanRate);
            this.gbParam.Controls.Add(this.tbFinalCurrent);
            this.gbParam.Controls.Add(this.label8);
            this.gbParam.Controls.Add(this.label13);
            this.gbParam.Controls.Add(this.tbInitCurrent);
            this.gbParam.Controls.Add(this.label11);
            this.gbParam.Controls.Add(this.label9);
            this.gbParam.Controls.Add(this.label6);
            resources.ApplyResources(this.gbParam, "gbParam");
            this.gbParam.Name = "gbParam";
            this.gbParam.TabStop = false;
            // 
            // chkEnableLimitV
            // 
            resources.ApplyResources(this.chkEnableLimitV, "chkEnableLimitV");
            this.chkEnableLimitV.Name = "chkEnableLimitV";
            this.chkEnableLimitV.UseVisualStyleBackColor = true;
            this.chkEnableLimitV.Click += new System.EventHandler(this.Data_Changed);
            // 
            // comboIRange
            // 
            this.comboIRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboIRange.FormattingEnabled = true;
            resources.ApplyResources(this.comboIRange, "comboIRange");
            this.comboIRange.Name = "comboIRange";
            this.comboIRange.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // 
            // tbLimitV
            // 
            resources.ApplyResources(this.tbLimitV, "tbLimitV");
            this.tbLimitV.Maximum = double.PositiveInfinity;
            this.tbLimitV.Minimum = double.NegativeInfinity;
            this.tbLimitV.Name = "tbLimitV";
            this.tbLimitV.Value = 0D;
            this.tbLimitV.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // tbStepCurrent
            // 
            resources.ApplyResources(this.tbStepCurrent, "tbStepCurrent");
            this.tbStepCurrent.Maximum = double.PositiveInfinity;
            this.tbStepCurrent.Minimum = double.NegativeInfinity;
            this.tbStepCurrent.Name = "tbStepCurrent";
            this.tbStepCurrent.Value = 0D;
            this.tbStepCurrent.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // tbScanRate
            // 
            resources.ApplyResources(this.tbScanRate, "tbScanRate");
            this.tbScanRate.Maximum = double.PositiveInfinity;
            this.tbScanRate.Minimum = double.NegativeInfinity;
            this.tbScanRate.Name = "tbScanRate";
            this.tbScanRate.Value = 0D;
            this.tbScanRate.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // tbFinalCurrent
            // 
            resources.ApplyResources(this.tbFinalCurrent, "tbFinalCurrent");
            this.tbFinalCurrent.Maximum = double.PositiveInfinity;
            this.tbFinalCurrent.Minimum = double.NegativeInfinity;
            this.tbFinalCurrent.Name = "tbFinalCurrent";
            this.tbFinalCurrent.Value = 0D;
            this.tbFinalCurrent.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // tbInitCurrent
            // 
            resources.ApplyResources(this.tbInitCurrent, "tbInitCurrent");
            this.tbInitCurrent.Maximum = double.PositiveInfinity;
            this.tbInitCurrent.Minimum = double.NegativeInfinity;
            this.tbInitCurrent.Name = "tbInitCurrent";
            this.tbInitCurrent.Value = 0D;
            this.tbInitCurrent.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // FormGIVTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.gbParam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormGIVTest";
            this.Load += new System.EventHandler(this.FormGIVTest_Load);
            this.Controls.SetChildIndex(this.gbApplyChannel, 0);
            this.Controls.SetChildIndex(this.gbParam, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnSaveAs, 0);
            this.Controls.SetChildIndex(this.btnTestInfo, 0);
            this.Controls.SetChildIndex(this.btnLoad, 0);
            this.gbApplyChannel.ResumeLayout(false);
            this.gbApplyChannel.PerformLayout();
            this.gbParam.ResumeLayout(false);
            this.gbParam.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbParam;
        private ExpTextBox tbInitCurrent;
        private System.Windows.Forms.Label label6;
        private ExpTextBox tbFinalCurrent;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private ExpTextBox tbScanRate;
        private System.Windows.Forms.ComboBox comboIRange;
        private ExpTextBox tbStepCurrent;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkEnableLimitV;
        private ExpTextBox tbLimitV;
    }
}
