/*
 * Drives the corrosion technique editors through the Ui helper. The helper opens an editor, types
 * into named controls and clicks buttons, and each Click returns the messages shown along the way.
 * Most tests then check the saved SeqData on two levels: the technique object holds the values as
 * typed, and its schedule steps hold them converted. Other tests cover loading and refusing a
 * file, applying a file to channels, modify and view modes, the editor's own checks, a failing
 * save and the unsaved mark. Tests that write temporary files delete them at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CommonLib;
using ScheduleEditor.CommClass;
using ScheduleEditor.TechForm.Corrosion;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using WbcsFile.Sequence.Technique.COR;
using Xunit;

namespace ScheduleEditor.Tests
{
    public class CorrosionEditorTests
    {
        [Fact]
        public void ECO_SaveWritesTheTimes()
        {
            // Total time "0:05:00" parses as five minutes, and the sample period "2" parses as two
            // seconds.
            SeqData data = Ui.SaveThroughForm(Ui.Editor(eSeqType.ECO), eSeqType.ECO, "s1TB_TotalTime", "0:05:00", "s1TB_SampPeriod", "2");

            var tech = (TechECO)data.TechData;
            Assert.Equal(TimeSpan.FromMinutes(5), tech.TotalTime);
            Assert.Equal(TimeSpan.FromSeconds(2), tech.SamplePeriod);
            // The schedule has exactly one step, and its first cutoff row ends it at the total
            // time.
            Assert.Equal(TimeSpan.FromMinutes(5), Assert.Single(data.SchData.SchStepList).CutOffCondsList[0].CutOff1.TimeValue);
        }

        [Fact]
        public void GAL_SaveWritesTheCurrents()
        {
            SeqData data = Ui.SaveThroughForm(Ui.Editor(eSeqType.GAL), eSeqType.GAL, "s1TB_InitCurr", "100", "s1TB_FinalCurr", "-1");

            var tech = (TechGAL)data.TechData;
            // The technique keeps the typed values, 100 and -1.
            Assert.Equal(100, tech.InitCurrent);
            Assert.Equal(-1, tech.FinalCurrent);
            // The schedule holds exactly two steps, with currents divided by 1000: 100 becomes 0.1
            // and -1 becomes -0.001.
            Assert.Equal(new[] { 0.1, -0.001 }, data.SchData.SchStepList.ConvertAll(s => s.Control.Value));
        }

        [Fact]
        public void PDN_SaveWritesTheSweep()
        {
            SeqData data = Ui.SaveThroughForm(Ui.Editor(eSeqType.PDN), eSeqType.PDN, "s1TB_InitPot", "-0.5", "s1TB_ScanRate", "10");

            var tech = (TechPDN)data.TechData;
            Assert.Equal(-0.5, tech.InitPotential);
            Assert.Equal(10, tech.ScanRate);
            var scan = Assert.Single(data.SchData.SchStepList).Control;
            Assert.Equal(-0.5, scan.Value);
            // A scan rate of 10 on the form becomes 1e-5 in the step, a factor of 1e6.
            Assert.Equal(1e-5, scan.ScanValue);
        }

        [Fact]
        public void POL_SaveWritesTheSweep()
        {
            SeqData data = Ui.SaveThroughForm(Ui.Editor(eSeqType.POL), eSeqType.POL, "s1TB_FinalPot", "0.03", "s1TB_SampPeriod", "0.5");

            var tech = (TechPOL)data.TechData;
            Assert.Equal(0.03, tech.FinalPotential);
            Assert.Equal(0.5, tech.SamplePeriod);
            SchStep scan = Assert.Single(data.SchData.SchStepList);
            // The final potential lands in the sweep's second value (Value2), not in Value.
            Assert.Equal(0.03, scan.Control.Value2);
            // The period of 0.5 typed in seconds becomes the TimeSpan of sampling row 0.
            Assert.Equal(TimeSpan.FromSeconds(0.5), scan.SampCondList[0].TimeValue);
        }

        [Fact]
        public void POT_SaveWritesTheHoldsWithAPotentialVsOcp()
        {
            var form = Ui.Editor(eSeqType.POT);
            // A new schedule starts marked unsaved.
            Assert.EndsWith("~*", form.Text);
            // Set before the save so that the OCP option reaches both the technique and the step.
            Ui.Get<ComboBox>(form, "comboInitPotOption").SelectedItem = eRefOption.OCP;
            SeqData data = Ui.SaveThroughForm(form, eSeqType.POT, "s1TB_InitPot", "-0.2", "s1TB_LimitI", "0.5");

            var tech = (TechPOT)data.TechData;
            Assert.Equal(-0.2, tech.InitPotential);
            Assert.Equal(eRefOption.OCP, tech.InitOption);
            Assert.Equal(0.5, tech.LimitCurrent);
            SchStep init = data.SchData.SchStepList[0];
            Assert.Equal(-0.2, init.Control.Value);
            // The technique keeps OCP, but the step stores it as Measure.
            Assert.Equal(eRefOption.Measure, init.Control.Option);
            // The limit of 0.5 typed on the form becomes 0.0005 in the step's second cutoff row,
            // the first row being the one that comes before it.
            Assert.Equal(0.0005, init.CutOffCondsList[1].CutOff1.Value);
        }

        [Fact]
        public void TFL_SaveWritesTheSweep()
        {
            SeqData data = Ui.SaveThroughForm(Ui.Editor(eSeqType.TFL), eSeqType.TFL, "s1TB_InitPot", "-0.1", "s1TB_ScanRate", "5");

            var tech = (TechTFL)data.TechData;
            Assert.Equal(-0.1, tech.InitPotential);
            Assert.Equal(5, tech.ScanRate);
            // Same factor as PDN: 5 becomes 5e-6.
            Assert.Equal(5e-6, Assert.Single(data.SchData.SchStepList).Control.ScanValue);
        }

        [Fact]
        public void LoadShowsTheSavedValuesAndRefusesAnotherTechniquesFile()
        {
            string pol = Ui.TempFile("pol"), pdn = Ui.TempFile("pdn");
            var tech = new TechPOL { InitPotential = -0.04 };
            // Files are built directly, without the form, so the load sees known contents: one POL
            // file and one PDN file.
            SeqDataSet.Save(pol, OneSet(eSeqType.POL, tech, TechPOL.ConvertToSchData(tech)));
            SeqDataSet.Save(pdn, OneSet(eSeqType.PDN, new TechPDN(), TechPDN.ConvertToSchData(new TechPDN())));
            var form = Ui.Editor(eSeqType.POL);

            Assert.Empty(Ui.Click(form, "btnLoad", pol));
            // Loading shows -0.04 in exponent form with three decimals, and the title takes the
            // loaded path.
            Assert.Equal("-4.000E-02", Ui.Get<ExpTextBox>(form, "s1TB_InitPot").Text);
            Assert.Equal("POL - " + pol, form.Text);

            // A file of another technique is refused with a message, and the title keeps the
            // earlier path.
            Assert.Equal(new[] { "Invalid POL test file" }, Ui.Click(form, "btnLoad", pdn));
            Assert.Equal("POL - " + pol, form.Text);
            Ui.Close(form);
            File.Delete(pol);
            File.Delete(pdn);
        }

        /// <summary>
        /// Wraps one technique and its schedule into a set of one SeqData, with a TestReport
        /// initialised by seCommon.
        /// </summary>
        static SeqDataSet OneSet(eSeqType type, object tech, SchData sch)
        {
            var report = new TestReport();
            seCommon.InitTestReport(report);
            var set = new SeqDataSet("", Ui.Ranges());
            set.SeqDataList.Add(new SeqData { Type = type, Report = report, TechData = tech, SchData = sch });
            return set;
        }

        [Fact]
        public void ApplyRaisesApplySchFileWithTheChannelsAndRefusesAMissingFile()
        {
            string path = Ui.TempFile("pot");
            var applied = new List<seEventArgs>();
            var form = Ui.Editor(eSeqType.POT);
            form.ApplySchFile += (s, e) => applied.Add(e);
            // Saving first gives the form a file path that the later Apply clicks refer to.
            Ui.Click(form, "btnSave", path);

            Ui.Get<RadioButton>(form, "radio_range").Checked = true;
            // The range "1-3,5" expands to the channels 1, 2, 3 and 5.
            Ui.Get<TextBox>(form, "tbApplyChRange").Text = "1-3,5";
            Assert.Empty(Ui.Click(form, "btnChannelApply"));
            Ui.Get<RadioButton>(form, "radio_all").Checked = true;
            Assert.Empty(Ui.Click(form, "btnChannelApply"));
            // With the file gone, the third Apply shows a "cannot be found" message and raises no
            // event, so only two events are recorded.
            File.Delete(path);
            var messages = Ui.Click(form, "btnChannelApply");

            Assert.Equal(2, applied.Count);
            Assert.Equal(path, applied[0].FileName);
            Assert.False(applied[0].AllChannels);
            Assert.Equal(new[] { 1, 2, 3, 5 }, applied[0].ApplyChList);
            Assert.True(applied[1].AllChannels);
            Assert.Contains("cannot be found", Assert.Single(messages));
            Ui.Close(form);
        }

        [Fact]
        public void ModifyHandsTheEditedSetToTheOwnerAndViewModeCannotSave()
        {
            var tech = new TechGAL { InitCurrent = 1 };
            SeqData seqData = OneSet(eSeqType.GAL, tech, TechGAL.ConvertToSchData(tech)).SeqDataList[0];
            var modified = new List<seEventArgs>();
            // Opens in Modify mode for channel 2, with a.gal as the file name.
            var form = Ui.Host(new FormGALTest(false, "a.gal", "a.gal", seqData, 0, Ui.Ranges(), true, eOpenMode.Modify, 2));
            form.ModifySchedule += (s, e) => modified.Add(e);

            Ui.Type(form, "s1TB_InitCurr", "3");
            Assert.Equal("Modify", Ui.Get<Button>(form, "btnSave").Text);
            // In Modify mode the save button raises ModifySchedule and writes no file.
            Assert.Empty(Ui.Click(form, "btnSave"));

            seEventArgs args = Assert.Single(modified);
            Assert.Equal(2, args.Channel);
            Assert.Equal(3, ((TechGAL)args.SeqDataSet.SeqDataList[0].TechData).InitCurrent);
            // The edited current of 3 reaches the step as 0.003.
            Assert.Equal(0.003, args.SeqDataSet.SeqDataList[0].SchData.SchStepList[0].Control.Value);
            Assert.False(File.Exists("a.gal"));
            Ui.Close(form);

            // View mode disables both the save button and the parameter group, so nothing can be
            // changed or saved.
            form = Ui.Host(new FormGALTest(false, "a.gal", "a.gal", seqData, 0, Ui.Ranges(), true, eOpenMode.View, 2));
            Assert.False(Ui.Get<Button>(form, "btnSave").Enabled);
            Assert.False(Ui.Get<GroupBox>(form, "gbParam").Enabled);
            Ui.Close(form);
        }

        [Fact]
        public void OwnChecksShowTheirMessageAndSaveNothing()
        {
            string path = Ui.TempFile("pdn");
            var pdn = Ui.Editor(eSeqType.PDN);
            // -0.25 equals the initial potential the form starts with, as the message shows.
            Ui.Type(pdn, "s1TB_FinalPot", "-0.25");
            Assert.Equal(new[] { "Initial and Final value should not be the same." }, Ui.Click(pdn, "btnSave", path));
            Ui.Type(pdn, "s1TB_FinalPot", "1");
            Ui.Type(pdn, "s1TB_ScanRate", "0");
            // After the final potential is fixed, the zero scan rate fails next, this time through
            // Save As.
            Assert.Equal(new[] { "Scan rate should be greater than 0." }, Ui.Click(pdn, "btnSaveAs", path));
            Ui.Close(pdn);

            var tfl = Ui.Editor(eSeqType.TFL);
            Ui.Type(tfl, "s1TB_FinalPot", "-0.25");
            Ui.Type(tfl, "s1TB_ScanRate", "0");
            // Both checks fail here, but only the equality message is shown, so the first failing
            // check ends the save.
            Assert.Equal(new[] { "Initial and Final value should not be the same." }, Ui.Click(tfl, "btnSave", path));
            Ui.Close(tfl);

            Assert.False(File.Exists(path));
        }

        [Fact]
        public void AnErrorWhileSavingIsShownAndWritesNoFile()
        {
            string path = Ui.TempFile("gal");
            var form = Ui.Editor(eSeqType.GAL);
            // A CheckSchFile handler that throws makes the save fail during the check.
            form.CheckSchFile += (s, e) => { throw new IOException("The disk is full."); };

            // The exception text reaches the single message shown.
            Assert.Contains("The disk is full.", Assert.Single(Ui.Click(form, "btnSave", path)));

            Assert.False(File.Exists(path));
            Ui.Close(form);
        }

        [Fact]
        public void TestInfoSavedMarksTheEditorChanged()
        {
            var form = Ui.Editor(eSeqType.GAL);
            Assert.DoesNotContain("~*", form.Text);

            // Pressing btn_save in the Test Info dialog marks the editor's title with "~*".
            Ui.Click(form, "btnTestInfo", button: "btn_save");

            Assert.EndsWith("~*", form.Text);
            Ui.Close(form);
        }
    }
}
