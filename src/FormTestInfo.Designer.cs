using System;
using System.Windows.Forms;

namespace ScheduleEditor
{
    partial class FormTestInfo
    {
        /// <summary>
        /// Description : Required designer variable
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Description : Clean up any resources being used
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Global Code
        /// <summary>
        /// Description : Required method for Designer support - do not modify the contents of this method with the code editor
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTestInfo));
            this.panel1 = new System.Windows.Forms.Panel();
            this.rich_Memo = new System.Windows.Forms.RichTextBox();
            this.text_ElectroadArea = new CommonLib.DoubleTextBox();
            this.text_CellCapacity = new CommonLib.ExpTextBox();
            this.text_Crate = new System.Windows.Forms.TextBox();
            this.text_Weight = new CommonLib.DoubleTextBox();
            this.text_CellType = new System.Windows.Forms.TextBox();
            this.text_Name = new System.Windows.Forms.TextBox();
            this.label_memo = new System.Windows.Forms.Label();
            this.lblActiveArea = new System.Windows.Forms.Label();
            this.label_cellcapacity = new System.Windows.Forms.Label();
            this.label_crate = new System.Windows.Forms.Label();
            this.label_weight = new System.Windows.Forms.Label();
            this.label_celltype = new System.Windows.Forms.Label();
            this.label_name = new System.Windows.Forms.Label();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.label_max = new System.Windows.Forms.Label();
            this.label_min = new System.Windows.Forms.Label();
            this.text_skip = new System.Windows.Forms.TextBox();
            this.label_skip = new System.Windows.Forms.Label();
            this.label_aux = new System.Windows.Forms.Label();
            this.label_temp = new System.Windows.Forms.Label();
            this.label_voltage = new System.Windows.Forms.Label();
            this.label_current = new System.Windows.Forms.Label();
            this.gbSafetyLimit = new System.Windows.Forms.GroupBox();
            this.dblTbEffMin = new CommonLib.DoubleTextBox();
            this.dblTbEffMax = new CommonLib.DoubleTextBox();
            this.chkEffiencyMin = new System.Windows.Forms.CheckBox();
            this.chkEffiencyMax = new System.Windows.Forms.CheckBox();
            this.chkAuxVChDef = new System.Windows.Forms.CheckBox();
            this.chkTempChDef = new System.Windows.Forms.CheckBox();
            this.chkVoltChDef = new System.Windows.Forms.CheckBox();
            this.chkCurrChDef = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.text_MinVoltage = new CommonLib.ExpTextBox();
            this.text_MaxAux = new CommonLib.ExpTextBox();
            this.text_MinCurrent = new CommonLib.ExpTextBox();
            this.text_MaxTemp = new CommonLib.DoubleTextBox();
            this.text_MinTemp = new CommonLib.DoubleTextBox();
            this.text_MaxVoltage = new CommonLib.ExpTextBox();
            this.text_MinAux = new CommonLib.ExpTextBox();
            this.text_MaxCurrent = new CommonLib.ExpTextBox();
            this.gbStbyCond = new System.Windows.Forms.GroupBox();
            this.dblTbBoxStbyMinL = new CommonLib.DoubleTextBox();
            this.dblTbBoxStbyMaxL = new CommonLib.DoubleTextBox();
            this.lblStbyLimit = new System.Windows.Forms.Label();
            this.chkSmplStepEnd = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.gbSafetyLimit.SuspendLayout();
            this.gbStbyCond.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rich_Memo);
            this.panel1.Controls.Add(this.text_ElectroadArea);
            this.panel1.Controls.Add(this.text_CellCapacity);
            this.panel1.Controls.Add(this.text_Crate);
            this.panel1.Controls.Add(this.text_Weight);
            this.panel1.Controls.Add(this.text_CellType);
            this.panel1.Controls.Add(this.text_Name);
            this.panel1.Controls.Add(this.label_memo);
            this.panel1.Controls.Add(this.lblActiveArea);
            this.panel1.Controls.Add(this.label_cellcapacity);
            this.panel1.Controls.Add(this.label_crate);
            this.panel1.Controls.Add(this.label_weight);
            this.panel1.Controls.Add(this.label_celltype);
            this.panel1.Controls.Add(this.label_name);
            this.panel1.Name = "panel1";
            // 
            // rich_Memo
            // 
            resources.ApplyResources(this.rich_Memo, "rich_Memo");
            this.rich_Memo.Name = "rich_Memo";
            // 
            // text_ElectroadArea
            // 
            resources.ApplyResources(this.text_ElectroadArea, "text_ElectroadArea");
            this.text_ElectroadArea.Maximum = double.PositiveInfinity;
            this.text_ElectroadArea.Minimum = double.NegativeInfinity;
            this.text_ElectroadArea.Name = "text_ElectroadArea";
            this.text_ElectroadArea.Point = 2;
            this.text_ElectroadArea.Value = 0;
            // 
            // text_CellCapacity
            // 
            resources.ApplyResources(this.text_CellCapacity, "text_CellCapacity");
            this.text_CellCapacity.Maximum = double.PositiveInfinity;
            this.text_CellCapacity.Minimum = double.NegativeInfinity;
            this.text_CellCapacity.Name = "text_CellCapacity";
            this.text_CellCapacity.Value = 0;
            // 
            // text_Crate
            // 
            resources.ApplyResources(this.text_Crate, "text_Crate");
            this.text_Crate.Name = "text_Crate";
            // 
            // text_Weight
            // 
            resources.ApplyResources(this.text_Weight, "text_Weight");
            this.text_Weight.Maximum = double.PositiveInfinity;
            this.text_Weight.Minimum = double.NegativeInfinity;
            this.text_Weight.Name = "text_Weight";
            this.text_Weight.Point = 2;
            this.text_Weight.Value = 0;
            // 
            // text_CellType
            // 
            resources.ApplyResources(this.text_CellType, "text_CellType");
            this.text_CellType.Name = "text_CellType";
            // 
            // text_Name
            // 
            resources.ApplyResources(this.text_Name, "text_Name");
            this.text_Name.Name = "text_Name";
            // 
            // label_memo
            // 
            resources.ApplyResources(this.label_memo, "label_memo");
            this.label_memo.Name = "label_memo";
            // 
            // lblActiveArea
            // 
            resources.ApplyResources(this.lblActiveArea, "lblActiveArea");
            this.lblActiveArea.Name = "lblActiveArea";
            // 
            // label_cellcapacity
            // 
            resources.ApplyResources(this.label_cellcapacity, "label_cellcapacity");
            this.label_cellcapacity.Name = "label_cellcapacity";
            // 
            // label_crate
            // 
            resources.ApplyResources(this.label_crate, "label_crate");
            this.label_crate.Name = "label_crate";
            // 
            // label_weight
            // 
            resources.ApplyResources(this.label_weight, "label_weight");
            this.label_weight.Name = "label_weight";
            // 
            // label_celltype
            // 
            resources.ApplyResources(this.label_celltype, "label_celltype");
            this.label_celltype.Name = "label_celltype";
            // 
            // label_name
            // 
            resources.ApplyResources(this.label_name, "label_name");
            this.label_name.Name = "label_name";
            // 
            // btn_save
            // 
            resources.ApplyResources(this.btn_save, "btn_save");
            this.btn_save.Name = "btn_save";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            resources.ApplyResources(this.btn_cancel, "btn_cancel");
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // label_max
            // 
            resources.ApplyResources(this.label_max, "label_max");
            this.label_max.Name = "label_max";
            // 
            // label_min
            // 
            resources.ApplyResources(this.label_min, "label_min");
            this.label_min.Name = "label_min";
            // 
            // text_skip
            // 
            resources.ApplyResources(this.text_skip, "text_skip");
            this.text_skip.Name = "text_skip";
            // 
            // label_skip
            // 
            resources.ApplyResources(this.label_skip, "label_skip");
            this.label_skip.Name = "label_skip";
            // 
            // label_aux
            // 
            resources.ApplyResources(this.label_aux, "label_aux");
            this.label_aux.Name = "label_aux";
            // 
            // label_temp
            // 
            resources.ApplyResources(this.label_temp, "label_temp");
            this.label_temp.Name = "label_temp";
            // 
            // label_voltage
            // 
            resources.ApplyResources(this.label_voltage, "label_voltage");
            this.label_voltage.Name = "label_voltage";
            // 
            // label_current
            // 
            resources.ApplyResources(this.label_current, "label_current");
            this.label_current.Name = "label_current";
            // 
            // gbSafetyLimit
            // 
            resources.ApplyResources(this.gbSafetyLimit, "gbSafetyLimit");
            this.gbSafetyLimit.Controls.Add(this.dblTbEffMin);
            this.gbSafetyLimit.Controls.Add(this.dblTbEffMax);
            this.gbSafetyLimit.Controls.Add(this.chkEffiencyMin);
            this.gbSafetyLimit.Controls.Add(this.chkEffiencyMax);
            this.gbSafetyLimit.Controls.Add(this.chkAuxVChDef);
            this.gbSafetyLimit.Controls.Add(this.chkTempChDef);
            this.gbSafetyLimit.Controls.Add(this.chkVoltChDef);
            this.gbSafetyLimit.Controls.Add(this.chkCurrChDef);
            this.gbSafetyLimit.Controls.Add(this.label1);
            this.gbSafetyLimit.Controls.Add(this.text_MinVoltage);
            this.gbSafetyLimit.Controls.Add(this.text_MaxAux);
            this.gbSafetyLimit.Controls.Add(this.text_MinCurrent);
            this.gbSafetyLimit.Controls.Add(this.text_MaxTemp);
            this.gbSafetyLimit.Controls.Add(this.text_MinTemp);
            this.gbSafetyLimit.Controls.Add(this.label_aux);
            this.gbSafetyLimit.Controls.Add(this.text_MaxVoltage);
            this.gbSafetyLimit.Controls.Add(this.text_MinAux);
            this.gbSafetyLimit.Controls.Add(this.label_temp);
            this.gbSafetyLimit.Controls.Add(this.text_MaxCurrent);
            this.gbSafetyLimit.Controls.Add(this.label_skip);
            this.gbSafetyLimit.Controls.Add(this.label_max);
            this.gbSafetyLimit.Controls.Add(this.label_voltage);
            this.gbSafetyLimit.Controls.Add(this.text_skip);
            this.gbSafetyLimit.Controls.Add(this.label_min);
            this.gbSafetyLimit.Controls.Add(this.label_current);
            this.gbSafetyLimit.Name = "gbSafetyLimit";
            this.gbSafetyLimit.TabStop = false;
            // 
            // dblTbEffMin
            // 
            resources.ApplyResources(this.dblTbEffMin, "dblTbEffMin");
            this.dblTbEffMin.Maximum = double.PositiveInfinity;
            this.dblTbEffMin.Minimum = double.NegativeInfinity;
            this.dblTbEffMin.Name = "dblTbEffMin";
            this.dblTbEffMin.Point = 1;
            this.dblTbEffMin.Value = 0;
            // 
            // dblTbEffMax
            // 
            resources.ApplyResources(this.dblTbEffMax, "dblTbEffMax");
            this.dblTbEffMax.Maximum = double.PositiveInfinity;
            this.dblTbEffMax.Minimum = double.NegativeInfinity;
            this.dblTbEffMax.Name = "dblTbEffMax";
            this.dblTbEffMax.Point = 1;
            this.dblTbEffMax.Value = 0;
            // 
            // chkEffiencyMin
            // 
            resources.ApplyResources(this.chkEffiencyMin, "chkEffiencyMin");
            this.chkEffiencyMin.Name = "chkEffiencyMin";
            this.chkEffiencyMin.UseVisualStyleBackColor = true;
            this.chkEffiencyMin.CheckedChanged += new System.EventHandler(this.chkEffiencyMin_CheckedChanged);
            // 
            // chkEffiencyMax
            // 
            resources.ApplyResources(this.chkEffiencyMax, "chkEffiencyMax");
            this.chkEffiencyMax.Name = "chkEffiencyMax";
            this.chkEffiencyMax.UseVisualStyleBackColor = true;
            this.chkEffiencyMax.CheckedChanged += new System.EventHandler(this.chkEffiencyMax_CheckedChanged);
            // 
            // chkAuxVChDef
            // 
            resources.ApplyResources(this.chkAuxVChDef, "chkAuxVChDef");
            this.chkAuxVChDef.Name = "chkAuxVChDef";
            this.chkAuxVChDef.UseVisualStyleBackColor = true;
            this.chkAuxVChDef.CheckedChanged += new System.EventHandler(this.chkAuxVChDef_CheckedChanged);
            // 
            // chkTempChDef
            // 
            resources.ApplyResources(this.chkTempChDef, "chkTempChDef");
            this.chkTempChDef.Name = "chkTempChDef";
            this.chkTempChDef.UseVisualStyleBackColor = true;
            this.chkTempChDef.CheckedChanged += new System.EventHandler(this.chkTempChDef_CheckedChanged);
            // 
            // chkVoltChDef
            // 
            resources.ApplyResources(this.chkVoltChDef, "chkVoltChDef");
            this.chkVoltChDef.Name = "chkVoltChDef";
            this.chkVoltChDef.UseVisualStyleBackColor = true;
            this.chkVoltChDef.CheckedChanged += new System.EventHandler(this.chkVoltChDef_CheckedChanged);
            // 
            // chkCurrChDef
            // 
            resources.ApplyResources(this.chkCurrChDef, "chkCurrChDef");
            this.chkCurrChDef.Name = "chkCurrChDef";
            this.chkCurrChDef.UseVisualStyleBackColor = true;
            this.chkCurrChDef.CheckedChanged += new System.EventHandler(this.chkCurrChDef_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // text_MinVoltage
            // 
            resources.ApplyResources(this.text_MinVoltage, "text_MinVoltage");
            this.text_MinVoltage.Maximum = double.PositiveInfinity;
            this.text_MinVoltage.Minimum = double.NegativeInfinity;
            this.text_MinVoltage.Name = "text_MinVoltage";
            this.text_MinVoltage.Value = 0;
            // 
            // text_MaxAux
            // 
            resources.ApplyResources(this.text_MaxAux, "text_MaxAux");
            this.text_MaxAux.Maximum = double.PositiveInfinity;
            this.text_MaxAux.Minimum = double.NegativeInfinity;
            this.text_MaxAux.Name = "text_MaxAux";
            this.text_MaxAux.Value = 0;
            // 
            // text_MinCurrent
            // 
            resources.ApplyResources(this.text_MinCurrent, "text_MinCurrent");
            this.text_MinCurrent.Maximum = double.PositiveInfinity;
            this.text_MinCurrent.Minimum = double.NegativeInfinity;
            this.text_MinCurrent.Name = "text_MinCurrent";
            this.text_MinCurrent.Value = 0;
            // 
            // text_MaxTemp
            // 
            resources.ApplyResources(this.text_MaxTemp, "text_MaxTemp");
            this.text_MaxTemp.Maximum = double.PositiveInfinity;
            this.text_MaxTemp.Minimum = double.NegativeInfinity;
            this.text_MaxTemp.Name = "text_MaxTemp";
            this.text_MaxTemp.Point = 2;
            this.text_MaxTemp.Value = 0;
            // 
            // text_MinTemp
            // 
            resources.ApplyResources(this.text_MinTemp, "text_MinTemp");
            this.text_MinTemp.Maximum = double.PositiveInfinity;
            this.text_MinTemp.Minimum = double.NegativeInfinity;
            this.text_MinTemp.Name = "text_MinTemp";
            this.text_MinTemp.Point = 2;
            this.text_MinTemp.Value = 0;
            // 
            // text_MaxVoltage
            // 
            resources.ApplyResources(this.text_MaxVoltage, "text_MaxVoltage");
            this.text_MaxVoltage.Maximum = double.PositiveInfinity;
            this.text_MaxVoltage.Minimum = double.NegativeInfinity;
            this.text_MaxVoltage.Name = "text_MaxVoltage";
            this.text_MaxVoltage.Value = 0;
            // 
            // text_MinAux
            // 
            resources.ApplyResources(this.text_MinAux, "text_MinAux");
            this.text_MinAux.Maximum = double.PositiveInfinity;
            this.text_MinAux.Minimum = double.NegativeInfinity;
            this.text_MinAux.Name = "text_MinAux";
            this.text_MinAux.Value = 0;
            // 
            // text_MaxCurrent
            // 
            resources.ApplyResources(this.text_MaxCurrent, "text_MaxCurrent");
            this.text_MaxCurrent.Maximum = double.PositiveInfinity;
            this.text_MaxCurrent.Minimum = double.NegativeInfinity;
            this.text_MaxCurrent.Name = "text_MaxCurrent";
            this.text_MaxCurrent.Value = 0;
            // 
            // gbStbyCond
            // 
            resources.ApplyResources(this.gbStbyCond, "gbStbyCond");
            this.gbStbyCond.Controls.Add(this.dblTbBoxStbyMinL);
            this.gbStbyCond.Controls.Add(this.dblTbBoxStbyMaxL);
            this.gbStbyCond.Controls.Add(this.lblStbyLimit);
            this.gbStbyCond.Name = "gbStbyCond";
            this.gbStbyCond.TabStop = false;
            // 
            // dblTbBoxStbyMinL
            // 
            resources.ApplyResources(this.dblTbBoxStbyMinL, "dblTbBoxStbyMinL");
            this.dblTbBoxStbyMinL.Maximum = double.PositiveInfinity;
            this.dblTbBoxStbyMinL.Minimum = double.NegativeInfinity;
            this.dblTbBoxStbyMinL.Name = "dblTbBoxStbyMinL";
            this.dblTbBoxStbyMinL.Point = 2;
            this.dblTbBoxStbyMinL.Value = 0;
            // 
            // dblTbBoxStbyMaxL
            // 
            resources.ApplyResources(this.dblTbBoxStbyMaxL, "dblTbBoxStbyMaxL");
            this.dblTbBoxStbyMaxL.Maximum = double.PositiveInfinity;
            this.dblTbBoxStbyMaxL.Minimum = double.NegativeInfinity;
            this.dblTbBoxStbyMaxL.Name = "dblTbBoxStbyMaxL";
            this.dblTbBoxStbyMaxL.Point = 2;
            this.dblTbBoxStbyMaxL.Value = 0;
            // 
            // lblStbyLimit
            // 
            resources.ApplyResources(this.lblStbyLimit, "lblStbyLimit");
            this.lblStbyLimit.Name = "lblStbyLimit";
            // 
            // chkSmplStepEnd
            // 
            resources.ApplyResources(this.chkSmplStepEnd, "chkSmplStepEnd");
            this.chkSmplStepEnd.Name = "chkSmplStepEnd";
            this.chkSmplStepEnd.UseVisualStyleBackColor = true;
            // 
            // FormTestInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btn_cancel;
            this.Controls.Add(this.chkSmplStepEnd);
            this.Controls.Add(this.gbStbyCond);
            this.Controls.Add(this.gbSafetyLimit);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTestInfo";
            this.ShowIcon = false;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbSafetyLimit.ResumeLayout(false);
            this.gbSafetyLimit.PerformLayout();
            this.gbStbyCond.ResumeLayout(false);
            this.gbStbyCond.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_memo;
        private System.Windows.Forms.Label lblActiveArea;
        private System.Windows.Forms.Label label_cellcapacity;
        private System.Windows.Forms.Label label_crate;
        private System.Windows.Forms.Label label_weight;
        private System.Windows.Forms.Label label_celltype;
        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.RichTextBox rich_Memo;
        private CommonLib.DoubleTextBox text_ElectroadArea;
        private CommonLib.ExpTextBox text_CellCapacity;
        private System.Windows.Forms.TextBox text_Crate;
        private CommonLib.DoubleTextBox text_Weight;
        private System.Windows.Forms.TextBox text_CellType;
        private System.Windows.Forms.TextBox text_Name;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_cancel;
        private CommonLib.ExpTextBox text_MaxAux;
        private CommonLib.DoubleTextBox text_MaxTemp;
        private CommonLib.ExpTextBox text_MaxVoltage;
        private CommonLib.ExpTextBox text_MaxCurrent;
        private System.Windows.Forms.Label label_max;
        private System.Windows.Forms.Label label_min;
        private System.Windows.Forms.TextBox text_skip;
        private System.Windows.Forms.Label label_skip;
        private CommonLib.ExpTextBox text_MinAux;
        private CommonLib.DoubleTextBox text_MinTemp;
        private CommonLib.ExpTextBox text_MinVoltage;
        private CommonLib.ExpTextBox text_MinCurrent;
        private System.Windows.Forms.Label label_aux;
        private System.Windows.Forms.Label label_temp;
        private System.Windows.Forms.Label label_voltage;
        private System.Windows.Forms.Label label_current;
        private System.Windows.Forms.GroupBox gbSafetyLimit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkAuxVChDef;
        private System.Windows.Forms.CheckBox chkTempChDef;
        private System.Windows.Forms.CheckBox chkVoltChDef;
        private System.Windows.Forms.CheckBox chkCurrChDef;
        private System.Windows.Forms.CheckBox chkEffiencyMax;
        private System.Windows.Forms.CheckBox chkEffiencyMin;
        private CommonLib.DoubleTextBox dblTbEffMin;
        private CommonLib.DoubleTextBox dblTbEffMax;
        private System.Windows.Forms.GroupBox gbStbyCond;
        private System.Windows.Forms.Label lblStbyLimit;
        private CommonLib.DoubleTextBox dblTbBoxStbyMinL;
        private CommonLib.DoubleTextBox dblTbBoxStbyMaxL;
        private System.Windows.Forms.CheckBox chkSmplStepEnd;
    }
}
