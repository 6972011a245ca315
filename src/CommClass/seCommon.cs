using System.Drawing;
using WbcsFile.Sequence;

namespace ScheduleEditor.CommClass
{
    /// <summary>
    /// Display tables and defaults shared by the editors.
    /// </summary>
    public static partial class seCommon
    {
        /// <summary>One label per eCondition value, in enum order (Main, Checking, GreaterOrEqual, LessThan).</summary>
        public static readonly string[] CondString = { "Main", "Check", ">=", "<" };

        /// <summary>One label per eCutoffType value 0 to 23, in enum order.</summary>
        public static readonly string[] CutOffTypeString =
        {
            "Step time", "Capacity", "Current [A]", "Voltage [V]",
            "Delta time 1", "Delta time 2", "Delta time 3", "Delta time 4",
            "Capacity [Ah]", "Temperature [°C]", "|Current| [A]", "ΔV [V]",
            "Time at control start", "Total time", "Voltage under [V]", "CP",
            "Time below voltage", "Temperature out", "PW", "Turn temperature",
            "Turn voltage", "Turn current", "D-context complete", "Context complete",
        };

        /// <summary>The same labels for the coulomb unit (seStatic.unitQ 1), in which hour values are shown in C.</summary>
        public static readonly string[] CutOffTypeStringEx = WithCoulomb(CutOffTypeString);

        /// <summary>The fixed goto targets listed before the step names; "Next Step" is the default.</summary>
        public static readonly string[] TurnStepString = { "Next Step", "Pause", "Change Schedule", "End" };

        /// <summary>Colours pairing goto steps with their targets; used in turn.</summary>
        public static readonly Color[] StepNameColor =
        {
            Color.Blue, Color.Red, Color.Green, Color.DarkOrange, Color.Purple, Color.Teal, Color.Brown, Color.Magenta,
        };

        /// <summary>Default information and limits of a new sequence.</summary>
        public static void InitTestReport(TestReport report)
        {
            report.Name = report.SchMaker = report.CellType = report.CRate = report.Memo = string.Empty;
            report.CellCapacity = 1.0;
            report.CellWeight = 1.0;
            report.ElectrodeArea = 1.0;
            report.SkipCount = 0;
            report.CurrentMin = -10.0;
            report.CurrentMax = 10.0;
            report.CurrOption = false;
            report.VoltageMin = -5.0;
            report.VoltageMax = 5.0;
            report.VoltOption = false;
            report.TempMin = -20.0;
            report.TempMax = 60.0;
            report.TempOption = false;
            report.AuxVMin = 0.0;
            report.AuxVMax = 5.0;
            report.AuxVOption = false;
            report.EffiencyMin = 0.0;
            report.EffiencyMax = 100.0;
            report.EnEffiencyMin = false;
            report.EnEffiencyMax = false;
            report.StbyVMin = 0.0;
            report.StbyVMax = 5.0;
            report.SampStepEnd = false;
        }

        private static string[] WithCoulomb(string[] labels)
        {
            var ex = (string[])labels.Clone();
            ex[(int)eCutoffType.hour] = "Capacity [C]";
            return ex;
        }
    }
}
