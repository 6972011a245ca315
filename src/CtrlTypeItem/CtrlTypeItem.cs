/*
 * Describes, for each control type, which input fields apply and how they are labeled. Each
 * boolean flag says whether a value, option or range field is in use, and the paired text, unit
 * and choice array hold its data. CtrlTypeBase keeps the fields behind read-only properties, and
 * each subclass fills them in its constructor, so an object does not change once built. The
 * virtual GetValueNText methods return localized labels from Resources, while the Text fields hold
 * fixed literals.
 */
using System;

using WbcsData;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Technique.BAT;
using ScheduleEditor.Properties;

namespace ScheduleEditor.CtrlTypeItem
{
    /// <summary>
    /// Only constructors in this class and its subclasses set the fields, because the public
    /// properties have no setters. Where a flag is false, the subclasses set the matching text and
    /// unit to empty and the choice array to null, so callers need to read the flag before using
    /// the array.
    /// </summary>
    public class CtrlTypeBase
    {
        protected eCtrlType _Type;
        protected bool _Tag;
        protected string _tagName;
        /// <summary>
        /// CCCV, CNDI and CNDR never assign _Index, so Index stays false for all three.
        /// </summary>
        protected bool _Index;
        protected bool _ReadOcp;
        protected bool _Value1;
        protected object _Value1Text;
        protected string _Value1Unit;
        protected bool _Option1;
        /// <summary>
        /// Choice lists are object arrays holding enum values; the subclasses here fill them with
        /// eRefOption or eLimitType members.
        /// </summary>
        protected object[] _Option1Type;
        protected bool _Value2;
        protected string _Value2Text;
        protected string _Value2Unit;
        protected bool _Option2;
        protected object[] _Option2Type;
        protected bool _Value3;
        protected string _Value3Text;
        protected string _Value3Unit;
        protected bool _Option3;
        protected object[] _Option3Type;
        protected bool _Value4;
        protected string _Value4Text;
        protected string _Value4Unit;
        protected bool _Value5;
        protected string _Value5Text;

        /// <summary>
        /// CCCV, CNDI and CNDR never set the Value6 fields, so Value6 keeps false, the text and
        /// unit keep null, and GetValue6Text keeps the base empty result.
        /// </summary>
        protected bool _Value6;
        protected string _Value6Text;
        protected string _Value6Unit;

        protected bool _IRange;
        protected string _IRangeText;
        protected bool _Loop;
        protected bool _Sampling;

        public eCtrlType Type { get { return _Type; } }
        public bool Tag { get { return _Tag; } }
        public string TagName { get { return _tagName; } }
        public bool Index { get { return _Index; } }
        public bool ReadOcp { get { return _ReadOcp; } }
        public bool Value1 { get { return _Value1; } }
        public object Value1Text { get { return _Value1Text; } }
        public string Value1Unit { get { return _Value1Unit; } }
        public bool Option1 { get { return _Option1; } }
        public object[] Option1Type { get { return _Option1Type; } }
        public bool Value2 { get { return _Value2; } }
        public string Value2Text { get { return _Value2Text; } }
        public string Value2Unit { get { return _Value2Unit; } }
        public bool Option2 { get { return _Option2; } }
        public object[] Option2Type { get { return _Option2Type; } }
        public bool Value3 { get { return _Value3; } }
        public string Value3Text { get { return _Value3Text; } }
        public string Value3Unit { get { return _Value3Unit; } }
        public bool Option3 { get { return _Option3; } }
        public object[] Option3Type { get { return _Option3Type; } }
        public bool Value4 { get { return _Value4; } }
        public string Value4Text { get { return _Value4Text; } }
        public string Value4Unit { get { return _Value4Unit; } }
        public bool Value5 { get { return _Value5; } }
        public string Value5Text { get { return _Value5Text; } }
        
        public bool Value6 { get { return _Value6; } }
        public string Value6Text { get { return _Value6Text; } }
        public string Value6Unit { get { return _Value6Unit; } }

        public bool IRange { get { return _IRange; } }
        public string IRangeText { get { return _IRangeText; } }
        public bool Loop { get { return _Loop; } }
        public bool Sampling { get { return _Sampling; } }
        public bool AddCutoff { get { return _addCutoff; } }
        public bool DelCutoff { get { return _delCutoff; } }
        public bool InsCutoff { get { return _insCutoff; } }
        public bool CpyCutoff { get { return _cpyCutoff; } }
        public bool PasCutoff { get { return _pasCutoff; } }

        /// <summary>
        /// The cutoff flags start true and CCCV, CNDI and CNDR leave them unchanged, so AddCutoff
        /// through PasCutoff all read true for these types.
        /// </summary>
        protected bool _addCutoff = true;
        protected bool _delCutoff = true;
        protected bool _insCutoff = true;
        protected bool _cpyCutoff = true;
        protected bool _pasCutoff = true;

        /// <summary>
        /// The base constructor runs before any subclass constructor, so CCCV's assignment of
        /// Resources.Cathode replaces this default while CNDI and CNDR keep Resources.Tag.
        /// </summary>
        public CtrlTypeBase()
        {
            _tagName = Resources.Tag;
        }

