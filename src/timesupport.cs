/*
 * Builds a two-column table of clock times for a drop-down, one row per step of the given minute
 * increment across a day. Each row's text comes from FormatMinutesToTime, in 12-hour or 24-hour
 * form, and a private lookup returns the text stored for a minute value.
 */
using System;
using System.Data;

namespace EvveVik
{
	public class TimeSupport
	{
		public TimeSupport()
		{
		}

        public static DataTable BuildTimeComboBox(int timeIncrement, bool military)
        {
            DataTable dtTimes = new DataTable();
            dtTimes.Columns.Add("TimeText");
            dtTimes.Columns.Add("TimeValue");
            dtTimes.Columns[1].DataType = typeof(System.Int32);

            DataRow drTime;
            
            // In 12-hour mode midnight is added here and the loop starts one increment later, so
            // minute 0 appears once.
            if (!military)
            {
                drTime = dtTimes.NewRow();
                drTime[0] = "12:00 AM";
                drTime[1] = 0;
                dtTimes.Rows.Add(drTime);
            }
            
            // The bound is inclusive, so 1440 is added when the increment divides it; in 12-hour
            // mode it shows as "12:00 AM".
            for (int i = (military ? 0 : timeIncrement); i <= 1440; i+=timeIncrement)
            {
                drTime = dtTimes.NewRow();
                drTime[0] = FormatMinutesToTime(i, military);
                drTime[1] = i;
                dtTimes.Rows.Add(drTime);
            }
            
            return dtTimes;
        }

        public static string FormatMinutesToTime(int minutes, bool military)
        {
            string strAMPM = "";
            string strHours = "";
            string strMinutes = "";
            int iHours;

            iHours = minutes / 60;
            if (!military)
            {
                // For example, 780 gives hour 13, which becomes 1 PM; 1440 lies outside this
                // range, so it stays AM.
                if (minutes >= 720 && minutes < 1440)
                {
                    strAMPM = "PM";
                    iHours = iHours - 12;
                }
                else
                    strAMPM = "AM";
            }

            // In 12-hour mode, hours 0 and 24 both show as 12, while 24-hour mode keeps 0.
            if (iHours % 24 == 0 && !military)
                strHours = "12";
            else
                strHours = Convert.ToString(iHours);
            
            strMinutes = Convert.ToString((minutes % 60));
            // Single-digit minutes get a leading zero, so 5 becomes "05".
            if (strMinutes.Length == 1)
            {
                if (Convert.ToInt32(strMinutes) >= 10)
                    strMinutes += "0";
                else
                    strMinutes = "0" + strMinutes;
            }

            // In 24-hour mode strAMPM is empty, so the text ends with a space.
            return strHours + ":" + strMinutes + " " + strAMPM;
        }
        /// <summary>
        /// Returns the text of the first row whose TimeValue matches, or an empty string if none
        /// does. The int cast needs the Int32 column type set in BuildTimeComboBox.
        /// </summary>
        private static string GetTimeTextForValue(DataTable dt, int value)
        {
            foreach (DataRow row in dt.Rows)
            {
                if ((int)row["TimeValue"] == value)
                    return row["TimeText"].ToString();
            }
            return "";
        }
    }
}
