using System;
using System.Collections.Generic;
using System.IO;

namespace ScheduleEditor.CommClass
{
    /// <summary>
    /// Settings of the editor, set by the host.
    /// </summary>
    public static class seStatic
    {
        public static string msgBoxCaption = "Schedule Editor";

        /// <summary>Folder of the schedule files; the schedule editor uses its Battery and Electro subfolders.</summary>
        public static string schFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Schedule");

        /// <summary>Capacity unit: 0 shows mAh, 1 shows C (coulomb).</summary>
        public static int unitQ = 0;

        /// <summary>
        /// Channels sharing a slot: each channel with the channels it shares its slot with. When it
        /// holds any entry, saved schedules also record the range values.
        /// </summary>
        public static Dictionary<int, List<int>> coShareSlotChDict = new Dictionary<int, List<int>>();
    }
}
