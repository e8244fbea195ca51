using System.Collections.Generic;
using System.IO;

namespace ZalleDor
{
    public static class FileFunctions
    {
        /// <summary>
        /// The text file's lines in order, blank lines left out when skipBlankLines is true.
        /// </summary>
        public static List<string> ReadAsciiFile(string fileName, bool skipBlankLines)
        {
            List<string> _lines = new List<string>();

            foreach (string i in File.ReadAllLines(fileName))
            {
                if (!skipBlankLines || i.Trim() != "")
                    _lines.Add(i);
            }

            return _lines;
        }
    }
}
