/*
 * Each case writes WatchList.txt into ACLog under a fresh temp root, points the shared settings
 * path beside it, then loads and queries calls.
 */
using System.IO;
using Xunit;

namespace ZalleDor.Tests
{
    public class WatchListTests
    {
        // Points the settings folder at a new temp folder, writes ACLog/WatchList.txt beside it (none when null) and loads it.
        static void Load(string watchList)
        {
            // A random name gives each load its own root, so no earlier file is seen.
            string _root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            MainWorker.userPathSettings = Path.Combine(_root, "WI-QSO-Party-OutOfState");
            if (watchList != null)
            {
                Directory.CreateDirectory(Path.Combine(_root, "ACLog"));
                File.WriteAllText(Path.Combine(_root, "ACLog", "WatchList.txt"), watchList);
            }
            WatchList.OpenWatchListFile();
        }

        [Fact]
        public void LoadsWatchListAndFindsCalls()
        {
            // Covers a blank line, a call with no note and a quoted note holding a comma.
            Load("W9XYZ,Old friend\n\nN1ONE\nK1ABC,\"Boston, MA\"\n");
            Assert.Equal("Old friend", WatchList.SearchWatchList("W9XYZ"));
            Assert.Equal("Boston, MA", WatchList.SearchWatchList("K1ABC"));
            Assert.True(WatchList.SearchWatchListBool("K1ABC"));
            Assert.True(WatchList.SearchWatchListBool("N1ONE"));
            // An unlisted call is expected to give an empty note.
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));
        }

        [Fact]
        public void ReloadReplacesListAndMissingFolderKeepsIt()
        {
            Load("W9XYZ,Old friend\n");
            Load("K1ABC,New\n");
            Assert.False(WatchList.SearchWatchListBool("W9XYZ"));
            // With no file written, the list from the previous load is expected to stay.
            Load(null);
            Assert.Equal("New", WatchList.SearchWatchList("K1ABC"));
        }
    }
}
