/*
 * Static helpers that copy one stream into another, parse a six-digit time string, and convert
 * between bool and the Janus three-state boolean.
 */
namespace EvveVik
{
	using System;
	using System.IO;

	/// <summary>
	/// Summary description for DataSupport.
	/// </summary>
	public class DataSupport
	{
		public DataSupport()
		{
		}
		
		public static void CheckForNull(object Value)
		{
		}
		
		/// <summary>
		/// Copies in 256-byte chunks until Read returns 0, then closes both streams, so callers
		/// must not use either stream afterwards.
		/// </summary>
		public static void ReadWriteStream(Stream readStream, Stream writeStream) 
		{
			int Length = 256;
			Byte[] buffer = new Byte[Length];
			int bytesRead = readStream.Read(buffer, 0, Length);

			while (bytesRead > 0) 
			{
				writeStream.Write(buffer, 0, bytesRead);
				bytesRead = readStream.Read(buffer, 0, Length);
			}
			readStream.Close();
			writeStream.Close();
		}

		/// <summary>
		/// Expects "HHMMSS" digits; for example, "013005" gives 1:30:05, and a string that is too
		/// short or not numeric falls to the catch and yields zero.
		/// </summary>
		public static TimeSpan StringToTimeSpan(string Time)
		{
			try
			{
				int HourNumber = Convert.ToInt32(Time.Substring(0,2));

				int MinuteNumber = Convert.ToInt32(Time.Substring(2,2));

				int SecondNumber = Convert.ToInt32(Time.Substring(4,2));

				return new TimeSpan(HourNumber, MinuteNumber, SecondNumber);
			}

			catch
			{
				return new TimeSpan(0,0,0);
			}
		}

		public static Janus.Windows.UI.InheritableBoolean BoolToJanusInheritableBoolean(bool Value)
		{
			if (Value)
			{
				return Janus.Windows.UI.InheritableBoolean.True;
			}
			else
			{
				return Janus.Windows.UI.InheritableBoolean.False;
			}
		}

		public static bool JanusInheritableBooleanToBool(Janus.Windows.UI.InheritableBoolean Value)
		{
			// Any value other than True, including an inherited default, maps to false.
			if (Value == Janus.Windows.UI.InheritableBoolean.True)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
	}
}
