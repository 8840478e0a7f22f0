/*
 * Lists UserHealth rows in a Janus grid and fills an unbound Date column from each row's linked
 * Event. The designer layout hides the ID and user-defined columns and sorts descending on
 * WellnessDate, the unbound first column. gridEX1_LoadingRow supplies that date as each row loads,
 * by looking up the row's EventID in Controller.WorkoutDataSet.Event. LoadGrid rebinds the grid to
 * a filtered view of the controller's UserHealth table, replacing the designer binding to
 * dsWorkouts1.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Janus.Windows.GridEX;

namespace EvveVik
{
	/// <summary>
	/// Summary description for WellnessGrid.
	/// </summary>
	public class WellnessGrid : System.Windows.Forms.UserControl
	{
		private Janus.Windows.GridEX.GridEX gridEX1;
        /// <summary>
        /// Design-time data source; the grid shows it only until LoadGrid binds the controller's
        /// data.
        /// </summary>
        private dsWorkouts dsWorkouts1;
        private System.ComponentModel.Container components = null;

		public WellnessGrid()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
            Janus.Windows.GridEX.GridEXLayout gridEX1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.gridEX1 = new Janus.Windows.GridEX.GridEX();
            this.dsWorkouts1 = new EvveVik.dsWorkouts();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsWorkouts1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridEX1
            // 
            this.gridEX1.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridEX1.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridEX1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridEX1.CardCaptionPrefix = "Workout";
            this.gridEX1.CardColumnHeaderFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridEX1.CausesValidation = false;
            this.gridEX1.ColumnAutoResize = true;
            this.gridEX1.DataMember = "UserHealth";
            this.gridEX1.DataSource = this.dsWorkouts1;
            gridEX1_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><AllowAddNew>False</AllowAddNew><AllowDelete>False</" +
                "AllowDelete><AllowEdit>False</AllowEdit><AllowRemoveColumns>True</AllowRemoveCol" +
                "umns><Columns Collection=\"true\"><Column0 ID=\"WellnessDate\"><Bound>False</Bound><C" +
                "aption>Date</Caption><DefaultGroupFormatString /><EditType>NoEdit</EditType><For" +
                "matString>d</FormatString><Key>WellnessDate</Key><Position>0</Position><Width>74" +
                "</Width></Column0><Column1 ID=\"UserHealthID\"><Caption>UserHealthID</Caption><Data" +
                "Member>UserHealthID</DataMember><Key>UserHealthID</Key><Position>1</Position><Vi" +
                "sible>False</Visible></Column1><Column2 ID=\"EventID\"><Caption>EventID</Caption><" +
                "DataMember>EventID</DataMember><Key>EventID</Key><Position>2</Position><Visible>" +
                "False</Visible></Column2><Column3 ID=\"Weight\"><Caption>Weight</Caption><DataMember" +
                ">Weight</DataMember><Key>Weight</Key><Position>3</Position><Width>68</Width><Def" +
                "aultValue>150</DefaultValue></Column3><Column4 ID=\"BFPercent\"><Caption>Body Fat %</" +
                "Caption><DataMember>BFPercent</DataMember><Key>BFPercent</Key><Position>4</Posit" +
                "ion><Width>56</Width></Column4><Column5 ID=\"HR\"><Caption>Heart Rate</Caption><DataM" +
                "ember>HR</DataMember><Key>HR</Key><Position>5</Position><Width>68</Width></Column" +
                "5><Column6 ID=\"BPSys\"><Caption>BPSys</Caption><DataMember>BPSys</DataMember><Key" +
                ">BPSys</Key><Position>6</Position><Visible>False</Visible></Column6><Column7 ID=" +
                "\"BPDia\"><Caption>BPDia</Caption><DataMember>BPDia</DataMember><Key>BPDia</Key><Po" +
                "sition>7</Position><Visible>False</Visible></Column7><Column8 ID=\"Sleep\"><Caption" +
                ">Sleep (hrs)</Caption><DataMember>Sleep</DataMember><Key>Sleep</Key><Position>8<" +
                "/Position><Width>67</Width></Column8><Column9 ID=\"Calories\"><Caption>Calories</Cap" +
                "tion><DataMember>Calories</DataMember><Key>Calories</Key><Position>9</Position><" +
                "Width>117</Width></Column9><Column10 ID=\"WellBeing\"><Caption>WellBeing</Caption><D" +
                "ataMember>WellBeing</DataMember><Key>WellBeing</Key><Position>10</Position><Visi" +
                "ble>False</Visible></Column10><Column11 ID=\"udtext1\"><Caption>udtext1</Caption><Da" +
                "taMember>udtext1</DataMember><Key>udtext1</Key><Position>11</Position><Visible>F" +
                "alse</Visible></Column11><Column12 ID=\"udtext2\"><Caption>udtext2</Caption><DataMemb" +
                "er>udtext2</DataMember><Key>udtext2</Key><Position>12</Position><Visible>False</" +
                "Visible></Column12><Column13 ID=\"udtext3\"><Caption>udtext3</Caption><DataMember>udt" +
                "ext3</DataMember><Key>udtext3</Key><Position>13</Position><Visible>False</Visibl" +
                "e></Column13><Column14 ID=\"udtext4\"><Caption>udtext4</Caption><DataMember>udtext4<" +
                "/DataMember><Key>udtext4</Key><Position>14</Position><Visible>False</Visible></C" +
                "olumn14><Column15 ID=\"udnum1\"><Caption>udnum1</Caption><DataMember>udnum1</DataMemb" +
                "er><Key>udnum1</Key><Position>15</Position><Visible>False</Visible></Column15><C" +
                "olumn16 ID=\"udnum2\"><Caption>udnum2</Caption><DataMember>udnum2</DataMember><Key>u" +
                "dnum2</Key><Position>16</Position><Visible>False</Visible></Column16><Column17" +
                " ID=\"udnum3\"><Caption>udnum3</Caption><DataMember>udnum3</DataMember><Key>udnum3</K" +
                "ey><Position>17</Position><Visible>False</Visible></Column17><Column18 ID=\"udnum" +
                "4\"><Caption>udnum4</Caption><DataMember>udnum4</DataMember><Key>udnum4</Key><Posi" +
                "tion>18</Position><Visible>False</Visible></Column18><Column19 ID=\"PhotoID\"><Capt" +
                "ion>PhotoID</Caption><DataMember>PhotoID</DataMember><Key>PhotoID</Key><Position" +
                ">19</Position><Visible>False</Visible></Column19><Column20 ID=\"BloodPressure\"><Bo" +
                "und>False</Bound><Caption>Blood Pressure</Caption><EditType>NoEdit</EditType><Ke" +
                "y>BloodPressure</Key><Position>20</Position><Visible>False</Visible><Width>63</W" +
                "idth></Column20></Columns><GroupCondition ID=\"\" /><SortKeys Collection=\"true\"><Sor" +
                "tKey0 ID=\"SortKey0\"><ColIndex>0</ColIndex><SortOrder>Descending</SortOrder></Sort" +
                "Key0></SortKeys></RootTable></GridEXLayoutData>";
            this.gridEX1.DesignTimeLayout = gridEX1_DesignTimeLayout;
            this.gridEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEX1.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.gridEX1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnterCurrentCell;
            this.gridEX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridEX1.GroupByBoxVisible = false;
            this.gridEX1.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.BlendedGradient;
            this.gridEX1.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.gridEX1.Location = new System.Drawing.Point(0, 0);
            this.gridEX1.Name = "gridEX1";
            this.gridEX1.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Tile;
            this.gridEX1.SelectedFormatStyle.Blend = 0.5F;
            this.gridEX1.SelectedFormatStyle.BlendGradient = 0.9F;
            this.gridEX1.Size = new System.Drawing.Size(452, 284);
            this.gridEX1.TabIndex = 1;
            this.gridEX1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gridEX1.LoadingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gridEX1_LoadingRow);
            // 
            // dsWorkouts1
            // 
            this.dsWorkouts1.DataSetName = "dsWorkouts";
            this.dsWorkouts1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // WellnessGrid
            // 
            this.Controls.Add(this.gridEX1);
            this.Name = "WellnessGrid";
            this.Size = new System.Drawing.Size(452, 284);
            this.Load += new System.EventHandler(this.WellnessGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsWorkouts1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        private void WellnessGrid_Load(object sender, System.EventArgs e)
        {

        }

        private void gridEX1_LoadingRow(object sender, RowLoadEventArgs e)
        {
            // EventID is matched as a quoted string with single quotes doubled, so a value
            // containing a quote cannot break the filter expression.
            string eventID = e.Row.Cells["EventID"].Value.ToString();

            // Now get the corresponding workout and type
            System.Data.DataRow[] rows = Controller.WorkoutDataSet.Event.Select("EventID = '" + eventID.Replace("'", "''") + "'");
            EvveVik.dsWorkouts.EventRow wRow = null;
            if (rows.Length > 0 && rows[0] != null)
            {
                wRow = rows[0] as EvveVik.dsWorkouts.EventRow;
            }
            // When no Event matches, the Date cell stays empty and the row is still shown.
            if (wRow != null)
            {
                e.Row.Cells["WellnessDate"].Value = wRow.StartDate;
            }
        }

        public void LoadGrid(string DateFilter)
        {
            // A view of the grid's own, so the filter doesn't reach the wellness entry controls
            // bound to UserHealth. An empty DateFilter shows every row, and the expression may
            // only name UserHealth columns.
            DataView tmpDataView = new DataView(Controller.WorkoutDataSet.UserHealth);
            tmpDataView.RowFilter = DateFilter;
            // The empty data member binds the grid straight to the view's rows.
            gridEX1.SetDataBinding(tmpDataView, "");
        }

        /// <summary>
        /// Gives callers direct access to the underlying grid control.
        /// </summary>
        public Janus.Windows.GridEX.GridEX Grid
        {
            get
            {
                return gridEX1;
            }
        }
    }
}
