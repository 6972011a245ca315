/*
 * Holds references to four controls passed in together, a check box, an ExpTextBox, an IntTextBox
 * and a ComboBox, so calling code can handle them as one set.
 */
using System.Windows.Forms;
using CommonLib;

namespace ScheduleEditor.TechForm.Energy
{
    public class TechVSCVCtrlItem
    {
        public CheckBox ChkEnable
        {
            get;
            set;
        }

        public ExpTextBox EtbScanRate
        {
            get;
            set;
        }

        public IntTextBox ItbSegment
        {
            get;
            set;
        }

        public ComboBox CbAmpRange
        {
            get;
            set;
        }
        /// <summary>
        /// Stores the given control references as they are, without checks, so any argument may be
        /// null.
        /// </summary>
        public TechVSCVCtrlItem(
            CheckBox enable,
            ExpTextBox scanrate,
            IntTextBox segment,
            ComboBox AmpRange)
        {
            ChkEnable = enable;
            EtbScanRate = scanrate;
            ItbSegment = segment;
            CbAmpRange = AmpRange;
        }
    }
}
