/*
 * Edits a CCCV technique made of battery cycles. Header settings live in a TechCCCV and the test
 * report. A grid holds the cycles: each row below the fixed header row 0 carries one BatCycle in
 * UserData. Selecting a row loads its cycle into the detail controls through UpdateCycle, and each
 * detail edit writes into that row's cycle, redraws the row with RefreshRow and marks the form
 * changed. UpdateControl moves data both ways: false fills controls and grid from the data, true
 * copies them back with cycles in grid order. GetSeqDataSet and GetSchedule sync first, then
 * package the technique, report and converted schedule data.
 */
namespace ScheduleEditor.TechForm.Energy
{
    using ScheduleEditor.CommClass;
    using ScheduleEditor.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using WbcsFile.Sequence;
    using WbcsFile.Sequence.Schedule;
    using WbcsFile.Sequence.Technique;
    using WbcsFile.Sequence.Technique.BAT;
    using CommonLib;

    /// <summary>
    /// Uses _techData, _TestReport, _schEditorMode, _lastErrMsg, Changed and FileName from the base
    /// form. This class supplies only the CCCV controls and the mapping between them and TechCCCV.
    /// </summary>
    public class FormCCCVTest : FormScheduleBase
    {
        private Button btnAppend;
        private Button btnCopy;
        private Button btnDelete;
        private Button btnPaste;
        /// <summary>
        /// Cycle picked by Copy, held as the row's own object rather than a clone. Edits made to
        /// the source row before Paste are therefore carried into the pasted copy. Null until the
        /// first Copy.
        /// </summary>
        private BatCycle _CopyCycle;
        private bool _batCyclerMode;
        /// <summary>
        /// Text of tbRepetition captured when the box is entered. It is restored whenever the typed
        /// repetition count is rejected.
        /// </summary>
        private string _TextBoxBackup = string.Empty;
        private CheckBox chkChgCap;
        private CheckBox chkChgCutoffTime;
        private CheckBox chkChgCutoffV;
        private Label chkChgMaxV;
        private CheckBox chkChgRest;
        private CheckBox chkDischgCutoffCap;
        private CheckBox chkDischgCutoffTime;
        private CheckBox chkDischgCutoffV;
        private CheckBox chkDischgMinV;
        private CheckBox chkDischgRest;
        private CheckBox chkHalfCycle;
        private CheckBox chkRest;
        private CheckBox chkSampDiDtEnable;
        private CheckBox chkSampDvDtEnable;
        private CheckBox chkSampTimeEnable;
        /// <summary>
        /// Its index is used directly as an eLimitType value. It also decides which stored field
        /// the shared charge limit box shows and edits.
        /// </summary>
        private ComboBox cbChgLimitType;
        /// <summary>
        /// Its index is cast directly to eChargeType, which holds only because InitControl adds the
        /// names in ChargeTypeString order.
        /// </summary>
        private ComboBox cbChgType;
        /// <summary>
        /// Its index is cast to eElectrode. It also picks the direction of the comparison symbols
        /// shown next to the cut-off values.
        /// </summary>
        private ComboBox cbElectrode;
        private ComboBox cbDischgLimitType;
        private ComboBox cbDischgType;
        private ComboBox cbFirstStep;
        private ComboBox cbHistory;
        private IContainer components;
        private GroupBox gbCycInfor;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private GroupBox groupBox8;
        private Label label1;
        private Label label11;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label_capacity;
        private Label label_cycling;
        private Label label_sec;
        private Label label_weight;
        private Label lblHistory;
        private Label lblChgCond;
        private Label lblChgLimitI;
        private Label lblChgLimitTypeUnit;
        private Label lblChgUnit;
        private Label lblDchgCond;
        private Label lblDchgLimitTypeUnit;
        private Label lblDischgLimitI;
        private Label lblDischgUnit;
        /// <summary>
        /// Row 0 is the header, and rows 1 to Count-1 each hold one BatCycle in UserData. Column 0
        /// is the four-digit cycle number, 1 the discharge summary, 2 the charge summary and 3 the
        /// repetition count.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridCycList;
        private ExpTextBox tbCapacity;
        private ExpTextBox tbChgCutoffV;
        private TimeTextBox tbChgLimitTime;
        private ExpTextBox tbChgLimitI;
        private ExpTextBox tbChgCap;
        private ExpTextBox tbChgLimitVolt;
        private ExpTextBox tbChgValue;
        private TimeTextBox tbChgRestTime;
        private ExpTextBox tbDchgCutoffV;
        private TimeTextBox tbDischgLimitTime;
        private ExpTextBox tbDischgLimitI;
        private ExpTextBox tbDischgCap;
        private ExpTextBox tbDischgLimitVolt;
        private ExpTextBox tbDischgValue;
        private TimeTextBox tbDischgRestTime;
        private TimeTextBox tbRestTime;
        private DoubleTextBox tbWeight;
        private TimeTextBox tbSampDiDtValue2;
        private ExpTextBox tbSampDiDtValue1;
        private TimeTextBox tbSampDvDtValue2;
        private ExpTextBox tbSampDvDtValue1;
        private TimeTextBox tbSampTimeValue;
        /// <summary>
        /// A plain TextBox, so the repetition count is checked by hand in the KeyUp and Leave
        /// handlers rather than by a numeric control.
        /// </summary>
        private TextBox tbRepetition;

        /// <summary>
        /// Builds the controls and stores the mode flag only. It does not itself call SetLanguage
        /// or InitControl.
        /// </summary>
        public FormCCCVTest(bool batCyclerMode)
            : base(batCyclerMode)
        {
            this.InitializeComponent();
            this._batCyclerMode = batCyclerMode;
        }

        /// <summary>
        /// Takes no file or data. The canapply argument is passed to SetLanguage as its second
        /// parameter.
        /// </summary>
        public FormCCCVTest(bool batCyclerMode, int langidx, WbcsFile.Sequence.eSeqType seqType, RangeItemSet rngitemset, bool canapply)
            : base(batCyclerMode, langidx, seqType, rngitemset)
        {
            this.InitializeComponent();
            this._batCyclerMode = batCyclerMode;
            this.SetLanguage(langidx, canapply);
        }

        /// <summary>
        /// Takes a single SeqData and the file names, all handed to the base form. This class only
        /// builds controls and applies the language here.
        /// </summary>
        public FormCCCVTest(bool batCyclerMode, string filename, string schfilename, SeqData seqData, int langidx, RangeItemSet rngitemset, bool connected, eOpenMode openMode = eOpenMode.None, int channel = -1)
            : base(batCyclerMode, langidx, channel, seqData, rngitemset, filename, schfilename, openMode)
        {
            this.InitializeComponent();
            this._batCyclerMode = batCyclerMode;
            this.SetLanguage(langidx, connected);
        }

        /// <summary>
        /// InitControl runs before any data is shown because UpdateControl(false) sets
        /// SelectedIndex on the lists it fills. For HistoryLoad the set is cloned first, so edits
        /// made in the form never reach the caller's object.
        /// </summary>
        public FormCCCVTest(bool batCyclerMode, string datafile, string schfile, RangeItemSet rngitemset, SeqDataSet seqDataSet, int langidx, bool connected, eOpenMode openMode = eOpenMode.None, int ch = -1)
            : base(batCyclerMode, langidx, ch, rngitemset, seqDataSet, datafile, schfile, openMode, connected)
        {
            this.InitializeComponent();
            this._batCyclerMode = batCyclerMode;
            base.SetLanguage(this._languageIndex, connected);
            this.InitControl();
            if (openMode == eOpenMode.HistoryLoad)
            {
                // First() throws InvalidOperationException when the set holds no SeqData. Only the
                // TechData and Report of the first entry are used.
                SeqDataSet sets = CoSerialize.Clone(seqDataSet);
                SeqData sdata = sets.SeqDataList.First<SeqData>();
                this._techData = sdata.TechData;
                this._TestReport = sdata.Report;
                this.UpdateControl(false);
            }
        }
        
        /// <summary>
        /// Appends a cycle built as new BatCycle(1). AddCycle leaves the selection on the header
        /// row, and assigning its returned index to Row then selects the new row.
        /// </summary>
        private void btnAppend_Click(object sender, EventArgs e)
        {
            this.c1FlexGridCycList.Row = this.AddCycle(new BatCycle(1));
            this.Changed(true);
        }

