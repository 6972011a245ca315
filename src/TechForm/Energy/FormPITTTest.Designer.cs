namespace ScheduleEditor.TechForm.Energy
{
    partial class FormPITTTest
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPITTTest));
            this.gbInitialDelay = new System.Windows.Forms.GroupBox();
            this.s1TB_InitDuration = new CommonLib.TimeTextBox();
            this.s1TB_InitStability = new CommonLib.ExpTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gbParam = new System.Windows.Forms.GroupBox();
            this.s1tbSegCount = new CommonLib.IntTextBox();
            this.tbInterval = new CommonLib.TimeTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbRestLimitTime = new CommonLib.TimeTextBox();
            this.tbRestLimitdT = new CommonLib.TimeTextBox();
            this.cbRestLimitType = new System.Windows.Forms.ComboBox();
            this.tbRestLimitdV = new CommonLib.ExpTextBox();
            this.lblRestLimit = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbSampPeriod = new CommonLib.TimeTextBox();
            this.cbIRange = new System.Windows.Forms.ComboBox();
            this.cbMidPotOption = new System.Windows.Forms.ComboBox();
            this.cbFinalPotOption = new System.Windows.Forms.ComboBox();
            this.tbStepPot = new CommonLib.ExpTextBox();
            this.tbMidPot = new CommonLib.ExpTextBox();
            this.tbFinalPot = new CommonLib.ExpTextBox();
            this.cbInitPotOption = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tbInitPot = new CommonLib.ExpTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.chkInitialDelay = new System.Windows.Forms.CheckBox();
            this.lblHistory = new System.Windows.Forms.Label();
            this.cbHistory = new System.Windows.Forms.ComboBox();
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
            this.gbInitialDelay.Controls.Add(this.s1TB_InitDuration);
            this.gbInitialDelay.Controls.Add(this.s1TB_InitStability);
            this.gbInitialDelay.Controls.Add(this.label2);
            this.gbInitialDelay.Controls.Add(this.label1);
            resources.ApplyResources(this.gbInitialDelay, "gbInitialDelay");
            this.gbInitialDelay.Name = "gbInitialDelay";
            this.gbInitialDelay.TabStop = false;
            // 
            // s1TB_InitDuration
            // 
            resources.ApplyResources(this.s1TB_InitDuration, "s1TB_InitDuration");
            this.s1TB_InitDuration.Name = "s1TB_InitDuration";
            this.s1TB_InitDuration.TextType = CommonLib.TimeTextBox.eTextType.Time;
            this.s1TB_InitDuration.UnitTime = 0D;
            this.s1TB_InitDuration.Value = System.TimeSpan.Parse("00:00:00");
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
            this.gbParam.Controls.Add(this.s1tbSegCount);
            this.gbParam.Controls.Add(this.tbInterval);
            this.gbParam.Controls.Add(this.label5);
            this.gbParam.Controls.Add(this.tbRestLimitTime);
            this.gbParam.Controls.Add(this.tbRestLimitdT);
            this.gbParam.Controls.Add(this.cbRestLimitType);
            this.gbParam.Controls.Add(this.tbRestLimitdV);
            this.gbParam.Controls.Add(this.lblRestLimit);
            this.gbParam.Controls.Add(this.label4);
            this.gbParam.Controls.Add(this.tbSampPeriod);
            this.gbParam.Controls.Add(this.cbIRange);
            this.gbParam.Controls.Add(this.cbMidPotOption);
            this.gbParam.Controls.Add(this.cbFinalPotOption);
            this.gbParam.Controls.Add(this.tbStepPot);
            this.gbParam.Controls.Add(this.tbMidPot);
            this.gbParam.Controls.Add(this.tbFinalPot);
            this.gbParam.Controls.Add(this.cbInitPotOption);
            this.gbParam.Controls.Add(this.label8);
            this.gbParam.Controls.Add(this.label13);
            this.gbParam.Controls.Add(this.tbInitPot);
            this.gbParam.Controls.Add(this.label7);
            this.gbParam.Controls.Add(this.label9);
            this.gbParam.Controls.Add(this.label11);
            this.gbParam.Controls.Add(this.label3);
            this.gbParam.Controls.Add(this.label6);
            resources.ApplyResources(this.gbParam, "gbParam");
            this.gbParam.Name = "gbParam";
            this.gbParam.TabStop = false;
            // 
            // s1tbSegCount
            // 
            resources.ApplyResources(this.s1tbSegCount, "s1tbSegCount");
            this.s1tbSegCount.Maximum = 2147483647;
            this.s1tbSegCount.Minimum = 1;
            this.s1tbSegCount.Name = "s1tbSegCount";
            this.s1tbSegCount.Value = 1;
            this.s1tbSegCount.ValueChanged += new System.EventHandler(this.Data_Changed);
            this.s1tbSegCount.TextChanged += new System.EventHandler(this.s1tbSegCount_TextChanged);
            // 
            // tbInterval
            // 
            resources.ApplyResources(this.tbInterval, "tbInterval");
            this.tbInterval.Name = "tbInterval";
            this.tbInterval.TextType = CommonLib.TimeTextBox.eTextType.Time;
            this.tbInterval.UnitTime = 0D;
            this.tbInterval.Value = System.TimeSpan.Parse("00:00:00");
            this.tbInterval.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tbRestLimitTime
            // 
            resources.ApplyResources(this.tbRestLimitTime, "tbRestLimitTime");
            this.tbRestLimitTime.Name = "tbRestLimitTime";
            this.tbRestLimitTime.TextType = CommonLib.TimeTextBox.eTextType.Time;
            this.tbRestLimitTime.UnitTime = 0D;
            this.tbRestLimitTime.Value = System.TimeSpan.Parse("00:00:00");
            this.tbRestLimitTime.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // tbRestLimitdT
            // 
            resources.ApplyResources(this.tbRestLimitdT, "tbRestLimitdT");
            this.tbRestLimitdT.Name = "tbRestLimitdT";
            this.tbRestLimitdT.TextType = CommonLib.TimeTextBox.eTextType.Time;
            this.tbRestLimitdT.UnitTime = 0D;
            this.tbRestLimitdT.Value = System.TimeSpan.Parse("00:00:00");
            this.tbRestLimitdT.ValueChanged += new System.EventHandler(this.Data_Changed);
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
            // tbRestLimitdV
            // 
            resources.ApplyResources(this.tbRestLimitdV, "tbRestLimitdV");
            this.tbRestLimitdV.Maximum = double.PositiveInfinity;
            this.tbRestLimitdV.Minimum = double.NegativeInfinity;
            this.tbRestLimitdV.Name = "tbRestLimitdV";
            this.tbRestLimitdV.Value = 0D;
            this.tbRestLimitdV.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // lblRestLimit
            // 
            resources.ApplyResources(this.lblRestLimit, "lblRestLimit");
            this.lblRestLimit.Name = "lblRestLimit";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tbSampPeriod
            // 
            resources.ApplyResources(this.tbSampPeriod, "tbSampPeriod");
            this.tbSampPeriod.Name = "tbSampPeriod";
            this.tbSampPeriod.TextType = CommonLib.TimeTextBox.eTextType.Time;
            this.tbSampPeriod.UnitTime = 0D;
            this.tbSampPeriod.Value = System.TimeSpan.Parse("00:00:00");
            this.tbSampPeriod.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // cbIRange
            // 
            this.cbIRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIRange.FormattingEnabled = true;
            resources.ApplyResources(this.cbIRange, "cbIRange");
            this.cbIRange.Name = "cbIRange";
            this.cbIRange.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // 
            // cbMidPotOption
            // 
            this.cbMidPotOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMidPotOption.FormattingEnabled = true;
            resources.ApplyResources(this.cbMidPotOption, "cbMidPotOption");
            this.cbMidPotOption.Name = "cbMidPotOption";
            this.cbMidPotOption.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // 
            // cbFinalPotOption
            // 
            this.cbFinalPotOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFinalPotOption.FormattingEnabled = true;
            resources.ApplyResources(this.cbFinalPotOption, "cbFinalPotOption");
            this.cbFinalPotOption.Name = "cbFinalPotOption";
            this.cbFinalPotOption.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // 
            // tbStepPot
            // 
            resources.ApplyResources(this.tbStepPot, "tbStepPot");
            this.tbStepPot.Maximum = double.PositiveInfinity;
            this.tbStepPot.Minimum = double.NegativeInfinity;
            this.tbStepPot.Name = "tbStepPot";
            this.tbStepPot.Value = 0D;
            this.tbStepPot.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // tbMidPot
            // 
            resources.ApplyResources(this.tbMidPot, "tbMidPot");
            this.tbMidPot.Maximum = double.PositiveInfinity;
            this.tbMidPot.Minimum = 0D;
            this.tbMidPot.Name = "tbMidPot";
            this.tbMidPot.Value = 0D;
            this.tbMidPot.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // tbFinalPot
            // 
            resources.ApplyResources(this.tbFinalPot, "tbFinalPot");
            this.tbFinalPot.Maximum = double.PositiveInfinity;
            this.tbFinalPot.Minimum = 0D;
            this.tbFinalPot.Name = "tbFinalPot";
            this.tbFinalPot.Value = 0D;
            this.tbFinalPot.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // cbInitPotOption
            // 
            this.cbInitPotOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInitPotOption.FormattingEnabled = true;
            resources.ApplyResources(this.cbInitPotOption, "cbInitPotOption");
            this.cbInitPotOption.Name = "cbInitPotOption";
            this.cbInitPotOption.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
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
            // tbInitPot
            // 
            resources.ApplyResources(this.tbInitPot, "tbInitPot");
            this.tbInitPot.Maximum = double.PositiveInfinity;
            this.tbInitPot.Minimum = 0D;
            this.tbInitPot.Name = "tbInitPot";
            this.tbInitPot.Value = 0D;
            this.tbInitPot.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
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
            this.chkInitialDelay.Click += new System.EventHandler(this.chkInitialDelay_Click);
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
            // FormPITTTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lblHistory);
            this.Controls.Add(this.cbHistory);
            this.Controls.Add(this.chkInitialDelay);
            this.Controls.Add(this.gbParam);
            this.Controls.Add(this.gbInitialDelay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormPITTTest";
            this.Load += new System.EventHandler(this.FormPITTTest_Load);
            this.Controls.SetChildIndex(this.gbInitialDelay, 0);
            this.Controls.SetChildIndex(this.gbParam, 0);
            this.Controls.SetChildIndex(this.chkInitialDelay, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnSaveAs, 0);
            this.Controls.SetChildIndex(this.btnTestInfo, 0);
            this.Controls.SetChildIndex(this.btnLoad, 0);
            this.Controls.SetChildIndex(this.gbApplyChannel, 0);
            this.Controls.SetChildIndex(this.cbHistory, 0);
            this.Controls.SetChildIndex(this.lblHistory, 0);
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
        private System.Windows.Forms.ComboBox cbInitPotOption;
        private CommonLib.ExpTextBox tbInitPot;
        private System.Windows.Forms.Label label6;
        private CommonLib.TimeTextBox  s1TB_InitDuration;
        private System.Windows.Forms.ComboBox cbFinalPotOption;
        private CommonLib.ExpTextBox tbFinalPot;
        private System.Windows.Forms.Label label8;
        private CommonLib.ExpTextBox tbMidPot;
        private System.Windows.Forms.ComboBox cbIRange;
        private CommonLib.ExpTextBox tbStepPot;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkInitialDelay;
        private System.Windows.Forms.ComboBox cbMidPotOption;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private CommonLib.TimeTextBox tbSampPeriod;
        private System.Windows.Forms.Label label9;
        private CommonLib.TimeTextBox tbRestLimitTime;
        private CommonLib.TimeTextBox tbRestLimitdT;
        private System.Windows.Forms.ComboBox cbRestLimitType;
        private CommonLib.ExpTextBox tbRestLimitdV;
        private System.Windows.Forms.Label lblRestLimit;
        private System.Windows.Forms.Label label4;
        private CommonLib.TimeTextBox tbInterval;
        private System.Windows.Forms.Label label5;
        private CommonLib.IntTextBox s1tbSegCount;
        private System.Windows.Forms.Label lblHistory;
        private System.Windows.Forms.ComboBox cbHistory;
    }
}
