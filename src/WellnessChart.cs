/*
 * Shows one wellness measure over time as a line or area chart, on a Nevron chart control with a
 * toolbar docked above it. The chart collection, background, labels and legends come from the
 * resource file when InitializeComponent runs, so the constructor must finish before anything is
 * plotted. LoadLineChart and LoadAreaChart each reuse the first chart and clear its series. They
 * then replace the header through AddHeaderToChart and read Event rows with EventTypeID 5 from
 * Controller.WorkoutDataSet. For each event they plot the first linked UserHealth value against
 * the event's start date, so each call replaces the previous plot rather than adding to it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Nevron.NChart;

namespace EvveVik
{
	/// <summary>
    /// Summary description for WellnessChart.
	/// </summary>
	public class WellnessChart : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Toolbar tied to nChartControlWellness through its ChartControl property, so its buttons
        /// act on that chart control.
        /// </summary>
        private Nevron.NChart.NChartToolbarControl nChartToolbarControl1;
        /// <summary>
        /// Holds the chart collection loaded from resources; both load methods draw into Charts[0],
        /// so that collection must contain at least one chart.
        /// </summary>
        private Nevron.NChart.NChartControl nChartControlWellness;
        /// <summary>
        /// Line series made by the last LoadLineChart call; it stays assigned after a later
        /// LoadAreaChart clears the series, so it may refer to a series no longer shown.
        /// </summary>
        private Nevron.NChart.NLineSeries m_Line;

        /// <summary>
        /// Builds the toolbar and chart control and loads their settings from resources; nothing is
        /// plotted until a load method is called.
        /// </summary>
        public WellnessChart()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed resources are released only on an explicit Dispose, not on the finalizer
			// path.
			if( disposing )
			{
				// InitializeComponent never assigns components, so this stays null unless other
				// code sets it; the child controls are disposed through the Controls collection by
				// base.Dispose.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WellnessChart));
            this.nChartToolbarControl1 = new Nevron.NChart.NChartToolbarControl();
            this.nChartControlWellness = new Nevron.NChart.NChartControl();
            this.SuspendLayout();
            // 
            // nChartToolbarControl1
            // 
            this.nChartToolbarControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.nChartToolbarControl1.ButtonsConfig.Add(Nevron.NChart.ChartToolbarButtons.globe);
            this.nChartToolbarControl1.ButtonsConfig.Add(Nevron.NChart.ChartToolbarButtons.globeLabel);
            this.nChartToolbarControl1.ButtonsConfig.Add(Nevron.NChart.ChartToolbarButtons.view2D);
            this.nChartToolbarControl1.ButtonsConfig.Add(Nevron.NChart.ChartToolbarButtons.showSceneEditor);
            this.nChartToolbarControl1.ButtonsConfig.Add(Nevron.NChart.ChartToolbarButtons.printPreview);
            this.nChartToolbarControl1.ButtonsConfig.Add(Nevron.NChart.ChartToolbarButtons.print);
            this.nChartToolbarControl1.ButtonsConfig.Add(Nevron.NChart.ChartToolbarButtons.showSceneEditor);
            this.nChartToolbarControl1.ButtonsConfig.Add(Nevron.NChart.ChartToolbarButtons.saveAsImage);
            this.nChartToolbarControl1.ButtonsConfig.Add(Nevron.NChart.ChartToolbarButtons.saveAsXML);
            this.nChartToolbarControl1.ButtonsConfig.Add(Nevron.NChart.ChartToolbarButtons.loadFromXML);
            this.nChartToolbarControl1.ButtonsConfig.Add(Nevron.NChart.ChartToolbarButtons.loadFromXMLWithData);
            this.nChartToolbarControl1.ButtonSize = new System.Drawing.Size(22, 22);
            this.nChartToolbarControl1.ChartControl = this.nChartControlWellness;
            this.nChartToolbarControl1.ChartSizeStep = 5F;
            this.nChartToolbarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.nChartToolbarControl1.ElevationStep = 10F;
            this.nChartToolbarControl1.Location = new System.Drawing.Point(0, 0);
            this.nChartToolbarControl1.Name = "nChartToolbarControl1";
            this.nChartToolbarControl1.OffsetStep = 5F;
            this.nChartToolbarControl1.RotationStep = 10F;
            this.nChartToolbarControl1.Size = new System.Drawing.Size(582, 26);
            this.nChartToolbarControl1.TabIndex = 1;
            this.nChartToolbarControl1.ZoomStep = 5F;
            // 
            // nChartControlWellness
            // 
            this.nChartControlWellness.BackColor = System.Drawing.Color.WhiteSmoke;
            this.nChartControlWellness.Background = ((Nevron.Standard.NBackground)(resources.GetObject("nChartControlWellness.Background")));
            this.nChartControlWellness.Charts = ((Nevron.NChart.NChartCollection)(resources.GetObject("nChartControlWellness.Charts")));
            this.nChartControlWellness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nChartControlWellness.InteractivityOperations = ((Nevron.NChart.NInteractivityOperationsCollection)(resources.GetObject("nChartControlWellness.InteractivityOperations")));
            this.nChartControlWellness.Labels = ((Nevron.Standard.NLabelCollection)(resources.GetObject("nChartControlWellness.Labels")));
            this.nChartControlWellness.Legends = ((Nevron.NChart.NLegendCollection)(resources.GetObject("nChartControlWellness.Legends")));
            this.nChartControlWellness.Location = new System.Drawing.Point(0, 26);
            this.nChartControlWellness.Name = "nChartControlWellness";
            this.nChartControlWellness.Settings = ((Nevron.NChart.NSettings)(resources.GetObject("nChartControlWellness.Settings")));
            this.nChartControlWellness.Size = new System.Drawing.Size(582, 310);
            this.nChartControlWellness.TabIndex = 2;
            this.nChartControlWellness.Text = "nChartControl1";
            this.nChartControlWellness.Watermarks = ((Nevron.Standard.NWatermarkCollection)(resources.GetObject("nChartControlWellness.Watermarks")));
            // 
            // WellnessChart
            // 
            this.Controls.Add(this.nChartControlWellness);
            this.Controls.Add(this.nChartToolbarControl1);
            this.Name = "WellnessChart";
            this.Size = new System.Drawing.Size(582, 336);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Plots the measure chosen by chartName as a line over event dates. DateFilter must be a
        /// DataTable.Select expression over Event columns.
        /// </summary>
        public void LoadLineChart(string chartName, string DateFilter)
        {
            // Only events of type 5 are plotted; the caller's date expression is ANDed onto this.
            string rowFilter = "(EventTypeID = 5)";
            // Here we get a reference to the chart that we will setup
            Nevron.NChart.NChart chart = this.nChartControlWellness.Charts[0];
            // Clearing first makes each call replace the plot instead of stacking a new series on
            // the old ones.
            chart.Series.Clear();

            // The header text is the chart name itself, so the caller's string is shown exactly as
            // given.
            AddHeaderToChart(chartName);
           
            // Here we add a line series
            m_Line = (Nevron.NChart.NLineSeries)chart.Series.Add(Nevron.NChart.SeriesType.Line);
            
            m_Line.LineStyle = Nevron.NChart.LineSeriesStyle.Plain;
            m_Line.LineBorder.Color = System.Drawing.Color.Blue;
            m_Line.LineBorder.Width = 2;

            m_Line.Shadow.Type = Nevron.GraphicsCore.ShadowType.Gradient;
            m_Line.Shadow.Offset = new System.Drawing.PointF(3, 3);
            m_Line.Shadow.FadeArea = 5;
            m_Line.Shadow.Color = System.Drawing.Color.Green;
            
            // Get the tasks for the corresponding event date
            if (DateFilter != "")
            {
                // DateFilter is not wrapped in parentheses, so an OR inside it binds looser than
                // this AND, and its second branch is not limited to type 5. For example "EventID >
                // 10" gives "(EventTypeID = 5) and EventID > 10".
                rowFilter = rowFilter + " and " + DateFilter;
            }

            // First get the event for the casted item
            System.Data.DataRow[] rows = Controller.WorkoutDataSet.Event.Select(rowFilter, "StartDate DESC");
            // Rows arrive newest first because of the StartDate DESC sort, and points are added in
            // that order; their X positions come from the dates.
            foreach (System.Data.DataRow row in rows)
            {
                // Select on the typed Event table returns EventRow instances, so the as-cast
                // yields the typed row.
                EvveVik.dsWorkouts.EventRow workoutEvent = row as EvveVik.dsWorkouts.EventRow;
                // Only the first UserHealth row of each event is plotted. Any further rows for the
                // same event are ignored, and an event without one adds no point.
                EvveVik.dsWorkouts.UserHealthRow[] uRows = workoutEvent.GetUserHealthRows();
                if (uRows.Length > 0 && uRows[0] != null)
                {
                    // chartName picks the column and is also the header text. A name not listed here
                    // gives an empty chart that still shows that header.
                    switch (chartName)
                    {
                        // Each point takes the measure as its value and the event start as an OLE
                        // Automation date. That is a double counting days, with the time of day as
                        // the fraction, so 6 pm adds 0.75.
                        case "Body Weight":
                            // A null measure skips the event, so missing data leaves no point
                            // rather than a zero.
                            if (!uRows[0].IsWeightNull())
                            {
                                // Weight is rounded to two places, so 72.456 becomes 72.46; heart
                                // rate and calories are added unrounded.
                                m_Line.AddXY(System.Math.Round(uRows[0].Weight,2), workoutEvent.StartDate.ToOADate());
                            }
                            break;
                        case "Heart Rate":
                            if (!uRows[0].IsHRNull())
                            {
                                m_Line.AddXY(uRows[0].HR, workoutEvent.StartDate.ToOADate());
                            }
                            break;
                        case "Body Fat":
                            if (!uRows[0].IsBFPercentNull())
                            {
                                m_Line.AddXY(System.Math.Round(uRows[0].BFPercent,2), workoutEvent.StartDate.ToOADate());
                            }
                            break;
                        case "Sleep":
                            if (!uRows[0].IsSleepNull())
                            {
                                m_Line.AddXY(System.Math.Round(uRows[0].Sleep,2), workoutEvent.StartDate.ToOADate());
                            }
                            break;
                        case "Calorie Intake":
                            if (!uRows[0].IsCaloriesNull())
                            {
                                m_Line.AddXY(uRows[0].Calories, workoutEvent.StartDate.ToOADate());
                            }
                            break;
                    }
                }
            }

            // Indicate that the values should be taken from the X data of the reference series.
            m_Line.UseXValues = true;

            // The DateTime scale shows the X values, added above as OA dates, as dates.
            chart.Axis(StandardAxis.PrimaryX).ScaleMode = Nevron.NChart.AxisScaleMode.DateTime;

            chart.Axis(StandardAxis.PrimaryY).ScaleMode = Nevron.NChart.AxisScaleMode.Numeric;

            chart.Axis(StandardAxis.PrimaryX).ValueFormat.Format = Nevron.Utility.ValueFormat.Date;
            // "d" is the standard .NET short-date pattern, so the labels show the date without the
            // time.
            chart.Axis(StandardAxis.PrimaryX).ValueFormat.CustomFormat = "d";

            // Redraws at once with the new series and header.
            this.nChartControlWellness.Refresh();               
        }

        /// <summary>
        /// Runs the same query and adds the same points as LoadLineChart, drawn as an area with a
        /// diagonal indian-red to light-gray gradient. Unlike m_Line, this series is kept only in a
        /// local variable.
        /// </summary>
        public void LoadAreaChart(string chartName, string DateFilter)
        {
            string rowFilter = "(EventTypeID = 5)";
            // Here we get a reference to the chart that we will setup
            Nevron.NChart.NChart chart = this.nChartControlWellness.Charts[0];
            chart.Series.Clear();
    
            AddHeaderToChart(chartName);

            // Here we add an area chart
            Nevron.NChart.NAreaSeries area = (Nevron.NChart.NAreaSeries)chart.Series.Add(Nevron.NChart.SeriesType.Area);
            area.AreaFillEffect.SetGradient(Nevron.GraphicsCore.GradientStyle.ForwardDiagonal, Nevron.GraphicsCore.GradientVariant.Default,
                System.Drawing.Color.IndianRed, System.Drawing.Color.LightGray);

            // Get the tasks for the corresponding event date
            if (DateFilter != "")
            {
                rowFilter = rowFilter + " and " + DateFilter;
            }

            // First get the event for the casted item
            System.Data.DataRow[] rows = Controller.WorkoutDataSet.Event.Select(rowFilter, "StartDate DESC");

            foreach (System.Data.DataRow row in rows)
            {
                EvveVik.dsWorkouts.EventRow workoutEvent = row as EvveVik.dsWorkouts.EventRow;
                EvveVik.dsWorkouts.UserHealthRow[] uRows = workoutEvent.GetUserHealthRows();
                if (uRows.Length > 0 && uRows[0] != null)
                {
                    // Same name-to-column mapping as in LoadLineChart; a name not listed plots
                    // nothing but keeps its header.
                    switch (chartName)
                    {
                        case "Body Weight":
                            if (!uRows[0].IsWeightNull())
                            {
                                area.AddXY(System.Math.Round(uRows[0].Weight,2), workoutEvent.StartDate.ToOADate());
                            }
                            break;
                        case "Heart Rate":
                            if (!uRows[0].IsHRNull())
                            {
                                area.AddXY(uRows[0].HR, workoutEvent.StartDate.ToOADate());
                            }
                            break;
                        case "Body Fat":
                            if (!uRows[0].IsBFPercentNull())
                            {
                                area.AddXY(System.Math.Round(uRows[0].BFPercent, 2), workoutEvent.StartDate.ToOADate());
                            }
                            break;
                        case "Sleep":
                            if (!uRows[0].IsSleepNull())
                            {
                                area.AddXY(System.Math.Round(uRows[0].Sleep,2), workoutEvent.StartDate.ToOADate());
                            }
                            break;
                        case "Calorie Intake":
                            if (!uRows[0].IsCaloriesNull())
                            {
                                area.AddXY(uRows[0].Calories, workoutEvent.StartDate.ToOADate());
                            }
                            break;
                    }
                }
            }

            // Indicate that the values should be taken from the X data of the reference series.
            area.UseXValues = true;

            chart.Axis(StandardAxis.PrimaryX).ScaleMode = Nevron.NChart.AxisScaleMode.DateTime;

            chart.Axis(StandardAxis.PrimaryY).ScaleMode = Nevron.NChart.AxisScaleMode.Numeric;

            // No CustomFormat is set here, so the X axis keeps whatever custom format the chart
            // already had, such as "d" from an earlier LoadLineChart call.
            chart.Axis(StandardAxis.PrimaryX).ValueFormat.Format = Nevron.Utility.ValueFormat.Date;
        
            this.nChartControlWellness.Refresh();
        }

        /// <summary>
        /// Replaces every label on the control with one centred navy header, so no header from an
        /// earlier call remains.
        /// </summary>
        private void AddHeaderToChart(string chartName)
        {
            // Clear the labels
            this.nChartControlWellness.Labels.Clear();

            // Here we create a label for the header
            Nevron.Standard.NLabel lblCaption = this.nChartControlWellness.Labels.AddHeader(chartName);

            // Hides the label's backplane so only the text and its gradient shadow are drawn; the
            // margins below are 2 on each axis.
            lblCaption.TextProps.Backplane.Visible = false;
            lblCaption.TextProps.FillEffect.Color = System.Drawing.Color.Navy;
            lblCaption.TextProps.Shadow.Type = Nevron.GraphicsCore.ShadowType.Gradient;
            lblCaption.TextProps.HorzAlign = Nevron.GraphicsCore.HorzAlign.Center;
            lblCaption.TextProps.VertAlign = Nevron.GraphicsCore.VertAlign.Center;
            lblCaption.HorizontalMargin = 2;
            lblCaption.VerticalMargin = 2;
        }
	}
}
