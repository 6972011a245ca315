/*
 * Draws two curves in a row and reads the scatter plot's data by reflection. Only the second
 * call's points are expected, so each DrawPlot replaces the curve instead of appending.
 */
using NationalInstruments.UI;
using ScheduleEditor.TechForm.Preview;
using Xunit;

namespace ScheduleEditor.Tests
{
    public class FormVSCVPreviewTests
    {
        [Fact]
        public void DrawPlotReplacesTheVoltageCurve()
        {
            var form = Ui.Show(new FormVSCVPreview());
            form.DrawPlot(new[] { 0.0, 5, 10 }, new[] { -0.5, 0.5, -0.5 });
            form.DrawPlot(new[] { 0.0, 1 }, new[] { 0.2, 0.3 });

            var plot = (ScatterPlot)Ui.Field(form, "scPlotMeaVolt");
            Assert.Equal(new[] { 0.0, 1 }, plot.GetXData());
            Assert.Equal(new[] { 0.2, 0.3 }, plot.GetYData());
            Ui.Close(form);
        }
    }
}
