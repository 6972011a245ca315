// The example start: a short host that plays the instrument program's part. It builds the current
// ranges, opens the editor named on the command line and answers the editors' owner events.
//   Example TestInfo                   the test-information dialog on a new test report
//   Example Battery | Electro          a new battery (.cyc) or electrolysis (.cye) schedule
//   Example Schedule FILE [MODE]       a saved schedule, opened with its SeqData (MODE: an eOpenMode, default Normal)
//   Example ECO|GAL|...|PIV [FILE [MODE]]  a technique editor: new, or FILE opened in MODE (default Modify)
//   Example Preview                    the voltage-scan preview with a triangular sweep
using System;
using System.Linq;
using System.Windows.Forms;
using CommonLib;
using ScheduleEditor;
using ScheduleEditor.CommClass;
using ScheduleEditor.TechForm.Preview;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;

static class Program
{
    const int LanguageIndex = 0;

    [STAThread]
    static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.WriteLine("usage: Example TestInfo | Battery | Electro | Schedule FILE [MODE] | ECO..PIV [FILE [MODE]] | Preview");
            return 1;
        }
        Application.EnableVisualStyles();
        // The host keeps its schedules in seStatic.schFolder; the file dialogs open there.
        System.IO.Directory.CreateDirectory(seStatic.schFolder);

        var ranges = new RangeItemSet();
        ranges.RangeItemList.Add(new RangeItem(1, "10 A", 10));
        ranges.RangeItemList.Add(new RangeItem(3, "1 A", 1));
        ranges.RangeItemList.Add(new RangeItem(5, "100 mA", 0.1));

        string name = args[0];
        string file = args.Length > 1 ? args[1] : null;
        Form form;
        if (name == "TestInfo")
        {
            var report = new TestReport();
            seCommon.InitTestReport(report);
            new FormTestInfo(report, LanguageIndex, false).ShowDialog();
            Console.WriteLine("CellCapacity {0}", report.CellCapacity);
            Console.WriteLine("CellWeight {0}", report.CellWeight);
            Console.WriteLine("Memo {0}", report.Memo);
            return 0;
        }
        else if (name == "Preview")
        {
            var preview = new FormVSCVPreview();
            // A triangular sweep from -0.5 V to 0.5 V and back over 10 s, a point every 0.1 s.
            double[] time = Enumerable.Range(0, 101).Select(i => i * 0.1).ToArray();
            double[] volt = time.Select(t => t <= 5 ? -0.5 + 0.2 * t : 0.5 - 0.2 * (t - 5)).ToArray();
            preview.DrawPlot(time, volt);
            form = preview;
        }
        else if (name == "Battery" || name == "Electro")
        {
            form = new FormSchEditor(false, LanguageIndex, eSeqType.Schedule, name == "Battery" ? eSchMode.Battery : eSchMode.Electrolysis, ranges, true);
        }
        else
        {
            SeqData seqData = file == null ? null : SeqDataSet.Open(file).SeqDataList[0];
            if (name == "Schedule")
            {
                form = new FormSchEditor(false, file, file, ranges, seqData, LanguageIndex, true, Mode(args, eOpenMode.Normal));
            }
            else
            {
                Type type = typeof(FormScheduleBase).Assembly.GetTypes().First(t => t.Name == "Form" + name + "Test");
                form = (Form)(seqData == null
                    ? Activator.CreateInstance(type, false, LanguageIndex, (eSeqType)Enum.Parse(typeof(eSeqType), name), ranges, true)
                    : Activator.CreateInstance(type, false, file, file, seqData, LanguageIndex, ranges, true, Mode(args, eOpenMode.Modify), 1));
            }
        }

        if (form is FormScheduleBase editor)
        {
            editor.CheckSchFile += (s, e) => { e.SaveOk = true; Console.WriteLine("CheckSchFile {0}", e.FileName); };
            editor.AssignSchFile += (s, e) => Console.WriteLine("AssignSchFile {0}", e.FileName);
            editor.ApplySchFile += (s, e) => Console.WriteLine("ApplySchFile {0} all={1} channels={2}", e.FileName, e.AllChannels, string.Join(",", e.ApplyChList));
            editor.ModifySchedule += (s, e) => Console.WriteLine("ModifySchedule channel={0} {1} steps={2}", e.Channel, e.FileName, e.SeqDataSet.SeqDataList[0].SchData.SchStepList.Count);
        }
        Application.Run(form);
        return 0;
    }

    static eOpenMode Mode(string[] args, eOpenMode fallback)
    {
        return args.Length > 2 ? (eOpenMode)Enum.Parse(typeof(eOpenMode), args[2]) : fallback;
    }
}
