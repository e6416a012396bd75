/*
 * Prepares the application's environment: it creates the working folders, points the Entity
 * Framework "DataDirectory" value at the database folder, attaches a daily rolling log file to
 * Trace, then creates and upgrades the database. Database updates run in ascending order. Each one
 * is checked against a version read once, before any update runs, so every step above the stored
 * version runs in a single pass. Each database step opens and disposes its own InitializeDB.
 */
using System;
using System.Diagnostics;
using System.IO;

using LorroRix.App.Utilities;
using LorroRix.DB;
using LorroRix.Models;

using Newtonsoft.Json;

using Microsoft.VisualBasic.Logging;
using Application = LorroRix.App.Utilities.Application;

namespace LorroRix.App
{
    class Startup
    {
        /// <summary>
        /// Folders are created before the log and database steps because both write into them. Any
        /// trace output from before the listener is added does not reach the log file.
        /// </summary>
        public bool SetupApplication()
        {
            // Ensure app data folder
            if (!Directory.Exists(Locations.AppDataFolder))
            {
                Directory.CreateDirectory(Locations.AppDataFolder);
            }

            // Ensure folder for db
            if (!Directory.Exists(Locations.DataBaseFolder))
            {
                Directory.CreateDirectory(Locations.DataBaseFolder);
            }

            // Ensure log folder
            if (!Directory.Exists(Locations.LogFolder))
            {
                Directory.CreateDirectory(Locations.LogFolder);
            }

            // Ensure folder for sound files
            if (!Directory.Exists(Locations.AudioFolder))
            {
                Directory.CreateDirectory(Locations.AudioFolder);
            }

            // Ensure folder for test files
            if (!Directory.Exists(Locations.TestsFolder))
            {
                Directory.CreateDirectory(Locations.TestsFolder);
            }

            // Set Data Directory for use in EF connection string
            AppDomain.CurrentDomain.SetData("DataDirectory", Locations.DataBaseFolder);

            // setup log file:
            var fileTracer = new FileLogTraceListener();
            // Append keeps earlier entries when the application restarts on the same day.
            fileTracer.Append = true;
            fileTracer.CustomLocation = Locations.LogFolder;
            fileTracer.Location = LogFileLocation.Custom;
            fileTracer.IndentSize = 4;
            fileTracer.AutoFlush = true;
            fileTracer.LogFileCreationSchedule = LogFileCreationScheduleOption.Daily;
            // The Daily schedule starts a new file each day, and the file size is capped at
            // 10485760 bytes, which is 10 × 1024 × 1024, or 10 MB.
            fileTracer.MaxFileSize = 10485760;
            fileTracer.TraceOutputOptions = TraceOptions.DateTime;

            // From here on, Trace calls are written to the file, including the update messages
            // below.
            Trace.Listeners.Add(fileTracer);

            // Instance of database connect class
            InitializeDB objInitDB;

            // initialize database
            using (objInitDB = new InitializeDB(Database.ConnectionString))
            {
                // The creation time is recorded in UTC, matching the app-version timestamp below.
                objInitDB.CreateIfNotExists(DateTime.UtcNow);
            }

            // Apply updates to database

            int version = 0;

            using(objInitDB = new InitializeDB(Database.ConnectionString))
            {
                // This value is not re-read between updates. For example, a stored 11004 skips the
                // 11002 and 11004 blocks, then runs 13002, 13006 and 14001 in that order.
                version = objInitDB.GetDbVersion();
            }

            // These blocks stay in ascending order so a database several versions behind gets its
            // updates oldest first.
            if(version < 11002)
            {
                using(objInitDB = new InitializeDB(Database.ConnectionString))
                {
                    objInitDB.Update_11002();
                    Trace.TraceInformation("Executed db update 11002");
                }
            }

            if(version < 11004)
            {
                using(objInitDB = new InitializeDB(Database.ConnectionString))
                {
                    objInitDB.Update_11004();
                    Trace.TraceInformation("Executed db update 11004");
                }
            }

            if (version < 13002)
            {
                using (objInitDB = new InitializeDB(Database.ConnectionString))
                {
                    objInitDB.Update_13002();
                    Trace.TraceInformation("Executed db update 13002");
                }
            }

            if (version < 13006)
            {
                using (objInitDB = new InitializeDB(Database.ConnectionString))
                {
                    objInitDB.Update_13006();
                    Trace.TraceInformation("Executed db update 13006");
                }
            }

            if(version < 14001)
            {
                using(objInitDB = new InitializeDB(Database.ConnectionString))
                {
                    objInitDB.Update_14001();
                    Trace.TraceInformation("Executed db update 14001");
                }
            }

            // Record the current app version in the db
            using(objInitDB = new InitializeDB(Database.ConnectionString))
            {
                // This runs only after every update above has finished without throwing.
                objInitDB.UpdateAppVersion(Application.VersionString, Application.VersionNumber, DateTime.UtcNow);
                Trace.TraceInformation(string.Format("Set db version to {0}", Application.VersionString));
            }

            // There is no false path, so any failure above surfaces as an exception instead.
            return true;
        }

    }
}
