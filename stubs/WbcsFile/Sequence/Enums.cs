// Stand-in for the maker's WbcsFile library (not available): the sequence enums, written from their
// callers in src/. Where the callers name one value under several names (a form of the editor and
// the technique forms), the names are aliases of one value.
namespace WbcsFile.Sequence
{
    /// <summary>What a sequence file holds: a plain schedule or one technique.</summary>
    public enum eSeqType
    {
        Schedule = 0,
        Normal = Schedule,
        ECO, GAL, PDN, POL, POT, TFL,
        CV, ECA, ECC, ECP, LSV,
        CCCV, DCH, EVS, GITT, GIV, PITT, PIV,
    }

    /// <summary>
    /// Basic (Battery) schedules are .cyc files, Extended (Electrolysis) ones .cye files; the other
    /// values are the modes the technique editors pass.
    /// </summary>
    public enum eSchMode
    {
        Basic = 0,
        Battery = Basic,
        Extended = 1,
        Electrolysis = Extended,
        Tech, CA, DCA, Default, Cycle, None, Normal, New, ScheduleFile, Standard, eSOC, smSingle, Analysis,
    }

    /// <summary>
    /// Reference of a set value. Setting must be 0 (the Read-OCP box stores 0 or 1). The CCCV and
    /// CNDI lists offer Real and C, which are the editor's Current and Ratio.
    /// Byte-based: the editor unboxes its option items straight to byte.
    /// </summary>
    public enum eRefOption : byte
    {
        Setting = 0,
        Measure = 1,
        Current = 2,
        Real = Current,
        Ratio = 3,
        C = Ratio,
        Watt = 4,
        Resistance = 5,
        C_min, C_max,
        RE, SENSE, WE, CE, None, OCP, SOC, Potential, Counter, Reference, NULL, VREF,
        Ref1, Ref2, Absolute, Ref, Relative, vsRef, vsOCP, CRate, ACRate, APower, ARate,
    }

    /// <summary>Step control type; the value is the position in the schedule editor's type list.</summary>
    public enum eCtrlType
    {
        Current, Voltage, Power, Load, CRate, VScan, LastVScan, Rest, CNDR, CNDV, CNDI, CStepV, IScan, CCCV,
        CStepI, LastV, LastI, IDensity, SpecificI, Cycle, Loop, Dynamic, IR, Goto, CP, PW,
    }

    /// <summary>Cutoff type; the value is the position in the cutoff view's type list. Time is the step time (TBRelative).</summary>
    public enum eCutoffType
    {
        TBRelative, Capacity, Current, V, DeltaTime, DeltaTime2, DeltaTime3, DeltaTime4, hour, T, AbsCurrent, DeltaV,
        TAtCtrlStart, TBLong, VUnder, CP, TimeBelowVoltage, TempOut, PW, TurnTemperature, TurnVoltage, TurnCurrent,
        DContextComplete, ContextComplete,
        Time = TBRelative,
    }

    /// <summary>Main and Checking qualify a sampling condition, GreaterOrEqual and LessThan a cutoff.</summary>
    public enum eCondition
    {
        Main, Checking, GreaterOrEqual, LessThan,
    }

    /// <summary>Limit unit: 0 is a direct value in A (Setting, Time), 1 a ratio of the capacity in C (Real).</summary>
    public enum eLimitType : byte
    {
        Direct = 0,
        Setting = Direct,
        Time = Direct,
        Ratio = 1,
        Real = Ratio,
    }

    public enum eLoopType
    {
        Next, Cycle, Loop,
    }

    /// <summary>The five sampling conditions of a step, in row order; row 0 is the time condition.</summary>
    public enum eSampType
    {
        Time, Voltage, Current, Capacity, Temperature,
    }
}
