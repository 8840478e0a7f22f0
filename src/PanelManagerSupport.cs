/*
 * Persists a UIPanelManager's dock layout to a named .gxl file in the controller's current data
 * directory, and restores it. Saving recreates the file and deletes it if writing throws; loading
 * skips a missing file and swallows load errors.
 */
using System.IO;
using System.IO.Compression;
using Janus.Windows.UI.Dock;

namespace EvveVik
{
    public class PanelManagerSupport
    {

        public static void SavePanelLayout(UIPanelManager PM, string layoutFile)
        {
            string sPath;
            // For layoutFile "Main", this gives the data directory followed by "\Main.gxl".
            sPath = Controller.CurrentDataDirectory + "\\" + layoutFile + ".gxl";

            FileStream fs = new FileStream(sPath, FileMode.Create);
            try
            {
                PM.SaveLayoutFile(fs);
            }
            catch
            {
                // Close the stream before deleting, because its open handle would keep the file in
                // use.
                fs.Close();
                if (File.Exists(sPath))
                {
                    File.Delete(sPath);
                }

            }
            finally
            {
                fs.Close();
            }
            
        }

        public static void LoadPanelLayout(UIPanelManager PM,  string layoutFile)
        {
            string sPath;
            sPath = Controller.CurrentDataDirectory + "\\" + layoutFile + ".gxl";

            // With no saved file, the manager is left untouched.
            if (File.Exists(sPath))
            {
                FileStream fs = new FileStream(sPath, FileMode.Open);
                try
                {

                    PM.LoadLayoutFile(fs);
                }
                catch
                {
                }
                finally
                {
                    fs.Close();
                }
            }
        }





    }
}
