namespace ScheduleEditor.TechForm.Energy
{
    partial class FormPIVTest
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPIVTest));
            this.gbInitialDelay = new System.Windows.Forms.GroupBox();
            this.s1TB_InitDuration = new CommonLib.TimeTextBox();
            this.s1TB_InitStability = new CommonLib.ExpTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gbParam = new System.Windows.Forms.GroupBox();
            this.chkEnableLimitI = new System.Windows.Forms.CheckBox();
            this.tbLimitI = new CommonLib.ExpTextBox();
            this.cbIRange = new System.Windows.Forms.ComboBox();
            this.cbFinalPotOption = new System.Windows.Forms.ComboBox();
            this.tbStepPot = new CommonLib.ExpTextBox();
            this.tbScanRate = new CommonLib.ExpTextBox();
            this.tbFinalPot = new CommonLib.ExpTextBox();
            this.cbInitPotOption = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tbInitPot = new CommonLib.ExpTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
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
            this.s1TB_InitDuration.TextType = CommonLib.TimeTextBox.eTextType.TimeSpan;
            this.s1TB_InitDuration.UnitTime = 0D;
            this.s1TB_InitDuration.Value = System.TimeSpan.Parse("00:00:00");
            this.s1TB_InitDuration.ValueChanged+=new System.EventHandler(this.Data_Changed);
            // 
            // s1TB_InitStability
            // 
            resources.ApplyResources(this.s1TB_InitStability, "s1TB_InitStability");
            this.s1TB_InitStability.Maximum = double.PositiveInfinity;
            this.s1TB_InitStability.Minimum = double.NegativeInfinity;
            this.s1TB_InitStability.Name = "s1TB_InitStability";
            this.s1TB_InitStability.Value = 0D;
            this.s1TB_InitStability.ValueChanged+=new System.EventHandler(this.Data_Changed);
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
            this.gbParam.Controls.Add(this.chkEnableLimitI);
            this.gbParam.Controls.Add(this.tbLimitI);
            this.gbParam.Controls.Add(this.cbIRange);
            this.gbParam.Controls.Add(this.cbFinalPotOption);
            this.gbParam.Controls.Add(this.tbStepPot);
            this.gbParam.Controls.Add(this.tbScanRate);
            this.gbParam.Controls.Add(this.tbFinalPot);
            this.gbParam.Controls.Add(this.cbInitPotOption);
            this.gbParam.Controls.Add(this.label8);
            this.gbParam.Controls.Add(this.label13);
            this.gbParam.Controls.Add(this.tbInitPot);
            this.gbParam.Controls.Add(this.label11);
            this.gbParam.Controls.Add(this.label9);
            this.gbParam.Controls.Add(this.label6);
            resources.ApplyResources(this.gbParam, "gbParam");
            this.gbParam.Name = "gbParam";
            this.gbParam.TabStop = false;
            // 
            // chkEnableLimitI
            // 
            resources.ApplyResources(this.chkEnableLimitI, "chkEnableLimitI");
            this.chkEnableLimitI.Name = "chkEnableLimitI";
            this.chkEnableLimitI.UseVisualStyleBackColor = true;
            this.chkEnableLimitI.Click+=new System.EventHandler(this.Data_Changed);
            // 
            // tbLimitI
            // 
            resources.ApplyResources(this.tbLimitI, "tbLimitI");
            this.tbLimitI.Maximum = double.PositiveInfinity;
            this.tbLimitI.Minimum = double.NegativeInfinity;
            this.tbLimitI.Name = "tbLimitI";
            this.tbLimitI.Value = 0D;
            this.tbLimitI.ValueChanged+=new System.EventHandler(this.Data_Changed);
            // 
            // cbIRange
            // 
            this.cbIRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIRange.FormattingEnabled = true;
            resources.ApplyResources(this.cbIRange, "cbIRange");
            this.cbIRange.Name = "cbIRange";
            this.cbIRange.SelectionChangeCommitted+=new System.EventHandler(this.Data_Changed);
            // 
            // cbFinalPotOption
            // 
            this.cbFinalPotOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFinalPotOption.FormattingEnabled = true;
            resources.ApplyResources(this.cbFinalPotOption, "cbFinalPotOption");
            this.cbFinalPotOption.Name = "cbFinalPotOption";
            this.cbFinalPotOption.SelectionChangeCommitted+=new System.EventHandler(this.Data_Changed);
            // 
            // tbStepPot
            // 
            resources.ApplyResources(this.tbStepPot, "tbStepPot");
            this.tbStepPot.Maximum = double.PositiveInfinity;
            this.tbStepPot.Minimum = double.NegativeInfinity;
            this.tbStepPot.Name = "tbStepPot";
            this.tbStepPot.Value = 0D;
            this.tbStepPot.ValueChanged+=new System.EventHandler(this.Data_Changed);
            // 
            // tbScanRate
            // 
            resources.ApplyResources(this.tbScanRate, "tbScanRate");
            this.tbScanRate.Maximum = double.PositiveInfinity;
            this.tbScanRate.Minimum = double.NegativeInfinity;
            this.tbScanRate.Name = "tbScanRate";
            this.tbScanRate.Value = 0D;
            this.tbScanRate.ValueChanged+=new System.EventHandler(this.Data_Changed);
            // 
            // tbFinalPot
            // 
            resources.ApplyResources(this.tbFinalPot, "tbFinalPot");
            this.tbFinalPot.Maximum = double.PositiveInfinity;
            this.tbFinalPot.Minimum = double.NegativeInfinity;
            this.tbFinalPot.Name = "tbFinalPot";
            this.tbFinalPot.Value = 0D;
            this.tbFinalPot.ValueChanged+=new System.EventHandler(this.Data_Changed);
            // 
            // cbInitPotOption
            // 
            this.cbInitPotOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInitPotOption.FormattingEnabled = true;
            resources.ApplyResources(this.cbInitPotOption, "cbInitPotOption");
            this.cbInitPotOption.Name = "cbInitPotOption";
            this.cbInitPotOption.SelectionChangeCommitted+=new System.EventHandler(this.Data_Changed);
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
            this.tbInitPot.Minimum = double.NegativeInfinity;
            this.tbInitPot.Name = "tbInitPot";
            this.tbInitPot.Value = 0D;
            this.tbInitPot.ValueChanged+=new System.EventHandler(this.Data_Changed);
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
            // chkInitialDelay
            // 
            resources.ApplyResources(this.chkInitialDelay, "chkInitialDelay");
            this.chkInitialDelay.Name = "chkInitialDelay";
            this.chkInitialDelay.UseVisualStyleBackColor = true;
            this.chkInitialDelay.CheckedChanged+=new System.EventHandler(this.chkInitialDelay_CheckedChanged);
            this.chkInitialDelay.Click+=new System.EventHandler(this.Data_Changed);
            // 
            // FormPIVTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.chkInitialDelay);
            this.Controls.Add(this.gbParam);
            this.Controls.Add(this.gbInitialDelay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormPIVTest";
            this.Load+=new System.EventHandler(this.FormPIVTest_Load);
            this.Controls.SetChildIndex(this.gbApplyChannel, 0);
            this.Controls.SetChildIndex(this.gbInitialDelay, 0);
            this.Controls.SetChildIndex(this.gbParam, 0);
            this.Controls.SetChildIndex(this.chkInitialDelay, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnSaveAs, 0);
            this.Controls.SetChildIndex(this.btnTestInfo, 0);
            this.Controls.SetChildIndex(this.btnLoad, 0);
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
        private CommonLib.TimeTextBox s1TB_InitDuration;
        private System.Windows.Forms.ComboBox cbFinalPotOption;
        private CommonLib.ExpTextBox tbFinalPot;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbIRange;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkInitialDelay;
        private System.Windows.Forms.CheckBox chkEnableLimitI;
        private CommonLib.ExpTextBox tbLimitI;
        private CommonLib.ExpTextBox tbStepPot;
        private CommonLib.ExpTextBox tbScanRate;
    }
}
