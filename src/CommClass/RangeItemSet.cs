using System.Collections.Generic;

namespace ScheduleEditor.CommClass
{
    /// <summary>
    /// The current ranges of the device, supplied by the host. The editors list them in this order.
    /// </summary>
    public class RangeItemSet
    {
        public List<RangeItem> RangeItemList { get; set; } = new List<RangeItem>();
    }

    /// <summary>
    /// One current range. Index is the device's range id (not a list position), Value the range
    /// size in A, and the name is what the combo boxes show.
    /// </summary>
    public class RangeItem
    {
        public int Index { get; private set; }
        public string Name { get; private set; }
        public double Value { get; private set; }

        public RangeItem(int index, string name, double value)
        {
            Index = index;
            Name = name;
            Value = value;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
