using System.Windows;
using log4net;
using log4net.Config;

namespace IxlaVan
{
	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App : Application
    {
        
    }
}
