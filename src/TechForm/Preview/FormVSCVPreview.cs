/*
 * Preview window showing one x/y series on a scatter graph, with the voltage plot cleared before
 * each redraw.
 */
using System.Windows.Forms;

namespace ScheduleEditor.TechForm.Preview
{
    public partial class FormVSCVPreview : Form
    {
        public FormVSCVPreview()
        {
            InitializeComponent();
            niGraphInterActionBar1.UpdateButtonStatus(false);
        }
        public void DrawPlot(double[] xdata, double[] ydata)
        {
            // Clearing first makes each call replace the voltage trace instead of adding to it.
            scPlotMeaVolt.ClearData();
            scGraphRawData.PlotXY(xdata, ydata);
        }
    }
}
