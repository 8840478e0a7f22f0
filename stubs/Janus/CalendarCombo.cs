// Stand-in for the commercial Janus WinForms suite, which can't be had (see the README):
// the date combo of Janus.Windows.CalendarCombo, built on DateTimePicker.
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Janus.Windows.CalendarCombo
{
    public enum DateFormat { Short, DateTime }
    public enum VisualStyle { Standard, Office2003, VS2005 }

    /// <summary>Layout of the drop-down month calendar; kept as set.</summary>
    public class DropDownCalendar
    {
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public int TabIndex { get; set; }
        public VisualStyle VisualStyle { get; set; }
    }

    /// <summary>A DateTimePicker: Value is never null and ValueChanged fires when it changes.</summary>
    public class CalendarCombo : DateTimePicker
    {
        readonly DropDownCalendar dropDownCalendar = new DropDownCalendar();
        DateFormat dateFormat;

        public CalendarCombo() { Format = DateTimePickerFormat.Short; }

        public DropDownCalendar DropDownCalendar { get { return dropDownCalendar; } }
        public VisualStyle VisualStyle { get; set; }

        public DateFormat DateFormat
        {
            get { return dateFormat; }
            set
            {
                dateFormat = value;
                DateTimeFormatInfo f = CultureInfo.CurrentCulture.DateTimeFormat;
                CustomFormat = f.ShortDatePattern + " " + f.ShortTimePattern;
                Format = value == DateFormat.DateTime ? DateTimePickerFormat.Custom : DateTimePickerFormat.Short;
            }
        }
    }
}
