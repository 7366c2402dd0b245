// Stand-in for CzsIni.IniFiles, an outside INI helper over the Win32 profile calls, which Mono
// does not have. Only the members that FormMain calls are here; the INI reading and writing is
// handed to the ini-parser-netstandard package.
using System;
using System.IO;
using System.Text;
using IniParser;
using IniParser.Model;

namespace CzsIni
{
    public class IniFiles
    {
        private string _FileName;

        /// <summary>
        /// A bare file name stands for the file beside the executable, where the program's other
        /// files are.
        /// </summary>
        public IniFiles(string fileName)
        {
            _FileName = Path.IsPathRooted(fileName)
                ? fileName
                : Path.Combine(Path.GetDirectoryName(typeof(IniFiles).Assembly.Location), fileName);
        }

        /// <summary>
        /// A missing file, section or key, or a value that is not a number, reads as the default.
        /// </summary>
        public int ReadInteger(string section, string key, int defaultValue)
        {
            if (!File.Exists(_FileName))
            {
                return defaultValue;
            }
            IniData data = new FileIniDataParser().ReadFile(_FileName, Encoding.UTF8);
            if (!data.Sections.ContainsSection(section))
            {
                return defaultValue;
            }
            int value;
            return int.TryParse(data[section][key], out value) ? value : defaultValue;
        }

        /// <summary>
        /// Makes the file, section or key where missing and keeps the rest of the file.
        /// </summary>
        public void WriteInteger(string section, string key, int value)
        {
            FileIniDataParser parser = new FileIniDataParser();
            IniData data = File.Exists(_FileName) ? parser.ReadFile(_FileName, Encoding.UTF8) : new IniData();
            if (!data.Sections.ContainsSection(section))
            {
                data.Sections.AddSection(section);
            }
            data[section][key] = value.ToString();
            parser.WriteFile(_FileName, data, new UTF8Encoding(false));
        }
    }
}
