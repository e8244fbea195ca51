using System.Collections.Generic;

namespace ZalleDor
{
    public static class StringFunctions
    {
        /// <summary>
        /// The comma-separated fields in order; a field in double quotes may hold commas, and its quotes are dropped.
        /// </summary>
        public static List<string> ParseCommaDelimitedData(string data)
        {
            List<string> _fields = new List<string>();
            string _field = "";
            bool _quoted = false;

            foreach (char c in data)
            {
                if (c == '"')
                    _quoted = !_quoted;
                else if (c == ',' && !_quoted)
                {
                    _fields.Add(_field);
                    _field = "";
                }
                else
                    _field += c;
            }

            _fields.Add(_field);
            return _fields;
        }
    }
}
