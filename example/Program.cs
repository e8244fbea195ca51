using System;
using ZalleDor;

class Program
{
    // Loads the watch list, then prints each call given with its note.
    static void Main(string[] args)
    {
        WatchList.OpenWatchListFile();
        foreach (string call in args)
            Console.WriteLine(WatchList.SearchWatchListBool(call) ? call + ": " + WatchList.SearchWatchList(call) : call + " is not on the watch list");
    }
}
