/*
 * Reports which app checkboxes are checked when the confirm button is clicked, showing one message
 * per checked box.
 */
using System.Windows;
using System.Windows.Controls;

namespace StandardUtilityFinal.Views
{
    public partial class Debloat : UserControl
    {
        public Debloat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each checkbox is tested in a fixed order, and every checked one opens its own modal
        /// message box, so with five boxes checked the user dismisses five dialogs in turn; with
        /// none checked nothing appears at all.
        /// </summary>
        private void ConfirmClickInstall(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool, so comparing with true treats both unchecked and
            // indeterminate (null) as not selected.
            if (BingWeatherCheckbox.IsChecked == true)
            {
                MessageBox.Show("BingWeather selected");
            }
            if (GetHelpCheckbox.IsChecked == true)
            {
                MessageBox.Show("GetHelp selected");
            }
            if (GetStartedCheckbox.IsChecked == true)
            {
                MessageBox.Show("GetStarted selected");
            }
            if (MessagingCheckbox.IsChecked == true)
            {
                MessageBox.Show("Messaging selected");
            }
            if (BuilderCheckBox.IsChecked == true)
            {
                MessageBox.Show("Builder selected");
            }
            if (MicrosoftSolitaireCollectionCheckbox.IsChecked == true)
            {
                MessageBox.Show("MicrosoftSolitaireCollection selected");
            }
            if (MicrosoftStickyNotesCheckbox.IsChecked == true)
            {
                MessageBox.Show("MicrosoftStickyNotes selected");
            }
            if (MixedRealityPortalCheckbox.IsChecked == true)
            {
                MessageBox.Show("MixedRealityPortal selected");
            }
            if (MSPaintCheckbox.IsChecked == true)
            {
                MessageBox.Show("MSPaint selected");
            }
            if (OneNoteCheckbox.IsChecked == true)
            {
                MessageBox.Show("OneNote selected");
            }
            // Checks are independent if statements, not else-if, so one box being checked never
            // skips the test of any later box.
            if (OneConnectCheckbox.IsChecked == true)
            {
                MessageBox.Show("OneConnect selected");
            }
            if (PeopleCheckbox.IsChecked == true)
            {
                MessageBox.Show("People selected");
            }
            if (Print3DCheckbox.IsChecked == true)
            {
                MessageBox.Show("Print3D selected");
            }
            if (SkypeAppCheckbox.IsChecked == true)
            {
                MessageBox.Show("SkypeApp selected");
            }
            if (WindowsAlarmsCheckbox.IsChecked == true)
            {
                MessageBox.Show("WindowsAlarms selected");
            }
            if (WindowsCameraCheckbox.IsChecked == true)
            {
                MessageBox.Show("WindowsCamera selected");
            }
            if (FeedbackHubCheckbox.IsChecked == true)
            {
                MessageBox.Show("FeedbackHub selected");
            }
            if (WindowsMapsCheckbox.IsChecked == true)
            {
                MessageBox.Show("WindowsMaps selected");
            }
            if (WindowsSoundRecorderCheckbox.IsChecked == true)
            {
                MessageBox.Show("WindowsSoundRecorder selected");
            }
            if (YourPhoneCheckbox.IsChecked == true)
            {
                MessageBox.Show("YourPhone selected");
            }
            if (ZuneMusicCheckbox.IsChecked == true)
            {
                MessageBox.Show("ZuneMusic selected");
            }
            // Select All is reported as its own entry at the end; this handler does not expand it
            // into the individual boxes, so checking it alone yields just this one message.
            if (SelectAllCheckbox.IsChecked == true)
            {
                MessageBox.Show("Select All selected");
            }
        }
    }
}
