using System.Windows;
using log4net;
using log4net.Config;

[assembly: XmlConfigurator(ConfigFile = "IxlaVan.exe.config")]

namespace IxlaVan
{
	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App : Application
    {
        
    }
}