        /// <summary>
        /// The base returns an empty label, so a type that does not use a field needs no override.
        /// </summary>
        public virtual string GetValue1Text() { return string.Empty; }
        public virtual string GetValue2Text() { return string.Empty; }
        public virtual string GetValue3Text() { return string.Empty; }
        public virtual string GetValue4Text() { return string.Empty; }
        public virtual string GetValue5Text() { return string.Empty; }
        public virtual string GetValue6Text() { return string.Empty; }
        public virtual string GetIRangeText() { return string.Empty; }
    }

    public class CtrlTypeCCCV : CtrlTypeBase
    {
        /// <summary>
        /// Returned by ToString, so every CCCV object reports the same fixed text.
        /// </summary>
        string Name = "CC/CV";

        public CtrlTypeCCCV()
        {
            _Type = eCtrlType.CCCV;
            _Tag = false;
            _tagName = Resources.Cathode;
            _ReadOcp = false;
            _Value1 = true;
            _Value1Text = "CC";
            _Value1Unit = "A";
            _Option1 = true;
            _Option1Type = new object[] { eRefOption.Real, eRefOption.C, eRefOption.C_min, eRefOption.C_max };
            _Value2 = true;
            _Value2Text = "CV";
            _Value2Unit = "V";
            _Option2 = false;
            _Option2Type = null;
            _Value3 = true;
            _Value3Text = "Limit";
            _Value3Unit = "A";
            _Option3 = true;
            _Option3Type = new object[] { eLimitType.Time, eLimitType.Real };
            _Value4 = false;
            _Value4Text = string.Empty;
            _Value4Unit = string.Empty;
            _Value5 = false;
            _Value5Text = string.Empty;
            _IRange = true;
            _IRangeText = "I Range";
            _Loop = true;
            _Sampling = true;
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// These labels come from Resources rather than from the Value1Text to Value3Text literals,
        /// so they follow the current culture.
        /// </summary>
        public override string GetValue1Text() { return Resources.CC; }
        public override string GetValue2Text() { return Resources.CV; }
        public override string GetValue3Text() { return Resources.Limit_I; }
        public override string GetValue4Text() { return string.Empty; }
        public override string GetValue5Text() { return string.Empty; }
        public override string GetIRangeText() { return Resources.I_Range; }
    }

    public class CtrlTypeCNDI : CtrlTypeBase
    {
        string Name = "CNDI";

        public CtrlTypeCNDI()
        {
            _Type = eCtrlType.CNDI;
            _Tag = false;
            _ReadOcp = false;
            _Value1 = true;
            _Value1Text = "CC";
            _Value1Unit = "A";
            _Option1 = true;
            _Option1Type = new object[] { eRefOption.Real, eRefOption.C, eRefOption.C_min, eRefOption.C_max };
            _Value2 = false;
            _Value2Text = string.Empty;
            _Value2Unit = string.Empty;
            _Option2 = false;
            _Option2Type = null;
            _Value3 = false;
            _Value3Text = string.Empty;
            _Value3Unit = string.Empty;
            _Option3 = false;
            _Option3Type = null;
            _Value4 = false;
            _Value4Text = string.Empty;
            _Value4Unit = string.Empty;
            _Value5 = false;
            _Value5Text = string.Empty;
            _IRange = true;
            _IRangeText = "I Range";
            _Loop = true;
            _Sampling = false;
        }

        public override string ToString()
        {
            return Name;
        }

        public override string GetValue1Text() { return Resources.Value; }
        public override string GetValue2Text() { return string.Empty; }
        public override string GetValue3Text() { return string.Empty; }
        public override string GetValue4Text() { return string.Empty; }
        public override string GetValue5Text() { return string.Empty; }
        public override string GetIRangeText() { return Resources.I_Range; }
    }

    /// <summary>
    /// Uses no value, option or range field; only ReadOcp and Loop are true, and every label method
    /// returns empty.
    /// </summary>
    public class CtrlTypeCNDR : CtrlTypeBase
    {
        string Name = "CNDR";

        public CtrlTypeCNDR()
        {
            _Type = eCtrlType.CNDR;
            _Tag = false;
            _ReadOcp = true;
            _Value1 = false;
            _Value1Text = string.Empty;
            _Value1Unit = string.Empty;
            _Option1 = false;
            _Option1Type = null;
            _Value2 = false;
            _Value2Text = string.Empty;
            _Value2Unit = string.Empty;
            _Option2 = false;
            _Option2Type = null;
            _Value3 = false;
            _Value3Text = string.Empty;
            _Value3Unit = string.Empty;
            _Option3 = false;
            _Option3Type = null;
            _Value4 = false;
            _Value4Text = string.Empty;
            _Value4Unit = string.Empty;
            _Value5 = false;
            _Value5Text = string.Empty;
            _IRange = false;
            _IRangeText = string.Empty;
            _Loop = true;
            _Sampling = false;
        }

        public override string ToString()
        {
            return Name;
        }

        public override string GetValue1Text() { return string.Empty; }
        public override string GetValue2Text() { return string.Empty; }
        public override string GetValue3Text() { return string.Empty; }
        public override string GetValue4Text() { return string.Empty; }
        public override string GetValue5Text() { return string.Empty; }
        public override string GetIRangeText() { return string.Empty; }
    }
}
