/*
 * Window code-behind whose constructor only loads the content declared in its XAML.
 */
using System.Windows;

namespace WPFTestApp
{
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
        }
    }
}
