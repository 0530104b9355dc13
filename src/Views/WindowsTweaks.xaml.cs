using System.Windows.Controls;

namespace StandardUtilityFinal.Views
{
    /// <summary>
    /// Interaction logic for WindowsTweaks.xaml
    /// </summary>
    public partial class WindowsTweaks : UserControl
    {
        public WindowsTweaks()
        {
            InitializeComponent();
        }
    }
}
