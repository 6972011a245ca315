/*
 * Drives the battery schedule editor end to end: step editing, the control panel, sampling
 * conditions, cutoff rows, Save As and reopen, open modes, and the static CheckSeqData limit
 * check. Helpers create a hosted editor with a given number of steps and read private state by
 * reflection: the step list the form edits and the controls hosted on each cutoff row. Edits go
 * through Ui.Type, Pick and Toggle so that the form's commit handlers run. Results are checked on
 * both the SchStep objects and the grids. One test changes the static slot configuration and
 * restores it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CommonLib;
using ScheduleEditor.CommClass;
using ScheduleEditor.CutOffItem;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using Xunit;
using Control = System.Windows.Forms.Control;

namespace ScheduleEditor.Tests
{
    public class FormSchEditorTests
    {
        /// <summary>A new battery schedule with the given number of steps, the first one selected.</summary>
        static FormSchEditor NewEditor(int steps)
        {
            // The Schedule and Battery arguments open a new battery schedule, and Host makes
            // CheckSchFile answer SaveOk so that saves can go through.
            var form = Ui.Host(new FormSchEditor(false, 0, eSeqType.Schedule, eSchMode.Battery, Ui.Ranges(), true));
            for (int i = 0; i < steps; i++)
                Ui.Click(form, "btn_addstep");
            // Grid row r shows Steps(form)[r - 1], so row 1 is the first step; with no steps there
            // is no row to select.
            if (steps > 0)
                Grid(form, "c1FlexGridStep").Row = 1;
            return form;
        }

        static C1FlexGrid Grid(Form form, string name)
        {
            return Ui.Get<C1FlexGrid>(form, name);
        }

        static List<SchStep> Steps(Form form)
        {
            // Reads the private _StepListView field, whose StepList is the list the form edits, so
            // assertions see each edit at once.
            return ((StepListView)Ui.Field(form, "_StepListView")).StepList;
        }

        /// <summary>The controls hosted on a cutoff grid row, in column order 1 to 10.</summary>
        static Control[] Cutoff(Form form, int row)
        {
            // _CutoffListView maps each cutoff grid row to its hosted controls; the entry is
            // matched by row index, and Single throws unless exactly one entry has that index.
            var dict = (Dictionary<Row, List<HostedControl>>)Ui.Field(Ui.Field(form, "_CutoffListView"), "_RowCtrlDict");
            return dict.Single(x => x.Key.Index == row).Value.Select(x => x._Ctrl).ToArray();
        }

        static int TypeIndex(Control combo, eCutoffType type)
        {
            // Returns -1 when the combo holds no item of that type, which the cycler-mode test
            // relies on.
            return ((ComboBox)combo).Items.Cast<CutoffItem>().ToList().FindIndex(x => x.Type == type);
        }

        /// <summary>
        /// Serialises with BinaryFormatter so that two step lists can be compared byte for byte
        /// over every serialised field, without listing the fields.
        /// </summary>
        static byte[] Bytes(object graph)
        {
            var stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, graph);
            return stream.ToArray();
        }

        [Fact]
        public void Steps_AreAddedInsertedDeletedRenamedAndPasted_AndThe201stIsRefused()
        {
            FormSchEditor form = NewEditor(3);
            C1FlexGrid grid = Grid(form, "c1FlexGridStep");

            grid.Row = 2;
            Ui.Click(form, "btnInsertStep");
            // The inserted step goes before the selected row 2 and is named by the step count
            // (Step 4), not by its position.
            Assert.Equal(new[] { "Step 1", "Step 4", "Step 2", "Step 3" }, Steps(form).Select(x => x.Name));
            // Deleting the still-selected inserted step leaves row 2 on Step 2, which the next
            // lines rename to Charge and give a control value of 1.5.
            Ui.Click(form, "btnDeleteStep");
            Ui.Type(form, "tbStepName", "Charge");
            Ui.Type(form, "tbCtrlVal1", "1.5");
            Ui.Click(form, "btnStepCopy");
            grid.Row = 3;
            Ui.Click(form, "btnStepPaste");
            grid.Row = 2;
            Ui.Click(form, "btnStepPaste");

            // The pasted copy of "Charge" gets the first free name; pasted onto "Charge" it keeps it.
            Assert.Equal(new[] { "Step 1", "Charge", "Step 2" }, Enumerable.Range(1, 3).Select(r => grid[r, 1]));
            // The copy pasted on row 3 carries the control value along with its new name.
            Assert.Equal(1.5, Steps(form)[2].Control.Value);

            while (Steps(form).Count < 200)
                Ui.Get<Button>(form, "btn_addstep").PerformClick();
            // At 200 steps, add and insert each show one message box and leave the count at 200.
            Assert.Single(Ui.Click(form, "btn_addstep"));
            Assert.Single(Ui.Click(form, "btnInsertStep"));
            Assert.Equal(200, Steps(form).Count);
            Ui.Close(form);
        }

        [Fact]
        public void Control_TheTypeShapesThePanel_AndTheRowShowsTheEnteredValues()
        {
            FormSchEditor form = NewEditor(1);
            SchStep step = Steps(form)[0];

            // The index is the enum's numeric value, so this relies on the combo listing control
            // types in eCtrlType order.
            Ui.Pick(Ui.Get<ComboBox>(form, "cbCtrlType"), (int)eCtrlType.VScan);
            Assert.True(Ui.Get<TextBox>(form, "tbCtrlVal4").Visible);
            Assert.False(Ui.Get<CheckBox>(form, "chkCtrlTag").Visible);
            Ui.Type(form, "tbCtrlVal1", "0.5");
            Ui.Type(form, "tbCtrlVal2", "1");
            Ui.Type(form, "tbCtrlVal3", "0.2");
            Ui.Type(form, "tbCtrlVal4", "100");
            // Index 1 of the option combo is expected to give eRefOption.Measure; index 2 of the
            // range combo is the third entry of Ui.Ranges, 100 mA.
            Ui.Pick(Ui.Get<ComboBox>(form, "cbCtrlOption2"), 1);
            Ui.Pick(Ui.Get<ComboBox>(form, "cbCtrlIRange"), 2);
            Ui.Get<RadioButton>(form, "rbtnLoopTypeCycle").PerformClick();
            Ui.Type(form, "tbLoopCount", "5");

            Assert.Equal(new[] { 0.5, 1, 0.2, 100 }, new[] { step.Control.Value, step.Control.Value2, step.Control.Value3, step.Control.ScanValue });
            Assert.Equal(eRefOption.Measure, step.Control.Option2);
            Assert.Equal(eLoopType.Cycle, step.Control.Loop.Type);
            Assert.Equal(5, step.Control.Loop.Count);
            C1FlexGrid grid = Grid(form, "c1FlexGridStep");
            // For VScan the value column shows the scan value 100, not Value 0.5, and column 4
            // shows the label of the chosen range.
            Assert.Equal(new object[] { "VScan", 100.0, "100 mA" }, new[] { grid[1, 2], grid[1, 3], grid[1, 4] });

            // A repeat step has no value, range or loop group; the row shows its count.
            Ui.Pick(Ui.Get<ComboBox>(form, "cbCtrlType"), (int)eCtrlType.Cycle);
            Assert.False(Ui.Get<TextBox>(form, "tbCtrlVal1").Visible);
            Assert.False(Ui.Get<GroupBox>(form, "gbLoop").Visible);
            Ui.Type(form, "tbCtrlVal5", "3");
            // For a Cycle step the value column is empty, and column 4 shows the count 3 from the
            // fifth box where VScan showed its range.
            Assert.Equal(new object[] { "Cycle", null, 3 }, new[] { grid[1, 2], grid[1, 3], grid[1, 4] });
            Ui.Close(form);
        }

        [Fact]
        public void Sampling_EditsAreStored_AndTheListPastesOntoAnotherStep()
        {
            FormSchEditor form = NewEditor(2);

            Ui.Toggle(Ui.Get<CheckBox>(form, "chkSampleEnable1"));
            Ui.Type(form, "tbSampValue1", "0.01");
            Ui.Type(form, "tbSampDeltaT1", "0:00:10");
            // One click on the condition button is expected to set condition 1 to Checking, as the
            // asserts below show.
            Ui.Click(form, "btnSampCond1");
            // Condition 0 takes a time value, typed as h:mm:ss, so "0:01:00" is one minute.
            Ui.Type(form, "tbSampValue0", "0:01:00");
            Ui.Click(form, "btn_samplingcopy");
            Grid(form, "c1FlexGridStep").Row = 2;
            Ui.Click(form, "btn_samplingpaste");

            foreach (SchStep step in Steps(form))
            {
                Assert.True(step.SampCondList[1].Enable);
                Assert.Equal(0.01, step.SampCondList[1].Value);
                Assert.Equal(TimeSpan.FromSeconds(10), step.SampCondList[1].DeltaT);
                Assert.Equal(eCondition.Checking, step.SampCondList[1].Condition);
                Assert.Equal(TimeSpan.FromMinutes(1), step.SampCondList[0].TimeValue);
            }
            // The pasted step must get its own list object, not share the source's.
            Assert.NotSame(Steps(form)[0].SampCondList, Steps(form)[1].SampCondList);
            // After the paste, step 2 is selected and the panel shows its pasted values: the
            // enabled box and the Checking label taken from seCommon.CondString.
            Assert.True(Ui.Get<CheckBox>(form, "chkSampleEnable1").Checked);
            Assert.Equal(seCommon.CondString[(int)eCondition.Checking], Ui.Get<Button>(form, "btnSampCond1").Text);
            Ui.Close(form);
        }

        [Fact]
        public void Cutoffs_AreEditedOnTheirCells_GotoColoursTheTarget_AndTheListPastes()
        {
            FormSchEditor form = NewEditor(3);
            C1FlexGrid cutoffGrid = Grid(form, "c1FlexGridCutOff");
            // A new step already has one cutoff, so the added one is grid row 2 and
            // CutOffCondsList[1].
            Ui.Click(form, "btnAddCutOff");

            // Row 2: voltage < 4.2 and current >= 0.05, then go to Step 3.
            Control[] row = Cutoff(form, 2);
            // As used here, the row's controls are: 0 the go-to step, 1 and 6 the types, 2 the
            // condition button, 3 and 8 the values, 4 the ΔT box and 5 the AND toggle.
            Ui.Pick((ComboBox)row[1], TypeIndex(row[1], eCutoffType.V));
            Ui.Type((TextBox)row[3], "4.2");
            ((Button)row[2]).PerformClick();
            Ui.Toggle(row[5]);
            Ui.Pick((ComboBox)row[6], TypeIndex(row[6], eCutoffType.Current));
            Ui.Type((TextBox)row[8], "0.05");
            Ui.Pick((ComboBox)row[0], ((ComboBox)row[0]).Items.IndexOf("Step 3"));
            // Sending row 1 to Step 2 as well is what gives step 2's name cell the link colour
            // checked below.
            var turn1 = (ComboBox)Cutoff(form, 1)[0];
            Ui.Pick(turn1, turn1.Items.IndexOf("Step 2"));
            // Lets queued handlers run before the state is read.
            Application.DoEvents();

            CutOffConds conds = Steps(form)[0].CutOffCondsList[1];
            Assert.Equal(new object[] { eCutoffType.V, eCondition.LessThan, 4.2, true, eCutoffType.Current, 0.05, "Step 3" },
                new object[] { conds.CutOff1.Type, conds.CutOff1.Condition, conds.CutOff1.Value, conds.And2, conds.CutOff2.Type, conds.CutOff2.Value, conds.TurnStep });
            // The value box follows the chosen type (a number, no ΔT) and sits on its cell.
            Assert.Equal("4.2", row[3].Text);
            Assert.False(row[4].Visible);
            // Each of the ten controls must sit at the location and width of its cell, columns 1
            // to 10 of row 2.
            for (int c = 0; c < 10; c++)
            {
                Rectangle cell = cutoffGrid.GetCellRect(2, c + 1, false);
                Assert.Equal((cell.Location, cell.Width), (row[c].Location, row[c].Width));
            }
            C1FlexGrid grid = Grid(form, "c1FlexGridStep");
            // The go-to cell on step 1's row must have a non-black colour, and the target step's
            // name cell must share it.
            Color link = grid.GetCellRange(1, 5).StyleNew.ForeColor;
            Assert.NotEqual(Color.Black, link);
            Assert.Equal(link, grid.GetCellRange(2, 1).StyleNew.ForeColor);

            // The fixed row and the last row stay; row 2 goes after the confirmation.
            cutoffGrid.Row = 1;
            Assert.Single(Ui.Click(form, "btnDelCutOff"));
            cutoffGrid.Row = 2;
            Ui.Click(form, "btnCopyCutOff");
            // Ui.Run answers every box with OK, so the first delete of row 2 goes through; the
            // second leaves the last row in place, as the Single on the list confirms.
            Assert.Single(Ui.Click(form, "btnDelCutOff"));
            Assert.Single(Ui.Click(form, "btnDelCutOff"));
            Assert.Single(Steps(form)[0].CutOffCondsList);

            // Pasting the copied cutoff onto step 3 appends it after step 3's own cutoff and keeps
            // its Step 3 go-to.
            grid.Row = 3;
            Ui.Click(form, "btnPasteCutOff");
            Assert.Equal(2, Steps(form)[2].CutOffCondsList.Count);
            Assert.Equal("Step 3", Steps(form)[2].CutOffCondsList[1].TurnStep);
            Ui.Close(form);
        }

        [Fact]
        public void SaveAs_WritesACycFile_ThatReopensUnchanged()
        {
            FormSchEditor form = NewEditor(3);
            // The edits touch steps 1 and 2, so the file holds a control value, a sampling
            // condition, a cutoff and a Rest step.
            Ui.Type(form, "tbCtrlVal1", "1.5");
            Ui.Toggle(Ui.Get<CheckBox>(form, "chkSampleEnable1"));
            Ui.Type(form, "tbSampValue1", "0.01");
            Ui.Click(form, "btnAddCutOff");
            Control[] row = Cutoff(form, 2);
            Ui.Pick((ComboBox)row[1], TypeIndex(row[1], eCutoffType.V));
            Ui.Type((TextBox)row[3], "4.2");
            Grid(form, "c1FlexGridStep").Row = 2;
            Ui.Pick(Ui.Get<ComboBox>(form, "cbCtrlType"), (int)eCtrlType.Rest);
            string path = Ui.TempFile("cyc");

            Assert.Single(Ui.Click(form, "btnSaveAs", path));
            // The list is serialised before closing so it can be compared with the reopened form's
            // list.
            byte[] saved = Bytes(Steps(form));
            Ui.Close(form);

            SeqData data = SeqDataSet.Open(path).SeqDataList[0];
            File.Delete(path);
            Assert.Equal(eSchMode.Battery, data.SchData.Mode);
            // Show runs Load, so the grids are filled from the file's data before they are read.
            var reopened = Ui.Show(new FormSchEditor(false, path, path, Ui.Ranges(), data, 0, true));
            Assert.Equal(saved, Bytes(Steps(reopened)));
            // The value is shown with three decimals, so 1.5 appears as 1.500.
            Assert.Equal("1.500", Ui.Get<TextBox>(reopened, "tbCtrlVal1").Text);
            // Rows minus the fixed row gives step 1's two cutoffs, the default one and the added
            // one.
            Assert.Equal(2, Grid(reopened, "c1FlexGridCutOff").Rows.Count - 1);
            Ui.Close(reopened);
        }

        [Fact]
        public void OpenModes_LockTheirParts_ModifyHandsOverTheSchedule_AndApplyRaisesTheEvent()
        {
            FormSchEditor form = NewEditor(2);
            string path = Ui.TempFile("cyc");
            // Saves first so that a file exists to reopen in the three modes below.
            Ui.Click(form, "btnSaveAs", path);
            var applied = new List<seEventArgs>();
            form.ApplySchFile += (s, e) => applied.Add(e);
            Ui.Click(form, "btnChannelApply");
            // Apply raises ApplySchFile once, with AllChannels set.
            Assert.True(Assert.Single(applied).AllChannels);
            Ui.Close(form);
            SeqData data = SeqDataSet.Open(path).SeqDataList[0];
            File.Delete(path);

            // ViewingMode locks the step structure and the control type but leaves the value boxes
            // enabled.
            var viewingMode = Ui.Show(new FormSchEditor(false, path, path, Ui.Ranges(), data, 0, true, eOpenMode.ViewingMode));
            Assert.False(Ui.Get<Button>(viewingMode, "btnInsertStep").Enabled);
            Assert.False(Ui.Get<ComboBox>(viewingMode, "cbCtrlType").Enabled);
            Assert.True(Ui.Get<TextBox>(viewingMode, "tbCtrlVal1").Enabled);
            Ui.Close(viewingMode);

            var viewing = Ui.Show(new FormSchEditor(false, path, path, Ui.Ranges(), data, 0, true, eOpenMode.Viewing));
            // Viewing hides the whole top split container.
            Assert.False(Ui.Get<Control>(viewing, "split_main_top").Visible);
            Ui.Close(viewing);

            // The last argument, 4, comes back as the Channel of ModifySchedule.
            var modify = Ui.Show(new FormSchEditor(false, path, path, Ui.Ranges(), data, 0, true, eOpenMode.Modify, 4));
            seEventArgs handed = null;
            modify.ModifySchedule += (s, e) => handed = e;
            Ui.Type(modify, "tbCtrlVal1", "2");
            // In Modify mode, Save is expected to hand the edited schedule over through
            // ModifySchedule, with no path given for a dialog.
            Ui.Click(modify, "btnSave");
            Assert.Equal(4, handed.Channel);
            Assert.Equal(2, handed.SeqDataSet.SeqDataList[0].SchData.SchStepList[0].Control.Value);
            Ui.Close(modify);
        }

        [Fact]
        public void Save_RefusesAStepOutOfTheLimits_AndAScheduleWithoutSteps_AndWritesNoFile()
        {
            FormSchEditor form = NewEditor(2);
            string path = Ui.TempFile("cyc");
            // 15 is outside the allowed current range, so the check names Step 1.
            Ui.Type(form, "tbCtrlVal1", "15");
            Assert.Equal(new[] { "[Step 1] error! : The input is out of range." }, Ui.Click(form, "btnSaveAs", path));

            // Deleting the last step selects the new last one, so two deletes empty the list.
            Grid(form, "c1FlexGridStep").Row = 2;
            Ui.Click(form, "btnDeleteStep");
            Ui.Click(form, "btnDeleteStep");
            Assert.Equal(new[] { "Please insert at least one step before applying new schedule." }, Ui.Click(form, "btnSaveAs", path));

            // Neither refused save created the file.
            Assert.False(File.Exists(path));
            Ui.Close(form);
        }

        static SeqData Schedule(params SchStep[] steps)
        {
            // InitTestReport fills the report the limit check reads.
            var data = new SeqData { Report = new TestReport(), SchData = new SchData() };
            seCommon.InitTestReport(data.Report);
            data.SchData.SchStepList.AddRange(steps);
            return data;
        }

        static SchStep Step(string name, eCtrlType type, double value)
        {
            var step = new SchStep { Name = name };
            step.Control.Type = type;
            step.Control.Value = value;
            return step;
        }

        [Theory]
        [InlineData(eCtrlType.Current, 10.0, true)]
        [InlineData(eCtrlType.CRate, 10.5, false)]
        [InlineData(eCtrlType.Voltage, 5.5, false)]
        [InlineData(eCtrlType.Rest, 99.0, true)]
        [InlineData(eCtrlType.CStepV, 8.0, false)]
        [InlineData(eCtrlType.VScan, 8.0, false)]
        public void CheckSeqData_HoldsEachStepToTheReportLimits_AndNamesTheFailingStep(eCtrlType type, double value, bool ok)
        {
            // The report allows -10 to 10 A and -5 to 5 V; a C-rate is scaled by the 1 Ah capacity.
            // A voltage step or scan starts at value and goes on to 1 V and 2 V.
            SeqData data = Schedule(Step("Charge", eCtrlType.Current, 1), Step("Second", type, value));
            // Worked cases: CRate 10.5 at 1 Ah is 10.5 A, over 10; Voltage 5.5 and CStepV or VScan
            // starting at 8 exceed 5 V; Current 10 sits on the limit and passes; Rest 99 passes.
            data.SchData.SchStepList[1].Control.Value2 = 1;
            data.SchData.SchStepList[1].Control.Value3 = 2;
            string errmsg;

            // Channel -1 leaves the limits to the report, in contrast with channel 7 below.
            Assert.Equal(ok, FormSchEditor.CheckSeqData(-1, data, out errmsg));
            Assert.Equal(ok, errmsg == string.Empty);
            if (!ok)
                Assert.StartsWith("[Second] error!", errmsg);
        }

        [Fact]
        public void CyclerMode_OpensAScheduleWithAVUnderCutoff_WhichItsTypeListLacks()
        {
            SchStep step = Step("Charge", eCtrlType.Current, 1);
            // The cutoff is built directly with VUnder, which the cycler-mode type combo does not
            // offer.
            step.CutOffCondsList.Add(new CutOffConds(true));
            step.CutOffCondsList[0].CutOff1.Type = eCutoffType.VUnder;

            var form = Ui.Show(new FormSchEditor(true, "a.cyc", "a.cyc", Ui.Ranges(), Schedule(step), 0, true));

            var type1 = (ComboBox)Cutoff(form, 1)[1];
            // The combo has no VUnder item and shows nothing selected, yet the step keeps VUnder.
            Assert.Equal(-1, TypeIndex(type1, eCutoffType.VUnder));
            Assert.Null(type1.SelectedItem);
            Assert.Equal(eCutoffType.VUnder, Steps(form)[0].CutOffCondsList[0].CutOff1.Type);
            Ui.Close(form);
        }

        [Fact]
        public void CheckSeqData_WithTheChannelOptionUsesTheSlotsFirstEnabledRange_AndNeedsAStep()
        {
            string errmsg;
            // An empty schedule fails and sets a message.
            Assert.False(FormSchEditor.CheckSeqData(-1, Schedule(), out errmsg));
            Assert.NotEmpty(errmsg);

            SeqData data = Schedule(Step("Charge", eCtrlType.Current, 20));
            data.Report.CurrOption = true;
            // 20 A exceeds the report's 10 A, but with CurrOption set and no slot 7 entry the
            // check passes.
            Assert.True(FormSchEditor.CheckSeqData(7, data, out errmsg));
            // Slot 7's first enabled range, ±15, is used instead of the disabled ±100 one, so 20
            // fails and 15 passes.
            WbcsData.SIStatic.SlotConfigDict[7] = new WbcsData.WbcsSlotCfg
            {
                IRangeArray = new[]
                {
                    new WbcsData.WbcsRngCfg { Enable = false, ControlMax = 100, ControlMin = -100 },
                    new WbcsData.WbcsRngCfg { Enable = true, ControlMax = 15, ControlMin = -15 },
                },
            };
            try
            {
                Assert.False(FormSchEditor.CheckSeqData(7, data, out errmsg));
                data.SchData.SchStepList[0].Control.Value = 15;
                Assert.True(FormSchEditor.CheckSeqData(7, data, out errmsg));
            }
            finally
            {
                // Removed in finally so the static slot table is restored even when an assert
                // fails.
                WbcsData.SIStatic.SlotConfigDict.Remove(7);
            }
        }
    }
}
