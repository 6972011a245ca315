namespace ScheduleEditor.CommClass
{
    /// <summary>The labels of the battery cycling editor (FormCCCVTest).</summary>
    public static partial class seCommon
    {
        /// <summary>One row per eChargeType value in enum order: {label, unit}.</summary>
        public static readonly string[,] ChargeTypeString = { { "CC", "A" }, { "C-Rate", "C" }, { "CP", "W" } };

        /// <summary>One entry per eLimitType value (Direct, Ratio) in order.</summary>
        public static readonly string[] LimitTypeString = { "A", "C" };
    }
}
