// Stand-in for the maker's WbcsFile library (not available): TestReport, the test information and
// safety limits saved with every sequence, written from its callers in src/ (FormTestInfo,
// FormScheduleBase, FormSchEditor.CheckSeqData, the technique forms).
using System;

namespace WbcsFile.Sequence
{
    /// <summary>
    /// Test information and limits of a sequence. CellCapacity is in Ah, ElectrodeArea in cm²,
    /// currents in A and voltages in V. An option flag set to true means the channel's own limits
    /// apply instead of the Min/Max pair. ("Effiency" is spelled as the callers spell it.)
    /// </summary>
    [Serializable]
    public class TestReport
    {
        public string Name { get; set; }
        public string SchMaker { get; set; }
        public string CellType { get; set; }
        public string CRate { get; set; }
        public string Memo { get; set; }

        public double CellCapacity { get; set; }
        public double CellWeight { get; set; }
        public double ElectrodeArea { get; set; }
        public int SkipCount { get; set; }

        public double CurrentMin { get; set; }
        public double CurrentMax { get; set; }
        public bool CurrOption { get; set; }
        public double VoltageMin { get; set; }
        public double VoltageMax { get; set; }
        public bool VoltOption { get; set; }
        public double TempMin { get; set; }
        public double TempMax { get; set; }
        public bool TempOption { get; set; }
        public double AuxVMin { get; set; }
        public double AuxVMax { get; set; }
        public bool AuxVOption { get; set; }

        public double EffiencyMin { get; set; }
        public double EffiencyMax { get; set; }
        public bool EnEffiencyMin { get; set; }
        public bool EnEffiencyMax { get; set; }

        public double StbyVMin { get; set; }
        public double StbyVMax { get; set; }

        public bool SampStepEnd { get; set; }
    }
}
