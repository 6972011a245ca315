/*
 * Shows one TestReport in a modal dialog, lets the user edit it and writes it back. The
 * constructor builds the controls, localizes the labels, copies the report into them with Read()
 * and, in view mode, locks every group. Save() copies the controls back into the same TestReport
 * object, so the caller's object changes only after the Save button succeeds. The checkbox
 * handlers keep the limit boxes shown or enabled to match their checkboxes, both when Read() sets
 * them and when the user clicks them. When batCyclerMode is on, the step-end sampling flag is
 * always stored as true and its checkbox is hidden.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using WbcsFile.Sequence;
using ScheduleEditor.CommClass;
using CommonLib;

namespace ScheduleEditor
{
    /// <summary>
    /// Class : FormTestInfo
    /// Contents
    /// program information set modal
    /// </summary>
    public partial class FormTestInfo : Form
    {
        /// <summary>
        /// Set before Read() runs, because both Read() and Save() branch on it.
        /// </summary>
        bool _batCyclerMode;
        /// <summary>
        /// Shared by Read() and Save(); the form edits the caller's instance in place, with no
        /// copy.
        /// </summary>
        TestReport _TestReport;
        /// <summary>
        /// Description : define Constructor
        /// </summary>
        /// <param name="testinfo"></param>
        public FormTestInfo(TestReport testinfo, int langidx, bool batCyclerMode, bool viewmode = false)
        {
            InitializeComponent();

            // This comes after InitializeComponent, so the localized texts overwrite the designer
            // texts, and before the label formatting below, which must not be overwritten.
            global::ScheduleEditor.Properties.Resources.Culture = CoCulture.SetLanguage<FormTestInfo>(this, langidx, null);
            _batCyclerMode = batCyclerMode;

            // Only the ExpTextBox fields get _Point here; the DoubleTextBox fields take their
            // Point from the designer.
            text_MaxVoltage._Point = 3;
            text_MinAux._Point = 3;
            text_MaxCurrent._Point = 3;
            text_MinVoltage._Point = 3;
            text_MaxAux._Point = 3;
            text_MinCurrent._Point = 3;
            text_CellCapacity._Point = 3;

            this.lblActiveArea.Text = String.Format("{1}({0}) :", CoStringSymbol.GetSpecialSymbol("cm^2"), Properties.Resources.Active_Area);
            // The label unit must match the factor Read() and Save() use: mAh when unitQ is 0,
            // otherwise C.
            this.label_cellcapacity.Text = (seStatic.unitQ == 0) ? String.Format("{0}(mAh) :", Properties.Resources.Cell_Capacity) : String.Format("{0}(C) :", Properties.Resources.Cell_Capacity);

            // The text reads "<= cell voltage <=", set between the standby minimum and maximum
            // boxes.
            this.lblStbyLimit.Text = String.Format("{0} {1} {2}", CoStringSymbol.GetSpecialSymbol("<="), Properties.Resources.CellVolt, CoStringSymbol.GetSpecialSymbol("<="));

            if( _batCyclerMode == true)
            {
                this.chkSmplStepEnd.Visible = false;
            }

            _TestReport = testinfo;
            // Read() must follow the _TestReport assignment and the _batCyclerMode assignment,
            // since it dereferences the first and branches on the second.
            Read();

            // View mode
            if (viewmode)
            {
                // In view mode the Cancel button, relabeled Close, is the only way out, because
                // Save is hidden.
                this.panel1.Enabled = false;
                this.gbSafetyLimit.Enabled = false;
                this.gbStbyCond.Enabled = false;
                this.btn_save.Visible = false;
                this.btn_cancel.Text = Properties.Resources.Close;
            }
        }
        /// <summary>
        /// Description : program info page form load
        /// </summary>
        private void Read()
        {
            try
            {
                    // A stored capacity of 2.5 shows as 2500 when unitQ is 0, or as 9000
                    // otherwise; Save() divides by the same factor to restore 2.5.
                    double cellCapa = (seStatic.unitQ == 0) ? _TestReport.CellCapacity *  1000 : _TestReport.CellCapacity * 3600;
                    text_Name.Text = _TestReport.SchMaker;
                    text_CellType.Text = _TestReport.CellType;
                    text_Weight.Value = _TestReport.CellWeight;
                    text_Crate.Text = _TestReport.CRate;
                    text_CellCapacity.Value = cellCapa;
                    text_ElectroadArea.Value = _TestReport.ElectrodeArea;
                    rich_Memo.Text = _TestReport.Memo;
                    // The skip count goes into a plain TextBox, so Save() has to parse it back.
                    text_skip.Text = _TestReport.SkipCount.ToString();
                    text_MinCurrent.Value = _TestReport.CurrentMin;
                    text_MinVoltage.Value =  _TestReport.VoltageMin;
                    text_MinTemp.Value = _TestReport.TempMin;
                    text_MinAux.Value = _TestReport.AuxVMin;
                    text_MaxCurrent.Value = _TestReport.CurrentMax;
                    text_MaxVoltage.Value = _TestReport.VoltageMax;
                    text_MaxTemp.Value = _TestReport.TempMax;
                    text_MaxAux.Value =  _TestReport.AuxVMax;
                    // Setting Checked raises CheckedChanged when the value changes, which hides
                    // that channel's min and max boxes.
                    chkCurrChDef.Checked = _TestReport.CurrOption;
                    chkVoltChDef.Checked = _TestReport.VoltOption;
                    chkTempChDef.Checked = _TestReport.TempOption;
                    chkAuxVChDef.Checked = _TestReport.AuxVOption;

                    chkEffiencyMax.Checked = _TestReport.EnEffiencyMax;
                    dblTbEffMax.Value = _TestReport.EffiencyMax;
                    // Enabled is set directly because, when Checked stays false, CheckedChanged
                    // never fires and the handler would not run.
                    dblTbEffMax.Enabled = chkEffiencyMax.Checked;
                    chkEffiencyMin.Checked = _TestReport.EnEffiencyMin;
                    dblTbEffMin.Value = _TestReport.EffiencyMin;
                    dblTbEffMin.Enabled = chkEffiencyMin.Checked;

                    dblTbBoxStbyMinL.Value = _TestReport.StbyVMin;
                    dblTbBoxStbyMaxL.Value = _TestReport.StbyVMax;

                    // In battery cycler mode the checkbox is hidden, and its state is forced to
                    // match what Save() will store.
                    if (_batCyclerMode == true)
                    {
                        this.chkSmplStepEnd.Checked = true;
                    }
                    else
                    {
                        this.chkSmplStepEnd.Checked = _TestReport.SampStepEnd;
                    }
            }
            catch (Exception ex)
            {
                // On an exception the controls after the failing line keep their designer
                // defaults, and the form still opens.
                System.Windows.Forms.MessageBox.Show("Scheduleeditor_TestInfo.cs_Read()_" + ex.ToString(), seStatic.msgBoxCaption);
            }
        }
        /// <summary>
        /// Description : program save info
        /// </summary>
        private bool Save()
        {
            try
            {
                    // int.Parse throws on empty or non-numeric text, before any field is written.
                    int skipCount = int.Parse(text_skip.Text);
                    // Reverses the scaling in Read(): 2500 with unitQ 0 gives 2.5.
                    double cellCapa = (seStatic.unitQ == 0) ? text_CellCapacity.Value / 1000 : text_CellCapacity.Value / 3600;
                    _TestReport.SchMaker = text_Name.Text;
                    // Name and SchMaker both receive the same text.
                    _TestReport.Name = text_Name.Text;
                    _TestReport.CellType = text_CellType.Text;
                    _TestReport.CellWeight = text_Weight.Value;
                    _TestReport.CRate = text_Crate.Text;
                    _TestReport.CellCapacity = cellCapa;
                    _TestReport.ElectrodeArea = text_ElectroadArea.Value;
                    _TestReport.Memo = rich_Memo.Text;
                    _TestReport.SkipCount = skipCount;
                    // Limit values are written even when their checkbox hides the boxes, so values
                    // hidden by a checkbox are saved as last loaded or typed.
                    _TestReport.CurrentMin = text_MinCurrent.Value;
                    _TestReport.VoltageMin = text_MinVoltage.Value;
                    _TestReport.TempMin = text_MinTemp.Value;
                    _TestReport.AuxVMin = text_MinAux.Value;
                    _TestReport.CurrentMax = text_MaxCurrent.Value;
                    _TestReport.VoltageMax = text_MaxVoltage.Value;
                    _TestReport.TempMax = text_MaxTemp.Value;
                    _TestReport.AuxVMax = text_MaxAux.Value;
                    _TestReport.CurrOption = chkCurrChDef.Checked;
                    _TestReport.VoltOption = chkVoltChDef.Checked;
                    _TestReport.TempOption = chkTempChDef.Checked;
                    _TestReport.AuxVOption = chkAuxVChDef.Checked;

                    _TestReport.EnEffiencyMax = chkEffiencyMax.Checked;
                    // Efficiency limits are stored even when their box is disabled; the EnEffiency
                    // flags record whether they apply.
                    _TestReport.EffiencyMax = dblTbEffMax.Value;
                    _TestReport.EnEffiencyMin = chkEffiencyMin.Checked;
                    _TestReport.EffiencyMin = dblTbEffMin.Value;

                    _TestReport.StbyVMin = dblTbBoxStbyMinL.Value;
                    _TestReport.StbyVMax = dblTbBoxStbyMaxL.Value;

                    // Mirrors Read(): battery cycler mode always stores true, whatever the hidden
                    // checkbox holds.
                    if (_batCyclerMode == true)
                    {
                        _TestReport.SampStepEnd = true;
                    }
                    else
                    {
                        _TestReport.SampStepEnd = this.chkSmplStepEnd.Checked;
                    }
            }
            catch (Exception ex)
            {
                // The caller sees false and keeps the dialog open. Fields written before the
                // exception stay written.
                System.Windows.Forms.MessageBox.Show("Scheduleeditor_TestInfo.cs_Save()_" + ex.ToString(), seStatic.msgBoxCaption);
                return false;
            }
            return true;
        }

        #region ------------- control event function
        /// <summary>
        /// Description : apply button event function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // A failed save keeps the dialog open with the edits; a saved one closes with OK.
            if (!Save())
                return;
            // Setting DialogResult lets ShowDialog return OK to the caller, which then knows the
            // report was updated.
            this.DialogResult = DialogResult.OK;

            this.Close();
        }
        /// <summary>
        /// Description : close event function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // The designer sets this button's DialogResult to Cancel and makes it the form's
            // CancelButton, so Escape ends the dialog the same way.
            this.Close();
        }

        /// <summary>
        /// A checked box hides both current limit boxes; unchecking shows them again.
        /// </summary>
        private void chkCurrChDef_CheckedChanged(object sender, EventArgs e)
        {
            text_MinCurrent.Visible = !chkCurrChDef.Checked;
            text_MaxCurrent.Visible = !chkCurrChDef.Checked;
        }

        private void chkVoltChDef_CheckedChanged(object sender, EventArgs e)
        {
            text_MinVoltage.Visible = !chkVoltChDef.Checked;
            text_MaxVoltage.Visible = !chkVoltChDef.Checked;
        }

        private void chkTempChDef_CheckedChanged(object sender, EventArgs e)
        {
            text_MinTemp.Visible = !chkTempChDef.Checked;
            text_MaxTemp.Visible = !chkTempChDef.Checked;
        }

        private void chkAuxVChDef_CheckedChanged(object sender, EventArgs e)
        {
            text_MinAux.Visible = !chkAuxVChDef.Checked;
            text_MaxAux.Visible = !chkAuxVChDef.Checked;
        }

        /// <summary>
        /// Unlike the channel checkboxes, the efficiency checkboxes enable or disable their box
        /// instead of hiding it.
        /// </summary>
        private void chkEffiencyMax_CheckedChanged(object sender, EventArgs e)
        {
            dblTbEffMax.Enabled = chkEffiencyMax.Checked;
        }

        private void chkEffiencyMin_CheckedChanged(object sender, EventArgs e)
        {
            dblTbEffMin.Enabled = chkEffiencyMin.Checked;
        }
        #endregion
    }
}
