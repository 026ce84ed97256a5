// Stand-in for AutoUpdater.NET, which is not served here: only what AppUtilities calls.
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows;
using System.Xml.Linq;

namespace AutoUpdaterDotNET
{
    public enum RemindLaterFormat { Days }

    public static class AutoUpdater
    {
        public static Boolean LetUserSelectRemindLater, ShowRemindLaterButton, ReportErrors, RunUpdateAsAdmin;
        public static String AppTitle;
        public static RemindLaterFormat RemindLaterTimeSpan;
        public static int RemindLaterAt;

        /// <summary>
        /// Unlike AutoUpdater.NET, this stub works synchronously, ignores the remind-later and
        /// admin settings, and only opens the url.
        /// </summary>
        public static void Start(String appCast)
        {
            XElement item = XDocument.Load(appCast).Root;
            Version version = new Version(item.Element("version").Value);
            if (version > Assembly.GetEntryAssembly().GetName().Version)
            {
                if (MessageBox.Show("Version " + version + " is out. Download it?", AppTitle, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    Process.Start(item.Element("url").Value);
            }
            else if (ReportErrors)
                MessageBox.Show("No update available.", AppTitle);
        }
    }
}
