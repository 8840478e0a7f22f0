/*
 * Saves and restores GridEX column layouts as one .gxl file per grid in the current data
 * directory, and lets the user edit column captions, visibility and aggregates in a dialog.
 * ConfigureWorkoutGrid builds a table of the grid's columns, binds it to a GridOptionsForm, and
 * after OK copies only the rows the user changed back onto the grid. Aggregate functions travel
 * through that table as upper-case strings and are turned back into enum values by
 * GetAggregateFromString.
 */
#pragma warning disable 1591
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace EvveVik
{
    /// <summary>
    /// Summary description for GridExSupport
    /// </summary>
    public class GridExSupport
    {
        public GridExSupport()
        {
        }

        // methods to save and load columns layouts of the GridEX controls
        public static void SaveGridLayout(GridEX Grid, string FileName)
        {
            // The file name comes from the grid's Tag: a Tag of "Runs" gives "<data
            // directory>\Runs.gxl". FileMode.Create overwrites any earlier layout.
            string FName = Controller.CurrentDataDirectory + @"\" + Grid.Tag + ".gxl";

            FileStream FStream = new FileStream(FName, FileMode.Create);
            try
            {
                Grid.SaveLayoutFile(FStream);
            }
            catch
            {
                // The stream is closed before the delete so the file is no longer held open. The
                // half-written file is then removed, so a later load does not read a broken
                // layout. The exception is not passed on.
                FStream.Close();
                if (File.Exists(FName))
                {
                    File.Delete(FName);
                }
            }
            finally
            {
                FStream.Close();
            }
        }

        public static void LoadGridLayout(GridEX Grid)
        {
            string FName = Controller.CurrentDataDirectory + @"\" + Grid.Tag + ".gxl";
            // With no saved file, the grid keeps its current layout. Errors while loading are
            // ignored.
            if (File.Exists(FName))
            {
                FileStream FStream = new FileStream(FName, FileMode.Open);
                try
                {
                    Grid.LoadLayoutFile(FStream);
                }
                catch
                {
                }
                finally
                {
                    FStream.Close();
                }
            }

        }

        private static GridOptions.GridOpsDataTable GetCurrentLayoutColumnDataTable(GridEX Grid)
        {
            GridEXLayout RootGridLayout = Grid.CurrentLayout;
            GridOptions.GridOpsDataTable dtOps = new GridOptions.GridOpsDataTable();

            dtOps.Clear();
            foreach (GridEXColumn col in Grid.RootTable.Columns) {
                // These key columns are left out, so the dialog never lists them and cannot change
                // them.
                if (
                    (col.Key != "IsTemplate")
                    && (col.Key != "EntityID")
                    && (col.Key != "Sequence")
                    && (col.Key != "WorkoutSetID")
                    && (col.Key != "WorkSetID")
                ){
                    // The aggregate is stored as its upper-cased enum name, for example Sum
                    // becomes "SUM", which matches the cases in GetAggregateFromString.
                    dtOps.AddGridOpsRow(col.Key, col.Visible, col.Caption, col.AggregateFunction.ToString().ToUpper(), col.Type.ToString());;
                }
                
            }
            // This marks every row Unchanged, so after the dialog a RowState of Modified means the
            // user edited that row.
            dtOps.AcceptChanges();
            return dtOps;

        }
        public static void ConfigureWorkoutGrid(GridEX Grid)
        {
            GridOptionsForm OptionsForm = new GridOptionsForm();
            GridOptions.GridOpsDataTable dtOps =  GridExSupport.GetCurrentLayoutColumnDataTable(Grid);
            OptionsForm.OptionsGrid.SetDataBinding(dtOps, "");
            OptionsForm.ShowTotalsRow = Grid.RootTable.TotalRow;
            // The layout's Tag holds an integer that is cast to WorkoutType and used only in the
            // dialog title.
            WorkoutType wType = (WorkoutType)Convert.ToInt32(Grid.CurrentLayout.Tag);
            OptionsForm.Text = "Configure " + wType.ToString() + " Workout Columns";
            if (OptionsForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
	        {
                Grid.RootTable.TotalRow = OptionsForm.ShowTotalsRow;
		        foreach(GridOptions.GridOpsRow r in dtOps.Rows)
                {
                    if(r.RowState == DataRowState.Modified)
                    {
                        GridEXColumn col = Grid.RootTable.Columns[r.ColName];
                        col.Caption = r.Caption;
                        col.Visible = r.IsVisible;
                        col.AggregateFunction = GetAggregateFromString(r.Aggregate);
                    }
                }
	        }
            OptionsForm.Dispose();
        }

        private static Janus.Windows.GridEX.AggregateFunction GetAggregateFromString(string aggregate)
        {
            switch (aggregate)
            {
                case "NONE":
                    return Janus.Windows.GridEX.AggregateFunction.None;
                case "AVG":
                    return Janus.Windows.GridEX.AggregateFunction.Avg;
                case "COUNT":
                    return Janus.Windows.GridEX.AggregateFunction.Count;
                case "MAX":
                    return Janus.Windows.GridEX.AggregateFunction.Max;
                case "MIN":
                    return Janus.Windows.GridEX.AggregateFunction.Min;
                case "SUM":
                    return Janus.Windows.GridEX.AggregateFunction.Sum;
                // Any string not matched above falls back to None.
                default:
                    return Janus.Windows.GridEX.AggregateFunction.None;

            }
        }
    }
}
