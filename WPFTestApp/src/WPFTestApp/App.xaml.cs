using System.Windows;

namespace WPFTestApp
{
    public partial class App : Application
    {
    }
}
