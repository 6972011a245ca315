// Stand-in for the maker's CommonLib library (not available): the eOpenMode and eSchEditorMode
// enums, written from the callers in src/.
namespace CommonLib
{
    /// <summary>
    /// How a schedule form was opened. None (0) is the neutral mode that the literal 0 and
    /// default(eOpenMode) constructor defaults stand for. Every name is its own value: the forms
    /// test their own names and nothing in the callers makes one name stand for another.
    /// </summary>
    public enum eOpenMode
    {
        None = 0,
        View,
        Modify,
        File,
        Channel,
        Copy,
        Normal,
        Schedule,
        Box,
        Juction,
        ViewMode,
        ChannelScheduleView,
        Viewing,
        ViewingMode,
        HistoryLoad,
        E_SINGLE_STEP,
        E_STEP,
        Mixing,
        Rapid,
        Setting,
        Schedule_View,
        ScheduleManager,
        MakeFile,
        ReadOnly,
        Active,
        E_NORMAL,
        Edit,
        New,
        Read,
        Unknown,
        eNone
    }

    /// <summary>
    /// Whether the editor holds a new schedule or an opened one. FormScheduleBase assigns only
    /// New (0, also the value of a form built with a parameterless constructor) and Modify; the
    /// other names are tested by single forms and are distinct values.
    /// </summary>
    public enum eSchEditorMode
    {
        New = 0,
        Modify,
        Edit,
        View,
        Modified,
        Append,
        NewSchedule,
        FindSchedule,
        ANewCreation,
        Retouch,
        App,
        Dev,
        Insert,
        Update,
        Initialize,
        Copy,
        Open,
        Channel,
        Schedule,
        File,
        NewMode,
        LoadMode,
        Local,
        GlobalLocked,
        Global
    }
}
