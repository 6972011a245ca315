/*
 * Pairs a cutoff type with its index and picks its display text from one of two string tables in
 * seCommon.
 */
using System;

using WbcsFile.Sequence;
using ScheduleEditor.CommClass;
using ScheduleEditor.Properties;
using WbcsData;

namespace ScheduleEditor.CutOffItem
{
    public class CutoffItem
    {
        int _index = -1;
        eCutoffType _cutoffType;
        bool _unitC;

        public int Index { get { return _index; } }
        public eCutoffType Type { get { return _cutoffType; } }

        public CutoffItem(int index, eCutoffType type, bool unitC)
        {
            _index = index;
            _cutoffType = type;
            _unitC = unitC;
        }

        public override string ToString()
        {
            // A false _unitC selects CutOffTypeString and a true one selects CutOffTypeStringEx,
            // each indexed by the enum's integer value, so that value has to lie within the chosen
            // table.
            if (false == _unitC)
                return seCommon.CutOffTypeString[(int)_cutoffType];
            else
                return seCommon.CutOffTypeStringEx[(int)_cutoffType];
            
        }
    }
}
