/*
 * Works out the application's on-disk locations, its database connection string and its assembly
 * metadata. Every folder is built under the machine-wide common application data folder plus the
 * product name, which Application reads from the executing assembly's attributes. Database builds
 * on Locations to get the database file path and connection string. All members are static getters
 * that recompute their values on each call and create no directories.
 */
namespace LorroRix.App.Utilities
{
    using System;
    using System.IO;

    public class Locations
    {
        /// <summary>
        /// If the assembly has no product attribute, ProductName is empty, and Path.Combine with an
        /// empty second part returns the common data folder itself.
        /// </summary>
        public static string AppDataFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName); }
        }
        
        /// <summary>
        /// Each subfolder getter only builds a path; whether that folder exists is not checked
        /// here.
        /// </summary>
        public static string DataBaseFolder
        {
            get { return Path.Combine(AppDataFolder, "Database"); }
        }
        public static string LogFolder
        {
            get { return Path.Combine(AppDataFolder, "Logs"); }
        }

        public static string TestsFolder
        {
            get { return Path.Combine(AppDataFolder, "Tests"); }
        }

        public static string AudioFolder
        {
            get { return Path.Combine(AppDataFolder, "Audio"); }
        }


    }

    public class Database
    {
        public static string Name
        {
            get { return "AmblyaudiaDB"; }
        }

        public static string Filename
        {
            // Gives "AmblyaudiaDB.sdf", which is placed in the Database subfolder by Filepath.
            get { return $"{Name}.sdf"; }
        }

        public static string Filepath
        {
            get { return Path.Combine(Locations.DataBaseFolder, Filename); }
        }

        public static string ConnectionString
        {
            // The file path is wrapped in double quotes so that a path containing spaces or
            // semicolons still parses as a single Data Source value.
            get { return $"Data Source=\"{Filepath}\"; Password=\"DATABASE_PASSWORD_PLACEHOLDER\""; }
        }
    }

    public class Application
    {
        public static System.Reflection.Assembly Assembly
        {
            // Uses the assembly that contains this code, not the entry assembly, so the version
            // and attributes come from this project's assembly.
            get { return System.Reflection.Assembly.GetExecutingAssembly(); }
        }

        public static string VersionString
        {
            get { return $"{Version.Major}.{Version.Minor}.{Version.Build}"; }
        }

        public static int VersionNumber
        {
            // For version 1.2.3 this gives 10000 + 2000 + 3 = 12003, and numbers stay distinct
            // only while Minor is below 10 and Build is below 1000.
            get { return Version.Major * 10000 + Version.Minor * 1000 + Version.Build; }
        }

        public static Version Version
        {
            get { return Assembly.GetName().Version; }
        }

        public static string ProductName
        {
            get
            {
                // GetCustomAttribute returns null when the attribute is absent, and the getter
                // then returns an empty string; the four getters below follow the same pattern.
                var attribute = (System.Reflection.AssemblyProductAttribute)Attribute.GetCustomAttribute(Assembly, typeof(System.Reflection.AssemblyProductAttribute));
                return attribute == null ? string.Empty : attribute.Product;
            }
        }

        public static string CompanyName
        {
            get
            {
                var attribute = (System.Reflection.AssemblyCompanyAttribute)Attribute.GetCustomAttribute(Assembly, typeof(System.Reflection.AssemblyCompanyAttribute));
                return attribute == null ? string.Empty : attribute.Company;
            }
        }

        public static string Title
        {
            get
            {
                var attribute = (System.Reflection.AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly, typeof(System.Reflection.AssemblyTitleAttribute));
                return attribute == null ? string.Empty : attribute.Title;
            }
        }

        public static string Description
        {
            get
            {
                var attribute = (System.Reflection.AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(Assembly, typeof(System.Reflection.AssemblyDescriptionAttribute));
                return attribute == null ? string.Empty : attribute.Description;
            }
        }

        public static string Copyright
        {
            get
            {
                var attribute = (System.Reflection.AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(Assembly, typeof(System.Reflection.AssemblyCopyrightAttribute));
                return attribute == null ? string.Empty : attribute.Copyright;
            }
        }
    }
}
