// Stand-in for the maker's WbcsFile library (not available): SeqData and SeqDataSet, a sequence file
// and its contents, written from their callers in src/ (FormScheduleBase, FormSchEditor, the
// technique forms). The file is the set written with BinaryFormatter, the serialization
// CommonLib.CoSerialize.Clone also relies on.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using ScheduleEditor.CommClass;
using ScheduleEditor.Properties;

namespace WbcsFile.Sequence.Schedule
{
    /// <summary>
    /// One sequence: its type, test report and steps. A technique also keeps its own data in
    /// TechData (null for a plain schedule); SchData is then the steps made from it.
    /// </summary>
    [Serializable]
    public class SeqData
    {
        public eSeqType Type { get; set; }
        public TestReport Report { get; set; }
        public object TechData { get; set; }
        public SchData SchData { get; set; }
    }

    [Serializable]
    public class SeqDataSet
    {
        public string FileName { get; private set; }
        public List<SeqData> SeqDataList { get; private set; } = new List<SeqData>();

        /// <summary>
        /// The range set is not kept: every step records the ranges it was made with in its
        /// Control.IRangeValue.
        /// </summary>
        public SeqDataSet(string fileName, RangeItemSet rangeItemSet)
        {
            FileName = fileName ?? string.Empty;
        }

        public override string ToString()
        {
            return Path.GetFileName(FileName);
        }

        /// <summary>Writes the set to path, creating its folder if needed. False on any failure.</summary>
        public static bool Save(string path, SeqDataSet set)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
                using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    new BinaryFormatter().Serialize(stream, set);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>Reads a set saved by Save; null if the file is missing or holds no sequence.</summary>
        public static SeqDataSet Open(string path)
        {
            if (string.IsNullOrEmpty(path) || File.Exists(path) == false)
                return null;

            try
            {
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    var set = new BinaryFormatter().Deserialize(stream) as SeqDataSet;
                    return (set != null && set.SeqDataList != null && set.SeqDataList.Count > 0) ? set : null;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Checks the steps of sd (a technique's too, through its SchData) against the report's
        /// limits. Current setpoints are scaled to A first (CRate and a Ratio option by
        /// CellCapacity, IDensity by ElectrodeArea, SpecificI by CellWeight). With CurrOption set the
        /// current limits are those of the first enabled range of the channel's slot, if any; with
        /// VoltOption set voltages are not checked, nor is a potential relative to a measured one (an
        /// option other than Setting). False at the first failing step with msg set.
        /// Messages come from Properties.Resources, whose culture the editor has already set from
        /// languageIndex.
        /// </summary>
        public static bool CheckSeqData(int channel, SeqData sd, int languageIndex, ref string msg)
        {
            msg = string.Empty;
            if (sd == null || sd.SchData == null || sd.SchData.SchStepList == null || sd.SchData.SchStepList.Count == 0)
            {
                msg = Resources.MsgNoStep;
                return false;
            }

            TestReport r = sd.Report;
            double[] currLimit = null;
            double[] voltLimit = null;
            if (r != null && r.CurrOption == false)
            {
                currLimit = new[] { r.CurrentMin, r.CurrentMax };
            }
            else if (WbcsData.SIStatic.SlotConfigDict.ContainsKey(channel))
            {
                foreach (var range in WbcsData.SIStatic.SlotConfigDict[channel].IRangeArray)
                {
                    if (range.Enable)
                    {
                        currLimit = new[] { range.ControlMin, range.ControlMax };
                        break;
                    }
                }
            }
            if (r != null && r.VoltOption == false)
            {
                voltLimit = new[] { r.VoltageMin, r.VoltageMax };
            }

            foreach (SchStep step in sd.SchData.SchStepList)
            {
                Control c = step.Control;
                var currents = new List<double>();
                var volts = new List<double>();
                string error = null;
                double[] values = { c.Value, c.Value2, c.Value3 };
                eRefOption[] options = { c.Option, c.Option2, (eRefOption)c.Option3 };

                switch (c.Type)
                {
                    case eCtrlType.Current:
                        currents.Add(c.Value);
                        break;
                    case eCtrlType.CRate:
                        currents.Add(c.Value * (r != null ? r.CellCapacity : 0));
                        break;
                    case eCtrlType.IDensity:
                        currents.Add(c.Value * (r != null ? r.ElectrodeArea : 0));
                        break;
                    case eCtrlType.SpecificI:
                        currents.Add(c.Value * (r != null ? r.CellWeight : 0));
                        break;
                    case eCtrlType.Dynamic:
                        currents.Add(c.Value + Math.Abs(c.Value2));
                        currents.Add(c.Value - Math.Abs(c.Value2));
                        break;
                    case eCtrlType.CNDI:
                    case eCtrlType.CCCV:
                        if (c.Option == eRefOption.Current)
                            currents.Add(c.Value);
                        else if (c.Option == eRefOption.Ratio)
                            currents.Add(c.Value * (r != null ? r.CellCapacity : 0));
                        if (c.Type == eCtrlType.CCCV)
                            volts.Add(c.Value2);
                        break;
                    case eCtrlType.CStepI:
                    case eCtrlType.IScan:
                        currents.AddRange(values);
                        break;
                    case eCtrlType.Voltage:
                    case eCtrlType.LastVScan:
                        if (c.Option == eRefOption.Setting)
                            volts.Add(c.Value);
                        break;
                    case eCtrlType.CNDV:
                        if (c.Option == eRefOption.Setting)
                            volts.Add(c.Value);
                        break;
                    case eCtrlType.CStepV:
                    case eCtrlType.VScan:
                        for (int k = 0; k < 3; k++)
                        {
                            if (options[k] == eRefOption.Setting)
                                volts.Add(values[k]);
                        }
                        if (c.Value2 == c.Value3 && options[1] == options[2])
                            error = Resources.MsgSameMidFinal;
                        break;
                }

                if (error == null && (c.Type == eCtrlType.CStepI || c.Type == eCtrlType.IScan || c.Type == eCtrlType.CStepV)
                    && c.Value == c.Value2 && c.Value2 == c.Value3)
                {
                    error = "Init, mid., final are same value.";
                }
                if (error == null && (OutOfRange(currents, currLimit) || OutOfRange(volts, voltLimit)))
                {
                    error = Resources.MsgOutofRange;
                }
                if (error != null)
                {
                    msg = string.Format("[{0}] error! : {1}", step.Name, error);
                    return false;
                }
            }
            return true;
        }

        /// <summary>True if any value lies outside [limit[0], limit[1]]; a null limit checks nothing.</summary>
        private static bool OutOfRange(List<double> values, double[] limit)
        {
            if (limit == null)
                return false;

            foreach (double v in values)
            {
                if (v < limit[0] || v > limit[1])
                    return true;
            }
            return false;
        }
    }
}
