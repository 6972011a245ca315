using WbcsFile.Sequence;
using ScheduleEditor.Properties;

namespace ScheduleEditor.CtrlTypeItem
{
    // The control modes of the schedule editor's type list besides CCCV, CNDI and CNDR, in the order
    // of eCtrlType. Each constructor sets only what the mode uses; every other field keeps its
    // default (off, no text, no options). Value boxes: 1-3 Value..Value3, 4 ScanValue, 5 Segment,
    // 6 Value4.

    /// <summary>A set value with an optional increment (Value2, editable while the tag is checked).</summary>
    public class CtrlTypeSetValue : CtrlTypeBase
    {
        string Name;

        public CtrlTypeSetValue(eCtrlType type, string name, string unit, bool tag)
        {
            Name = name;
            _Type = type;
            _Tag = tag;
            _Value1 = true;
            _Value1Text = name;
            _Value1Unit = unit;
            _Value2 = tag;
            _Value2Text = "Inc";
            _Value2Unit = unit;
            _IRange = true;
            _IRangeText = "I Range";
            _Loop = true;
            _Sampling = true;
        }

        public override string ToString()
        {
            return Name;
        }

        public override string GetValue1Text() { return Resources.Value; }
        public override string GetValue2Text() { return _Value2 ? Resources.Inc : string.Empty; }
        public override string GetIRangeText() { return Resources.I_Range; }
    }

    public class CtrlTypeCurrent : CtrlTypeSetValue
    {
        public CtrlTypeCurrent() : base(eCtrlType.Current, "Current", "A", true) { }
    }

    public class CtrlTypeVoltage : CtrlTypeSetValue
    {
        public CtrlTypeVoltage() : base(eCtrlType.Voltage, "Voltage", "V", true) { }
    }

    public class CtrlTypePower : CtrlTypeSetValue
    {
        public CtrlTypePower() : base(eCtrlType.Power, "Power", "W", false) { }
    }

    public class CtrlTypeLoad : CtrlTypeSetValue
    {
        public CtrlTypeLoad() : base(eCtrlType.Load, "Load", "Ω", false) { }
    }

    public class CtrlTypeCRate : CtrlTypeSetValue
    {
        public CtrlTypeCRate() : base(eCtrlType.CRate, "C-rate", "C", false) { }
    }

    public class CtrlTypeLastV : CtrlTypeSetValue
    {
        public CtrlTypeLastV() : base(eCtrlType.LastV, "Last V", "V", false) { }
    }

    public class CtrlTypeLastI : CtrlTypeSetValue
    {
        public CtrlTypeLastI() : base(eCtrlType.LastI, "Last I", "A", false) { }
    }

    public class CtrlTypeIDensity : CtrlTypeSetValue
    {
        public CtrlTypeIDensity() : base(eCtrlType.IDensity, "I density", "A/cm²", true) { }
    }

    public class CtrlTypeSpecificI : CtrlTypeSetValue
    {
        public CtrlTypeSpecificI() : base(eCtrlType.SpecificI, "Specific I", "A/g", true) { }
    }

    public class CtrlTypeLastVScan : CtrlTypeSetValue
    {
        public CtrlTypeLastVScan() : base(eCtrlType.LastVScan, "Last V-scan", "V", false)
        {
            _IRange = false;
        }
    }

    /// <summary>
    /// Initial, middle and final values with the scan rate and the segment count. The voltage modes
    /// take a reference option for each value; the options are byte-based eRefOption values.
    /// </summary>
    public class CtrlTypeScan : CtrlTypeBase
    {
        string Name;

        public CtrlTypeScan(eCtrlType type, string name, bool voltage, bool scan)
        {
            Name = name;
            _Type = type;
            string unit = voltage ? "V" : "A";
            object[] options = voltage ? new object[] { eRefOption.Setting, eRefOption.Measure } : null;
            _Value1 = _Value2 = _Value3 = true;
            _Value1Text = voltage ? "Initial V" : "Initial I";
            _Value2Text = voltage ? "Middle V" : "Middle I";
            _Value3Text = voltage ? "Final V" : "Final I";
            _Value1Unit = _Value2Unit = _Value3Unit = unit;
            _Option1 = _Option2 = _Option3 = voltage;
            _Option1Type = options;
            _Option2Type = options;
            _Option3Type = options;
            _Value4 = true;
            _Value4Text = scan ? "Scan rate" : "Step";
            _Value4Unit = scan ? unit + "/s" : unit;
            _Value5 = true;
            _Value5Text = "No";
            _IRange = true;
            _IRangeText = "I Range";
            _Loop = true;
            _Sampling = scan;
        }

        public override string ToString()
        {
            return Name;
        }

