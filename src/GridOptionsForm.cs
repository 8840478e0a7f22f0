/*
 * Provides a dialog for editing per-column grid settings held in the GridOps table of a
 * GridOptions dataset. The table is shown in gridEXCols with Caption, an Aggregate drop-down
 * (Average, Count, Max, Min, Sum, None) and a Visible checkbox. Each row's DataType text limits
 * the Aggregate choice: LoadingRow colours the cell and EditingCell refuses edits. Callers reach
 * the grid through OptionsGrid and the totals choice through ShowTotalsRow, whose checkbox starts
 * hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data ;
using Janus.Windows.GridEX;
using EvveVik ;


namespace EvveVik
{
	/// <summary>
	/// Summary description for GridOptionsForm.
	/// </summary>
	public class GridOptionsForm : System.Windows.Forms.Form
	{
		private GridOptions gridOptions1;
		private System.Windows.Forms.Panel panel1;
		private Janus.Windows.EditControls.UIButton uiButtonOK;
		private Janus.Windows.EditControls.UIButton uiButtonCancel;
		private Janus.Windows.GridEX.GridEX gridEXCols;
		private Janus.Windows.EditControls.UICheckBox uiCheckBoxTotal;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public GridOptionsForm()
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

			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout gridEXCols_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(GridOptionsForm));
			this.gridOptions1 = new EvveVik.GridOptions();
			this.panel1 = new System.Windows.Forms.Panel();
			this.uiCheckBoxTotal = new Janus.Windows.EditControls.UICheckBox();
			this.uiButtonCancel = new Janus.Windows.EditControls.UIButton();
			this.uiButtonOK = new Janus.Windows.EditControls.UIButton();
			this.gridEXCols = new Janus.Windows.GridEX.GridEX();
			((System.ComponentModel.ISupportInitialize)(this.gridOptions1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridEXCols)).BeginInit();
			this.SuspendLayout();
			// 
			// gridOptions1
			// 
			this.gridOptions1.DataSetName = "GridOptions";
			this.gridOptions1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Control;
			this.panel1.Controls.Add(this.uiCheckBoxTotal);
			this.panel1.Controls.Add(this.uiButtonCancel);
			this.panel1.Controls.Add(this.uiButtonOK);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 210);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(392, 56);
			this.panel1.TabIndex = 1;
			// 
			// uiCheckBoxTotal
			// 
			this.uiCheckBoxTotal.Location = new System.Drawing.Point(10, 18);
			this.uiCheckBoxTotal.Name = "uiCheckBoxTotal";
			this.uiCheckBoxTotal.Size = new System.Drawing.Size(122, 23);
			this.uiCheckBoxTotal.TabIndex = 2;
			this.uiCheckBoxTotal.Text = "Show Totals Row";
			this.uiCheckBoxTotal.Visible = false;
			this.uiCheckBoxTotal.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
			// 
			// uiButtonCancel
			// 
			this.uiButtonCancel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.uiButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.uiButtonCancel.Location = new System.Drawing.Point(294, 18);
			this.uiButtonCancel.Name = "uiButtonCancel";
			this.uiButtonCancel.Size = new System.Drawing.Size(75, 23);
			this.uiButtonCancel.TabIndex = 1;
			this.uiButtonCancel.Text = "Cancel";
			this.uiButtonCancel.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
			// 
			// uiButtonOK
			// 
			this.uiButtonOK.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.uiButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.uiButtonOK.Location = new System.Drawing.Point(206, 18);
			this.uiButtonOK.Name = "uiButtonOK";
			this.uiButtonOK.Size = new System.Drawing.Size(75, 23);
			this.uiButtonOK.TabIndex = 0;
			this.uiButtonOK.Text = "OK";
			this.uiButtonOK.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
			// 
			// gridEXCols
			// 
			this.gridEXCols.ColumnAutoResize = true;
			this.gridEXCols.DataMember = "GridOps";
			this.gridEXCols.DataSource = this.gridOptions1;
			gridEXCols_DesignTimeLayout.LayoutString = @"<GridEXLayoutData><RootTable><AllowAddNew>False</AllowAddNew><AllowDelete>False</AllowDelete><AllowEdit>True</AllowEdit><AllowGroup>False</AllowGroup><AllowRemoveColumns>False</AllowRemoveColumns><Columns Collection=""true""><Column0 ID=""ColName""><AllowRemove>False</AllowRemove><AllowSort>False</AllowSort><Caption>Column</Caption><DataMember>ColName</DataMember><Key>ColName</Key><Position>0</Position><Selectable>False</Selectable><ShowInFieldChooser>False</ShowInFieldChooser><Visible>False</Visible><Width>117</Width></Column0><Column1 ID=""Caption""><AllowSort>False</AllowSort><Caption>Caption</Caption><DataMember>Caption</DataMember><Key>Caption</Key><Position>1</Position><Width>159</Width></Column1><Column2 ID=""Aggregate""><Caption>Column Function</Caption><DataMember>Aggregate</DataMember><DefaultGroupInterval>Text</DefaultGroupInterval><EditType>DropDownList</EditType><Key>Aggregate</Key><Position>2</Position><CompareTarget>Text</CompareTarget><Width>163</Width><HasValueList>True</HasValueList><ValueList Collection=""true""><Item0 ID=""AVG""><Text>Average</Text><Value>AVG</Value></Item0><Item1 ID=""COUNT""><Text>Count</Text><Value>COUNT</Value></Item1><Item2 ID=""MAX""><Text>Max</Text><Value>MAX</Value></Item2><Item3 ID=""MIN""><Text>Min</Text><Value>MIN</Value></Item3><Item4 ID=""SUM""><Text>Sum</Text><Value>SUM</Value></Item4><Item5 ID=""NONE""><Text>None</Text><Value>NONE</Value></Item5></ValueList><DropDownIndex>0</DropDownIndex></Column2><Column3 ID=""IsVisible""><AllowSort>False</AllowSort><Caption>Visible</Caption><ColumnType>CheckBox</ColumnType><DataMember>IsVisible</DataMember><EditType>CheckBox</EditType><Key>IsVisible</Key><Position>3</Position><Width>68</Width></Column3></Columns><GroupCondition ID="""" /></RootTable><DropDowns Collection=""true""><DropDown0><RootTable><Columns Collection=""true""><Column0 ID=""Function""><Bound>False</Bound><Caption>Function</Caption><Key>Function</Key><Position>0</Position></Column0></Columns><GroupCondition ID="""" /></RootTable><RowWithErrorsFormatStyle><PredefinedStyle>RowWithErrorsFormatStyle</PredefinedStyle></RowWithErrorsFormatStyle><LinkFormatStyle><PredefinedStyle>LinkFormatStyle</PredefinedStyle></LinkFormatStyle><CardCaptionFormatStyle><PredefinedStyle>CardCaptionFormatStyle</PredefinedStyle></CardCaptionFormatStyle><GroupByBoxFormatStyle><PredefinedStyle>GroupByBoxFormatStyle</PredefinedStyle></GroupByBoxFormatStyle><GroupByBoxInfoFormatStyle><PredefinedStyle>GroupByBoxInfoFormatStyle</PredefinedStyle></GroupByBoxInfoFormatStyle><GroupRowFormatStyle><PredefinedStyle>GroupRowFormatStyle</PredefinedStyle></GroupRowFormatStyle><HeaderFormatStyle><PredefinedStyle>HeaderFormatStyle</PredefinedStyle></HeaderFormatStyle><PreviewRowFormatStyle><PredefinedStyle>PreviewRowFormatStyle</PredefinedStyle></PreviewRowFormatStyle><RowFormatStyle><PredefinedStyle>RowFormatStyle</PredefinedStyle></RowFormatStyle><SelectedFormatStyle><PredefinedStyle>SelectedFormatStyle</PredefinedStyle></SelectedFormatStyle><SelectedInactiveFormatStyle><PredefinedStyle>SelectedInactiveFormatStyle</PredefinedStyle></SelectedInactiveFormatStyle><WatermarkImage /><Font>Microsoft Sans Serif, 8.25pt</Font><ControlStyle /><VisualStyle>Standard</VisualStyle><AllowEdit>False</AllowEdit><ExpandableGroups>False</ExpandableGroups><GroupByBoxVisible>False</GroupByBoxVisible><HideSelection>Highlight</HideSelection><Key>DropDownAggregates</Key></DropDown0></DropDowns></GridEXLayoutData>";
			this.gridEXCols.DesignTimeLayout = gridEXCols_DesignTimeLayout;
			this.gridEXCols.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridEXCols.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			this.gridEXCols.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.gridEXCols.GroupByBoxVisible = false;
			this.gridEXCols.Location = new System.Drawing.Point(0, 0);
			this.gridEXCols.Name = "gridEXCols";
			this.gridEXCols.Size = new System.Drawing.Size(392, 210);
			this.gridEXCols.TabIndex = 2;
			this.gridEXCols.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			this.gridEXCols.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.gridEXCols_EditingCell);
			this.gridEXCols.LoadingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gridEXCols_LoadingRow);
			// 
			// GridOptionsForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(392, 266);
			this.Controls.Add(this.gridEXCols);
			this.Controls.Add(this.panel1);
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(400, 300);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(400, 300);
			this.Name = "GridOptionsForm";
			this.Opacity = 0.99;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "GridOptions";
			((System.ComponentModel.ISupportInitialize)(this.gridOptions1)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridEXCols)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The Aggregate cell can't be edited when DataType is System.TimeSpan, System.String or
		/// System.Object. A row with DataType "System.Int32" passes both checks and stays editable.
		/// </summary>
		private void gridEXCols_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
		{
			if(e.Column.Key=="Aggregate")
			{
				System.Data.DataRowView view = gridEXCols.GetRow().DataRow as DataRowView;
				// DataType is compared as a string, so the column holds type names as text.
				if(view["DataType"].Equals("System.TimeSpan") || view["DataType"].Equals("System.String"))
				{
					e.Cancel = true;
				}
				if(view["DataType"].Equals("System.Object"))
				{
					e.Cancel= true;
				}
			}
		}

		/// <summary>
		/// Runs as each row loads. String and Object rows get a light gray Aggregate cell. TimeSpan
		/// rows get light yellow with the shown text set to Sum.
		/// </summary>
		private void gridEXCols_LoadingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
		{

			System.Data.DataRowView view = e.Row.DataRow as DataRowView;
			if(view["DataType"].Equals("System.String") || view["DataType"].Equals("System.Object"))
			{
				GridEXFormatStyle formatStyle = new GridEXFormatStyle();
				formatStyle.BackColor = Color.LightGray;
				e.Row.Cells["Aggregate"].FormatStyle = formatStyle;
			}

			if(view["DataType"].Equals("System.TimeSpan"))
			{
				GridEXFormatStyle formatStyle = new GridEXFormatStyle();
				formatStyle.BackColor = Color.LightYellow;
				e.Row.Cells["Aggregate"].FormatStyle = formatStyle;
				e.Row.Cells["Aggregate"].Text = "Sum";
			}	
		}


		public Janus.Windows.GridEX.GridEX OptionsGrid
		{
			get
			{
				return gridEXCols;
			}
			set
			{
				// The setter only reassigns the field; it doesn't change which control sits on the
				// form.
				gridEXCols=value;
			}
		}

		public Janus.Windows.GridEX.InheritableBoolean ShowTotalsRow
		{
			get
			{
				if(uiCheckBoxTotal.Checked)
					return Janus.Windows.GridEX.InheritableBoolean.True;
				else
					return Janus.Windows.GridEX.InheritableBoolean.False;
			}
			set
			{
				// Any value other than True, including Default, unchecks the box.
				if(value==Janus.Windows.GridEX.InheritableBoolean.True)
					uiCheckBoxTotal.Checked=true;
				else
					uiCheckBoxTotal.Checked=false;
			}
		}
	}
}
