using System.Windows;
using System.Windows.Controls;

namespace StandardUtilityFinal.Views
{
    /// <summary>
    /// Interaction logic for Home.xaml
    /// </summary>
    public partial class Home : UserControl
    {
        /// <summary>
        /// The home panel has no logic; its content comes entirely from Home.xaml.
        /// </summary>
        public Home()
        {
            InitializeComponent();
        }
    }
}
