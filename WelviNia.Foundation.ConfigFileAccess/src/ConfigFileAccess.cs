namespace WelviNia.Foundation.ConfigFileAccess
{
    using WelviNia.Foundation.Interfaces;
    using System.IO;
    using System.Collections.Generic;

    /// <summary>
    /// Class responsible for the acess to configuration files.
    /// </summary>
    public class ConfigFileAccess : IConfigManager
    {
        private readonly string _FilePath;

        private readonly Dictionary<string, string> _Values;

        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="FileName">The name of the file.</param>
        public ConfigFileAccess(string FileName)
        {
            _FilePath = FileName;
            _Values = GetValues(_FilePath);
        }

        /// <summary>
        /// Writes the configuration in the configuration file.
        /// </summary>
        /// <param name="Values">The Dictionary of values that will be written in the configuration file.</param>
        /// <param name="FilePath">The name of the file.</param>
        private static void WriteConfig(IEnumerable<KeyValuePair<string, string>> Values, string FilePath)
        {
            FileStream FileStream = null;
            StreamWriter StreamWriter = null;
            try
            {
                // FileMode.Create truncates the file, so comment lines and lines without '=' read
                // at start are lost on the first write.
                FileStream = new FileStream(FilePath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                StreamWriter = new StreamWriter(FileStream);
                foreach (var item in Values)
                {
                    StreamWriter.WriteLine(item.Key + "=" + item.Value);
                }
                StreamWriter.Flush();
            }
            finally
            {
                // The writer is closed before the stream so its buffer is flushed while the stream
                // is still open.
                if (StreamWriter != null)
                    StreamWriter.Close();
                if (FileStream != null)
                    FileStream.Close();
            }
        }

        /// <summary>
        /// Gets the values to a dictionary.
        /// </summary>
        /// <param name="FilePath">The path of the file.</param>
        /// <returns>Dictionary.</returns>
        private static Dictionary<string, string> GetValues(string FilePath)
        {
            FileStream FileStream = null;
            StreamReader StreamReader = null;
            try
            {
                var Values = new Dictionary<string, string>();

                // OpenOrCreate means a missing file is created empty and the dictionary starts
                // empty instead of the constructor throwing.
                FileStream = new FileStream(FilePath, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite);
                StreamReader = new StreamReader(FileStream);
                while (!StreamReader.EndOfStream)
                {
                    var dataRow = StreamReader.ReadLine();
                    // Only a '#' in the first column marks a comment; an indented '#' line that
                    // holds '=' is read as a setting.
                    if (!dataRow.StartsWith("#"))
                    {
                        if (dataRow.Contains("="))
                        {
                            // The limit of 2 splits only at the first '=', so "a=b=c" gives name
                            // "a" and value "b=c"; nothing is trimmed, so spaces around '=' stay
                            // part of the name and value.
                            var dataRowValues = dataRow.Split(new[] { '=' }, 2);
                            // Add throws on a duplicate name, so a file listing the same name
                            // twice fails construction with an ArgumentException.
                            Values.Add(dataRowValues[0], dataRowValues[1]);
                        }
                    }
                }

                return Values;
            }
            finally
            {
                if (StreamReader != null)
                    StreamReader.Close();
                if (FileStream != null)
                    FileStream.Close();
            }
        }

        /// <summary>
        /// Gets a configuration value of a config name.
        /// </summary>
        /// <param name="Name">The name of the config.</param>
        /// <returns>The value of the config.</returns>
        private string GetValue(string Name)
        {
            if (_Values.ContainsKey(Name))
                return _Values[Name];

            // A missing name gives null rather than throwing.
            return null;
        }

        /// <summary>
        ///  Sets a configuration value with a specific name.
        /// </summary>
        /// <param name="ConfigName">The name of the config.</param>
        /// <param name="Value">The value of the config.</param>
        public void SetConfigValue(string ConfigName, string Value)
        {
            if (_Values.ContainsKey(ConfigName))
            {
                _Values[ConfigName] = Value;
            }
            else
            {
                _Values.Add(ConfigName, Value);
            }
            // The whole file is rewritten from memory on every change, in the dictionary's
            // enumeration order.
            WriteConfig(_Values, _FilePath);
        }

        /// <summary>
        /// Gets a string value of a config name.
        /// </summary>
        /// <param name="ConfigName">The name of the config.</param>
        /// <returns>The string value of the config.</returns>
        public string GetString(string ConfigName)
        {
            return GetValue(ConfigName);
        }
    }
}
