/*
 * Code-behind for the splash screen control, whose constructor only loads the layout defined in
 * XAML.
 */
using System.Windows.Controls;

namespace IxroRo
{
    public partial class SplashScreenView : UserControl
    {
        public SplashScreenView()
        {
            InitializeComponent();
        }
    }
}
