/*
 * Copies workout events with their per-sport set rows inside the shared dataset held by
 * Controller, and stores datasets on disk as deflate-compressed XML. The copy methods look up a
 * source event by ID, build a new event with a fresh GUID, add it to the Event table, and then
 * call CopyChildRows to duplicate the set rows of the matching sport. The save methods turn a
 * DataSet into XML, compress it and overwrite the target file. The load methods read the whole
 * file, decompress it and fill a new typed dataset, and return null when the file is missing or
 * any step fails. The file also declares small shared types: a parameterless delegate, two
 * interfaces and a struct of activity flags.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using ICSharpCode.SharpZipLib.GZip;

namespace EvveVik
{
	/// <summary>
	/// Takes no arguments and returns nothing, so a handler learns only that a filter changed, not
	/// what the filter now is.
	/// </summary>
	public delegate void FilterChanged();

	internal interface IWorkoutControl
	{
		void ToggleDetail(bool ShowDetail);
		void PersistLayout();
	}

	internal interface IWorksetRow
	{
		void Commit();
		void New();
		void Copy();
		WorkoutGrid Grid {get; set;}
		DataRow WorksetDataRow {set;}
		string Caption {get;}

		bool PlannedVActual {get; set;}
							
	}

	/// <summary>
	/// One flag per activity; in a new struct every flag starts as false.
	/// </summary>
	public struct WorkoutPrefs
	{
		public bool Weights;
		public bool Cardio;
		public bool Running;
		public bool Swimming;
		public bool Biking;
	}

	/// <summary>
	/// Utility functions to manage workouts
	/// </summary>
	public class WorkoutSupport
	{
		/// <summary>
		/// Returns null when no event has this ID. Otherwise it builds a new event with a fresh
		/// GUID, the source's type and description, an empty location, the current user and a
		/// one-hour slot: a start of 18:00 gives an end of 19:00. IsTemplate is not set here. The
		/// new event is added to the table before CopyChildRows, which then attaches copies of the
		/// source's sets to it.
		/// </summary>
		public static dsWorkouts.EventRow AddNewWorkoutFromTemplateID(string TemplateID, DateTime startDate)
		{
			// First, Query whether or not we have this event stored in the database
			
			dsWorkouts.EventRow er = Controller.WorkoutDataSet.Event.FindByEventID(TemplateID);

			if (er != null)
			{
				dsWorkouts.EventRow erNew = Controller.WorkoutDataSet.Event.NewEventRow();
				erNew.EventID = System.Guid.NewGuid().ToString();
				erNew.Description = er.IsDescriptionNull() ? "" : er.Description;
				erNew.Location = "";
				erNew.StartDate = startDate;
				erNew.EndDate = startDate.AddHours(1);
				erNew.EventTypeID = er.EventTypeID;
				erNew.UserID = Controller.userID;

				Controller.WorkoutDataSet.Event.AddEventRow(erNew);
				 
				CopyChildRows(er,erNew);

				return erNew;
			}
			else return null;
		}

		/// <summary>
		/// Same copy as AddNewWorkoutFromTemplateID. As there, a null Description on the source
		/// becomes an empty string.
		/// </summary>
		public static dsWorkouts.EventRow AddNewWorkoutFromWorkoutID(string EventID, DateTime startDate)
		{
			// First, Query whether or not we have this event stored in the database
			
			dsWorkouts.EventRow er = Controller.WorkoutDataSet.Event.FindByEventID(EventID);

			if (er != null)
			{
				dsWorkouts.EventRow erNew = Controller.WorkoutDataSet.Event.NewEventRow();
				erNew.EventID = System.Guid.NewGuid().ToString();
				if (!er.IsDescriptionNull())
				{
					erNew.Description = er.Description;
				}
				else
				{
					erNew.Description = "";
				}
				erNew.Location = "";
				erNew.StartDate = startDate;
				erNew.EndDate = startDate.AddHours(1);
				erNew.EventTypeID = er.EventTypeID;
				// The copy belongs to the logged-in user, whoever owned the source.
				erNew.UserID = Controller.userID;

				Controller.WorkoutDataSet.Event.AddEventRow(erNew);
				 
				CopyChildRows(er,erNew);

				return erNew;
			}
			else return null;
		}

		/// <summary>
		/// Copies the workout with the current time as its start and only then marks it as a
		/// template. A missing source gives null, which is passed straight back.
		/// </summary>
		public static dsWorkouts.EventRow CreateTemplateFromWorkoutID(string EventID)
		{
			dsWorkouts.EventRow erNew = AddNewWorkoutFromWorkoutID(EventID,DateTime.Now);

			if (erNew != null)
			{
				erNew.IsTemplate = true;
			}

			return erNew;
		}

		/// <summary>
		/// Chooses the child table by casting EventTypeID to WorkoutType. Only Weight, Cardio,
		/// Swim, Run and Bike have a case, so any other value, such as Health or Event, leaves the
		/// copy with no sets. Each copied set gets a new GUID, keeps its Sequence and is linked to
		/// erNew through EventRow.
		/// </summary>
		static void CopyChildRows(dsWorkouts.EventRow erOld, dsWorkouts.EventRow erNew)
		{
			WorkoutType wt = (WorkoutType) erOld.EventTypeID;

			switch(wt)
			{
				case WorkoutType.Weight:
					foreach (dsWorkouts.WeightSetRow wsOld in erOld.GetWeightSetRows())
					{
						dsWorkouts.WeightSetRow wsNew = Controller.WorkoutDataSet.WeightSet.NewWeightSetRow();
						wsNew.WorkoutSetID = System.Guid.NewGuid().ToString();
						wsNew.EventRow = erNew;
						wsNew.Sequence = wsOld.Sequence;
						// A guarded column is copied only when the source holds a value; otherwise
						// it stays unset on the new row, because the typed getter throws on a null
						// column.
						if (!wsOld.IsExerciseNull()) wsNew.Exercise = wsOld.Exercise;
						if (!wsOld.IsRepsNull()) wsNew.Reps = wsOld.Reps;
						if (!wsOld.IsRepsPlannedNull()) wsNew.RepsPlanned = wsOld.RepsPlanned;
						if (!wsOld.IsLoadNull()) wsNew.Load = wsOld.Load;
						wsNew.LoadPlanned = wsOld.LoadPlanned;
						wsNew.Notes = wsOld.Notes;
						if (!wsOld.IsRestNull()) wsNew.Rest = wsOld.Rest;
						wsNew.Sets = wsOld.Sets;
						if (!wsOld.IsTempoNull()) wsNew.Tempo = wsOld.Tempo;
						if (!wsOld.IsMuscleGroupNull()) wsNew.MuscleGroup = wsOld.MuscleGroup;
						Controller.WorkoutDataSet.WeightSet.AddWeightSetRow(wsNew);
					}
					break;
				case WorkoutType.Cardio:
					foreach (dsWorkouts.CardioSetRow wsOld in erOld.GetCardioSetRows())
					{
						dsWorkouts.CardioSetRow wsNew = Controller.WorkoutDataSet.CardioSet.NewCardioSetRow();
						wsNew.WorkoutSetID = System.Guid.NewGuid().ToString();
						wsNew.EventRow = erNew;
						wsNew.Sequence = wsOld.Sequence;
						if (!wsOld.IsExerciseNull()) wsNew.Exercise = wsOld.Exercise;
						wsNew.Notes = wsOld.Notes;
						if (!wsOld.IsDistanceNull()) wsNew.Distance = wsOld.Distance;
						if (!wsOld.IsDistancePlannedNull()) wsNew.DistancePlanned = wsOld.DistancePlanned;
						if (!wsOld.IsDurationNull()) wsNew.Duration = wsOld.Duration;
						if (!wsOld.IsDurationPlannedNull()) wsNew.DurationPlanned = wsOld.DurationPlanned;
						Controller.WorkoutDataSet.CardioSet.AddCardioSetRow(wsNew);
					}
					break;
				case WorkoutType.Swim:
					foreach (dsWorkouts.SwimSetRow wsOld in erOld.GetSwimSetRows())
					{
						dsWorkouts.SwimSetRow wsNew = Controller.WorkoutDataSet.SwimSet.NewSwimSetRow();
						wsNew.WorkoutSetID = System.Guid.NewGuid().ToString();
						wsNew.EventRow = erNew;
						wsNew.Sequence = wsOld.Sequence;
						if (!wsOld.IsExerciseNull()) wsNew.Exercise = wsOld.Exercise;
						wsNew.Notes = wsOld.Notes;
						if (!wsOld.IsDistanceNull()) wsNew.Distance = wsOld.Distance;
						if (!wsOld.IsDistancePlannedNull()) wsNew.DistancePlanned = wsOld.DistancePlanned;

						if (!wsOld.IsDurationNull()) wsNew.Duration = wsOld.Duration;
						if (!wsOld.IsDurationPlannedNull()) wsNew.DurationPlanned = wsOld.DurationPlanned;
						if (!wsOld.IsRestNull()) wsNew.Rest = wsOld.Rest;
						if (!wsOld.IsDistanceUnitsNull()) wsNew.DistanceUnits = wsOld.DistanceUnits;
						// Laps is copied only for swim sets. Apart from Laps, run and bike sets
						// copy the same columns as swim sets.
						if (!wsOld.IsLapsNull()) wsNew.Laps = wsOld.Laps;
						if (!wsOld.IsHeartRateNull()) wsNew.HeartRate = wsOld.HeartRate;
						
						Controller.WorkoutDataSet.SwimSet.AddSwimSetRow(wsNew);
					}
					break;
				case WorkoutType.Run:
					foreach (dsWorkouts.RunSetRow wsOld in erOld.GetRunSetRows())
					{
						dsWorkouts.RunSetRow wsNew = Controller.WorkoutDataSet.RunSet.NewRunSetRow();
						wsNew.WorkoutSetID = System.Guid.NewGuid().ToString();
						wsNew.EventRow = erNew;
						wsNew.Sequence = wsOld.Sequence;
						if (!wsOld.IsExerciseNull()) wsNew.Exercise = wsOld.Exercise;
						wsNew.Notes = wsOld.Notes;
						if (!wsOld.IsDistanceNull()) wsNew.Distance = wsOld.Distance;
						if (!wsOld.IsDistancePlannedNull()) wsNew.DistancePlanned = wsOld.DistancePlanned;

						if (!wsOld.IsDurationNull()) wsNew.Duration = wsOld.Duration;
						if (!wsOld.IsDurationPlannedNull()) wsNew.DurationPlanned = wsOld.DurationPlanned;
						if (!wsOld.IsRestNull()) wsNew.Rest = wsOld.Rest;
						if (!wsOld.IsDistanceUnitsNull()) wsNew.DistanceUnits = wsOld.DistanceUnits;
						if (!wsOld.IsHeartRateNull()) wsNew.HeartRate = wsOld.HeartRate;
						
						Controller.WorkoutDataSet.RunSet.AddRunSetRow(wsNew);
					}
					break;
				case WorkoutType.Bike:
					foreach (dsWorkouts.BikeSetRow wsOld in erOld.GetBikeSetRows())
					{
						dsWorkouts.BikeSetRow wsNew = Controller.WorkoutDataSet.BikeSet.NewBikeSetRow();
						wsNew.WorkoutSetID = System.Guid.NewGuid().ToString();
						wsNew.EventRow = erNew;
						wsNew.Sequence = wsOld.Sequence;
						if (!wsOld.IsExerciseNull()) wsNew.Exercise = wsOld.Exercise;
						wsNew.Notes = wsOld.Notes;
						if (!wsOld.IsDistanceNull()) wsNew.Distance = wsOld.Distance;
						if (!wsOld.IsDistancePlannedNull()) wsNew.DistancePlanned = wsOld.DistancePlanned;

						if (!wsOld.IsDurationNull()) wsNew.Duration = wsOld.Duration;
						if (!wsOld.IsDurationPlannedNull()) wsNew.DurationPlanned = wsOld.DurationPlanned;
						if (!wsOld.IsRestNull()) wsNew.Rest = wsOld.Rest;
						if (!wsOld.IsDistanceUnitsNull()) wsNew.DistanceUnits = wsOld.DistanceUnits;
						if (!wsOld.IsHeartRateNull()) wsNew.HeartRate = wsOld.HeartRate;
						
						Controller.WorkoutDataSet.BikeSet.AddBikeSetRow(wsNew);
					}
					break;
			}
		}
	}

	/// <summary>
	/// Save data in compressed format
	/// </summary>
	public class XMLSupport
	{
		// Compresses the string.
		public static Byte[] Compress(string strInput) 
		{
			try
			{
				// Text is encoded as UTF-8 and deflated with SharpZipLib's zlib-format stream,
				// which DeCompress reverses. Any failure returns null instead of throwing.
				Byte[] bytInput = System.Text.Encoding.UTF8.GetBytes(strInput);

				// Create a stream which is the byte data.
				System.IO.MemoryStream stmCompressed  = new System.IO.MemoryStream();

				// Create a DeflaterOutputStream and copy the stream into it.
				System.IO.Stream stmOut  = new DeflaterOutputStream(stmCompressed);
				stmOut.Write(bytInput, 0, bytInput.Length);
				
				// Let it flush the buffer once it has a block.
				stmOut.Close();

				// Closing the deflate stream above writes its final block, so the bytes are
				// complete before ToArray, which still works after the MemoryStream has been
				// closed along with it.
				return stmCompressed.ToArray();
			}
			catch(Exception) 
			{
				return null;
			} 
		}

		// Descompresses the string
		public static string DeCompress(Byte[] bytInput) 
		{
			string strOutput = "";
			int totalLength = 0;

			byte[] readData  = new byte[4096];
			// One decoder is kept across reads because a multibyte UTF-8 character may be split
			// between two 4096-byte chunks, and the decoder holds the leading bytes until the rest
			// arrive. readChars is sized with GetMaxCharCount, so a full chunk always fits.
			System.Text.Decoder decoder = System.Text.Encoding.UTF8.GetDecoder();
			char[] readChars = new char[System.Text.Encoding.UTF8.GetMaxCharCount(readData.Length)];

			System.IO.Stream stmIn = new InflaterInputStream(new System.IO.MemoryStream(bytInput));

			try
			{
				// Reads until Read returns 0, appending each decoded chunk. For example, 10,000
				// inflated bytes take reads of 4096, 4096 and 1808 bytes, then a final 0.
				while (true)
				{
					int size = stmIn.Read(readData, 0, readData.Length);
					if (size > 0)
					{
						totalLength += size;
						int charCount = decoder.GetChars(readData, 0, size, readChars, 0);
						strOutput += new string(readChars, 0, charCount);
					}
					else
					{
						break;
					}
				}
				stmIn.Close();
				return strOutput;
			}
			catch(Exception ex) 
			{
				// The error is shown to the user and null is returned, so the load methods treat
				// the file as unreadable.
				MessageBox.Show(ex.ToString());
				return null;
			} 
		}

		public static void SaveEvenFitData(DataSet ds)
		{
			string dataFile = Controller.CurrentDataFile;
			

			// FileMode.Create truncates any existing file before writing. On any failure the catch
			// closes the stream, deletes the partly written file and swallows the exception, so
			// the caller is not told.
			FileStream fsm = new FileStream(dataFile, FileMode.Create);
			try
			{
				// If Compress returns null, reading its Length throws and the delete path runs.
				byte[] buffer = Compress(ds.GetXml());
				fsm.Write(buffer, 0, buffer.Length);
			}
			catch
			{
				fsm.Close();
				if (File.Exists(dataFile))
				{
					File.Delete(dataFile);
				}
			}
			finally
			{
				fsm.Close();
			}


		}
		public static void SaveEFUsersData(DataSet ds)
		{
			// User data always lives in EFSystem.efs in the shared Data folder, whoever is logged in.
			string dataFile = Controller.startupPath + "\\Data\\EFSystem.efs";
			

			// Same write steps as SaveEvenFitData: truncate the file, write the compressed XML,
			// and delete the file on any failure.
			FileStream fsm = new FileStream(dataFile, FileMode.Create);
			try
			{
				byte[] buffer = Compress(ds.GetXml());
				fsm.Write(buffer, 0, buffer.Length);
			}
			catch
			{
				fsm.Close();
				if (File.Exists(dataFile))
				{
					File.Delete(dataFile);
				}
			}
			finally
			{
				fsm.Close();
			}


		}

		public static dsWorkouts GetEvenFitDataSet()
		{
			dsWorkouts ds = new dsWorkouts();
			string dataFile = Controller.CurrentDataFile; 

			// Returns null both when the file is absent and when reading, inflating or parsing
			// fails, because the empty catch falls through to the final return.
			if (File.Exists(dataFile))
			{
				FileStream fm = new FileStream(dataFile, FileMode.Open);
				try
				{
					// The whole file is read in one call into a buffer sized from the file length,
					// cast to int.
					byte[] buffer = new byte[(int)fm.Length];
					fm.Read(buffer, 0, Convert.ToInt32(fm.Length));
					string sXML = DeCompress(buffer);

					// The XmlDataDocument wraps ds, so ReadXml through d.DataSet fills ds itself,
					// and ds is the object returned.
					XmlDataDocument d = new XmlDataDocument(ds);
					// With DTD processing set to Prohibit, a document that contains a DTD throws,
					// which ends in the catch and a null result.
					d.DataSet.ReadXml(XmlReader.Create(new StringReader(sXML), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }));

					return ds;
				}
				catch
				{
				}
				finally
				{
					// Runs both after the return inside try and after a swallowed failure, so the
					// file handle is released in every case.
					fm.Close();
				}
			}
			return null;
		}

		/// <summary>
		/// Same as GetEvenFitDataSet, but the path comes from the caller. Returns null on a
		/// missing or unreadable file.
		/// </summary>
		public static dsWorkouts GetBridaZaDataSetFromFile(string dataFile)
		{
			dsWorkouts ds = new dsWorkouts();

			if (File.Exists(dataFile))
			{
				FileStream fm = new FileStream(dataFile, FileMode.Open);
				try
				{
					byte[] buffer = new byte[(int)fm.Length];
					fm.Read(buffer, 0, Convert.ToInt32(fm.Length));
					string sXML = DeCompress(buffer);

					XmlDataDocument d = new XmlDataDocument(ds);
					d.DataSet.ReadXml(XmlReader.Create(new StringReader(sXML), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }));

					return ds;
				}
				catch
				{
				}
				finally
				{
					fm.Close();
				}
			}
			return null;
		}

		public static Users GetEFUsersDataSet()
		{
			Users ds = new Users();
			// Same load steps as GetEvenFitDataSet, but into a Users dataset read from
			// EFSystem.efs under CurrentDataDirectory.
			string dataFile = Controller.CurrentDataDirectory + "\\EFSystem.efs"; 

			if (File.Exists(dataFile))
			{
				FileStream fm = new FileStream(dataFile, FileMode.Open);
				try
				{
					byte[] buffer = new byte[(int)fm.Length];
					fm.Read(buffer, 0, Convert.ToInt32(fm.Length));
					string sXML = DeCompress(buffer);

					XmlDataDocument d = new XmlDataDocument(ds);
					d.DataSet.ReadXml(XmlReader.Create(new StringReader(sXML), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }));

					return ds;
				}
				catch
				{
				}
				finally
				{
					fm.Close();
				}
			}
			return null;
		}

	}
}
