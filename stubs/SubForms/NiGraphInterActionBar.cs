// Stand-in for the maker's SubForms library (not available): NiGraphInterActionBar, written from
// the callers in src/TechForm/Preview/FormVSCVPreview*.cs. The maker's bar offers interaction tools
// for a graph; this stand-in is an empty strip with no tools, so there is no button state to update.
using System.Windows.Forms;
using NationalInstruments.UI.WindowsForms;

namespace SubForms.UserCtrl
{
    public class NiGraphInterActionBar : UserControl
    {
        /// <summary>
        /// Index of the plot the tools act on; kept only.
        /// </summary>
        public int PlotTypeIndex { get; set; }

        /// <summary>
        /// The graph the tools act on; kept only.
        /// </summary>
        public ScatterGraph ScGraph { get; set; }

        /// <summary>
        /// Would enable or disable the tool buttons; the stand-in has none.
        /// </summary>
        public void UpdateButtonStatus(bool enable)
        {
        }
    }
}
