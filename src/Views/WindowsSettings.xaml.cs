using System.Windows.Controls;

namespace StandardUtilityFinal.Views
{
    /// <summary>
    /// Interaction logic for WindowsSettings.xaml
    /// </summary>
    public partial class WindowsSettings : UserControl
    {
        public WindowsSettings()
        {
            InitializeComponent();
        }
    }
}
