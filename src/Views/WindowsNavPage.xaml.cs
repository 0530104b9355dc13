/*
 * Switches between the WindowsSettings and WindowsTweaks child views by collapsing both, then
 * showing the one the clicked button asks for.
 */
using System.Windows;
using System.Windows.Controls;

namespace StandardUtilityFinal.Views
{
    /// <summary>
    /// Interaction logic for WindowsNavPage.xaml
    /// </summary>
    public partial class WindowsNavPage : UserControl
    {
        public WindowsNavPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uses Collapsed so the unseen view takes no layout space; a control other than these two
        /// is made visible while both stay collapsed.
        /// </summary>
        public void SetActiveUserControl(UserControl control)
        {
            WindowsSettings.Visibility = Visibility.Collapsed;
            WindowsTweaks.Visibility = Visibility.Collapsed;
            

            control.Visibility = Visibility.Visible;

        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            SetActiveUserControl(WindowsSettings);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            SetActiveUserControl(WindowsTweaks);
        }
    }
}