        // Current modes show the fixed texts: the resources name them in mA, the values are in A.
        public override string GetValue1Text() { return _Option1 ? Resources.Init_V : (string)_Value1Text; }
        public override string GetValue2Text() { return _Option2 ? Resources.Mid_V : _Value2Text; }
        public override string GetValue3Text() { return _Option3 ? Resources.Final_V : _Value3Text; }
        public override string GetValue4Text() { return _Value4Text; }
        public override string GetValue5Text() { return Resources.Segment; }
        public override string GetIRangeText() { return Resources.I_Range; }
    }

    public class CtrlTypeVScan : CtrlTypeScan
    {
        public CtrlTypeVScan() : base(eCtrlType.VScan, "V-scan", true, true) { }
    }

    public class CtrlTypeIScan : CtrlTypeScan
    {
        public CtrlTypeIScan() : base(eCtrlType.IScan, "I-scan", false, true) { }
    }

    public class CtrlTypeCStepV : CtrlTypeScan
    {
        public CtrlTypeCStepV() : base(eCtrlType.CStepV, "C-step V", true, false) { }
    }

    public class CtrlTypeCStepI : CtrlTypeScan
    {
        public CtrlTypeCStepI() : base(eCtrlType.CStepI, "C-step I", false, false) { }
    }

    public class CtrlTypeRest : CtrlTypeBase
    {
        string Name = "Rest";

        public CtrlTypeRest()
        {
            _Type = eCtrlType.Rest;
            _Loop = true;
            _Sampling = true;
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>A voltage condition step with its reference option.</summary>
    public class CtrlTypeCNDV : CtrlTypeBase
    {
        string Name = "CNDV";

        public CtrlTypeCNDV()
        {
            _Type = eCtrlType.CNDV;
            _Value1 = true;
            _Value1Text = "CV";
            _Value1Unit = "V";
            _Option1 = true;
            _Option1Type = new object[] { eRefOption.Setting, eRefOption.Measure };
            _IRange = true;
            _IRangeText = "I Range";
            _Loop = true;
        }

        public override string ToString()
        {
            return Name;
        }

        public override string GetValue1Text() { return Resources.Value; }
        public override string GetIRangeText() { return Resources.I_Range; }
    }

    /// <summary>Cycle and Loop repeat the steps before them; the count is the segment box.</summary>
    public class CtrlTypeRepeat : CtrlTypeBase
    {
        string Name;

        public CtrlTypeRepeat(eCtrlType type, string name)
        {
            Name = name;
            _Type = type;
            _Value5 = true;
            _Value5Text = "No";
        }

        public override string ToString()
        {
            return Name;
        }

        public override string GetValue5Text() { return _Type == eCtrlType.Cycle ? Resources.Cycle_No : Resources.Loop_No; }
    }

    public class CtrlTypeCycle : CtrlTypeRepeat
    {
        public CtrlTypeCycle() : base(eCtrlType.Cycle, "Cycle") { }
    }

    public class CtrlTypeLoop : CtrlTypeRepeat
    {
        public CtrlTypeLoop() : base(eCtrlType.Loop, "Loop") { }
    }

    /// <summary>A dynamic current profile: offset current and amplitude over a number of segments.</summary>
    public class CtrlTypeMemory : CtrlTypeBase
    {
        string Name = "Memory";

        public CtrlTypeMemory()
        {
            _Type = eCtrlType.Dynamic;
            _Value1 = _Value2 = true;
            _Value1Text = "Ioffset";
            _Value2Text = "Amplitude";
            _Value1Unit = _Value2Unit = "A";
            _Value5 = true;
            _Value5Text = "No";
            _IRange = true;
            _IRangeText = "I Range";
            _Loop = true;
            _Sampling = true;
        }

        public override string ToString()
        {
            return Name;
        }

        public override string GetValue1Text() { return Resources.Ioffset; }
        public override string GetValue2Text() { return Resources.Amplitude; }
        public override string GetValue5Text() { return Resources.Segment; }
        public override string GetIRangeText() { return Resources.I_Range; }
    }

    /// <summary>A DC internal-resistance pulse: the pulse current and its count.</summary>
    public class CtrlTypeIR : CtrlTypeBase
    {
        string Name = "IR";

        public CtrlTypeIR()
        {
            _Type = eCtrlType.IR;
            _Value1 = true;
            _Value1Text = "ΔI";
            _Value1Unit = "A";
            _Value5 = true;
            _Value5Text = "No";
            _IRange = true;
            _IRangeText = "I Range";
            _Sampling = true;
        }

        public override string ToString()
        {
            return Name;
        }

        public override string GetValue1Text() { return Resources.StepCurr; }
        public override string GetValue5Text() { return Resources.PulseNo; }
        public override string GetIRangeText() { return Resources.I_Range; }
    }
}
