using System;

namespace ZalleDor
{
    public static class MainWorker
    {
        /// <summary>
        /// This program's user settings folder; a caller may set it.
        /// </summary>
        public static string userPathSettings = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\WI-QSO-Party-OutOfState";
    }
}
