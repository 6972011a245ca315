namespace ScheduleEditor.TechForm.Energy
{
    partial class FormGITTTest
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGITTTest));
            this.gbParam = new System.Windows.Forms.GroupBox();
            this.s1tbSegCount = new CommonLib.IntTextBox();
            this.tbCRate = new CommonLib.DoubleTextBox();
            this.tbRestLimitTime = new CommonLib.TimeTextBox();
            this.tbSamplePeriod = new CommonLib.TimeTextBox();
            this.tbRestLimitdT = new CommonLib.TimeTextBox();
            this.tbInterval = new CommonLib.TimeTextBox();
            this.cbIOption = new System.Windows.Forms.ComboBox();
            this.cbRestLimitType = new System.Windows.Forms.ComboBox();
            this.cbFirstStep = new System.Windows.Forms.ComboBox();
            this.cbIRange = new System.Windows.Forms.ComboBox();
            this.tbDischargeLimit = new CommonLib.ExpTextBox();
            this.tbChargeLimit = new CommonLib.ExpTextBox();
            this.tbRestLimitdV = new CommonLib.ExpTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbCurrent = new CommonLib.ExpTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblRestLimit = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.lblHistory = new System.Windows.Forms.Label();
            this.cbHistory = new System.Windows.Forms.ComboBox();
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
            this.gbParam.Controls.Add(this.s1tbSegCount);
            this.gbParam.Controls.Add(this.tbCRate);
            this.gbParam.Controls.Add(this.tbRestLimitTime);
            this.gbParam.Controls.Add(this.tbSamplePeriod);
            this.gbParam.Controls.Add(this.tbRestLimitdT);
            this.gbParam.Controls.Add(this.tbInterval);
            this.gbParam.Controls.Add(this.cbIOption);
            this.gbParam.Controls.Add(this.cbRestLimitType);
            this.gbParam.Controls.Add(this.cbFirstStep);
            this.gbParam.Controls.Add(this.cbIRange);
            this.gbParam.Controls.Add(this.tbDischargeLimit);
            this.gbParam.Controls.Add(this.tbChargeLimit);
            this.gbParam.Controls.Add(this.tbRestLimitdV);
            this.gbParam.Controls.Add(this.label13);
            this.gbParam.Controls.Add(this.tbCurrent);
            this.gbParam.Controls.Add(this.label1);
            this.gbParam.Controls.Add(this.label9);
            this.gbParam.Controls.Add(this.label8);
            this.gbParam.Controls.Add(this.label7);
            this.gbParam.Controls.Add(this.label5);
            this.gbParam.Controls.Add(this.lblRestLimit);
            this.gbParam.Controls.Add(this.label3);
            this.gbParam.Controls.Add(this.label2);
            this.gbParam.Controls.Add(this.lblCurrent);
            resources.ApplyResources(this.gbParam, "gbParam");
            this.gbParam.Name = "gbParam";
            this.gbParam.TabStop = false;
            // 
            // s1tbSegCount
            // 
            resources.ApplyResources(this.s1tbSegCount, "s1tbSegCount");
            this.s1tbSegCount.Maximum = int.MaxValue;
            this.s1tbSegCount.Minimum = 1;
            this.s1tbSegCount.Name = "s1tbSegCount";
            this.s1tbSegCount.Value = 1;
            this.s1tbSegCount.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // tbCRate
            // 
            resources.ApplyResources(this.tbCRate, "tbCRate");
            this.tbCRate.Maximum = double.PositiveInfinity;
            this.tbCRate.Minimum = double.NegativeInfinity;
            this.tbCRate.Name = "tbCRate";
            this.tbCRate.Point = 2;
            this.tbCRate.Value = 0D;
            this.tbCRate.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // tbRestLimitTime
            // 
            resources.ApplyResources(this.tbRestLimitTime, "tbRestLimitTime");
            this.tbRestLimitTime.Name = "tbRestLimitTime";
            this.tbRestLimitTime.TextType = CommonLib.TimeTextBox.eTextType.Normal;
            this.tbRestLimitTime.UnitTime = 0D;
            this.tbRestLimitTime.Value = System.TimeSpan.Parse("00:00:00");
            this.tbRestLimitTime.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // tbSamplePeriod
            // 
            resources.ApplyResources(this.tbSamplePeriod, "tbSamplePeriod");
            this.tbSamplePeriod.Name = "tbSamplePeriod";
            this.tbSamplePeriod.TextType = CommonLib.TimeTextBox.eTextType.Normal;
            this.tbSamplePeriod.UnitTime = 0D;
            this.tbSamplePeriod.Value = System.TimeSpan.Parse("00:00:00");
            this.tbSamplePeriod.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // tbRestLimitdT
            // 
            resources.ApplyResources(this.tbRestLimitdT, "tbRestLimitdT");
            this.tbRestLimitdT.Name = "tbRestLimitdT";
            this.tbRestLimitdT.TextType = CommonLib.TimeTextBox.eTextType.Normal;
            this.tbRestLimitdT.UnitTime = 0D;
            this.tbRestLimitdT.Value = System.TimeSpan.Parse("00:00:00");
            this.tbRestLimitdT.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // tbInterval
            // 
            resources.ApplyResources(this.tbInterval, "tbInterval");
            this.tbInterval.Name = "tbInterval";
            this.tbInterval.TextType = CommonLib.TimeTextBox.eTextType.Normal;
            this.tbInterval.UnitTime = 0D;
            this.tbInterval.Value = System.TimeSpan.Parse("00:00:00");
            this.tbInterval.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // cbIOption
            // 
            this.cbIOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIOption.FormattingEnabled = true;
            resources.ApplyResources(this.cbIOption, "cbIOption");
            this.cbIOption.Name = "cbIOption";
            this.cbIOption.SelectedIndexChanged += new System.EventHandler(this.cbIOption_SelectedIndexChanged);
            this.cbIOption.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // 
            // cbRestLimitType
            // 
            this.cbRestLimitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRestLimitType.FormattingEnabled = true;
            resources.ApplyResources(this.cbRestLimitType, "cbRestLimitType");
            this.cbRestLimitType.Name = "cbRestLimitType";
            this.cbRestLimitType.SelectedIndexChanged += new System.EventHandler(this.cbRestLimitType_SelectedIndexChanged);
            this.cbRestLimitType.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // 
            // cbFirstStep
            // 
            this.cbFirstStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFirstStep.FormattingEnabled = true;
            resources.ApplyResources(this.cbFirstStep, "cbFirstStep");
            this.cbFirstStep.Name = "cbFirstStep";
            this.cbFirstStep.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // 
            // cbIRange
            // 
            this.cbIRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIRange.FormattingEnabled = true;
            resources.ApplyResources(this.cbIRange, "cbIRange");
            this.cbIRange.Name = "cbIRange";
            this.cbIRange.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // 
            // tbDischargeLimit
            // 
            resources.ApplyResources(this.tbDischargeLimit, "tbDischargeLimit");
            this.tbDischargeLimit.Maximum = double.PositiveInfinity;
            this.tbDischargeLimit.Minimum = double.NegativeInfinity;
            this.tbDischargeLimit.Name = "tbDischargeLimit";
            this.tbDischargeLimit.Value = 0D;
            this.tbDischargeLimit.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // tbChargeLimit
            // 
            resources.ApplyResources(this.tbChargeLimit, "tbChargeLimit");
            this.tbChargeLimit.Maximum = double.PositiveInfinity;
            this.tbChargeLimit.Minimum = double.NegativeInfinity;
            this.tbChargeLimit.Name = "tbChargeLimit";
            this.tbChargeLimit.Value = 0D;
            this.tbChargeLimit.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // tbRestLimitdV
            // 
            resources.ApplyResources(this.tbRestLimitdV, "tbRestLimitdV");
            this.tbRestLimitdV.Maximum = double.PositiveInfinity;
            this.tbRestLimitdV.Minimum = double.NegativeInfinity;
            this.tbRestLimitdV.Name = "tbRestLimitdV";
            this.tbRestLimitdV.Value = 0D;
            this.tbRestLimitdV.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // tbCurrent
            // 
            resources.ApplyResources(this.tbCurrent, "tbCurrent");
            this.tbCurrent.Maximum = double.PositiveInfinity;
            this.tbCurrent.Minimum = double.NegativeInfinity;
            this.tbCurrent.Name = "tbCurrent";
            this.tbCurrent.Value = 0D;
            this.tbCurrent.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // lblRestLimit
            // 
            resources.ApplyResources(this.lblRestLimit, "lblRestLimit");
            this.lblRestLimit.Name = "lblRestLimit";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // lblCurrent
            // 
            resources.ApplyResources(this.lblCurrent, "lblCurrent");
            this.lblCurrent.Name = "lblCurrent";
            // 
            // lblHistory
            // 
            resources.ApplyResources(this.lblHistory, "lblHistory");
            this.lblHistory.Name = "lblHistory";
            // 
            // cbHistory
            // 
            this.cbHistory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHistory.FormattingEnabled = true;
            resources.ApplyResources(this.cbHistory, "cbHistory");
            this.cbHistory.Name = "cbHistory";
            this.cbHistory.SelectedIndexChanged += new System.EventHandler(this.cbHistory_SelectedIndexChanged);
            // 
            // FormGITTTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lblHistory);
            this.Controls.Add(this.cbHistory);
            this.Controls.Add(this.gbParam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormGITTTest";
            this.Load += new System.EventHandler(this.FormGITTTest_Load);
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
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox gbParam;
        private CommonLib.ExpTextBox tbCurrent;
        private System.Windows.Forms.Label lblCurrent;
        private CommonLib.ExpTextBox tbRestLimitdV;
        private CommonLib.ExpTextBox tbChargeLimit;
        private System.Windows.Forms.ComboBox cbIRange;
        private CommonLib.ExpTextBox tbDischargeLimit;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbFirstStep;
        private System.Windows.Forms.ComboBox cbIOption;
        private System.Windows.Forms.Label label2;
        private CommonLib.TimeTextBox tbInterval;
        private System.Windows.Forms.ComboBox cbRestLimitType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblRestLimit;
        private CommonLib.TimeTextBox tbRestLimitdT;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private CommonLib.TimeTextBox tbSamplePeriod;
        private System.Windows.Forms.Label label9;
        private CommonLib.TimeTextBox tbRestLimitTime;
        private CommonLib.DoubleTextBox tbCRate;
        private CommonLib.IntTextBox s1tbSegCount;
        private System.Windows.Forms.Label lblHistory;
        private System.Windows.Forms.ComboBox cbHistory;
    }
}
