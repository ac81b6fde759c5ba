/*
 * Holds the saved application state (database settings, grid layout, the event hub and the last
 * CSV paths) and moves it to and from one XML file under the user's local application data folder.
 * DeserializeXML loads that file, or returns defaults when it is missing. SerializeXMLFile writes
 * this instance back to the same path. The constructor, which the serializer also runs, creates
 * the folder and the default members.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using UMM.EventObjects;

namespace UMM.DB
{
    [Serializable()]
    public class StateData
    {

        public LocalSettings LocalConfig { get; set; }



        public DBSettings DB { get; set; }

        public EventManager UMMEvents { get; set; }

        public string UserCSVFile { get; set; }

        public string UserMappingCSVFile { get; set; }

        public string HistoryCSVFile { get; set; }

        [XmlIgnore]
        public Form MainWindow { get; set; }

        /// <summary>
        /// Left out of the XML, so the value always comes from this field's initializer and never
        /// from a saved file.
        /// </summary>
        [XmlIgnore()]
        public string UMMVersion = "1.02.016";

        public string StateDataFileName => StateFileName();
        public string StateDataFilePath => GetStateDataFilePath();

        private static string GetStateDataFilePath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "UMMData");
        }

        public StateData()
        {
            DB = new DBSettings();

            if (!Directory.Exists(StateDataFilePath))
            {
                Directory.CreateDirectory(StateDataFilePath);
            }

            this.UMMEvents = new EventManager();

            //Load up local config stuff
            this.LocalConfig = new LocalSettings();
 
        }



        public void SerializeXMLFile()
        {
            var fileName = StateFileName();

            var serializer = new XmlSerializer(this.GetType());
            var settings = new XmlWriterSettings();
            settings.Indent = true;
            var writer = XmlWriter.Create(fileName, settings);

            // Written before the root element, so the stylesheet reference sits in the document
            // prolog ahead of the serialized data.
            writer.WriteProcessingInstruction("xml-stylesheet", "type=\"text/xsl\" href=\"PIFDoc.xsl\"");
            serializer.Serialize(writer, this);

            // Closing flushes the buffered XML to disk; without it the file may be left
            // incomplete.
            writer.Close();
        }

        private static string StateFileName()
        {
            return Path.Combine(GetStateDataFilePath(), "UMMData.xml");
        }

        public static string GetHelpFileName()
        {
            var result = string.Empty;

            // The HelpFiles subfolder is added only when a directory was found for the executing
            // assembly.
            var UmmLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
            if (!string.IsNullOrWhiteSpace(UmmLocation))
            {
                UmmLocation = Path.Combine(UmmLocation, @"HelpFiles");
            }
            result = Path.Combine(UmmLocation, @"Umm.chm");

            return result;
        }

        public static StateData DeserializeXML()
        {
            var fileName = StateFileName();
            StateData result = null;
            if (File.Exists(fileName))
            {
                // Construct an instance of the XmlSerializer with the type 
                // of object that is being deserialized. 
                var serializer = new XmlSerializer(typeof(StateData));
                // To read the file, create a FileStream. 
                var myFileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                // Call the Deserialize method and cast to the object type.
                result = (StateData)serializer.Deserialize(myFileStream);

                myFileStream.Close();
            }
            else
            {
                // With no saved file yet, the defaults come from the constructor, which also
                // creates the data folder.
                result = new StateData();
            }

            return result;

        }

        /// <summary>
        /// Replaces a null DB with empty settings so later code can read its properties after
        /// loading.
        /// </summary>
        internal void InitializeNonSerializedValues()
        {
            if (this.DB==null)
            {
                this.DB = new DBSettings();
            }
        }
    }
}