        /// <summary>
        /// Stores only a reference to the selected cycle and enables Paste. The clone is made at
        /// paste time, so every paste gets its own independent cycle.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle cycle = (BatCycle)row.UserData;
                this._CopyCycle = cycle;
                this.btnPaste.Enabled = true;
            }
        }

        /// <summary>
        /// Removes the selected row, then renumbers so column 0 stays continuous. For example,
        /// deleting row 2 of 3 turns the old 0003 into 0002.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                this.c1FlexGridCycList.Rows.Remove(this.c1FlexGridCycList.Row);
                this.ReorderCycleId();
                this.Changed(true);
            }
        }

        /// <summary>
        /// Overwrites the selected row's cycle with a fresh clone of the copied one; no row is
        /// inserted. It then redraws the row and reloads the detail controls from the new cycle.
        /// </summary>
        private void btnPaste_Click(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle cycle = CoSerialize.Clone(this._CopyCycle);
                row.UserData = cycle;
                this.RefreshRow(row);
                this.UpdateCycle(cycle);
                this.Changed(true);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the newly selected cycle into the detail controls. If the header row or a row
        /// without a BatCycle is selected, the controls keep their current contents.
        /// </summary>
        private void c1FlexGridCycList_SelChange(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                if ((row.UserData != null) && (row.UserData is BatCycle))
                {
                    BatCycle rowCycle = (BatCycle)row.UserData;
                    this.UpdateCycle(rowCycle);
                }
            }
        }

        /// <summary>
        /// Column 1 of ChargeTypeString holds the unit text for each type, while column 0 holds the
        /// name shown in the list. SelectedIndexChanged also fires on programmatic selection, so
        /// the unit follows UpdateCycle too.
        /// </summary>
        private void cbChg_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lblChgUnit.Text = seCommon.ChargeTypeString[this.cbChgType.SelectedIndex, 1];
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user choice, not when UpdateCycle sets the
        /// item. Constant power forces the limit type to Ratio and shows LimitC. Any other type
        /// forces Direct and shows LimitMinusdV, so the shared limit box always matches the forced
        /// type.
        /// </summary>
        private void cbChg_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.Charging.ChargeType = (eChargeType)this.cbChgType.SelectedIndex;
                if (rowCycle.Charging.ChargeType == eChargeType.ConstantPower)
                {
                    rowCycle.Charging.LimitType = eLimitType.Ratio;
                    this.cbChgLimitType.SelectedIndex = (int)rowCycle.Charging.LimitType;
                    this.tbChgLimitI.Value = rowCycle.Charging.LimitC;
                }
                else
                {
                    rowCycle.Charging.LimitType = eLimitType.Direct;
                    this.cbChgLimitType.SelectedIndex = (int)rowCycle.Charging.LimitType;
                    this.tbChgLimitI.Value = rowCycle.Charging.LimitMinusdV;
                }
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        /// <summary>
        /// Same unit lookup as for charging, applied to the discharge side.
        /// </summary>
        private void cbDischg_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lblDischgUnit.Text = seCommon.ChargeTypeString[this.cbDischgType.SelectedIndex, 1];
        }

        /// <summary>
        /// Mirror of the charge handler for the discharge side, except that the Direct case shows
        /// LimitI instead of LimitMinusdV.
        /// </summary>
        private void cbDischg_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.DisCharging.ChargeType = (eChargeType)this.cbDischgType.SelectedIndex;
                if (rowCycle.DisCharging.ChargeType == eChargeType.ConstantPower)
                {
                    rowCycle.DisCharging.LimitType = eLimitType.Ratio;
                    this.cbDischgLimitType.SelectedIndex = (int)rowCycle.DisCharging.LimitType;
                    this.tbDischgLimitI.Value = rowCycle.DisCharging.LimitC;
                }
                else
                {
                    rowCycle.DisCharging.LimitType = eLimitType.Direct;
                    this.cbDischgLimitType.SelectedIndex = (int)rowCycle.DisCharging.LimitType;
                    this.tbDischgLimitI.Value = rowCycle.DisCharging.LimitI;
                }
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        /// <summary>
        /// Uses InitControl's order: index 0 (full cell) and 1 (anode) show the charge end
        /// condition as &gt;= and the discharge one as &lt;=, and index 2 (cathode) swaps them. Any
        /// other index, such as -1, leaves the labels untouched. SetChildLanguage repeats this
        /// mapping.
        /// </summary>
        private void cbElectrode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbElectrode.SelectedIndex == 0 || this.cbElectrode.SelectedIndex == 1)
            {
                this.chkChgMaxV.Text = "CV Value";
                this.lblChgCond.Text = ">=";
                this.lblDchgCond.Text = "<=";
            }
            else if (this.cbElectrode.SelectedIndex == 2)
            {
                this.chkChgMaxV.Text = "CV Value";
                this.lblChgCond.Text = "<=";
                this.lblDchgCond.Text = ">=";
            }
        }

        /// <summary>
        /// Index 0 labels the limit value A and index 1 labels it C. Any other index leaves the
        /// unit label as it was.
        /// </summary>
        private void cbChgLimitType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cbChgLimitType.SelectedIndex)
            {
                case 0:
                    this.lblChgLimitTypeUnit.Text = "A";
                    return;

                case 1:
                    this.lblChgLimitTypeUnit.Text = "C";
                    return;
            }
        }

        /// <summary>
        /// The selected index becomes the eLimitType, and the shared box then shows the field for
        /// that type, so each type keeps its own stored value. For example, with LimitMinusdV 0.01
        /// and LimitC 0.5, switching to Ratio shows 0.5 and switching back shows 0.01 again.
        /// </summary>
        private void cbChgLimitType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.Charging.LimitType = (eLimitType)this.cbChgLimitType.SelectedIndex;
                switch (rowCycle.Charging.LimitType)
                {
                    case eLimitType.Direct:
                        this.tbChgLimitI.Value = rowCycle.Charging.LimitMinusdV;
                        break;

                    case eLimitType.Ratio:
                        this.tbChgLimitI.Value = rowCycle.Charging.LimitC;
                        break;
                }
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        /// <summary>
        /// Same unit labelling as the charge limit type list, applied to the discharge side.
        /// </summary>
        private void cbDischgLimitType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cbDischgLimitType.SelectedIndex)
            {
                case 0:
                    this.lblDchgLimitTypeUnit.Text = "A";
                    return;

                case 1:
                    this.lblDchgLimitTypeUnit.Text = "C";
                    return;
            }
        }

        /// <summary>
        /// Same as the charge version, but Direct maps to LimitI.
        /// </summary>
        private void cbDischgLimitType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.DisCharging.LimitType = (eLimitType)this.cbDischgLimitType.SelectedIndex;
                switch (rowCycle.DisCharging.LimitType)
                {
                    case eLimitType.Direct:
                        this.tbDischgLimitI.Value = rowCycle.DisCharging.LimitI;
                        break;

                    case eLimitType.Ratio:
                        this.tbDischgLimitI.Value = rowCycle.DisCharging.LimitC;
                        break;
                }
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        private void cbFirstStep_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbFirstStep_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The selected item must be a SeqDataSet. It is cloned so that form edits leave the
        /// history entry intact, then the first SeqData's technique and report are loaded into the
        /// controls.
        /// </summary>
        private void cbHistory_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeqDataSet sets = CoSerialize.Clone<SeqDataSet>((SeqDataSet)this.cbHistory.SelectedItem);
            SeqData sdata = sets.SeqDataList.First<SeqData>();
            this._techData = sdata.TechData;
            this._TestReport = sdata.Report;
            this.UpdateControl(false);
        }

        /// <summary>
        /// The flag is written from Click rather than CheckedChanged. A Checked assignment in
        /// UpdateCycle does not raise Click, so loading a cycle neither writes back nor marks the
        /// form changed. Every checkbox pair below follows the same split.
        /// </summary>
        private void chkChgCap_Click(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.Charging.LimitCapEnable = this.chkChgCap.Checked;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        /// <summary>
        /// Only gates the input box. It runs for both user and programmatic changes, so it also
        /// follows UpdateCycle.
        /// </summary>
        private void chkChgCutoffV_CheckedChanged(object sender, EventArgs e)
        {
            this.tbChgCutoffV.Enabled = this.chkChgCutoffV.Checked;
        }

        private void chkChgCutoffV_Click(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.Charging.CutoffVEnable = this.chkChgCutoffV.Checked;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        private void chkChgLimitCapEnable_CheckedChanged(object sender, EventArgs e)
        {
            this.tbChgCap.Enabled = this.chkChgCap.Checked;
        }

        /// <summary>
        /// Wired to chkChgCutoffTime, which gates the charge time limit box.
        /// </summary>
        private void chkChgLimitTimeEnable_CheckedChanged(object sender, EventArgs e)
        {
            this.tbChgLimitTime.Enabled = this.chkChgCutoffTime.Checked;
        }

        /// <summary>
        /// Stores LimitTimeEnable from chkChgCutoffTime, the checkbox this handler is wired to.
        /// </summary>
        private void chkChgLimitTimeEnable_Click(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.Charging.LimitTimeEnable = this.chkChgCutoffTime.Checked;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        private void chkChgRestEnable_CheckedChanged(object sender, EventArgs e)
        {
            this.tbChgRestTime.Enabled = this.chkChgRest.Checked;
        }

        private void chkChgRestEnable_Click(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.Charging.RestEnable = this.chkChgRest.Checked;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        private void chkDischgCap_CheckedChanged(object sender, EventArgs e)
        {
            this.tbDischgCap.Enabled = this.chkDischgCutoffCap.Checked;
        }

        private void chkDischgCap_Click(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.DisCharging.LimitCapEnable = this.chkDischgCutoffCap.Checked;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        private void chkDchgCutoffV_CheckedChanged(object sender, EventArgs e)
        {
            this.tbDchgCutoffV.Enabled = this.chkDischgCutoffV.Checked;
        }

        private void chkDchgCutoffV_Click(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.DisCharging.CutoffVEnable = this.chkDischgCutoffV.Checked;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        private void chkDischgLimitTimeEnable_CheckedChanged(object sender, EventArgs e)
        {
            this.tbDischgLimitTime.Enabled = this.chkDischgCutoffTime.Checked;
        }

        private void chkDischgLimitTimeEnable_Click(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.DisCharging.LimitTimeEnable = this.chkDischgCutoffTime.Checked;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        /// <summary>
        /// One checkbox gates four controls: the limit voltage box, the limit current label, the
        /// limit value box and the limit type list.
        /// </summary>
        private void chkDischgMinV_CheckedChanged(object sender, EventArgs e)
        {
            this.tbDischgLimitVolt.Enabled = this.chkDischgMinV.Checked;
            this.lblDischgLimitI.Enabled = this.chkDischgMinV.Checked;
            this.tbDischgLimitI.Enabled = this.chkDischgMinV.Checked;
            this.cbDischgLimitType.Enabled = this.chkDischgMinV.Checked;
        }

        private void chkDischgMinV_Click(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.DisCharging.LimitVoltEnable = this.chkDischgMinV.Checked;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        private void chkDischgRestEnable_CheckedChanged(object sender, EventArgs e)
        {
            this.tbDischgRestTime.Enabled = this.chkDischgRest.Checked;
        }

        private void chkDischgRestEnable_Click(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.DisCharging.RestEnable = this.chkDischgRest.Checked;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        /// <summary>
        /// Header-level rest flag. It only toggles the box here; the value reaches the technique
        /// later through UpdateControl(true), not through a cycle.
        /// </summary>
        private void chkRestEnable_CheckedChanged(object sender, EventArgs e)
        {
            this.tbRestTime.Enabled = this.chkRest.Checked;
        }

        private void chkSampDiDtEnable_CheckedChanged(object sender, EventArgs e)
        {
            this.tbSampDiDtValue1.Enabled = this.chkSampDiDtEnable.Checked;
            this.tbSampDiDtValue2.Enabled = this.chkSampDiDtEnable.Checked;
        }

        /// <summary>
        /// The sampling flags use the same Click pattern. The boxes each flag gates are enabled in
        /// the matching CheckedChanged handler.
        /// </summary>
        private void chkSampDiDtEnable_Click(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.SampCond.DiDtEnable = this.chkSampDiDtEnable.Checked;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        private void chkSampDvDtEnable_CheckedChanged(object sender, EventArgs e)
        {
            this.tbSampDvDtValue1.Enabled = this.chkSampDvDtEnable.Checked;
            this.tbSampDvDtValue2.Enabled = this.chkSampDvDtEnable.Checked;
        }

        private void chkSampDvDtEnable_Click(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.SampCond.DvDtEnable = this.chkSampDvDtEnable.Checked;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        private void chkSampTimeEnable_CheckedChanged(object sender, EventArgs e)
        {
            this.tbSampTimeValue.Enabled = this.chkSampTimeEnable.Checked;
        }

        private void chkSampTimeEnable_Click(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.SampCond.TimeEnable = this.chkSampTimeEnable.Checked;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        /// <summary>
        /// Shared by header controls whose values live in TechCCCV or the report rather than in a
        /// cycle. It only marks the form changed; UpdateControl(true) copies the values in later.
        /// </summary>
        private void Data_Changed(object sender, EventArgs e)
        {
            this.Changed(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A new schedule starts as changed so it counts as unsaved, and View mode starts as
        /// unchanged. Other modes do not touch the flag here.
        /// </summary>
        private void FormCCCVTest_Load(object sender, EventArgs e)
        {
            switch (this._schEditorMode)
            {
                case eSchEditorMode.New:
                    this.Changed(true);
                    break;

                case eSchEditorMode.View:
                    this.Changed(false);
                    break;
            }
        }

        /// <summary>
        /// Builds a one-entry SeqDataSet from the current controls and saves it to FileName. It
        /// returns false with _lastErrMsg set when Save reports failure or anything throws. The
        /// exception case formats the message as "[message] : " followed by the save-error
        /// resource.
        /// </summary>
        protected override bool GetSeqDataSet()
        {
            try
            {
                // Must come first, because this rebuilds CycleList from the grid and copies the
                // header values. Without it, stale data would be saved.
                this.UpdateControl(true);
                SeqData item = new SeqData();
                item.Report = this._TestReport;
                item.Type = this._seqTypeInfor.SeqType;
                item.TechData = this._techData;
                // The cast requires _techData to be a TechCCCV, as created by InitTechData.
                item.SchData = TechCCCV.ConvertToSchData((TechCCCV)this._techData);
                SeqDataSet seqDataSet = new SeqDataSet(base.FileName, this._rangeItemSet);
                seqDataSet.SeqDataList.Add(item);
                if (!SeqDataSet.Save(base.FileName, seqDataSet))
                {
                    this._lastErrMsg = Resources.Save_Error;
                    return false;
                }
            }
            catch (Exception exception)
            {
                this._lastErrMsg = string.Format("[{0}] : {1}", exception.Message, Resources.Save_Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the same data as GetSeqDataSet but writes no file. It returns null, with
        /// _lastErrMsg set, when anything throws.
        /// </summary>
        protected override SeqDataSet GetSchedule()
        {
            SeqDataSet sets = null;
            try
            {
                this.UpdateControl(true);
                SeqData item = new SeqData();
                item.Report = this._TestReport;
                item.Type = this._seqTypeInfor.SeqType;
                item.TechData = this._techData;
                item.SchData = TechCCCV.ConvertToSchData((TechCCCV)this._techData);
                sets = new SeqDataSet(base.FileName, this._rangeItemSet);
                sets.SeqDataList.Add(item);
            }
            catch (Exception exception)
            {
                this._lastErrMsg = string.Format("[{0}] : {1}", exception.Message, Resources.Save_Error);
                return null;
            }
            return sets;
        }

        /// <summary>
        /// Fills the lists in an order the rest of the class relies on. Electrode and first-step
        /// indexes are cast straight to eElectrode and eFirstStep, and charge and limit type
        /// indexes straight to eChargeType and eLimitType. The type lists take their names from
        /// column 0 of ChargeTypeString.
        /// </summary>
        protected override void InitControl()
        {
            this.InitTimeText();
            this.cbElectrode.Items.Add(Resources.FullCell);
            this.cbElectrode.Items.Add(Resources.Anode);
            this.cbElectrode.Items.Add(Resources.Cathode);
            this.cbFirstStep.Items.Add(Resources.Charging);
            this.cbFirstStep.Items.Add(Resources.Discharging);
            for (int i = 0; i < seCommon.ChargeTypeString.GetLength(0); i++)
            {
                this.cbDischgType.Items.Add(seCommon.ChargeTypeString[i, 0]);
            }
            for (int j = 0; j < seCommon.ChargeTypeString.GetLength(0); j++)
            {
                this.cbChgType.Items.Add(seCommon.ChargeTypeString[j, 0]);
            }
            for (int k = 0; k < seCommon.LimitTypeString.Length; k++)
            {
                this.cbDischgLimitType.Items.Add(seCommon.LimitTypeString[k]);
            }
            for (int m = 0; m < seCommon.LimitTypeString.Length; m++)
            {
                this.cbChgLimitType.Items.Add(seCommon.LimitTypeString[m]);
            }
        }

        /// <summary>
        /// Builds and wires the controls. Each checkbox gets both a CheckedChanged handler that
        /// enables its inputs and a Click handler that writes the flag into the selected cycle. The
        /// grid starts with only its header row in row selection mode, and header controls share
        /// Data_Changed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCCCVTest));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbElectrode = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.chkHalfCycle = new System.Windows.Forms.CheckBox();
            this.cbFirstStep = new System.Windows.Forms.ComboBox();
            this.btnPaste = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAppend = new System.Windows.Forms.Button();
            this.gbCycInfor = new System.Windows.Forms.GroupBox();
            this.tbRepetition = new System.Windows.Forms.TextBox();
            this.label_cycling = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.tbSampDiDtValue1 = new CommonLib.ExpTextBox();
            this.chkSampDiDtEnable = new System.Windows.Forms.CheckBox();
            this.tbSampDiDtValue2 = new CommonLib.TimeTextBox();
            this.tbSampDvDtValue2 = new CommonLib.TimeTextBox();
            this.tbSampDvDtValue1 = new CommonLib.ExpTextBox();
            this.chkSampDvDtEnable = new System.Windows.Forms.CheckBox();
            this.tbSampTimeValue = new CommonLib.TimeTextBox();
            this.chkSampTimeEnable = new System.Windows.Forms.CheckBox();
            this.tbWeight = new CommonLib.DoubleTextBox();
            this.label_capacity = new System.Windows.Forms.Label();
            this.tbCapacity = new CommonLib.ExpTextBox();
            this.label_weight = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lblChgCond = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbChgLimitTime = new CommonLib.TimeTextBox();
            this.tbChgCutoffV = new CommonLib.ExpTextBox();
            this.chkChgCutoffTime = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbChgCap = new CommonLib.ExpTextBox();
            this.chkChgCutoffV = new System.Windows.Forms.CheckBox();
            this.chkChgCap = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbChgLimitType = new System.Windows.Forms.ComboBox();
            this.tbChgLimitI = new CommonLib.ExpTextBox();
            this.lblChgLimitI = new System.Windows.Forms.Label();
            this.cbChgType = new System.Windows.Forms.ComboBox();
            this.tbChgValue = new CommonLib.ExpTextBox();
            this.chkChgMaxV = new System.Windows.Forms.Label();
            this.lblChgUnit = new System.Windows.Forms.Label();
            this.lblChgLimitTypeUnit = new System.Windows.Forms.Label();
            this.tbChgLimitVolt = new CommonLib.ExpTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.chkChgRest = new System.Windows.Forms.CheckBox();
            this.tbChgRestTime = new CommonLib.TimeTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lblDchgCond = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbDischgLimitTime = new CommonLib.TimeTextBox();
            this.tbDchgCutoffV = new CommonLib.ExpTextBox();
            this.tbDischgCap = new CommonLib.ExpTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chkDischgCutoffTime = new System.Windows.Forms.CheckBox();
            this.chkDischgCutoffV = new System.Windows.Forms.CheckBox();
            this.chkDischgCutoffCap = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbDischgLimitType = new System.Windows.Forms.ComboBox();
            this.tbDischgLimitVolt = new CommonLib.ExpTextBox();
            this.lblDischgLimitI = new System.Windows.Forms.Label();
            this.cbDischgType = new System.Windows.Forms.ComboBox();
            this.tbDischgLimitI = new CommonLib.ExpTextBox();
            this.tbDischgValue = new CommonLib.ExpTextBox();
            this.lblDischgUnit = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDchgLimitTypeUnit = new System.Windows.Forms.Label();
            this.chkDischgMinV = new System.Windows.Forms.CheckBox();
            this.chkDischgRest = new System.Windows.Forms.CheckBox();
            this.tbDischgRestTime = new CommonLib.TimeTextBox();
            this.c1FlexGridCycList = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label_sec = new System.Windows.Forms.Label();
            this.tbRestTime = new CommonLib.TimeTextBox();
            this.chkRest = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblHistory = new System.Windows.Forms.Label();
            this.cbHistory = new System.Windows.Forms.ComboBox();
            this.gbApplyChannel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbCycInfor.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridCycList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSaveAs
            // 
            resources.ApplyResources(this.btnSaveAs, "btnSaveAs");
            // 
            // btnTestInfo
            // 
            resources.ApplyResources(this.btnTestInfo, "btnTestInfo");
            this.btnTestInfo.Click += new System.EventHandler(this.btnTestInfo_Click);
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
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbElectrode);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.chkHalfCycle);
            this.groupBox1.Controls.Add(this.cbFirstStep);
            this.groupBox1.Controls.Add(this.btnPaste);
            this.groupBox1.Controls.Add(this.btnCopy);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Controls.Add(this.btnAppend);
            this.groupBox1.Controls.Add(this.gbCycInfor);
            this.groupBox1.Controls.Add(this.c1FlexGridCycList);
            this.groupBox1.Controls.Add(this.label_sec);
            this.groupBox1.Controls.Add(this.tbRestTime);
            this.groupBox1.Controls.Add(this.chkRest);
            this.groupBox1.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cbElectrode
            // 
            this.cbElectrode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbElectrode.FormattingEnabled = true;
            resources.ApplyResources(this.cbElectrode, "cbElectrode");
            this.cbElectrode.Name = "cbElectrode";
            this.cbElectrode.SelectedIndexChanged += new System.EventHandler(this.cbElectrode_SelectedIndexChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // chkHalfCycle
            // 
            resources.ApplyResources(this.chkHalfCycle, "chkHalfCycle");
            this.chkHalfCycle.Name = "chkHalfCycle";
            this.chkHalfCycle.UseVisualStyleBackColor = true;
            this.chkHalfCycle.Click += new System.EventHandler(this.Data_Changed);
            // 
            // cbFirstStep
            // 
            this.cbFirstStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFirstStep.FormattingEnabled = true;
            resources.ApplyResources(this.cbFirstStep, "cbFirstStep");
            this.cbFirstStep.Name = "cbFirstStep";
            this.cbFirstStep.SelectedIndexChanged += new System.EventHandler(this.cbFirstStep_SelectedIndexChanged);
            this.cbFirstStep.SelectionChangeCommitted += new System.EventHandler(this.Data_Changed);
            // 
            // btnPaste
            // 
            resources.ApplyResources(this.btnPaste, "btnPaste");
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.UseVisualStyleBackColor = true;
            this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
            // 
            // btnCopy
            // 
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAppend
            // 
            resources.ApplyResources(this.btnAppend, "btnAppend");
            this.btnAppend.Name = "btnAppend";
            this.btnAppend.UseVisualStyleBackColor = true;
            this.btnAppend.Click += new System.EventHandler(this.btnAppend_Click);
            // 
            // gbCycInfor
            // 
            this.gbCycInfor.Controls.Add(this.tbRepetition);
            this.gbCycInfor.Controls.Add(this.label_cycling);
            this.gbCycInfor.Controls.Add(this.groupBox6);
            this.gbCycInfor.Controls.Add(this.groupBox5);
            this.gbCycInfor.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.gbCycInfor, "gbCycInfor");
            this.gbCycInfor.Name = "gbCycInfor";
            this.gbCycInfor.TabStop = false;
            // 
            // tbRepetition
            // 
            this.tbRepetition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbRepetition, "tbRepetition");
            this.tbRepetition.Name = "tbRepetition";
            this.tbRepetition.Enter += new System.EventHandler(this.TextBox_Enter);
            this.tbRepetition.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbRepetition_KeyUp);
            this.tbRepetition.Leave += new System.EventHandler(this.tbRepetition_Leave);
            // 
            // label_cycling
            // 
            resources.ApplyResources(this.label_cycling, "label_cycling");
            this.label_cycling.Name = "label_cycling";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.tbSampDiDtValue1);
            this.groupBox6.Controls.Add(this.chkSampDiDtEnable);
            this.groupBox6.Controls.Add(this.tbSampDiDtValue2);
            this.groupBox6.Controls.Add(this.tbSampDvDtValue2);
            this.groupBox6.Controls.Add(this.tbSampDvDtValue1);
            this.groupBox6.Controls.Add(this.chkSampDvDtEnable);
            this.groupBox6.Controls.Add(this.tbSampTimeValue);
            this.groupBox6.Controls.Add(this.chkSampTimeEnable);
            this.groupBox6.Controls.Add(this.tbWeight);
            this.groupBox6.Controls.Add(this.label_capacity);
            this.groupBox6.Controls.Add(this.tbCapacity);
            this.groupBox6.Controls.Add(this.label_weight);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // tbSampDiDtValue1
            // 
            this.tbSampDiDtValue1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbSampDiDtValue1, "tbSampDiDtValue1");
            this.tbSampDiDtValue1.Maximum = double.PositiveInfinity;
            this.tbSampDiDtValue1.Minimum = double.NegativeInfinity;
            this.tbSampDiDtValue1.Name = "tbSampDiDtValue1";
            this.tbSampDiDtValue1.Value = 0D;
            this.tbSampDiDtValue1.ValueChanged += new System.EventHandler(this.tbSampDiDtValue1_ValueChanged);
            // 
            // chkSampDiDtEnable
            // 
            resources.ApplyResources(this.chkSampDiDtEnable, "chkSampDiDtEnable");
            this.chkSampDiDtEnable.Name = "chkSampDiDtEnable";
            this.chkSampDiDtEnable.UseVisualStyleBackColor = true;
            this.chkSampDiDtEnable.CheckedChanged += new System.EventHandler(this.chkSampDiDtEnable_CheckedChanged);
            this.chkSampDiDtEnable.Click += new System.EventHandler(this.chkSampDiDtEnable_Click);
            // 
            // tbSampDiDtValue2
            // 
            this.tbSampDiDtValue2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbSampDiDtValue2, "tbSampDiDtValue2");
            this.tbSampDiDtValue2.Name = "tbSampDiDtValue2";
            this.tbSampDiDtValue2.TextType = CommonLib.TimeTextBox.eTextType.HHMMSS;
            this.tbSampDiDtValue2.UnitTime = 0D;
            this.tbSampDiDtValue2.Value = System.TimeSpan.Parse("00:00:00");
            this.tbSampDiDtValue2.ValueChanged += new System.EventHandler(this.tbSampDiDtValue2_ValueChanged);
            // 
            // tbSampDvDtValue2
            // 
            this.tbSampDvDtValue2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbSampDvDtValue2, "tbSampDvDtValue2");
            this.tbSampDvDtValue2.Name = "tbSampDvDtValue2";
            this.tbSampDvDtValue2.TextType = CommonLib.TimeTextBox.eTextType.HHMMSS;
            this.tbSampDvDtValue2.UnitTime = 0D;
            this.tbSampDvDtValue2.Value = System.TimeSpan.Parse("00:00:00");
            this.tbSampDvDtValue2.ValueChanged += new System.EventHandler(this.tbSampDvDtValue2_ValueChanged);
            // 
            // tbSampDvDtValue1
            // 
            this.tbSampDvDtValue1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbSampDvDtValue1, "tbSampDvDtValue1");
            this.tbSampDvDtValue1.Maximum = double.PositiveInfinity;
            this.tbSampDvDtValue1.Minimum = double.NegativeInfinity;
            this.tbSampDvDtValue1.Name = "tbSampDvDtValue1";
            this.tbSampDvDtValue1.Value = 0D;
            this.tbSampDvDtValue1.ValueChanged += new System.EventHandler(this.tbSampDvDtValue1_ValueChanged);
            // 
            // chkSampDvDtEnable
            // 
            resources.ApplyResources(this.chkSampDvDtEnable, "chkSampDvDtEnable");
            this.chkSampDvDtEnable.Name = "chkSampDvDtEnable";
            this.chkSampDvDtEnable.UseVisualStyleBackColor = true;
            this.chkSampDvDtEnable.CheckedChanged += new System.EventHandler(this.chkSampDvDtEnable_CheckedChanged);
            this.chkSampDvDtEnable.Click += new System.EventHandler(this.chkSampDvDtEnable_Click);
            // 
            // tbSampTimeValue
            // 
            this.tbSampTimeValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbSampTimeValue, "tbSampTimeValue");
            this.tbSampTimeValue.Name = "tbSampTimeValue";
            this.tbSampTimeValue.TextType = CommonLib.TimeTextBox.eTextType.HHMMSS;
            this.tbSampTimeValue.UnitTime = 0.005D;
            this.tbSampTimeValue.Value = System.TimeSpan.Parse("00:00:00");
            this.tbSampTimeValue.ValueChanged += new System.EventHandler(this.tbSampTimeValue_ValueChanged);
            // 
            // chkSampTimeEnable
            // 
            resources.ApplyResources(this.chkSampTimeEnable, "chkSampTimeEnable");
            this.chkSampTimeEnable.Checked = true;
            this.chkSampTimeEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSampTimeEnable.Name = "chkSampTimeEnable";
            this.chkSampTimeEnable.UseVisualStyleBackColor = true;
            this.chkSampTimeEnable.CheckedChanged += new System.EventHandler(this.chkSampTimeEnable_CheckedChanged);
            this.chkSampTimeEnable.Click += new System.EventHandler(this.chkSampTimeEnable_Click);
            // 
            // tbWeight
            // 
            resources.ApplyResources(this.tbWeight, "tbWeight");
            this.tbWeight.Maximum = double.PositiveInfinity;
            this.tbWeight.Minimum = double.NegativeInfinity;
            this.tbWeight.Name = "tbWeight";
            this.tbWeight.Point = 2;
            this.tbWeight.Value = 0D;
            this.tbWeight.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label_capacity
            // 
            resources.ApplyResources(this.label_capacity, "label_capacity");
            this.label_capacity.Name = "label_capacity";
            // 
            // tbCapacity
            // 
            resources.ApplyResources(this.tbCapacity, "tbCapacity");
            this.tbCapacity.Maximum = double.PositiveInfinity;
            this.tbCapacity.Minimum = double.NegativeInfinity;
            this.tbCapacity.Name = "tbCapacity";
            this.tbCapacity.Value = 0D;
            this.tbCapacity.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // label_weight
            // 
            resources.ApplyResources(this.label_weight, "label_weight");
            this.label_weight.Name = "label_weight";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox8);
            this.groupBox5.Controls.Add(this.groupBox2);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.chkChgRest);
            this.groupBox5.Controls.Add(this.tbChgRestTime);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.lblChgCond);
            this.groupBox8.Controls.Add(this.label3);
            this.groupBox8.Controls.Add(this.tbChgLimitTime);
            this.groupBox8.Controls.Add(this.tbChgCutoffV);
            this.groupBox8.Controls.Add(this.chkChgCutoffTime);
            this.groupBox8.Controls.Add(this.label7);
            this.groupBox8.Controls.Add(this.tbChgCap);
            this.groupBox8.Controls.Add(this.chkChgCutoffV);
            this.groupBox8.Controls.Add(this.chkChgCap);
            this.groupBox8.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // lblChgCond
            // 
            resources.ApplyResources(this.lblChgCond, "lblChgCond");
            this.lblChgCond.Name = "lblChgCond";
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tbChgLimitTime
            // 
            this.tbChgLimitTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbChgLimitTime, "tbChgLimitTime");
            this.tbChgLimitTime.Name = "tbChgLimitTime";
            this.tbChgLimitTime.TextType = CommonLib.TimeTextBox.eTextType.HHMMSS;
            this.tbChgLimitTime.UnitTime = 0D;
            this.tbChgLimitTime.Value = System.TimeSpan.Parse("00:00:00");
            this.tbChgLimitTime.ValueChanged += new System.EventHandler(this.tbChgLimitTime_ValueChanged);
            // 
            // tbChgCutoffV
            // 
            this.tbChgCutoffV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbChgCutoffV, "tbChgCutoffV");
            this.tbChgCutoffV.Maximum = double.PositiveInfinity;
            this.tbChgCutoffV.Minimum = double.NegativeInfinity;
            this.tbChgCutoffV.Name = "tbChgCutoffV";
            this.tbChgCutoffV.Value = 0D;
            this.tbChgCutoffV.ValueChanged += new System.EventHandler(this.tbChgCutoffV_ValueChanged);
            // 
            // chkChgCutoffTime
            // 
            this.chkChgCutoffTime.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.chkChgCutoffTime, "chkChgCutoffTime");
            this.chkChgCutoffTime.Name = "chkChgCutoffTime";
            this.chkChgCutoffTime.UseVisualStyleBackColor = true;
            this.chkChgCutoffTime.CheckedChanged += new System.EventHandler(this.chkChgLimitTimeEnable_CheckedChanged);
            this.chkChgCutoffTime.Click += new System.EventHandler(this.chkChgLimitTimeEnable_Click);
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // tbChgCap
            // 
            this.tbChgCap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbChgCap, "tbChgCap");
            this.tbChgCap.Maximum = double.PositiveInfinity;
            this.tbChgCap.Minimum = double.NegativeInfinity;
            this.tbChgCap.Name = "tbChgCap";
            this.tbChgCap.Value = 0D;
            this.tbChgCap.ValueChanged += new System.EventHandler(this.tbChgCap_ValueChanged);
            // 
            // chkChgCutoffV
            // 
            this.chkChgCutoffV.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.chkChgCutoffV, "chkChgCutoffV");
            this.chkChgCutoffV.Name = "chkChgCutoffV";
            this.chkChgCutoffV.UseVisualStyleBackColor = true;
            this.chkChgCutoffV.CheckedChanged += new System.EventHandler(this.chkChgCutoffV_CheckedChanged);
            this.chkChgCutoffV.Click += new System.EventHandler(this.chkChgCutoffV_Click);
            // 
            // chkChgCap
            // 
            this.chkChgCap.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.chkChgCap, "chkChgCap");
            this.chkChgCap.Name = "chkChgCap";
            this.chkChgCap.UseVisualStyleBackColor = true;
            this.chkChgCap.CheckedChanged += new System.EventHandler(this.chkChgLimitCapEnable_CheckedChanged);
            this.chkChgCap.Click += new System.EventHandler(this.chkChgCap_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbChgLimitType);
            this.groupBox2.Controls.Add(this.tbChgLimitI);
            this.groupBox2.Controls.Add(this.lblChgLimitI);
            this.groupBox2.Controls.Add(this.cbChgType);
            this.groupBox2.Controls.Add(this.tbChgValue);
            this.groupBox2.Controls.Add(this.chkChgMaxV);
            this.groupBox2.Controls.Add(this.lblChgUnit);
            this.groupBox2.Controls.Add(this.lblChgLimitTypeUnit);
            this.groupBox2.Controls.Add(this.tbChgLimitVolt);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // cbChgLimitType
            // 
            this.cbChgLimitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChgLimitType.FormattingEnabled = true;
            resources.ApplyResources(this.cbChgLimitType, "cbChgLimitType");
            this.cbChgLimitType.Name = "cbChgLimitType";
            this.cbChgLimitType.SelectedIndexChanged += new System.EventHandler(this.cbChgLimitType_SelectedIndexChanged);
            this.cbChgLimitType.SelectionChangeCommitted += new System.EventHandler(this.cbChgLimitType_SelectionChangeCommitted);
            // 
            // tbChgLimitI
            // 
            this.tbChgLimitI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbChgLimitI, "tbChgLimitI");
            this.tbChgLimitI.Maximum = double.PositiveInfinity;
            this.tbChgLimitI.Minimum = 0D;
            this.tbChgLimitI.Name = "tbChgLimitI";
            this.tbChgLimitI.Value = 0D;
            this.tbChgLimitI.ValueChanged += new System.EventHandler(this.tbChgLimitMinusdV_ValueChanged);
            // 
            // lblChgLimitI
            // 
            this.lblChgLimitI.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblChgLimitI, "lblChgLimitI");
            this.lblChgLimitI.Name = "lblChgLimitI";
            // 
            // cbChgType
            // 
            this.cbChgType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChgType.FormattingEnabled = true;
            resources.ApplyResources(this.cbChgType, "cbChgType");
            this.cbChgType.Name = "cbChgType";
            this.cbChgType.SelectedIndexChanged += new System.EventHandler(this.cbChg_SelectedIndexChanged);
            this.cbChgType.SelectionChangeCommitted += new System.EventHandler(this.cbChg_SelectionChangeCommitted);
            // 
            // tbChgValue
            // 
            this.tbChgValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbChgValue, "tbChgValue");
            this.tbChgValue.Maximum = double.PositiveInfinity;
            this.tbChgValue.Minimum = 0D;
            this.tbChgValue.Name = "tbChgValue";
            this.tbChgValue.Value = 0D;
            this.tbChgValue.ValueChanged += new System.EventHandler(this.tbChgValue_ValueChanged);
            // 
            // chkChgMaxV
            // 
            this.chkChgMaxV.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.chkChgMaxV, "chkChgMaxV");
            this.chkChgMaxV.Name = "chkChgMaxV";
            // 
            // lblChgUnit
            // 
            this.lblChgUnit.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblChgUnit, "lblChgUnit");
            this.lblChgUnit.Name = "lblChgUnit";
            // 
            // lblChgLimitTypeUnit
            // 
            this.lblChgLimitTypeUnit.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblChgLimitTypeUnit, "lblChgLimitTypeUnit");
            this.lblChgLimitTypeUnit.Name = "lblChgLimitTypeUnit";
            // 
            // tbChgLimitVolt
            // 
            this.tbChgLimitVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbChgLimitVolt, "tbChgLimitVolt");
            this.tbChgLimitVolt.Maximum = double.PositiveInfinity;
            this.tbChgLimitVolt.Minimum = double.NegativeInfinity;
            this.tbChgLimitVolt.Name = "tbChgLimitVolt";
            this.tbChgLimitVolt.Value = 0D;
            this.tbChgLimitVolt.ValueChanged += new System.EventHandler(this.tbChgLimitVolt_ValueChanged);
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // chkChgRest
            // 
            resources.ApplyResources(this.chkChgRest, "chkChgRest");
            this.chkChgRest.Name = "chkChgRest";
            this.chkChgRest.UseVisualStyleBackColor = true;
            this.chkChgRest.CheckedChanged += new System.EventHandler(this.chkChgRestEnable_CheckedChanged);
            this.chkChgRest.Click += new System.EventHandler(this.chkChgRestEnable_Click);
            // 
            // tbChgRestTime
            // 
            this.tbChgRestTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbChgRestTime, "tbChgRestTime");
            this.tbChgRestTime.Name = "tbChgRestTime";
            this.tbChgRestTime.TextType = CommonLib.TimeTextBox.eTextType.MMSS;
            this.tbChgRestTime.UnitTime = 0.005D;
            this.tbChgRestTime.Value = System.TimeSpan.Parse("00:00:00");
            this.tbChgRestTime.ValueChanged += new System.EventHandler(this.tbChgRestTime_ValueChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox7);
            this.groupBox4.Controls.Add(this.groupBox3);
            this.groupBox4.Controls.Add(this.chkDischgRest);
            this.groupBox4.Controls.Add(this.tbDischgRestTime);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.lblDchgCond);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this.tbDischgLimitTime);
            this.groupBox7.Controls.Add(this.tbDchgCutoffV);
            this.groupBox7.Controls.Add(this.tbDischgCap);
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Controls.Add(this.chkDischgCutoffTime);
            this.groupBox7.Controls.Add(this.chkDischgCutoffV);
            this.groupBox7.Controls.Add(this.chkDischgCutoffCap);
            this.groupBox7.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // lblDchgCond
            // 
            resources.ApplyResources(this.lblDchgCond, "lblDchgCond");
            this.lblDchgCond.Name = "lblDchgCond";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tbDischgLimitTime
            // 
            this.tbDischgLimitTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbDischgLimitTime, "tbDischgLimitTime");
            this.tbDischgLimitTime.Name = "tbDischgLimitTime";
            this.tbDischgLimitTime.TextType = CommonLib.TimeTextBox.eTextType.HHMMSS;
            this.tbDischgLimitTime.UnitTime = 0D;
            this.tbDischgLimitTime.Value = System.TimeSpan.Parse("00:00:00");
            this.tbDischgLimitTime.ValueChanged += new System.EventHandler(this.tbDischgLimitTime_ValueChanged);
            // 
            // tbDchgCutoffV
            // 
            this.tbDchgCutoffV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbDchgCutoffV, "tbDchgCutoffV");
            this.tbDchgCutoffV.Maximum = double.PositiveInfinity;
            this.tbDchgCutoffV.Minimum = double.NegativeInfinity;
            this.tbDchgCutoffV.Name = "tbDchgCutoffV";
            this.tbDchgCutoffV.Value = 0D;
            this.tbDchgCutoffV.ValueChanged += new System.EventHandler(this.tbDchgCutoffV_ValueChanged);
            // 
            // tbDischgCap
            // 
            this.tbDischgCap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbDischgCap, "tbDischgCap");
            this.tbDischgCap.Maximum = double.PositiveInfinity;
            this.tbDischgCap.Minimum = double.NegativeInfinity;
            this.tbDischgCap.Name = "tbDischgCap";
            this.tbDischgCap.Value = 0D;
            this.tbDischgCap.ValueChanged += new System.EventHandler(this.tbDischgCap_ValueChanged);
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // chkDischgCutoffTime
            // 
            this.chkDischgCutoffTime.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.chkDischgCutoffTime, "chkDischgCutoffTime");
            this.chkDischgCutoffTime.Name = "chkDischgCutoffTime";
            this.chkDischgCutoffTime.UseVisualStyleBackColor = true;
            this.chkDischgCutoffTime.CheckedChanged += new System.EventHandler(this.chkDischgLimitTimeEnable_CheckedChanged);
            this.chkDischgCutoffTime.Click += new System.EventHandler(this.chkDischgLimitTimeEnable_Click);
            // 
            // chkDischgCutoffV
            // 
            this.chkDischgCutoffV.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.chkDischgCutoffV, "chkDischgCutoffV");
            this.chkDischgCutoffV.Name = "chkDischgCutoffV";
            this.chkDischgCutoffV.UseVisualStyleBackColor = true;
            this.chkDischgCutoffV.CheckedChanged += new System.EventHandler(this.chkDchgCutoffV_CheckedChanged);
            this.chkDischgCutoffV.Click += new System.EventHandler(this.chkDchgCutoffV_Click);
            // 
            // chkDischgCutoffCap
            // 
            this.chkDischgCutoffCap.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.chkDischgCutoffCap, "chkDischgCutoffCap");
            this.chkDischgCutoffCap.Name = "chkDischgCutoffCap";
            this.chkDischgCutoffCap.UseVisualStyleBackColor = true;
            this.chkDischgCutoffCap.CheckedChanged += new System.EventHandler(this.chkDischgCap_CheckedChanged);
            this.chkDischgCutoffCap.Click += new System.EventHandler(this.chkDischgCap_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbDischgLimitType);
            this.groupBox3.Controls.Add(this.tbDischgLimitVolt);
            this.groupBox3.Controls.Add(this.lblDischgLimitI);
            this.groupBox3.Controls.Add(this.cbDischgType);
            this.groupBox3.Controls.Add(this.tbDischgLimitI);
            this.groupBox3.Controls.Add(this.tbDischgValue);
            this.groupBox3.Controls.Add(this.lblDischgUnit);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.lblDchgLimitTypeUnit);
            this.groupBox3.Controls.Add(this.chkDischgMinV);
            this.groupBox3.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // cbDischgLimitType
            // 
            this.cbDischgLimitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDischgLimitType.FormattingEnabled = true;
            resources.ApplyResources(this.cbDischgLimitType, "cbDischgLimitType");
            this.cbDischgLimitType.Name = "cbDischgLimitType";
            this.cbDischgLimitType.SelectedIndexChanged += new System.EventHandler(this.cbDischgLimitType_SelectedIndexChanged);
            this.cbDischgLimitType.SelectionChangeCommitted += new System.EventHandler(this.cbDischgLimitType_SelectionChangeCommitted);
            // 
            // tbDischgLimitVolt
            // 
            this.tbDischgLimitVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbDischgLimitVolt, "tbDischgLimitVolt");
            this.tbDischgLimitVolt.Maximum = double.PositiveInfinity;
            this.tbDischgLimitVolt.Minimum = double.NegativeInfinity;
            this.tbDischgLimitVolt.Name = "tbDischgLimitVolt";
            this.tbDischgLimitVolt.Value = 0D;
            this.tbDischgLimitVolt.ValueChanged += new System.EventHandler(this.tbDischgLimitVolt_ValueChanged);
            // 
            // lblDischgLimitI
            // 
            this.lblDischgLimitI.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblDischgLimitI, "lblDischgLimitI");
            this.lblDischgLimitI.Name = "lblDischgLimitI";
            // 
            // cbDischgType
            // 
            this.cbDischgType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDischgType.FormattingEnabled = true;
            resources.ApplyResources(this.cbDischgType, "cbDischgType");
            this.cbDischgType.Name = "cbDischgType";
            this.cbDischgType.SelectedIndexChanged += new System.EventHandler(this.cbDischg_SelectedIndexChanged);
            this.cbDischgType.SelectionChangeCommitted += new System.EventHandler(this.cbDischg_SelectionChangeCommitted);
            // 
            // tbDischgLimitI
            // 
            this.tbDischgLimitI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbDischgLimitI, "tbDischgLimitI");
            this.tbDischgLimitI.Maximum = double.PositiveInfinity;
            this.tbDischgLimitI.Minimum = 0D;
            this.tbDischgLimitI.Name = "tbDischgLimitI";
            this.tbDischgLimitI.Value = 0D;
            this.tbDischgLimitI.ValueChanged += new System.EventHandler(this.tbDischgLimitI_ValueChanged);
            // 
            // tbDischgValue
            // 
            this.tbDischgValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbDischgValue, "tbDischgValue");
            this.tbDischgValue.Maximum = double.PositiveInfinity;
            this.tbDischgValue.Minimum = 0D;
            this.tbDischgValue.Name = "tbDischgValue";
            this.tbDischgValue.Value = 0D;
            this.tbDischgValue.ValueChanged += new System.EventHandler(this.tbDischgValue_ValueChanged);
            // 
            // lblDischgUnit
            // 
            this.lblDischgUnit.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblDischgUnit, "lblDischgUnit");
            this.lblDischgUnit.Name = "lblDischgUnit";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lblDchgLimitTypeUnit
            // 
            this.lblDchgLimitTypeUnit.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblDchgLimitTypeUnit, "lblDchgLimitTypeUnit");
            this.lblDchgLimitTypeUnit.Name = "lblDchgLimitTypeUnit";
            // 
            // chkDischgMinV
            // 
            this.chkDischgMinV.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.chkDischgMinV, "chkDischgMinV");
            this.chkDischgMinV.Name = "chkDischgMinV";
            this.chkDischgMinV.UseVisualStyleBackColor = true;
            this.chkDischgMinV.CheckedChanged += new System.EventHandler(this.chkDischgMinV_CheckedChanged);
            this.chkDischgMinV.Click += new System.EventHandler(this.chkDischgMinV_Click);
            // 
            // chkDischgRest
            // 
            resources.ApplyResources(this.chkDischgRest, "chkDischgRest");
            this.chkDischgRest.Name = "chkDischgRest";
            this.chkDischgRest.UseVisualStyleBackColor = true;
            this.chkDischgRest.CheckedChanged += new System.EventHandler(this.chkDischgRestEnable_CheckedChanged);
            this.chkDischgRest.Click += new System.EventHandler(this.chkDischgRestEnable_Click);
            // 
            // tbDischgRestTime
            // 
            this.tbDischgRestTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbDischgRestTime, "tbDischgRestTime");
            this.tbDischgRestTime.Name = "tbDischgRestTime";
            this.tbDischgRestTime.TextType = CommonLib.TimeTextBox.eTextType.MMSS;
            this.tbDischgRestTime.UnitTime = 0.005D;
            this.tbDischgRestTime.Value = System.TimeSpan.Parse("00:00:00");
            this.tbDischgRestTime.ValueChanged += new System.EventHandler(this.tbDischgRestTime_ValueChanged);
            // 
            // c1FlexGridCycList
            // 
            resources.ApplyResources(this.c1FlexGridCycList, "c1FlexGridCycList");
            this.c1FlexGridCycList.Name = "c1FlexGridCycList";
            this.c1FlexGridCycList.Rows.Count = 1;
            this.c1FlexGridCycList.Rows.DefaultSize = 21;
            this.c1FlexGridCycList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridCycList.StyleInfo = resources.GetString("c1FlexGridCycList.StyleInfo");
            this.c1FlexGridCycList.SelChange += new System.EventHandler(this.c1FlexGridCycList_SelChange);
            // 
            // label_sec
            // 
            resources.ApplyResources(this.label_sec, "label_sec");
            this.label_sec.Name = "label_sec";
            // 
            // tbRestTime
            // 
            this.tbRestTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbRestTime, "tbRestTime");
            this.tbRestTime.Name = "tbRestTime";
            this.tbRestTime.TextType = CommonLib.TimeTextBox.eTextType.MMSS;
            this.tbRestTime.UnitTime = 0D;
            this.tbRestTime.Value = System.TimeSpan.Parse("00:00:00");
            this.tbRestTime.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // chkRest
            // 
            resources.ApplyResources(this.chkRest, "chkRest");
            this.chkRest.Name = "chkRest";
            this.chkRest.UseVisualStyleBackColor = true;
            this.chkRest.CheckedChanged += new System.EventHandler(this.chkRestEnable_CheckedChanged);
            this.chkRest.Click += new System.EventHandler(this.Data_Changed);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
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
            // FormCCCVTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lblHistory);
            this.Controls.Add(this.cbHistory);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormCCCVTest";
            this.Load += new System.EventHandler(this.FormCCCVTest_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.gbApplyChannel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnSaveAs, 0);
            this.Controls.SetChildIndex(this.btnTestInfo, 0);
            this.Controls.SetChildIndex(this.btnLoad, 0);
            this.Controls.SetChildIndex(this.cbHistory, 0);
            this.Controls.SetChildIndex(this.lblHistory, 0);
            this.gbApplyChannel.ResumeLayout(false);
            this.gbApplyChannel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbCycInfor.ResumeLayout(false);
            this.gbCycInfor.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridCycList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Sets UnitTime to 0.0 on all eight time boxes. This replaces the 0.005 that
        /// InitializeComponent gives the sample-time box and the charge and discharge rest boxes.
        /// </summary>
        private void InitTimeText()
        {
            this.tbRestTime.UnitTime = 0.0;
            this.tbDischgLimitTime.UnitTime = 0.0;
            this.tbDischgRestTime.UnitTime = 0.0;
            this.tbChgLimitTime.UnitTime = 0.0;
            this.tbChgRestTime.UnitTime = 0.0;
            this.tbSampTimeValue.UnitTime = 0.0;
            this.tbSampDvDtValue2.UnitTime = 0.0;
            this.tbSampDiDtValue2.UnitTime = 0.0;
        }

        /// <summary>
        /// Every later cast of _techData to TechCCCV in this class depends on this type.
        /// </summary>
        protected override void InitTechData()
        {
            this._techData = new TechCCCV();
        }

        /// <summary>
        /// Redraws columns 1 to 3 from the row's cycle: the discharge and charge summaries through
        /// their ToString, plus the repetition count. Column 0, the cycle number, is left to
        /// ReorderCycleId.
        /// </summary>
        private void RefreshRow(C1.Win.C1FlexGrid.Row row)
        {
            BatCycle techcycle = (BatCycle)row.UserData;
            row[1] = techcycle.DisCharging.ToString();
            row[2] = techcycle.Charging.ToString();
            row[3] = techcycle.CycCnt;
        }

        /// <summary>
        /// Keeps the cycle structure fixed. Electrode, first step, half cycle, rest flag, row
        /// add/delete/copy/paste, type lists, limit type lists and every enable checkbox are
        /// locked. The selected cycle's numeric and time boxes, capacity and weight stay editable.
        /// </summary>
        protected override void SetModifyMode()
        {
            this.cbElectrode.Enabled = false;
            this.cbFirstStep.Enabled = false;
            this.chkHalfCycle.Enabled = false;
            this.chkRest.Enabled = false;
            this.btnAppend.Enabled = false;
            this.btnDelete.Enabled = false;
            this.btnCopy.Enabled = false;
            this.btnPaste.Enabled = false;
            this.cbDischgType.Enabled = false;
            this.chkDischgMinV.Enabled = false;
            this.cbDischgLimitType.Enabled = false;
            this.chkDischgCutoffTime.Enabled = false;
            this.chkDischgCutoffV.Enabled = false;
            this.chkDischgCutoffCap.Enabled = false;
            this.chkDischgRest.Enabled = false;
            this.cbChgType.Enabled = false;
            this.chkChgMaxV.Enabled = false;
            this.cbChgLimitType.Enabled = false;
            this.chkChgCutoffTime.Enabled = false;
            this.chkChgCutoffV.Enabled = false;
            this.chkChgCap.Enabled = false;
            this.chkChgRest.Enabled = false;
        }

        /// <summary>
        /// Saves the window title, applies the localized resources, then puts the saved title back.
        /// </summary>
        public override void SetChildLanguage(bool applyvisible)
        {
            string text = this.Text;
            CoCulture.SetLanguage<FormCCCVTest>(this, this._languageIndex, null);
            this.Text = text;

            // Restores the code-set condition symbols after the resource pass, using the same
            // electrode mapping as cbElectrode_SelectedIndexChanged.
            if (this.cbElectrode.SelectedIndex == 0 || this.cbElectrode.SelectedIndex == 1)
            {
                this.lblChgCond.Text = ">=";
                this.lblDchgCond.Text = "<=";
            }
            else if (this.cbElectrode.SelectedIndex == 2)
            {
                this.lblChgCond.Text = "<=";
                this.lblDchgCond.Text = ">=";
            }

            // Items are replaced in place only when the list holds exactly what InitControl added.
            // Positions therefore stay put, and with them the enum meaning of SelectedIndex.
            if (this.cbElectrode.Items.Count == 3)
            {
                this.cbElectrode.Items[0] = Resources.FullCell;
                this.cbElectrode.Items[1] = Resources.Anode;
                this.cbElectrode.Items[2] = Resources.Cathode;
            }

            if (this.cbFirstStep.Items.Count == 2)
            {
                this.cbFirstStep.Items[0] = Resources.Charging;
                this.cbFirstStep.Items[1] = Resources.Discharging;
            }
        }

        /// <summary>
        /// Disables the header inputs, the row buttons and the whole cycle details group. The grid
        /// is outside that group, so rows can still be selected and viewed.
        /// </summary>
        protected override void SetViewMode()
        {
            this.cbElectrode.Enabled = false;
            this.cbFirstStep.Enabled = false;
            this.chkHalfCycle.Enabled = false;
            this.tbCapacity.Enabled = false;
            this.tbWeight.Enabled = false;
            this.chkRest.Enabled = false;
            this.tbRestTime.Enabled = false;
            this.btnAppend.Enabled = false;
            this.btnDelete.Enabled = false;
            this.btnCopy.Enabled = false;
            this.btnPaste.Enabled = false;
            this.gbCycInfor.Enabled = false;
        }

        /// <summary>
        /// Pattern shared by each value handler below. With a data row selected, it stores the box
        /// value in the matching field of that row's cycle, redraws the row and marks the form
        /// changed. With only the header row selected it does nothing.
        /// </summary>
        private void tbChgCap_ValueChanged(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.Charging.LimitCap = this.tbChgCap.Value;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        private void tbChgCutoffV_ValueChanged(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.Charging.CutoffV = this.tbChgCutoffV.Value;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        /// <summary>
        /// One box serves two fields, and the cycle's current LimitType picks the target:
        /// LimitMinusdV for Direct, LimitC for Ratio. For example, with Ratio, typing 0.5 sets
        /// LimitC to 0.5 and leaves LimitMinusdV unchanged. Any other LimitType stores nothing but
        /// still redraws the row and marks the change.
        /// </summary>
        private void tbChgLimitMinusdV_ValueChanged(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                switch (rowCycle.Charging.LimitType)
                {
                    case eLimitType.Direct:
                        rowCycle.Charging.LimitMinusdV = this.tbChgLimitI.Value;
                        break;

                    case eLimitType.Ratio:
                        rowCycle.Charging.LimitC = this.tbChgLimitI.Value;
                        break;
                }
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        private void tbChgLimitTime_ValueChanged(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.Charging.LimitTime = this.tbChgLimitTime.Value;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        private void tbChgLimitVolt_ValueChanged(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.Charging.LimitVolt = this.tbChgLimitVolt.Value;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        private void tbChgRestTime_ValueChanged(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.Charging.RestTime = this.tbChgRestTime.Value;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        private void tbChgValue_ValueChanged(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.Charging.Value = this.tbChgValue.Value;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        private void tbDchgCutoffV_ValueChanged(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.DisCharging.CutoffV = this.tbDchgCutoffV.Value;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        private void tbDischgCap_ValueChanged(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.DisCharging.LimitCap = this.tbDischgCap.Value;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        /// <summary>
        /// Discharge counterpart of the charge limit handler, with LimitI as the Direct target.
        /// </summary>
        private void tbDischgLimitI_ValueChanged(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                switch (rowCycle.DisCharging.LimitType)
                {
                    case eLimitType.Direct:
                        rowCycle.DisCharging.LimitI = this.tbDischgLimitI.Value;
                        break;

                    case eLimitType.Ratio:
                        rowCycle.DisCharging.LimitC = this.tbDischgLimitI.Value;
                        break;
                }
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        private void tbDischgLimitTime_ValueChanged(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.DisCharging.LimitTime = this.tbDischgLimitTime.Value;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        private void tbDischgLimitVolt_ValueChanged(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.DisCharging.LimitVolt = this.tbDischgLimitVolt.Value;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        private void tbDischgRestTime_ValueChanged(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.DisCharging.RestTime = this.tbDischgRestTime.Value;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        private void tbDischgValue_ValueChanged(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.DisCharging.Value = this.tbDischgValue.Value;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        /// <summary>
        /// Commits on the Return key. A positive integer becomes CycCnt and is written back in
        /// normal form, so "05" becomes 5. Zero, negatives and non-numbers such as "abc" restore
        /// the text saved on Enter and leave CycCnt unchanged.
        /// </summary>
        private void tbRepetition_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) && (this.c1FlexGridCycList.Row > 0))
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                int NewCyc;
                if (int.TryParse(this.tbRepetition.Text, out NewCyc))
                {
                    if (NewCyc > 0)
                    {
                        rowCycle.CycCnt = NewCyc;
                        this.tbRepetition.Text = NewCyc.ToString();
                        this.RefreshRow(row);
                        this.Changed(true);
                    }
                    else
                    {
                        this.tbRepetition.Text = this._TextBoxBackup;
                    }
                }
                else
                {
                    this.tbRepetition.Text = this._TextBoxBackup;
                }
            }
        }

        /// <summary>
        /// Same check as the Return key path, run when focus leaves the box. A typed count is kept
        /// or reverted even if Return was never pressed.
        /// </summary>
        private void tbRepetition_Leave(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                int NewCyc;
                if (int.TryParse(this.tbRepetition.Text, out NewCyc))
                {
                    if (NewCyc > 0)
                    {
                        rowCycle.CycCnt = NewCyc;
                        this.tbRepetition.Text = NewCyc.ToString();
                        this.RefreshRow(row);
                        this.Changed(true);
                    }
                    else
                    {
                        this.tbRepetition.Text = this._TextBoxBackup;
                    }
                }
                else
                {
                    this.tbRepetition.Text = this._TextBoxBackup;
                }
            }
        }

        /// <summary>
        /// Stores SampCond.DiDtValue. The paired time box tbSampDiDtValue2 stores DiDtTime.
        /// </summary>
        private void tbSampDiDtValue1_ValueChanged(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.SampCond.DiDtValue = this.tbSampDiDtValue1.Value;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        private void tbSampDiDtValue2_ValueChanged(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.SampCond.DiDtTime = this.tbSampDiDtValue2.Value;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        /// <summary>
        /// Stores SampCond.DvDtValue. The paired time box tbSampDvDtValue2 stores DvDtTime.
        /// </summary>
        private void tbSampDvDtValue1_ValueChanged(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.SampCond.DvDtValue = this.tbSampDvDtValue1.Value;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        private void tbSampDvDtValue2_ValueChanged(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.SampCond.DvDtTime = this.tbSampDvDtValue2.Value;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        /// <summary>
        /// Stores SampCond.Time, which is gated by chkSampTimeEnable. InitializeComponent starts
        /// that checkbox as checked.
        /// </summary>
        private void tbSampTimeValue_ValueChanged(object sender, EventArgs e)
        {
            if (this.c1FlexGridCycList.Row > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows[this.c1FlexGridCycList.Row];
                BatCycle rowCycle = (BatCycle)row.UserData;
                rowCycle.SampCond.Time = this.tbSampTimeValue.Value;
                this.RefreshRow(row);
                this.Changed(true);
            }
        }

        /// <summary>
        /// Wired only to tbRepetition's Enter event. The cast requires the sender to be a TextBox.
        /// </summary>
        private void TextBox_Enter(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this._TextBoxBackup = tb.Text;
        }

        /// <summary>
        /// With update true, copies the header controls into the TechCCCV and report, then rebuilds
        /// CycleList from the grid. With false it does the reverse. Capacity is shown 1000 times
        /// larger than CellCapacity: a box value of 2500 stores 2.5, and 2.5 shows as 2500.
        /// </summary>
        protected override void UpdateControl(bool update = true)
        {
            TechCCCV techCCCV = (TechCCCV)this._techData;
            if (update)
            {
                // Relies on InitControl's item order, since each list index is cast straight to
                // its enum.
                techCCCV.Electrode = (eElectrode)(byte)this.cbElectrode.SelectedIndex;
                techCCCV.FirstStep = (TechCCCV.eFirstStep)(byte)this.cbFirstStep.SelectedIndex;
                techCCCV.HalfCycle = this.chkHalfCycle.Checked;
                this._TestReport.CellCapacity = this.tbCapacity.Value / 1000.0;
                this._TestReport.CellWeight = this.tbWeight.Value;
                techCCCV.RestEnable = this.chkRest.Checked;
                techCCCV.RestTime = this.tbRestTime.Value;
            }
            else
            {
                // Setting SelectedIndex raises SelectedIndexChanged, so the electrode assignment
                // also refreshes the comparison symbols.
                this.cbElectrode.SelectedIndex = (int)techCCCV.Electrode;
                this.cbFirstStep.SelectedIndex = (int)techCCCV.FirstStep;
                this.chkHalfCycle.Checked = techCCCV.HalfCycle;
                this.tbCapacity.Value = this._TestReport.CellCapacity * 1000.0;
                this.tbWeight.Value = this._TestReport.CellWeight;
                this.chkRest.Checked = techCCCV.RestEnable;
                this.tbRestTime.Value = techCCCV.RestTime;
            }

            this.UpdateCycleList(techCCCV.CycleList, update);
        }

        /// <summary>
        /// Fills every detail control from one cycle. Type lists are selected by the name in column
        /// 0 of ChargeTypeString. Each limit type index is set before its shared limit box, so the
        /// unit label and value follow the same type: LimitI or LimitMinusdV for Direct, LimitC
        /// otherwise.
        /// </summary>
        private void UpdateCycle(BatCycle cycle)
        {
            this.tbRepetition.Text = cycle.CycCnt.ToString();
            this.cbDischgType.SelectedItem = seCommon.ChargeTypeString[(int)cycle.DisCharging.ChargeType, 0];
            this.tbDischgValue.Value = cycle.DisCharging.Value;
            this.chkDischgCutoffTime.Checked = cycle.DisCharging.LimitTimeEnable;
            this.tbDischgLimitTime.Value = cycle.DisCharging.LimitTime;
            this.chkDischgMinV.Checked = cycle.DisCharging.LimitVoltEnable;
            this.tbDischgLimitVolt.Value = cycle.DisCharging.LimitVolt;
            this.chkDischgRest.Checked = cycle.DisCharging.RestEnable;
            this.tbDischgRestTime.Value = cycle.DisCharging.RestTime;
            this.chkDischgCutoffCap.Checked = cycle.DisCharging.LimitCapEnable;
            this.tbDischgCap.Value = cycle.DisCharging.LimitCap;
            this.cbDischgLimitType.SelectedIndex = (byte)cycle.DisCharging.LimitType;
            this.tbDischgLimitI.Value = (cycle.DisCharging.LimitType == eLimitType.Direct) ? cycle.DisCharging.LimitI : cycle.DisCharging.LimitC;
            this.chkDischgCutoffV.Checked = cycle.DisCharging.CutoffVEnable;
            this.tbDchgCutoffV.Value = cycle.DisCharging.CutoffV;
            this.cbChgType.SelectedItem = seCommon.ChargeTypeString[(int)cycle.Charging.ChargeType, 0];
            this.tbChgValue.Value = cycle.Charging.Value;
            this.chkChgCutoffTime.Checked = cycle.Charging.LimitTimeEnable;
            this.tbChgLimitTime.Value = cycle.Charging.LimitTime;
            this.tbChgLimitVolt.Value = cycle.Charging.LimitVolt;
            this.cbChgLimitType.SelectedIndex = (byte)cycle.Charging.LimitType;
            this.tbChgLimitI.Value = (cycle.Charging.LimitType == eLimitType.Direct) ? cycle.Charging.LimitMinusdV : cycle.Charging.LimitC;
            this.chkChgRest.Checked = cycle.Charging.RestEnable;
            this.tbChgRestTime.Value = cycle.Charging.RestTime;
            this.chkChgCap.Checked = cycle.Charging.LimitCapEnable;
            this.tbChgCap.Value = cycle.Charging.LimitCap;
            this.chkChgCutoffV.Checked = cycle.Charging.CutoffVEnable;
            this.tbChgCutoffV.Value = cycle.Charging.CutoffV;
            this.chkSampTimeEnable.Checked = cycle.SampCond.TimeEnable;
            this.tbSampTimeValue.Value = cycle.SampCond.Time;
            this.chkSampDvDtEnable.Checked = cycle.SampCond.DvDtEnable;
            this.tbSampDvDtValue1.Value = cycle.SampCond.DvDtValue;
            this.tbSampDvDtValue2.Value = cycle.SampCond.DvDtTime;
            this.chkSampDiDtEnable.Checked = cycle.SampCond.DiDtEnable;
            this.tbSampDiDtValue1.Value = cycle.SampCond.DiDtValue;
            this.tbSampDiDtValue2.Value = cycle.SampCond.DiDtTime;
            // Applies the CheckedChanged enable rules directly. The boxes then match the loaded
            // flags whether or not a Checked assignment above raised an event.
            this.tbDischgLimitVolt.Enabled = this.chkDischgMinV.Checked;
            this.lblDischgLimitI.Enabled = this.chkDischgMinV.Checked;
            this.tbDischgLimitI.Enabled = this.chkDischgMinV.Checked;
            this.cbDischgLimitType.Enabled = this.chkDischgMinV.Checked;
            this.tbDischgCap.Enabled = this.chkDischgCutoffCap.Checked;
            this.tbDischgRestTime.Enabled = this.chkDischgRest.Checked;
            this.tbChgCap.Enabled = this.chkChgCap.Checked;
            this.tbChgRestTime.Enabled = this.chkChgRest.Checked;
            this.tbChgCutoffV.Enabled = this.chkChgCutoffV.Checked;
            this.tbDchgCutoffV.Enabled = this.chkDischgCutoffV.Checked;
            this.tbSampTimeValue.Enabled = this.chkSampTimeEnable.Checked;
            this.tbSampDvDtValue1.Enabled = this.chkSampDvDtEnable.Checked;
            this.tbSampDvDtValue2.Enabled = this.chkSampDvDtEnable.Checked;
            this.tbSampDiDtValue1.Enabled = this.chkSampDiDtEnable.Checked;
            this.tbSampDiDtValue2.Enabled = this.chkSampDiDtEnable.Checked;
        }

        /// <summary>
        /// With update true, CycleList is cleared and refilled from row 1 onward, so its order
        /// follows the grid and deleted rows drop out. With false, the grid is cut back to its
        /// header, rebuilt with one row per cycle, and the first data row is selected if there is
        /// one.
        /// </summary>
        private void UpdateCycleList(List<BatCycle> batcycle, bool update = true)
        {
            if (update)
            {
                batcycle.Clear();
                for (int i = 1; i < this.c1FlexGridCycList.Rows.Count; i++)
                {
                    BatCycle techcycle = (BatCycle)this.c1FlexGridCycList.Rows[i].UserData;
                    batcycle.Add(techcycle);
                }
            }
            else
            {
                this.DeleteAllCycle();
                // BeginUpdate and EndUpdate hold back grid repainting while the rows are rebuilt.
                this.c1FlexGridCycList.BeginUpdate();
                this.DeleteAllCycle();
                for (int cycleidx = 0; cycleidx < batcycle.Count; cycleidx++)
                {
                    this.AddCycle(batcycle[cycleidx]);
                }
                if (this.c1FlexGridCycList.Rows.Count > 1)
                {
                    this.c1FlexGridCycList.Row = 1;
                }
                this.c1FlexGridCycList.EndUpdate();
            }
        }

        /// <summary>
        /// Appends a row holding the given cycle object itself, not a copy, and returns the row's
        /// index. While Row is 0 the per-cycle handlers do nothing, because each requires Row &gt;
        /// 0. Callers choose the final selection.
        /// </summary>
        private int AddCycle(BatCycle cycle)
        {
            C1.Win.C1FlexGrid.Row row = this.c1FlexGridCycList.Rows.Add();
            this.c1FlexGridCycList.Row = 0;
            row.UserData = cycle;
            this.RefreshRow(row);
            this.ReorderCycleId();
            return row.Index;
        }

        /// <summary>
        /// Writes 1-based four-digit ids into column 0; row 7 gets "0007". Counts above 9999 just
        /// widen, for example "12345".
        /// </summary>
        private void ReorderCycleId()
        {
            if (this.c1FlexGridCycList.Rows.Count > 1)
            {
                for (int idx = 1; idx < this.c1FlexGridCycList.Rows.Count; idx++)
                {
                    this.c1FlexGridCycList.Rows[idx][0] = string.Format("{0:0000}", idx);
                }
            }
        }

        /// <summary>
        /// Removes rows one at a time from index 1 until only the header row is left.
        /// </summary>
        private void DeleteAllCycle()
        {
            while (this.c1FlexGridCycList.Rows.Count > 1)
            {
                this.c1FlexGridCycList.Rows.Remove(1);
            }
        }

        /// <summary>
        /// Reloads the capacity and weight boxes from _TestReport, using the same 1000-times
        /// capacity scaling as UpdateControl.
        /// </summary>
        private void btnTestInfo_Click(object sender, EventArgs e)
        {
            this.tbCapacity.Value = this._TestReport.CellCapacity * 1000.0;
            this.tbWeight.Value = this._TestReport.CellWeight;
        }
    }
}
