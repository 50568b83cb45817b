using System;
using System.IO;

using System.Xml;
using System.Xml.Serialization;

namespace Match.Business
{
    /// <summary>
    /// Writes and reads backup objects as XML files.
    /// </summary>
    public static class XMLSerializer
    {
        /// <summary>
        /// führt die XML-Serialisierung aus 
        /// und schreibt das Objekt in die angegebene Datei.
        /// </summary>
        /// <param name="Object">Objekt das serialisiert werden soll.</param>
        /// <param name="Type">Type des serialisierten Objekts</param>
        /// <param name="BackupPath">Pfad in den das serailisierte Objetk geschrieben werden soll.</param>
        public static void Serialize(Object Object, Type Type, string BackupPath)
        {
            // The target folder is created first so that FileMode.Create does not fail on a
            // missing directory; BackupPath must include a directory part.
            Directory.CreateDirectory(Path.GetDirectoryName(BackupPath));

            // The current directory is saved and restored in the finally block, so serialization
            // leaves the process working directory as it found it even on failure.
            string currentDir = System.Environment.CurrentDirectory;

            XmlSerializer mySerializer = new XmlSerializer(Type);

            FileStream myStream = null;
            try
            {
                // FileMode.Create overwrites an existing backup file of the same name.
                myStream = new FileStream(BackupPath, FileMode.Create);
                mySerializer.Serialize(myStream, Object);

                myStream.Flush();
                myStream.Close();
            }
            finally
            {
                // Closing again here covers the case where Serialize throws before the Close
                // above; a second Close on a closed stream does nothing.
                if (myStream != null) myStream.Close();
                System.Environment.CurrentDirectory = currentDir;
            }
        }
        
        /// <summary>
        /// führt die XML-Deserialisierung aus 
        /// und gibt ein Objekt vom angegebenen Type aus.
        /// </summary>
        /// <param name="Path">Pfad in den das serailisierte Objetk geschrieben wurde.</param>
        /// <param name="Type">Type des serialisierten Objekts.</param>
        /// <returns>Objekt vom Type des Eingaben</returns>
        public static Object DeSerialize(string Path, Type Type)
        {
            string currentDir = System.Environment.CurrentDirectory;

            XmlSerializer mySerializer = new XmlSerializer(Type);

            XmlReaderSettings mySettings = new XmlReaderSettings();
            // DTDs are refused and no external resolver is used, so a backup file cannot pull in
            // outside entities while being read.
            mySettings.DtdProcessing = DtdProcessing.Prohibit;
            mySettings.XmlResolver = null;

            Stream myStream = null;
            try
            {
                myStream = new FileStream(Path, FileMode.Open);
                using (XmlReader myReader = XmlReader.Create(myStream, mySettings))
                {
                    // Type must match the type used when the file was written, or deserialization
                    // throws.
                    return mySerializer.Deserialize(myReader);
                }
            }
            finally
            {
                if (myStream != null) myStream.Close();
                System.Environment.CurrentDirectory = currentDir;
            }
        }

    }
}
