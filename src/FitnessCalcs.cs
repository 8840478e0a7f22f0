/*
 * Converts a distance given in one of six unit strings to miles or kilometres. From that it
 * derives either a pace per mile or per kilometre as a TimeSpan, or a speed per hour. The pace
 * methods split fractional minutes into whole minutes and rounded seconds through a shared helper.
 */
namespace EvveVik
{
	using System;

	/// <summary>
	/// Summary description for FitnessCalcs.
	/// </summary>
	public class FitnessCalcs
	{
		public FitnessCalcs()
		{
		}

		/// <summary>
		/// Multipliers from the named unit to miles; KMInMiles, for example, is miles per
		/// kilometre.
		/// </summary>
		const double KMInMiles = 0.621371192;
		const double MInMiles = 0.000621371192;		
		const double YardInMiles = 0.000568181818;
		const double FeetInMiles = 0.000189393939;

		/// <summary>
		/// Multipliers from the named unit to kilometres.
		/// </summary>
		const double MilesInKM = 1.609344;
		const double FeetInKM = 0.0003048;
		const double YardsInKM = 0.000914399999;

		public static TimeSpan OneMilePace(double distance, string distUnits, double minutes)
		{
			// An unrecognised unit leaves this at 1, so the result is minutes per one of that
			// unit.
			double miAdjDistance = 1;
			int Mins = 0;
			int Secs = 0;

			switch (distUnits)
			{
				case "mi":
					miAdjDistance = distance;
					break;
				case "miles":
					miAdjDistance = distance;
					break;
				case "km":
					miAdjDistance = distance * KMInMiles;
					break;
				case "m":
					miAdjDistance = distance * MInMiles;
					break;
				case "yards":
					miAdjDistance = distance * YardInMiles;
					break;
				case "feet":
					miAdjDistance = distance * FeetInMiles;
					break;
			}

			// For 10 km in 50 minutes, 6.2137 miles gives 8.0467 minutes per mile, that is 8
			// minutes and 0.0467 × 60 ≈ 3 seconds. A zero distance gives infinity, whose
			// conversion throws and is caught, so the pace comes back as zero.
			double oneMilePace = minutes/miAdjDistance;
			if (oneMilePace > 0)
			{
				try
				{
					Mins = Convert.ToInt32(Math.Floor(oneMilePace));
					Secs = GetSecondsFromMinuteDecimals(oneMilePace);
				}

				catch
				{
					Mins = 0;
					Secs = 0;
				}
			}
			// If seconds round up to 60, the TimeSpan constructor rolls them over into the next
			// minute.
			return new TimeSpan(0,Mins,Secs);
		}

		public static TimeSpan OneKMPace(double distance, string distUnits, double minutes)
		{
			double kmAdjDistance = 1;
			int Mins = 0;
			int Secs = 0;

			switch (distUnits)
			{
				case "mi":
					kmAdjDistance = distance * MilesInKM;
					break;
				case "miles":
					kmAdjDistance = distance * MilesInKM;
					break;
				case "km":
					kmAdjDistance = distance;
					break;
				case "m":
					kmAdjDistance = distance * 0.001;
					break;
				case "yards":
					kmAdjDistance = distance * YardsInKM;
					break;
				case "feet":
					kmAdjDistance = distance * FeetInKM;
					break;
			}

			double oneKMPace = minutes/kmAdjDistance;
			if (oneKMPace > 0)
			{
				try
				{
					Mins = Convert.ToInt32(Math.Floor(oneKMPace));
					Secs = GetSecondsFromMinuteDecimals(oneKMPace);
				}

				catch
				{
					Mins = 0;
					Secs = 0;
				}
			}
			return new TimeSpan(0,Mins,Secs);
		}

		private static int GetSecondsFromMinuteDecimals(double minutes)
		{
			double seconds;
			if (minutes < 1)
			{
				seconds = minutes * 60;
			}
			else
			{
				try
				{
					seconds = Math.Abs((minutes - Math.Floor(minutes)) * 60);
				}
				catch
				{
					seconds = 0;
				}
			}
			// Convert.ToInt32 rounds to the nearest whole number, sending halves to the even one,
			// rather than truncating.
			return Convert.ToInt32(seconds);		
		}

		public static double MilesPerHour(double distance, string distUnits, double hours)
		{
			// An unrecognised unit leaves this at 0, so the speed comes out 0.
			double miAdjDistance = 0;
			switch (distUnits)
			{
				case "mi":
					miAdjDistance = distance;
					break;
				case "miles":
					miAdjDistance = distance;
					break;
				case "km":
					miAdjDistance = distance * KMInMiles;
					break;
				case "m":
					miAdjDistance = distance * MInMiles;
					break;
				case "yards":
					miAdjDistance = distance * YardInMiles;
					break;
				case "feet":
					miAdjDistance = distance * FeetInMiles;
					break;
			}

			// Zero or negative hours return 0 instead of dividing.
			if (hours > 0)
			{
				return miAdjDistance / hours;
			}
			else
			{
				return 0;
			}
		}

		public static double KMPerHour(double distance, string distUnits, double hours)
		{
			double kmAdjDistance = 0;
			switch (distUnits)
			{
				case "mi":
					kmAdjDistance = distance * MilesInKM;
					break;
				case "miles":
					kmAdjDistance = distance * MilesInKM;
					break;
				case "km":
					kmAdjDistance = distance;
					break;
				case "m":
					kmAdjDistance = distance * 0.001;
					break;
				case "yards":
					kmAdjDistance = distance * YardsInKM;
					break;
				case "feet":
					kmAdjDistance = distance * FeetInKM;
					break;
			}

			if (hours > 0)
			{
				// For example, 5 miles in 0.5 hours is 8.0467 km over 0.5 hours, about 16.09 km/h.
				return kmAdjDistance / hours;
			}
			else
			{
				return 0;
			}
		}
	}
}
