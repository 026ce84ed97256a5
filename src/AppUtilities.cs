/*
 * Checks whether a network is available and, if so, configures AutoUpdater.NET and starts an
 * update check against the URL in the UpdateUrl app setting, logging through one shared log4net
 * logger. When offline, only a check with error reporting on shows a message box.
 */
using System;
using AutoUpdaterDotNET;
using System.Windows;
using log4net;
using System.Reflection;
using log4net.Config;

namespace IxlaVan
{
    public class AppUtilities
    {
        // Global app logging definition
        static public readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Internet Connection

        public static Boolean IsValidInternetConnection()
        {
            // True when any network interface is up, which does not prove the update server is
            // reachable.
            return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
        }

        #endregion

        #region Software Auto update checker

        public static void AutoUpdateChecker(Boolean reportErrors)
        {
            if (IsValidInternetConnection())
            {
                log.Info("AutoUpdateChecker: Valid internet connection - checking for updates");

                try
                {
                    AutoUpdater.LetUserSelectRemindLater = true;
                    AutoUpdater.AppTitle = "IxlaVan Software Update";
                    AutoUpdater.ShowRemindLaterButton = true;
                    AutoUpdater.RemindLaterTimeSpan = RemindLaterFormat.Days;
                    // With the Days format above, the default remind-later delay is one day.
                    AutoUpdater.RemindLaterAt = 1;
                    AutoUpdater.ReportErrors = reportErrors;
                    AutoUpdater.RunUpdateAsAdmin = true;
                    // Failures thrown here are logged below, and the completion message at the end
                    // is still written.
                    AutoUpdater.Start(System.Configuration.ConfigurationManager.AppSettings["UpdateUrl"]);
                }
                catch (Exception ex)
                {
                    log.Error("Error checking for updates!", ex);
                }
                log.Info("AutoUpdateChecker: Checking for updates complete");
            }
            else if (reportErrors) // Valid internet check if user chose to check for updates
            {
                MessageBox.Show("There is no internet connection - please connect to the internet to check for updates.", "Error - Cannot Connect", MessageBoxButton.OK, MessageBoxImage.Error);
                log.Error("AutoUpdateChecker: No internet connection");
            }
        }

        #endregion
    }
}
