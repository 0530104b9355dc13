/*
 * Handles license-key sign-in. On load it initializes a static api client, offers an update and
 * exits when the server reports a version mismatch, and exits on any other init failure. After
 * that it warns a blacklisted user. A valid key, once the user confirms, opens MainWindow at this
 * window's position and closes this one, while a link switches to the SignIn window instead. The
 * client is static, so all Login windows in the process share it, and each handler reads its
 * response right after the call it depends on.
 */
using Microsoft.Win32;
using StandardUtilityFinal.Auth;
using System;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Windows;
using System.Windows.Input;
using MessageBox = System.Windows.MessageBox;

namespace StandardUtilityFinal
{
    /// <summary>
    /// Interaction logic for Login.xaml
    /// </summary>
    public partial class Login
    {
        public Login()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These fields must stay above KeyAuthApp: static fields initialize in textual order, so
        /// moving them below it would pass nulls to the constructor.
        /// </summary>
        private static string name = "DorvelinStandardTweakingUtility2.0";
        private static string ownerid = "YOUR_OWNER_ID";
        private static string secret = "YOUR_APP_SECRET"; // app secret, the blurred text on licenses tab to the right of app name
        private static string version = "1.0";
        public static api KeyAuthApp = new api(
            name, // Application Name   ~ app> settings > name
            ownerid, // Owner ID           ~ account> settings > owner id
            secret, // Application Secret ~ app > settings > app secret | Not Owner Secret
            version // Application Version ~ app > settings > version
        );

        private void LoginLoaded(object sender, RoutedEventArgs e)
        {
            KeyAuthApp.init();
            // A version mismatch comes back from init with success false, so the update is
            // offered before the check below exits.
            AutoUpdateKeyAuth();
            if (!KeyAuthApp.response.success)
            {
                MessageBox.Show(KeyAuthApp.response.message);
                Environment.Exit(0);
            }

            if (KeyAuthApp.checkblack())
            {
                MessageBox.Show("You Are Blacklisted From Using This Application.", "Blacklisted", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Adds the seconds to a midnight base at the epoch. The base is already marked Local, so
        /// ToLocalTime leaves it as is, and 86400 gives exactly one day after the base. Values
        /// beyond DateTime's range make AddSeconds throw, and the catch returns DateTime.MaxValue
        /// instead.
        /// </summary>
        public DateTime UnixTimeToDateTime(long unixtime)
        {
            DateTime sTime = new DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Local);
            try
            {
                sTime = sTime.AddSeconds(Convert.ToDouble(unixtime)).ToLocalTime();
            }
            catch
            {
                sTime = DateTime.MaxValue;
            }
            return sTime;
        }

        /// <summary>
        /// NextDouble in [0,1) is scaled by 26 and shifted by 65, giving codes 65 to 90, which are
        /// 'A' to 'Z'; for example 0.5 becomes floor(78), which is 'N'. The string starts as null,
        /// which += treats as empty.
        /// </summary>
        private static string random_string()  // just a function for making a random string with the length of 5
        {
            string str_build = null;
            Random random_number = new Random();
            for (int i = 0; i < 5; i++)
            {
                str_build += Convert.ToChar(Convert.ToInt32(Math.Floor(26 * random_number.NextDouble() + 65)));
            }
            return str_build;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            KeyAuthApp.license(justLicenseBox.Text);
            if (KeyAuthApp.response.success)
            {
                if (MessageBox.Show("Success! Please Click Yes To Continue To Utility!", "Success",MessageBoxButton.YesNo, MessageBoxImage.Information) == MessageBoxResult.Yes)
                {
                    // Manual placement with the copied Left and Top makes the new window appear
                    // where this one was.
                    MainWindow mainWindow = new MainWindow
                    {
                        WindowStartupLocation = WindowStartupLocation.Manual,
                        Left = this.Left,
                        Top = this.Top
                    };
                    mainWindow.Show();
                    this.Close();

                }
            }
            else
            {
                MessageBox.Show("Failed. Please make sure that the key is valid.", "Failed", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void MinimizeButtonClick(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            System.Windows.Application.Current.Shutdown();
        }

        /// <summary>
        /// DragMove may only run while the left button is held, hence the check.
        /// </summary>
        private void LoginWindow_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            
            if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
            {
                this.DragMove();
            }
            
        }

        /// <summary>
        /// Acts only when init's message is exactly "invalidver". In that case the process exits at
        /// the end whichever button is pressed, including Cancel, and also when no download link is
        /// set.
        /// </summary>
        private void AutoUpdateKeyAuth()
        {
            if (KeyAuthApp.response.message == "invalidver")
            {
                if (!string.IsNullOrEmpty(KeyAuthApp.app_data.downloadLink))
                {
                    var dialogResult = MessageBox.Show("Auto Update Detected! Press Yes to open file and No to download automatically", "Update", MessageBoxButton.YesNoCancel);
                    if (dialogResult == MessageBoxResult.Yes)
                    {
                        System.Diagnostics.Process.Start(KeyAuthApp.app_data.downloadLink);
                        System.Windows.Application.Current.Shutdown();
                    }
                    if (dialogResult == MessageBoxResult.No)
                    {
                        // No downloads into a desktop folder, first deleting any existing folder
                        // of that name with all its contents so only the new file remains.
                        string destinationDir = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "DorvelinStandardUtility");
                        MessageBox.Show(destinationDir);
                        if (System.IO.Directory.Exists(destinationDir))
                        {
                            System.IO.Directory.Delete(destinationDir, true);
                        }
                        System.IO.Directory.CreateDirectory(destinationDir);
                        // The saved name is the last segment of the link's path, so a path ending
                        // in /files/tool.zip saves as tool.zip.
                        string destinationFile = System.IO.Path.Combine(destinationDir, System.IO.Path.GetFileName(new Uri(KeyAuthApp.app_data.downloadLink).LocalPath));
                        using (var client = new System.Net.WebClient())
                        {
                            client.DownloadFile(KeyAuthApp.app_data.downloadLink, destinationFile);
                        }
                    }
                }
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// SignIn calls init on its own api instance in its constructor, before this window closes.
        /// </summary>
        private void Hyperlink_RequestNavigate_1(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            SignIn signin = new SignIn();
            signin.Show();
            this.Close();
        }


    }
}
