/*
 * Provides username and password sign-in, plus registration with a key, against its own static api
 * instance, which is initialized each time a SignIn window is constructed. Each input uses a
 * watermark pattern: a placeholder element sits where the box is, and focusing it hides the
 * placeholder and shows and focuses the real box. When the box loses focus while empty, the swap
 * is reversed. A successful login opens MainWindow at the same position and closes this window,
 * while registration only reports the result so the user then signs in. A link switches back to
 * the Login window.
 */
using Microsoft.Win32;
using StandardUtilityFinal.Auth;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Shell;

namespace StandardUtilityFinal
{
    /// <summary>
    /// Interaction logic for SignIn.xaml
    /// </summary>
    public partial class SignIn
    {
        /// <summary>
        /// Declared above KeyAuthApp because static fields initialize in textual order. This is a
        /// different api object from Login's, so each window reads its own response.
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


        public SignIn()
        {
            InitializeComponent();
            // init runs in the constructor, before the window is shown, and has to precede the
            // login and register calls below.
            KeyAuthApp.init();
            
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void MinimizeButtonClick(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
           
        }

        private void UserInput_LostFocus(object sender, RoutedEventArgs e)
        {
            // Only an empty box reverts to its watermark, so typed text stays visible after focus
            // leaves.
            if (String.IsNullOrEmpty(UserInput.Text))
            {
                UserInput.Visibility = Visibility.Hidden;
                watermarkedTxt.Visibility = Visibility.Visible;
            }
        }

        private void watermarkedTxt_GotFocus(object sender, RoutedEventArgs e)
        {
            // The watermark is what receives focus while it is shown; handing focus to the real
            // box lets typing begin at once.
            watermarkedTxt.Visibility = Visibility.Hidden;
            UserInput.Visibility = Visibility.Visible;
            UserInput.Focus();
        }

        private void PasswordBoxUserInput_LostFocus(object sender, RoutedEventArgs e)
        {
            if (String.IsNullOrEmpty(PasswordBoxUserInput.Text))
            {
                PasswordBoxUserInput.Visibility = Visibility.Hidden;
                watermarkedPasswordTxt.Visibility = Visibility.Visible;
            }
        }

        private void watermarkedPasswordTxt_GotFocus(object sender, RoutedEventArgs e)
        {
                watermarkedPasswordTxt.Visibility = Visibility.Hidden;
                PasswordBoxUserInput.Visibility = Visibility.Visible;
                PasswordBoxUserInput.Focus();
        }

        private void ButtonClickClose(object sender, RoutedEventArgs e)
        {
            System.Windows.Application.Current.Shutdown();
        }

        /// <summary>
        /// DragMove may only run while the left button is held, hence the check.
        /// </summary>
        private void Window_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }

        /// <summary>
        /// Returns to license-key entry; Login calls init again in its Loaded handler.
        /// </summary>
        private void Hyperlink_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            Login login = new Login();
            login.Show();
            this.Close();
        }

        /// <summary>
        /// The sign-up username, password and key fields repeat the same watermark swap as the
        /// sign-in fields.
        /// </summary>
        private void UsernameSignUpInput_LostFocus(object sender, RoutedEventArgs e)
        {
            if (String.IsNullOrEmpty(UsernameSignUpInput.Text))
            {
                UsernameSignUpInput.Visibility = Visibility.Hidden;
                UsernameWatermarkTxt.Visibility = Visibility.Visible;
            }
        }

        private void UsernameWatermarkTxt_GotFocus(object sender, RoutedEventArgs e)
        {
            UsernameWatermarkTxt.Visibility = Visibility.Hidden;
            UsernameSignUpInput.Visibility = Visibility.Visible;
            UsernameSignUpInput.Focus();
        }

        private void PasswordSignUpWaterMarkTxt_GotFocus(object sender, RoutedEventArgs e)
        {
            PasswordSignUpWaterMarkTxt.Visibility = Visibility.Hidden;
            PasswordSignUpInput.Visibility = Visibility.Visible;
            PasswordSignUpInput.Focus();
        }

        private void PasswordSignUpInput_LostFocus(object sender, RoutedEventArgs e)
        {
            if (String.IsNullOrEmpty(PasswordSignUpInput.Text))
            {
                PasswordSignUpInput.Visibility = Visibility.Hidden;
                PasswordSignUpWaterMarkTxt.Visibility = Visibility.Visible;
            }
        }

        private void KeyWatermarkTxtSignUp_GotFocus(object sender, RoutedEventArgs e)
        {
            KeyWatermarkTxtSignUp.Visibility = Visibility.Hidden;
            KeyUserInputSignUp.Visibility = Visibility.Visible;
            KeyUserInputSignUp.Focus();
        }

        private void KeyUserInputSignUp_LostFocus(object sender, RoutedEventArgs e)
        {
            if (String.IsNullOrEmpty(KeyUserInputSignUp.Text))
            {
                KeyUserInputSignUp.Visibility = Visibility.Hidden;
                KeyWatermarkTxtSignUp.Visibility = Visibility.Visible;
            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Credentials come from the text boxes, never from the watermark elements, and
            // response holds the outcome of this call.
            KeyAuthApp.login(UserInput.Text, PasswordBoxUserInput.Text);

            if (KeyAuthApp.response.success)
            {
                // Opening MainWindow at this window's Left and Top with Manual placement makes the
                // switch appear in place.
                MainWindow mainWindow = new MainWindow
                {
                    WindowStartupLocation = WindowStartupLocation.Manual,
                    Left = this.Left,
                    Top = this.Top
                };
                mainWindow.Show();
                this.Close();
            }
            else
            {
                MessageBox.Show("Failed, Please make sure that the username and password are valid.", "Failed", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            // The key from the sign-up form is passed as the third argument and an empty string as
            // the fourth.
            KeyAuthApp.register(UsernameSignUpInput.Text, PasswordSignUpInput.Text, KeyUserInputSignUp.Text, "");

            if (KeyAuthApp.response.success)
            {
                // Registration does not sign the user in; they must then log in with the same
                // credentials on the sign-in fields.
                MessageBox.Show("Successful Registration! Please Sign In With Your Credentials.", "Success", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else
            {
                // The failure text is fixed and does not show response.message.
                MessageBox.Show("Failed, Please make sure that the key is valid.", "Failed", MessageBoxButton.OK, MessageBoxImage.Error);
            }

        }
    }
}
