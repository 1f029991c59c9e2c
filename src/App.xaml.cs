using System.Windows;

namespace SelectColumnByHeaderClick
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
