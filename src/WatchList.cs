/*
 * Loads a watch list text file into a shared static list of call and description records and
 * answers callsign lookups against it. OpenWatchListFile builds the folder path from the user
 * settings path, then rebuilds the list by clearing it and adding one record per line. Both search
 * methods read that same list, so they find nothing until a load has run. Matching is exact,
 * case-sensitive string equality.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public class WatchListRecords
    {
        public WatchListRecords()
        {

        }

        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }

    public static class WatchList
    {

        public static void OpenWatchListFile()
        {
            string _logbookpath = MainWorker.userPathSettings;
            // If the rewritten folder is missing, the method returns before the clear below, so
            // any previously loaded list stays as it was.
            _logbookpath = _logbookpath.Replace("WI-QSO-Party-OutOfState", "ACLog");
            if (!ApplicationPath.DirectoryExists(_logbookpath)) return;

            _logbookpath += "\\WatchList.txt";

            try
            {
                // The list is cleared before the file check, so a missing file leaves the list
                // empty.
                WatchListRecords.WatchlistRecords.Clear();

                if (ApplicationPath.FileExists(_logbookpath))
                {
                    foreach (string i in FileFunctions.ReadAsciiFile(_logbookpath, true))
                    {
                        VariablesWatchListRecords _record = new VariablesWatchListRecords();
                        // A line with no comma holds the call alone and is loaded with an empty note.
                        List<string> _fields = StringFunctions.ParseCommaDelimitedData(i);
                        _record.Call = _fields[0];
                        _record.Description = _fields.Count > 1 ? _fields[1] : "";
                        WatchListRecords.WatchlistRecords.Add(_record);
                    }
                }
            }
            catch (Exception ex)
            {
                // Records added before the failing line stay in the list.
                MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static string SearchWatchList(string Callsign)
        {
            // Find returns the first match, so a later duplicate call in the file never wins.
            VariablesWatchListRecords _found = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);

            if (_found != null)
                return _found.Description;

            // A missing call and a call with an empty note both give an empty string;
            // SearchWatchListBool tells them apart.
            return "";
        }

        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords _found = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);

                if (_found != null)
                    return true;

                return false;
            }
            catch
            {
                return false;
            }
        }
    }
}
