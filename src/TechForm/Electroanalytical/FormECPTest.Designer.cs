namespace ScheduleEditor.TechForm.Electroanalytical
{
    partial class FormECPTest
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormECPTest));
            this.gbInitialDelay = new System.Windows.Forms.GroupBox();
            this.s1TB_InitDuration = new CommonLib.MultiTextBox();
            this.s1TB_InitStability = new CommonLib.ExpTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gbParam = new System.Windows.Forms.GroupBox();
            this.s1TB_FinalSampPeriod = new CommonLib.MultiTextBox();
            this.s1TB_FinalPDuration = new CommonLib.MultiTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.s1TB_FinalCurr = new CommonLib.ExpTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.s1TB_MidSampPeriod = new CommonLib.MultiTextBox();
            this.s1TB_MidPDuration = new CommonLib.MultiTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.s1TB_MidCurr = new CommonLib.ExpTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.s1TB_InitSampPeriod = new CommonLib.MultiTextBox();
            this.s1TB_InitPDuration = new CommonLib.MultiTextBox();
            this.comboIRange = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.s1TB_LimitPot = new CommonLib.ExpTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.s1TB_InitCurr = new CommonLib.ExpTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.chkInitialDelay = new System.Windows.Forms.CheckBox();
            this.gbApplyChannel.SuspendLayout();
            this.gbInitialDelay.SuspendLayout();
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
            // gbInitialDelay
            // 
            resources.ApplyResources(this.gbInitialDelay, "gbInitialDelay");
            this.gbInitialDelay.Controls.Add(this.s1TB_InitDuration);
            this.gbInitialDelay.Controls.Add(this.s1TB_InitStability);
            this.gbInitialDelay.Controls.Add(this.label2);
            this.gbInitialDelay.Controls.Add(this.label1);
            this.gbInitialDelay.Name = "gbInitialDelay";
            this.gbInitialDelay.TabStop = false;
            // 
            // s1TB_InitDuration
            // 
            resources.ApplyResources(this.s1TB_InitDuration, "s1TB_InitDuration");
            this.s1TB_InitDuration.DoubleMax = double.MaxValue;
            this.s1TB_InitDuration.DoubleMin = double.MinValue;
            this.s1TB_InitDuration.DoublePoint = 2;
            this.s1TB_InitDuration.DoubleValue = 0D;
            this.s1TB_InitDuration.IntMax = int.MaxValue;
            this.s1TB_InitDuration.IntMin = int.MinValue;
            this.s1TB_InitDuration.IntValue = 1;
            this.s1TB_InitDuration.Name = "s1TB_InitDuration";
            this.s1TB_InitDuration.SIPoint = 2;
            this.s1TB_InitDuration.TextBoxType = CommonLib.MultiTextBox.eTextBoxType.Normal;
            this.s1TB_InitDuration.TextType = CommonLib.MultiTextBox.eTextType.Time;
            this.s1TB_InitDuration.TimeMax = System.TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_InitDuration.TimeMin = System.TimeSpan.Parse("00:00:00");
            this.s1TB_InitDuration.TimeValue = System.TimeSpan.Parse("00:00:00");
            this.s1TB_InitDuration.Unit = "";
            this.s1TB_InitDuration.UnitTime = 0D;
            this.s1TB_InitDuration.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // s1TB_InitStability
            // 
            resources.ApplyResources(this.s1TB_InitStability, "s1TB_InitStability");
            this.s1TB_InitStability.Maximum = double.PositiveInfinity;
            this.s1TB_InitStability.Minimum = double.NegativeInfinity;
            this.s1TB_InitStability.Name = "s1TB_InitStability";
            this.s1TB_InitStability.Value = 0D;
            this.s1TB_InitStability.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // gbParam
            // 
            resources.ApplyResources(this.gbParam, "gbParam");
            this.gbParam.Controls.Add(this.s1TB_FinalSampPeriod);
            this.gbParam.Controls.Add(this.s1TB_FinalPDuration);
            this.gbParam.Controls.Add(this.label14);
            this.gbParam.Controls.Add(this.s1TB_FinalCurr);
            this.gbParam.Controls.Add(this.label15);
            this.gbParam.Controls.Add(this.label16);
            this.gbParam.Controls.Add(this.s1TB_MidSampPeriod);
            this.gbParam.Controls.Add(this.s1TB_MidPDuration);
            this.gbParam.Controls.Add(this.label5);
            this.gbParam.Controls.Add(this.s1TB_MidCurr);
            this.gbParam.Controls.Add(this.label8);
            this.gbParam.Controls.Add(this.label10);
            this.gbParam.Controls.Add(this.s1TB_InitSampPeriod);
            this.gbParam.Controls.Add(this.s1TB_InitPDuration);
            this.gbParam.Controls.Add(this.comboIRange);
            this.gbParam.Controls.Add(this.label9);
            this.gbParam.Controls.Add(this.s1TB_LimitPot);
            this.gbParam.Controls.Add(this.label13);
            this.gbParam.Controls.Add(this.label12);
            this.gbParam.Controls.Add(this.s1TB_InitCurr);
            this.gbParam.Controls.Add(this.label11);
            this.gbParam.Controls.Add(this.label6);
            this.gbParam.Name = "gbParam";
            this.gbParam.TabStop = false;
            // 
            // s1TB_FinalSampPeriod
            // 
            resources.ApplyResources(this.s1TB_FinalSampPeriod, "s1TB_FinalSampPeriod");
            this.s1TB_FinalSampPeriod.DoubleMax = double.MaxValue;
            this.s1TB_FinalSampPeriod.DoubleMin = double.MinValue;
            this.s1TB_FinalSampPeriod.DoublePoint = 2;
            this.s1TB_FinalSampPeriod.DoubleValue = 0D;
            this.s1TB_FinalSampPeriod.IntMax = int.MaxValue;
            this.s1TB_FinalSampPeriod.IntMin = int.MinValue;
            this.s1TB_FinalSampPeriod.IntValue = 1;
            this.s1TB_FinalSampPeriod.Name = "s1TB_FinalSampPeriod";
            this.s1TB_FinalSampPeriod.SIPoint = 2;
            this.s1TB_FinalSampPeriod.TextBoxType = CommonLib.MultiTextBox.eTextBoxType.Normal;
            this.s1TB_FinalSampPeriod.TextType = CommonLib.MultiTextBox.eTextType.Time;
            this.s1TB_FinalSampPeriod.TimeMax = System.TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_FinalSampPeriod.TimeMin = System.TimeSpan.Parse("00:00:00");
            this.s1TB_FinalSampPeriod.TimeValue = System.TimeSpan.Parse("00:00:00");
            this.s1TB_FinalSampPeriod.Unit = "";
            this.s1TB_FinalSampPeriod.UnitTime = 0D;
            this.s1TB_FinalSampPeriod.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // s1TB_FinalPDuration
            // 
            resources.ApplyResources(this.s1TB_FinalPDuration, "s1TB_FinalPDuration");
            this.s1TB_FinalPDuration.DoubleMax = double.MaxValue;
            this.s1TB_FinalPDuration.DoubleMin = double.MinValue;
            this.s1TB_FinalPDuration.DoublePoint = 2;
            this.s1TB_FinalPDuration.DoubleValue = 0D;
            this.s1TB_FinalPDuration.IntMax = int.MaxValue;
            this.s1TB_FinalPDuration.IntMin = int.MinValue;
            this.s1TB_FinalPDuration.IntValue = 1;
            this.s1TB_FinalPDuration.Name = "s1TB_FinalPDuration";
            this.s1TB_FinalPDuration.SIPoint = 2;
            this.s1TB_FinalPDuration.TextBoxType = CommonLib.MultiTextBox.eTextBoxType.Normal;
            this.s1TB_FinalPDuration.TextType = CommonLib.MultiTextBox.eTextType.Time;
            this.s1TB_FinalPDuration.TimeMax = System.TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_FinalPDuration.TimeMin = System.TimeSpan.Parse("00:00:00");
            this.s1TB_FinalPDuration.TimeValue = System.TimeSpan.Parse("00:00:00");
            this.s1TB_FinalPDuration.Unit = "";
            this.s1TB_FinalPDuration.UnitTime = 0D;
            this.s1TB_FinalPDuration.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Name = "label14";
            // 
            // s1TB_FinalCurr
            // 
            resources.ApplyResources(this.s1TB_FinalCurr, "s1TB_FinalCurr");
            this.s1TB_FinalCurr.Maximum = double.PositiveInfinity;
            this.s1TB_FinalCurr.Minimum = double.NegativeInfinity;
            this.s1TB_FinalCurr.Name = "s1TB_FinalCurr";
            this.s1TB_FinalCurr.Value = 0D;
            this.s1TB_FinalCurr.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = System.Drawing.Color.Blue;
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // s1TB_MidSampPeriod
            // 
            resources.ApplyResources(this.s1TB_MidSampPeriod, "s1TB_MidSampPeriod");
            this.s1TB_MidSampPeriod.DoubleMax = double.MaxValue;
            this.s1TB_MidSampPeriod.DoubleMin = double.MinValue;
            this.s1TB_MidSampPeriod.DoublePoint = 2;
            this.s1TB_MidSampPeriod.DoubleValue = 0D;
            this.s1TB_MidSampPeriod.IntMax = int.MaxValue;
            this.s1TB_MidSampPeriod.IntMin = int.MinValue;
            this.s1TB_MidSampPeriod.IntValue = 1;
            this.s1TB_MidSampPeriod.Name = "s1TB_MidSampPeriod";
            this.s1TB_MidSampPeriod.SIPoint = 2;
            this.s1TB_MidSampPeriod.TextBoxType = CommonLib.MultiTextBox.eTextBoxType.Normal;
            this.s1TB_MidSampPeriod.TextType = CommonLib.MultiTextBox.eTextType.Time;
            this.s1TB_MidSampPeriod.TimeMax = System.TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_MidSampPeriod.TimeMin = System.TimeSpan.Parse("00:00:00");
            this.s1TB_MidSampPeriod.TimeValue = System.TimeSpan.Parse("00:00:00");
            this.s1TB_MidSampPeriod.Unit = "";
            this.s1TB_MidSampPeriod.UnitTime = 0D;
            this.s1TB_MidSampPeriod.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // s1TB_MidPDuration
            // 
            resources.ApplyResources(this.s1TB_MidPDuration, "s1TB_MidPDuration");
            this.s1TB_MidPDuration.DoubleMax = double.MaxValue;
            this.s1TB_MidPDuration.DoubleMin = double.MinValue;
            this.s1TB_MidPDuration.DoublePoint = 2;
            this.s1TB_MidPDuration.DoubleValue = 0D;
            this.s1TB_MidPDuration.IntMax = int.MaxValue;
            this.s1TB_MidPDuration.IntMin = int.MinValue;
            this.s1TB_MidPDuration.IntValue = 1;
            this.s1TB_MidPDuration.Name = "s1TB_MidPDuration";
            this.s1TB_MidPDuration.SIPoint = 2;
            this.s1TB_MidPDuration.TextBoxType = CommonLib.MultiTextBox.eTextBoxType.Normal;
            this.s1TB_MidPDuration.TextType = CommonLib.MultiTextBox.eTextType.Time;
            this.s1TB_MidPDuration.TimeMax = System.TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_MidPDuration.TimeMin = System.TimeSpan.Parse("00:00:00");
            this.s1TB_MidPDuration.TimeValue = System.TimeSpan.Parse("00:00:00");
            this.s1TB_MidPDuration.Unit = "";
            this.s1TB_MidPDuration.UnitTime = 0D;
            this.s1TB_MidPDuration.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Name = "label5";
            // 
            // s1TB_MidCurr
            // 
            resources.ApplyResources(this.s1TB_MidCurr, "s1TB_MidCurr");
            this.s1TB_MidCurr.Maximum = double.PositiveInfinity;
            this.s1TB_MidCurr.Minimum = double.NegativeInfinity;
            this.s1TB_MidCurr.Name = "s1TB_MidCurr";
            this.s1TB_MidCurr.Value = 0D;
            this.s1TB_MidCurr.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Name = "label8";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // s1TB_InitSampPeriod
            // 
            resources.ApplyResources(this.s1TB_InitSampPeriod, "s1TB_InitSampPeriod");
            this.s1TB_InitSampPeriod.DoubleMax = double.MaxValue;
            this.s1TB_InitSampPeriod.DoubleMin = double.MinValue;
            this.s1TB_InitSampPeriod.DoublePoint = 2;
            this.s1TB_InitSampPeriod.DoubleValue = 0D;
            this.s1TB_InitSampPeriod.IntMax = int.MaxValue;
            this.s1TB_InitSampPeriod.IntMin = int.MinValue;
            this.s1TB_InitSampPeriod.IntValue = 1;
            this.s1TB_InitSampPeriod.Name = "s1TB_InitSampPeriod";
            this.s1TB_InitSampPeriod.SIPoint = 2;
            this.s1TB_InitSampPeriod.TextBoxType = CommonLib.MultiTextBox.eTextBoxType.Normal;
            this.s1TB_InitSampPeriod.TextType = CommonLib.MultiTextBox.eTextType.Time;
            this.s1TB_InitSampPeriod.TimeMax = System.TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_InitSampPeriod.TimeMin = System.TimeSpan.Parse("00:00:00");
            this.s1TB_InitSampPeriod.TimeValue = System.TimeSpan.Parse("00:00:00");
            this.s1TB_InitSampPeriod.Unit = "";
            this.s1TB_InitSampPeriod.UnitTime = 0D;
            this.s1TB_InitSampPeriod.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // s1TB_InitPDuration
            // 
            resources.ApplyResources(this.s1TB_InitPDuration, "s1TB_InitPDuration");
            this.s1TB_InitPDuration.DoubleMax = double.MaxValue;
            this.s1TB_InitPDuration.DoubleMin = double.MinValue;
            this.s1TB_InitPDuration.DoublePoint = 2;
            this.s1TB_InitPDuration.DoubleValue = 0D;
            this.s1TB_InitPDuration.IntMax = int.MaxValue;
            this.s1TB_InitPDuration.IntMin = int.MinValue;
            this.s1TB_InitPDuration.IntValue = 1;
            this.s1TB_InitPDuration.Name = "s1TB_InitPDuration";
            this.s1TB_InitPDuration.SIPoint = 2;
            this.s1TB_InitPDuration.TextBoxType = CommonLib.MultiTextBox.eTextBoxType.Normal;
            this.s1TB_InitPDuration.TextType = CommonLib.MultiTextBox.eTextType.Time;
            this.s1TB_InitPDuration.TimeMax = System.TimeSpan.Parse("10675199.02:48:05.4775807");
            this.s1TB_InitPDuration.TimeMin = System.TimeSpan.Parse("00:00:00");
            this.s1TB_InitPDuration.TimeValue = System.TimeSpan.Parse("00:00:00");
            this.s1TB_InitPDuration.Unit = "";
            this.s1TB_InitPDuration.UnitTime = 0D;
            this.s1TB_InitPDuration.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // comboIRange
            // 
            resources.ApplyResources(this.comboIRange, "comboIRange");
            this.comboIRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboIRange.FormattingEnabled = true;
            this.comboIRange.Name = "comboIRange";
            this.comboIRange.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Name = "label9";
            // 
            // s1TB_LimitPot
            // 
            resources.ApplyResources(this.s1TB_LimitPot, "s1TB_LimitPot");
            this.s1TB_LimitPot.Maximum = double.PositiveInfinity;
            this.s1TB_LimitPot.Minimum = double.NegativeInfinity;
            this.s1TB_LimitPot.Name = "s1TB_LimitPot";
            this.s1TB_LimitPot.Value = 0D;
            this.s1TB_LimitPot.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // s1TB_InitCurr
            // 
            resources.ApplyResources(this.s1TB_InitCurr, "s1TB_InitCurr");
            this.s1TB_InitCurr.Maximum = double.PositiveInfinity;
            this.s1TB_InitCurr.Minimum = double.NegativeInfinity;
            this.s1TB_InitCurr.Name = "s1TB_InitCurr";
            this.s1TB_InitCurr.Value = 0D;
            this.s1TB_InitCurr.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Name = "label11";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // chkInitialDelay
            // 
            resources.ApplyResources(this.chkInitialDelay, "chkInitialDelay");
            this.chkInitialDelay.Name = "chkInitialDelay";
            this.chkInitialDelay.UseVisualStyleBackColor = true;
            this.chkInitialDelay.CheckedChanged += new System.EventHandler(this.chkInitialDelay_CheckedChanged);
            this.chkInitialDelay.Click += new System.EventHandler(this.Data_Changed);
            // 
            // FormECPTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.chkInitialDelay);
            this.Controls.Add(this.gbParam);
            this.Controls.Add(this.gbInitialDelay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormECPTest";
            this.Load += new System.EventHandler(this.FormECPTest_Load);
            this.Controls.SetChildIndex(this.btnLoad, 0);
            this.Controls.SetChildIndex(this.gbApplyChannel, 0);
            this.Controls.SetChildIndex(this.btnTestInfo, 0);
            this.Controls.SetChildIndex(this.gbInitialDelay, 0);
            this.Controls.SetChildIndex(this.gbParam, 0);
            this.Controls.SetChildIndex(this.chkInitialDelay, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnSaveAs, 0);
            this.gbApplyChannel.ResumeLayout(false);
            this.gbApplyChannel.PerformLayout();
            this.gbInitialDelay.ResumeLayout(false);
            this.gbInitialDelay.PerformLayout();
            this.gbParam.ResumeLayout(false);
            this.gbParam.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox gbInitialDelay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private CommonLib.ExpTextBox s1TB_InitStability;
        private System.Windows.Forms.GroupBox gbParam;
        private CommonLib.ExpTextBox s1TB_InitCurr;
        private System.Windows.Forms.Label label6;
        private CommonLib.MultiTextBox s1TB_InitDuration;
        private System.Windows.Forms.ComboBox comboIRange;
        private CommonLib.ExpTextBox s1TB_LimitPot;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkInitialDelay;
        private CommonLib.MultiTextBox s1TB_InitPDuration;
        private System.Windows.Forms.Label label9;
        private CommonLib.MultiTextBox s1TB_MidPDuration;
        private System.Windows.Forms.Label label5;
        private CommonLib.ExpTextBox s1TB_MidCurr;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private CommonLib.MultiTextBox s1TB_FinalPDuration;
        private System.Windows.Forms.Label label14;
        private CommonLib.ExpTextBox s1TB_FinalCurr;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private CommonLib.MultiTextBox s1TB_InitSampPeriod;
        private CommonLib.MultiTextBox s1TB_FinalSampPeriod;
        private CommonLib.MultiTextBox s1TB_MidSampPeriod;
    }
}
