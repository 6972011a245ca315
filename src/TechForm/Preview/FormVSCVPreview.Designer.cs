#pragma warning disable 1591

namespace ScheduleEditor.TechForm.Preview
{
    partial class FormVSCVPreview
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.scPlotMeaCurr = new NationalInstruments.UI.ScatterPlot();
            this.scPlotMeaVolt = new NationalInstruments.UI.ScatterPlot();
            this.xyCursor2 = new NationalInstruments.UI.XYCursor();
            this.xyCursor1 = new NationalInstruments.UI.XYCursor();
            this.yAxisVolt = new NationalInstruments.UI.YAxis();
            this.xAxis1 = new NationalInstruments.UI.XAxis();
            this.scGraphRawData = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.niGraphInterActionBar1 = new SubForms.UserCtrl.NiGraphInterActionBar();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scGraphRawData)).BeginInit();
            this.SuspendLayout();
            // 
            // scPlotMeaCurr
            // 
            this.scPlotMeaCurr.LineColor = System.Drawing.Color.Blue;
            this.scPlotMeaCurr.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.scPlotMeaCurr.LineWidth = 2F;
            this.scPlotMeaCurr.PointColor = System.Drawing.Color.Blue;
            this.scPlotMeaCurr.PointSize = new System.Drawing.Size(4, 4);
            this.scPlotMeaCurr.PointStyle = NationalInstruments.UI.PointStyle.EmptyCircle;
            this.scPlotMeaCurr.SmoothUpdates = true;
            this.scPlotMeaCurr.Visible = false;
            this.scPlotMeaCurr.XAxis = this.xAxis1;
            this.scPlotMeaCurr.YAxis = this.yAxisVolt;
            // 
            // scPlotMeaVolt
            // 
            this.scPlotMeaVolt.LineColor = System.Drawing.Color.Red;
            this.scPlotMeaVolt.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.scPlotMeaVolt.LineWidth = 2F;
            this.scPlotMeaVolt.PointColor = System.Drawing.Color.Red;
            this.scPlotMeaVolt.PointSize = new System.Drawing.Size(4, 4);
            this.scPlotMeaVolt.SmoothUpdates = true;
            this.scPlotMeaVolt.XAxis = this.xAxis1;
            this.scPlotMeaVolt.YAxis = this.yAxisVolt;
            // 
            // xyCursor2
            // 
            this.xyCursor2.HorizontalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.Never;
            this.xyCursor2.LabelVisible = true;
            this.xyCursor2.Plot = this.scPlotMeaCurr;
            this.xyCursor2.VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.Never;
            this.xyCursor2.Visible = false;
            // 
            // xyCursor1
            // 
            this.xyCursor1.Color = System.Drawing.Color.Red;
            this.xyCursor1.HorizontalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.Never;
            this.xyCursor1.LabelVisible = true;
            this.xyCursor1.Plot = this.scPlotMeaVolt;
            this.xyCursor1.VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.Never;
            this.xyCursor1.Visible = false;
            // 
            // yAxisVolt
            // 
            this.yAxisVolt.Caption = "Voltage [V]";
            this.yAxisVolt.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.AutomaticIndividual, "s");
            // 
            // xAxis1
            // 
            this.xAxis1.Caption = "Time";
            this.xAxis1.MajorDivisions.GridColor = System.Drawing.Color.LightGray;
            this.xAxis1.MajorDivisions.GridVisible = true;
            this.xAxis1.MajorDivisions.Interval = 2.5;
            this.xAxis1.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.DateTime, "E:hh\\:mm\\:ss\\.fff");
            this.xAxis1.MajorDivisions.TickLength = 3F;
            this.xAxis1.MinorDivisions.GridColor = System.Drawing.Color.LightGray;
            this.xAxis1.MinorDivisions.Interval = 2.5;
            this.xAxis1.Range = new NationalInstruments.UI.Range(0D, 50D);
            // 
            // scGraphRawData
            // 
            this.scGraphRawData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scGraphRawData.Cursors.AddRange(new NationalInstruments.UI.XYCursor[] {
            this.xyCursor1,
            this.xyCursor2});
            this.scGraphRawData.Location = new System.Drawing.Point(14, 47);
            this.scGraphRawData.Name = "scGraphRawData";
            this.scGraphRawData.PlotAreaColor = System.Drawing.Color.White;
            this.scGraphRawData.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
            this.scPlotMeaVolt,
            this.scPlotMeaCurr});
            this.scGraphRawData.SelectionColor = System.Drawing.Color.Black;
            this.scGraphRawData.Size = new System.Drawing.Size(799, 437);
            this.scGraphRawData.TabIndex = 4;
            this.scGraphRawData.UseColorGenerator = true;
            this.scGraphRawData.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis1});
            this.scGraphRawData.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxisVolt});
            this.scGraphRawData.ZoomAnimation = false;
            // 
            // niGraphInterActionBar1
            // 
            this.niGraphInterActionBar1.BackColor = System.Drawing.Color.Transparent;
            this.niGraphInterActionBar1.Font = new System.Drawing.Font("Consolas", 9F);
            this.niGraphInterActionBar1.Location = new System.Drawing.Point(14, 7);
            this.niGraphInterActionBar1.Name = "niGraphInterActionBar1";
            this.niGraphInterActionBar1.PlotTypeIndex = 0;
            this.niGraphInterActionBar1.ScGraph = this.scGraphRawData;
            this.niGraphInterActionBar1.Size = new System.Drawing.Size(256, 34);
            this.niGraphInterActionBar1.TabIndex = 5;
            // 
            // FormVSCVPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(823, 500);
            this.Controls.Add(this.niGraphInterActionBar1);
            this.Controls.Add(this.scGraphRawData);
            this.Font = new System.Drawing.Font("Consolas", 9F);
            this.Name = "FormVSCVPreview";
            this.Text = "Preview";
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scGraphRawData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private NationalInstruments.UI.ScatterPlot scPlotMeaCurr;
        private NationalInstruments.UI.XAxis xAxis1;
        private NationalInstruments.UI.YAxis yAxisVolt;
        private NationalInstruments.UI.ScatterPlot scPlotMeaVolt;
        private NationalInstruments.UI.XYCursor xyCursor2;
        private NationalInstruments.UI.XYCursor xyCursor1;
        private NationalInstruments.UI.WindowsForms.ScatterGraph scGraphRawData;
        private SubForms.UserCtrl.NiGraphInterActionBar niGraphInterActionBar1;
    }
}
