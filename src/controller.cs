/*
 * Holds the program's shared state in static members: the workout DataSet for the logged-in user,
 * the users DataSet, and a single AddWorkoutSet form. The static constructor loads or creates the
 * users file under the Data folder and attaches change handlers. ChooseUser then picks a user, and
 * LoadDB either reads that user's workout file or seeds an exercise list and writes it. After
 * LoadDB, each change to an exercise row saves the workout data, and each change to a users row
 * saves the users file. The preference properties read the first User row and fall back to
 * defaults when that row is missing or holds zero.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Drawing;
using System.Reflection;

namespace EvveVik
{
    /// <summary>
    /// Every member is static, so there is one shared copy of this state for the whole process, and
    /// callers reach it through the class name.
    /// </summary>
    public class Controller
    {

        /// <summary>
        /// The current user's workout DataSet. ChooseUser and LoadDB can replace it with a new
        /// instance, and handlers belong to an instance, so each replacement needs the Exercise
        /// handler attached again, which LoadDB does.
        /// </summary>
        static dsWorkouts dsWO;
        /// <summary>
        /// The users DataSet, shared by every user. It is filled from the users file, or built with
        /// one SystemInfo row on first run.
        /// </summary>
        static Users dsUsers;
        /// <summary>
        /// The single AddWorkoutSet form, created lazily by AWS. It is null whenever no form is
        /// open.
        /// </summary>
        static AddWorkoutSet aws;
        /// <summary>
        /// Set by ChooseUser from the login form. It keeps its old value if the login is cancelled.
        /// </summary>
        public static string userID;
        /// <summary>
        /// Drives every per-user path. Before ChooseUser it is null, and null concatenates as empty
        /// text, so the paths then end at the Data folder itself.
        /// </summary>
        static string userName;
        public static string startupPath;
        /// <summary>
        /// The name of the workout file inside each user's folder, joined by CurrentDataFile.
        /// </summary>
        public static string dataFile = "EFData.efd";
        /// <summary>
        /// A path relative to startupPath, shared by every user rather than kept per user.
        /// </summary>
        static string userFile = @"Data\EFSystem.efs";
        /// <summary>
        /// Gates autosave in Exercise_ExerciseRowChanged. It is false until the first LoadDB
        /// finishes.
        /// </summary>
        public static bool DBLoaded = false;
        /// <summary>
        /// A cache that UserWorkoutPrefs refreshes from the User row on every read.
        /// </summary>
        static WorkoutPrefs userWorkoutPrefs;
        static DataView dvSchedCombo;

        /// <summary>
        /// Static field initializers run before this body, so dataFile and userFile already hold
        /// their values here.
        /// </summary>
        static Controller()
        {
            dsWO = new dsWorkouts();
            dsUsers = new Users();
            // dsWO was just created and has no User row, so IsMilitaryTime is false at this point.
            // The list is built in the non-military form, with 30 matching TimeIncrement's
            // default.
            dvSchedCombo =
                TimeSupport.BuildTimeComboBox(30, Controller.IsMilitaryTime).DefaultView;

            // This must be set before CurrentDataDirectory is read below, because that path starts
            // with it.
            startupPath = Application.StartupPath;

            if (File.Exists(startupPath + "\\" + userFile))
            {
                dsUsers = XMLSupport.GetEFUsersDataSet();
            }
            else
            {
                // userName is still null, so CurrentDataDirectory is startupPath + "\Data\" here.
                // This creates the Data folder that the users file is written into.
                if (!Directory.Exists(CurrentDataDirectory))
                {
                    Directory.CreateDirectory(CurrentDataDirectory);
                }
                // Seeds the single SystemInfo row that EnterLicenseKey later indexes as Rows[0].
                dsUsers.SystemInfo.AddSystemInfoRow("", "", "", DateTime.Now, "", DateTime.Now);
                // Writing the file now means File.Exists succeeds in SaveUsers, which writes only
                // when the file is already there.
                XMLSupport.SaveEFUsersData(dsUsers);
            }
            // Handlers are attached only after dsUsers has been loaded or created. Attaching them
            // earlier would leave them on the DataSet that the users file's load above replaces.
            Register();
        }

        public static DataView DataViewTimeCombo
        {
            get
            {
                return dvSchedCombo;
            }
            set
            {
                dvSchedCombo = value;
            }
        }

        /// <summary>
        /// Hands out one form at a time. The Closed handler clears the field, so the next read
        /// after a close builds a fresh form.
        /// </summary>
        public static AddWorkoutSet AWS
        {
            get
            {
                if (aws == null)
                {
                    aws = new AddWorkoutSet();
                    aws.Closed += new EventHandler(aws_Closed);
                }
                return aws;
            }
        }

        /// <summary>
        /// A no-op when no form is open. Clearing the field makes the next AWS read create a new
        /// form.
        /// </summary>
        public static void KillAWS()
        {
            if (aws != null)
            {
                aws.Close();
                aws = null;
            }
        }

        /// <summary>
        /// Copies the five workout flags from the first User row into the cached value on each
        /// read. With no User row it returns whatever the cache last held, which is the default on
        /// a first read.
        /// </summary>
        public static WorkoutPrefs UserWorkoutPrefs
        {
            get
            {
                if (dsWO.User.Rows.Count > 0)
                {
                    dsWorkouts.UserRow theRow = ((dsWorkouts.UserRow)dsWO.User.Rows[0]);
                    if (theRow != null)
                    {
                        userWorkoutPrefs.Weights = theRow.Weights;
                        userWorkoutPrefs.Cardio = theRow.Cardio;
                        userWorkoutPrefs.Running = theRow.Run;
                        userWorkoutPrefs.Swimming = theRow.Swim;
                        userWorkoutPrefs.Biking = theRow.Bike;
                    }
                }
                return userWorkoutPrefs;
            }
        }

        /// <summary>
        /// A stored value of 0 counts as unset and gives the default of 30.
        /// </summary>
        public static int TimeIncrement
        {
            get
            {
                if (dsWO.User.Rows.Count > 0)
                {
                    dsWorkouts.UserRow theRow =
                    ((dsWorkouts.UserRow)dsWO.User.Rows[0]);
                    if (theRow != null)
                    {
                        if (theRow.TimeIncrement != 0)
                        {
                            return theRow.TimeIncrement;
                        }
                    }
                }
                return 30;
            }
        }

        /// <summary>
        /// 0 counts as unset and gives 480 (8:00 when read as minutes past midnight). A stored 360
        /// would be returned as is.
        /// </summary>
        public static int StartOfDayMinutes
        {
            get
            {
                if (dsWO.User.Rows.Count > 0)
                {
                    dsWorkouts.UserRow theRow =
                    ((dsWorkouts.UserRow)dsWO.User.Rows[0]);
                    if (theRow != null)
                    {
                        if (theRow.StartOfDay != 0)
                        {
                            return theRow.StartOfDay;
                        }
                    }
                }
                return 480;
            }
        }

        /// <summary>
        /// 0 counts as unset and gives 1020 (17:00 when read as minutes past midnight).
        /// </summary>
        public static int EndOfDayMinutes
        {
            get
            {
                if (dsWO.User.Rows.Count > 0)
                {
                    dsWorkouts.UserRow theRow =
                    ((dsWorkouts.UserRow)dsWO.User.Rows[0]);
                    if (theRow != null)
                    {
                        if (theRow.EndOfDay != 0)
                        {
                            return theRow.EndOfDay;
                        }
                    }
                }
                return 1020;
            }
        }

        /// <summary>
        /// With no User row, for example before LoadDB, the result is false.
        /// </summary>
        public static bool IsMilitaryTime
        {
            get
            {
                if (dsWO.User.Rows.Count > 0)
                {
                    dsWorkouts.UserRow theRow =
                    ((dsWorkouts.UserRow)dsWO.User.Rows[0]);
                    if (theRow != null)
                    {
                        return theRow.Military;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// The setter replaces the instance without attaching the Exercise handler. Autosave for
        /// the new instance starts only after LoadDB runs.
        /// </summary>
        public static dsWorkouts WorkoutDataSet
        {
            get
            {
                return dsWO;
            }
            set
            {
                dsWO = value;
            }
        }

        public static Users UsersDataSet
        {
            get
            {
                return dsUsers;
            }
            set
            {
                dsUsers = value;
            }
        }

        public static string UserName
        {
            get
            {
                return userName;
            }
        }

        public static string CurrentDataFile
        {
            get
            {
                return CurrentDataDirectory + "\\" + dataFile;
                
            }
        }

        public static string CurrentDataDirectory
        {
            get
            {
                return startupPath + "\\Data\\" + userName;
            }
        }

        /// <summary>
        /// LoadDB creates this folder alongside the user's data folder the first time a user's
        /// folder is made.
        /// </summary>
        public static string CurrentPhotoDirectory
        {
            get
            {
                return CurrentDataDirectory + "\\Photos";
            }
        }

        /// <summary>
        /// Seeds the default exercise list. Each row gets a fresh GUID string as its key, so
        /// running the seed again would add duplicates with new keys rather than reject them.
        /// </summary>
        private static void LoadExercises()
        {
            // A table holding more than 10 rows counts as already seeded. A table with 10 or fewer
            // rows gets the full list added on top of the rows it already has.
            if (dsWO.Exercise.Rows.Count > 10)
            {
                return;
            }

            // The last argument is the workout type, and only weight rows carry a body area. Names
            // such as "Warm Up" and "Interval" repeat across the run, swim and bike types, so a
            // name alone does not identify an exercise.
            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Dumbell Fly", "",
                "Chest", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Incline Dumbell Press", "",
                "Chest", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Dumbell Press", "",
                "Chest", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Bench Press", "",
                "Chest", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Incline Barbell Bench Press", "",
                "Chest", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Decline Barbell Bench Press", "",
                "Chest", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Barbell Squat", "",
                "Legs", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Bent Legged Dead Lift", "",
                "Back", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Dips", "",
                "Chest", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Barbell Curl", "",
                "Biceps", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Dumbell Curl", "",
                "Biceps", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Overhead Barbell Press", "",
                "Shoulders", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Overhead Dumbell Press", "",
                "Shoulders", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Leg Press", "",
                "Legs", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Hack Squat", "",
                "Legs", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Good Morning", "",
                "Back", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Barbell Shrug", "",
                "Traps", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Dumbell Shrug", "",
                "Traps", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Pull Ups", "",
                "Back", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Leg Extension", "",
                "Legs", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Leg Curl", "",
                "Legs", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Standing Calf Raise", "",
                "Legs", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Seated Calf Raise", "",
                "Legs", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Lateral Raise", "",
                "Shoulders", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Dumbell Pullover", "",
                "Back", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Lat Machine Pulldown", "",
                "Back", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Dumbell Triceps Extension", "",
                "Triceps", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "French Curl", "",
                "Triceps", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Barbell Wrist Curl", "",
                "Fore arms", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Stiff Legged Dead Lift", "",
                "Legs", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Barbell Bent Over Row", "",
                "Back", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Dumbell Front Raise", "",
                "Shoulders", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Reverse Barbell Curl", "",
                "Fore arms", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Triceps Pushdown", "",
                "Triceps", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Back Extension", "",
                "Core", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Hanging Leg Raise", "",
                "Core", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Abdominal Crunch", "",
                "Core", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Sit-Up", "",
                "Core", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Side Bend", "",
                "Core", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Seated Row", "",
                "Back", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Upright Row", "",
                "Shoulders", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Cable Fly", "",
                "Chest", "", "", (int)WorkoutType.Weight);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Lunge", "",
                "Legs", "", "", (int)WorkoutType.Weight);

            // Cardio rows start here. Like the run, swim and bike rows below, they leave the
            // body-area argument empty.
            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Treadmill", "",
                "", "", "", (int)WorkoutType.Cardio);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Elliptical Trainer", "",
                "", "", "", (int)WorkoutType.Cardio);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Stationary Bicycle", "",
                "", "", "", (int)WorkoutType.Cardio);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Recumbent Bicycle", "",
                "", "", "", (int)WorkoutType.Cardio);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Stair Machine", "",
                "", "", "", (int)WorkoutType.Cardio);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Rowing Machine", "",
                "", "", "", (int)WorkoutType.Cardio);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Hiking", "",
                "", "", "", (int)WorkoutType.Cardio);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Walking", "",
                "", "", "", (int)WorkoutType.Cardio);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Heavy Bag", "",
                "", "", "", (int)WorkoutType.Cardio);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Jump Rope", "",
                "", "", "", (int)WorkoutType.Cardio);


            // Run rows. Pace, Interval, Tempo, Warm Up and Cool Down appear again under swim or
            // bike with their own type value.
            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Sprint", "",
                "", "", "", (int)WorkoutType.Run);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Pace", "",
                "", "", "", (int)WorkoutType.Run);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Hills", "",
                "", "", "", (int)WorkoutType.Run);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Cross Training", "",
                "", "", "", (int)WorkoutType.Run);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Long Run", "",
                "", "", "", (int)WorkoutType.Run);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Fartlek", "",
                "", "", "", (int)WorkoutType.Run);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Interval", "",
                "", "", "", (int)WorkoutType.Run);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Tempo", "",
                "", "", "", (int)WorkoutType.Run);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Warm Up", "",
                "", "", "", (int)WorkoutType.Run);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Cool Down", "",
                "", "", "", (int)WorkoutType.Run);

            // Swim rows.
            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Pace", "",
                "", "", "", (int)WorkoutType.Swim);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Kick Set", "",
                "", "", "", (int)WorkoutType.Swim);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Interval", "",
                "", "", "", (int)WorkoutType.Swim);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Pull Set", "",
                "", "", "", (int)WorkoutType.Swim);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Warm Up", "",
                "", "", "", (int)WorkoutType.Swim);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Cool Down", "",
                "", "", "", (int)WorkoutType.Swim);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Drills", "",
                "", "", "", (int)WorkoutType.Swim);

            // Bike rows, the last of the seed. The caller writes them in one Save once this
            // returns.
            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Percentage of HR", "",
                "", "", "", (int)WorkoutType.Bike);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Interval", "",
                "", "", "", (int)WorkoutType.Bike);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Tempo", "",
                "", "", "", (int)WorkoutType.Bike);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Warm Up", "",
                "", "", "", (int)WorkoutType.Bike);

            dsWO.Exercise.AddExerciseRow(Guid.NewGuid().ToString(), "Cool Down", "",
                "", "", "", (int)WorkoutType.Bike);

        }

        /// <summary>
        /// Attaches handlers to the instances that exist when it runs. An exercise change then
        /// saves the workout data, and a users row change or delete saves the users file.
        /// </summary>
        private static void Register()
        {
            dsWO.Exercise.ExerciseRowChanged +=
                new dsWorkouts.ExerciseRowChangeEventHandler(Exercise_ExerciseRowChanged);

            dsUsers.EvenFitUsers.EvenFitUsersRowChanged +=
                new Users.EvenFitUsersRowChangeEventHandler(EvenFitUsers_EvenFitUsersRowChanged);


            dsUsers.EvenFitUsers.EvenFitUsersRowDeleted +=
                new Users.EvenFitUsersRowChangeEventHandler(EvenFitUsers_EvenFitUsersRowDeleted);

        }

        /// <summary>
        /// Writes only when the current data directory exists. Otherwise the call does nothing and
        /// no error is raised.
        /// </summary>
        public static void Save()
        {
            if (Directory.Exists(CurrentDataDirectory))
            {
                XMLSupport.SaveEvenFitData(dsWO);
            }
        }

        /// <summary>
        /// The static constructor creates the users file on first run, so this write normally goes
        /// through.
        /// </summary>
        public static void SaveUsers()
        {
            if (File.Exists(startupPath + "\\" +  userFile))
            {
                XMLSupport.SaveEFUsersData(dsUsers);
            }
        }

        /// <summary>
        /// Expects ChooseUser to have set userName first. Otherwise the paths resolve to the shared
        /// Data folder.
        /// </summary>
        public static void LoadDB()
        {
            if (!Directory.Exists(Controller.CurrentDataDirectory + "\\" + userName))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\Data\\" + userName);
                Directory.CreateDirectory(Controller.CurrentDataDirectory + "\\Photos");
            }

            // An existing file replaces dsWO with the DataSet that XMLSupport reads. A missing
            // file means the user is new, so the list is seeded and written at once.
            if (File.Exists(CurrentDataFile))
            {
                dsWO = XMLSupport.GetEvenFitDataSet();
            }
            else
            {
                // On the first call DBLoaded is still false, so the rows added while seeding do
                // not each trigger Save. The single Save below writes them all.
                LoadExercises();
                Save();
            }
            // A DataSet read from the file or made by ChooseUser has no handler yet. Taking it off
            // first keeps the one Register attached from running twice.
            dsWO.Exercise.ExerciseRowChanged -=
                new dsWorkouts.ExerciseRowChangeEventHandler(Exercise_ExerciseRowChanged);
            dsWO.Exercise.ExerciseRowChanged +=
                new dsWorkouts.ExerciseRowChangeEventHandler(Exercise_ExerciseRowChanged);

            // Set only after the data is in place. From here on, each exercise row change writes
            // the whole workout DataSet.
            DBLoaded = true;
        }

        /// <summary>
        /// The DBLoaded check keeps changes made during the first load from writing files before
        /// the user's data is ready.
        /// </summary>
        private static void Exercise_ExerciseRowChanged(object sender, dsWorkouts.ExerciseRowChangeEvent e)
        {
            if (DBLoaded)
            {
                Save();
            }
        }

        /// <summary>
        /// Shows the login dialog modally. It returns OK after recording the chosen user, or Cancel
        /// and leaves the current user, paths and data unchanged.
        /// </summary>
        public static DialogResult ChooseUser()
        {
            FormLogin frmLogin = new FormLogin();
            if (frmLogin.ShowDialog() == DialogResult.OK)
            {
                userID = frmLogin.UserID;
                userName = frmLogin.UserName;

                // For an existing user, the workout data is emptied so that nothing from a
                // previous user remains before LoadDB reads the file. A new user gets a new
                // DataSet that holds only the user row NewUser added last.
                if (!frmLogin.IsNew)
                {
                    dsWO.Clear();
                }
                else
                {
                    dsWorkouts ds = new dsWorkouts();
                    // ImportRow copies the row, with its values, into the new DataSet, so the old
                    // dsWO can be dropped without losing the new user's row.
                    ds.User.ImportRow(dsWO.User.Rows[dsWO.User.Rows.Count - 1]);
                    dsWO = ds;
                }

                // Lets pending window messages, such as repainting the area where the dialog was,
                // run before the caller goes on to LoadDB.
                Application.DoEvents();

                return DialogResult.OK;
            }
            return DialogResult.Cancel;
        }


        /// <summary>
        /// Fires for adds and edits of users rows and writes the whole users DataSet each time.
        /// </summary>
        private static void EvenFitUsers_EvenFitUsersRowChanged(object sender, Users.EvenFitUsersRowChangeEvent e)
        {
            SaveUsers();
        }

        /// <summary>
        /// A null UserID or an ID not found by primary key leaves everything untouched. The folder
        /// path is built from the UserName argument, not from the row that was removed.
        /// </summary>
        public static void DeleteUser(string UserID, string UserName)
        {
            if (UserID != null)
            {
                Users.EvenFitUsersRow theRow =
                    (Users.EvenFitUsersRow)UsersDataSet.EvenFitUsers.Rows.Find(UserID);
                if (theRow != null)
                {
                    UsersDataSet.EvenFitUsers.RemoveEvenFitUsersRow(theRow);
                    // Commits the removal, so the row does not stay in the table as a deleted row
                    // awaiting acceptance.
                    UsersDataSet.EvenFitUsers.AcceptChanges();
                    
                    //delete the user's folder from the directory if it exists
                    string userDirectory = startupPath + @"\Data\" + UserName;
                    string userFilePath = startupPath + @"\Data\" + UserName + "\\" +
                        dataFile;

                    // The folder is removed only when the user's data file is present. A folder
                    // without EFData.efd is left in place.
                    if (File.Exists(userFilePath))
                    {
                        // Subfolders such as Photos are emptied and removed first, then the
                        // top-level files. Directory.Delete without a recursive flag needs an
                        // empty folder, which is why it runs last.
                        string[] dirs =
                            System.IO.Directory.GetDirectories(userDirectory);
                        string[] files;
                        foreach (string dir in dirs)
                        {
                            files = System.IO.Directory.GetFiles(dir);
                            foreach (string file in files)
                            {
                                File.Delete(file);
                            }
                            Directory.Delete(dir);
                        }
                        files = System.IO.Directory.GetFiles(userDirectory);
                        foreach (string file in files)
                        {
                            File.Delete(file);
                        }

                        Directory.Delete(userDirectory);
                    }
                }
            }
        }

        /// <summary>
        /// Saves the users file after a row is deleted, the same way as for a change.
        /// </summary>
        private static void EvenFitUsers_EvenFitUsersRowDeleted(object sender, Users.EvenFitUsersRowChangeEvent e)
        {
            SaveUsers();
        }

        /// <summary>
        /// Assumes SystemInfo row 0 exists, which the static constructor guarantees on first run.
        /// Nothing in this class saves on SystemInfo changes, so SaveUsers writes the new values to
        /// disk.
        /// </summary>
        public static void EnterLicenseKey(string licenseKey)
        {
            ((Users.SystemInfoRow)dsUsers.SystemInfo.Rows[0]).LicenseDate = DateTime.Now;
            ((Users.SystemInfoRow)dsUsers.SystemInfo.Rows[0]).Licenseno = licenseKey;
        }

        /// <summary>
        /// Runs when the form closes. It disposes the form and clears the field so that AWS builds
        /// a new one next time.
        /// </summary>
        static void aws_Closed(object sender, EventArgs e)
        {
            aws.Dispose();
            aws = null;
        }

        /// <summary>
        /// Sets a form's icon from an icon embedded in the form's own assembly, chosen by workout
        /// type. A type not listed leaves iconPath empty and the form's icon unchanged.
        /// </summary>
        public static void LoadWorkoutIcon(Form f, WorkoutType wt)
        {
            string iconPath = "";
            switch (wt)
            {
                case WorkoutType.Weight:
                    iconPath = "EvveVik.icons.BarBell16.ico";
                    break;
                case WorkoutType.Cardio:
                    iconPath = "EvveVik.icons.heart.ico";
                    break;
                case WorkoutType.Run:
                    iconPath = "EvveVik.icons.Runner16.ico";
                    break;
                case WorkoutType.Bike:
                    iconPath = "EvveVik.icons.Biking16.ico";
                    break;
                case WorkoutType.Swim:
                    iconPath = "EvveVik.icons.Swimmer16.ico";
                    break;
            }

            // Using the assembly of the form's runtime type means the resource names must be
            // embedded in that same assembly.
            Assembly a = f.GetType().Assembly;
            Stream iostream =
                a.GetManifestResourceStream(iconPath);

            if (iconPath != "")
            {
                // The icon is built from the open stream, and the stream is closed only after
                // construction completes.
                f.Icon = new Icon(iostream);
                iostream.Close();
            }
        }

        public static string RegisteredUser = "";
        public static string LicenseKey = "";
        public static string Version = "v1.5";
    }
}
