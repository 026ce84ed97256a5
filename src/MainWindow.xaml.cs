/*
 * Code-behind for the main window: it builds the XAML content, then runs the update check with
 * false at startup and with true on each click.
 */
using System.Windows;

namespace IxlaVan
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            AppUtilities.AutoUpdateChecker(false);
        }

        private void CheckForUpdates_Click(object sender, RoutedEventArgs e)
        {
            AppUtilities.AutoUpdateChecker(true);
        }
    }
}
