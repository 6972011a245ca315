// Stand-in for the maker's WbcsData library (not available): the system settings the editor reads
// (SIStatic, the general setting, the slot and range configuration), written from their callers in
// src/ (FormScheduleBase, FormSchEditor). The host fills them.
using System.Collections.Generic;

namespace WbcsData
{
    public static class SIStatic
    {
        public static string MsgBoxCaption = "Schedule Editor";

        /// <summary>Optional features of the system; may be set to null.</summary>
        public static WbcsGeneralSetting GeneralSetting = new WbcsGeneralSetting();

        /// <summary>Slot configuration by channel number.</summary>
        public static Dictionary<int, WbcsSlotCfg> SlotConfigDict = new Dictionary<int, WbcsSlotCfg>();
    }

    public class WbcsGeneralSetting
    {
        /// <summary>Offers the Memory (dynamic profile) control type.</summary>
        public bool EnableDynamicProfile { get; set; }

        /// <summary>Offers the IR (DC internal resistance) control type.</summary>
        public bool EnableDCIR { get; set; }
    }

    public class WbcsSlotCfg
    {
        /// <summary>The current ranges of the slot, in range order.</summary>
        public WbcsRngCfg[] IRangeArray { get; set; } = new WbcsRngCfg[0];
    }

    /// <summary>One current range: whether it is fitted, and its control limits in A.</summary>
    public class WbcsRngCfg
    {
        public bool Enable { get; set; }
        public double ControlMax { get; set; }
        public double ControlMin { get; set; }
    }
}
