/*
 * Defines the fixed set of audio tests the application ships with, and a shared list of loaded
 * tests. Each AudioConstants property builds a new AudioTest that pairs a ".test" template file in
 * the tests folder with an ".mp3" file in the audio folder, and tags it with the test type's enum
 * name. ApplicationTest has the same three path and type properties and can also deserialize a
 * test definition from disk into a LorroRix.DB.Test. Every path is rebuilt from Locations on each
 * access, so the tests follow the current application data folder.
 */
namespace LorroRix.App.Constants
{
    using Enums = LorroRix.Utils.Enums;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Four DWT lists, two RDDT lists and four DNW lists, each exposed as a read-only property.
    /// </summary>
    public static class AudioConstants
    {
        /// <summary>
        /// Each read returns a new AudioTest, so callers may change the returned object without
        /// affecting later reads.
        /// </summary>
        public static AudioTest DWT_List_1
        {
            get
            {
                // The template and audio file names share one stem, here "dwt_list_1", and differ
                // only in extension and folder.
                return new AudioTest()
                {
                    Template = Path.Combine(LorroRix.App.Utilities.Locations.TestsFolder, "dwt_list_1.test"),
                    AudioFile = Path.Combine(Utilities.Locations.AudioFolder, "dwt_list_1.mp3"),
                    TestType = Enums.TestType.DWT.ToString("G")
                };
            }
        }

        public static AudioTest DWT_List_2
        {
            get
            {
                return new AudioTest()
                {
                    Template = Path.Combine(LorroRix.App.Utilities.Locations.TestsFolder, "dwt_list_2.test"),
                    AudioFile = Path.Combine(Utilities.Locations.AudioFolder, "dwt_list_2.mp3"),
                    TestType = Enums.TestType.DWT.ToString("G")
                };
            }
        }


        public static AudioTest DWT_List_3
        {
            get
            {
                return new AudioTest()
                {
                    Template = Path.Combine(LorroRix.App.Utilities.Locations.TestsFolder, "dwt_list_3.test"),
                    AudioFile = Path.Combine(Utilities.Locations.AudioFolder, "dwt_list_3.mp3"),
                    TestType = Enums.TestType.DWT.ToString("G")
                };
            }
        }

        public static AudioTest DWT_List_4
        {
            get
            {
                return new AudioTest()
                {
                    Template = Path.Combine(LorroRix.App.Utilities.Locations.TestsFolder, "dwt_list_4.test"),
                    AudioFile = Path.Combine(Utilities.Locations.AudioFolder, "dwt_list_4.mp3"),
                    TestType = Enums.TestType.DWT.ToString("G")
                };
            }
        }

        /// <summary>
        /// RDDT has only two lists, so there are no RDDT_List_3 or RDDT_List_4 properties.
        /// </summary>
        public static AudioTest RDDT_List_1
        {
            get
            {
                return new AudioTest()
                {
                    Template = Path.Combine(LorroRix.App.Utilities.Locations.TestsFolder, "rddt_list_1.test"),
                    AudioFile = Path.Combine(Utilities.Locations.AudioFolder, "rddt_list_1.mp3"),
                    TestType = Enums.TestType.RDDT.ToString("G")
                };
            }
        }

        public static AudioTest RDDT_List_2
        {
            get
            {
                return new AudioTest()
                {
                    Template = Path.Combine(LorroRix.App.Utilities.Locations.TestsFolder, "rddt_list_2.test"),
                    AudioFile = Path.Combine(Utilities.Locations.AudioFolder, "rddt_list_2.mp3"),
                    TestType = Enums.TestType.RDDT.ToString("G")
                };
            }
        }

        /// <summary>
        /// The DNW lists follow the same pattern, with TestType set to "DNW".
        /// </summary>
        public static AudioTest DNW_List_1
        {
            get
            {
                return new AudioTest()
                {
                    Template = Path.Combine(LorroRix.App.Utilities.Locations.TestsFolder, "dnw_list_1.test"),
                    AudioFile = Path.Combine(Utilities.Locations.AudioFolder, "dnw_list_1.mp3"),
                    TestType = Enums.TestType.DNW.ToString("G")
                };
            }
        }

        public static AudioTest DNW_List_2
        {
            get
            {
                return new AudioTest()
                {
                    Template = Path.Combine(LorroRix.App.Utilities.Locations.TestsFolder, "dnw_list_2.test"),
                    AudioFile = Path.Combine(Utilities.Locations.AudioFolder, "dnw_list_2.mp3"),
                    TestType = Enums.TestType.DNW.ToString("G"),
                };
            }
        }

        public static AudioTest DNW_List_3
        {
            get
            {
                return new AudioTest()
                {
                    Template = Path.Combine(LorroRix.App.Utilities.Locations.TestsFolder, "dnw_list_3.test"),
                    AudioFile = Path.Combine(Utilities.Locations.AudioFolder, "dnw_list_3.mp3"),
                    TestType = Enums.TestType.DNW.ToString("G")
                };
            }
        }

        public static AudioTest DNW_List_4
        {
            get
            {
                return new AudioTest()
                {
                    Template = Path.Combine(LorroRix.App.Utilities.Locations.TestsFolder, "dnw_list_4.test"),
                    AudioFile = Path.Combine(Utilities.Locations.AudioFolder, "dnw_list_4.mp3"),
                    TestType = Enums.TestType.DNW.ToString("G")
                };
            }
        }
    }

    /// <summary>
    /// A plain data holder with a template path, an audio path and a test type name, all set by the
    /// AudioConstants getters.
    /// </summary>
    public class AudioTest
    {
        public string Template { get; set; }
        public string AudioFile { get; set; }
        public string TestType { get; set; }
    }

    /// <summary>
    /// One list shared by the whole process; List&lt;T&gt; is not synchronized, so callers on
    /// several threads must lock around changes.
    /// </summary>
    public static class ApplicationTests
    {
        public static List<ApplicationTest> Tests = new List<ApplicationTest>();
    }

    /// <summary>
    /// Carries the same three properties as AudioTest, plus a loader for the test definition file.
    /// </summary>
    public class ApplicationTest
    {
        public string Template { get; set; }
        public string AudioFile { get; set; }
        public string TestType { get; set; }

        /// <summary>
        /// Reads the file at testPath, not the path in Template; a missing file or XML that does
        /// not match the data contract throws instead of returning null.
        /// </summary>
        public LorroRix.DB.Test LoadTest(string testPath)
        {
            // The stream is disposed only after ReadObject has consumed it, because the return
            // statement runs inside the using block.
            using (var stream = System.IO.File.OpenRead(testPath))
            {
                // The default-constructed quotas apply finite size and depth limits to the reader,
                // so a file beyond them fails with an exception.
                System.Xml.XmlDictionaryReader reader = System.Xml.XmlDictionaryReader.CreateTextReader(stream, new System.Xml.XmlDictionaryReaderQuotas());
                // The root element's name and namespace must match the data contract of
                // LorroRix.DB.Test, or ReadObject throws.
                System.Runtime.Serialization.DataContractSerializer ser = new System.Runtime.Serialization.DataContractSerializer(typeof(LorroRix.DB.Test));
                return (LorroRix.DB.Test)ser.ReadObject(reader);
            }
        }
    }

}
