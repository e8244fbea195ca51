/*
 * Holds a process-wide static list of call and description records, starting empty.
 */
using System.Collections.Generic;

namespace ZalleDor
{
    public class DXSpotsListACLog
    {
        public DXSpotsListACLog()
        {
            
        }

        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
