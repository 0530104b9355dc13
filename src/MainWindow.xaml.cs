/*
 * Hosts the main view after sign-in. Each side button assigns a newly built view object to
 * DataContext, so switching sections discards the previous view and whatever was entered in it. On
 * load the Batch folder beside the executable is marked hidden. The restore-point button runs
 * gg.bat from that folder in a hidden process and reports back through the Exited event, and the
 * update button starts a separate updater program. Hyperlinks open their URI through
 * Process.Start.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using StandardUtilityFinal.Views;
using Microsoft.Win32;
using System.Security.Policy;

namespace StandardUtilityFinal
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void MainWindowLoaded(object sender, RoutedEventArgs e)
        {
            string _batchpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch");
            // SetAttributes replaces the folder's attributes with Hidden alone and needs the Batch
            // folder to exist beside the executable.
            File.SetAttributes(_batchpath, FileAttributes.Hidden);
            
        }

        /// <summary>
        /// Swaps this window for a new MainWindow at the same position, dropping the DataContext
        /// any section button had set.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            MainWindow mainWindow = new MainWindow
            {
                WindowStartupLocation = WindowStartupLocation.Manual,
                Left = this.Left,
                Top = this.Top
            };
            mainWindow.Show();
            this.Close();
        }

        private void WindowsSettingsButton_Click(object sender, RoutedEventArgs e)
        {
            // A new page object is built on every click, here and in each section handler below.
            DataContext = new WindowsNavPage();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            DataContext = new GeneralTweaks();
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            DataContext = new Debloat1();
        }

        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            DataContext = new NetworkTweaks();
        }

        private void Button_Click_4(object sender, RoutedEventArgs e)
        {
            DataContext = new PowerTweaks();
        }

        private void Button_Click_5(object sender, RoutedEventArgs e)
        {
            DataContext = new ServiceTweaks();
        }

        private void Button_Click_6(object sender, RoutedEventArgs e)
        {
            DataContext = new MouseAndKeyboardTweaks();
        }

        private void Button_Click_7(object sender, RoutedEventArgs e)
        {
            DataContext = new GPUTweaks();
        }

        private void Button_Click_8(object sender, RoutedEventArgs e)
        {
            DataContext = new Clean();
        }

        private void Hyperlink_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // The four hyperlink handlers are identical; each hands the URI set on its hyperlink
            // to Process.Start.
            Process.Start(e.Uri.AbsoluteUri);
        }

        private void Hyperlink_RequestNavigate_1(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            Process.Start(e.Uri.AbsoluteUri);
        }

        private void Hyperlink_RequestNavigate_2(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            Process.Start(e.Uri.AbsoluteUri);
        }

        private void Hyperlink_RequestNavigate_3(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            Process.Start(e.Uri.AbsoluteUri);
        }

        /// <summary>
        /// Success depends on the batch file being present at Batch\gg.bat under the base
        /// directory. The catch only covers a failure to start the process; a failure inside the
        /// script shows up as its exit code.
        /// </summary>
        private void RestorePointClick(object sender, RoutedEventArgs e)
        {
            string _restorepointpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "gg.bat");
            // The Process is left undisposed so it can still raise Exited and expose the exit code
            // after Start returns.
            Process restorepointprocess = new Process();
            try
            {
                restorepointprocess.StartInfo.FileName = _restorepointpath;
                // CreateNoWindow and the Hidden style together keep a console window from showing
                // while the script runs.
                restorepointprocess.StartInfo.CreateNoWindow = true;
                restorepointprocess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // Without EnableRaisingEvents the Exited handler would never be called.
                restorepointprocess.EnableRaisingEvents = true;
                // Exited is raised on a worker thread. The success message appears only when the
                // script exits with code 0.
                restorepointprocess.Exited += new EventHandler(RestorePointProcess_Exited);           
                restorepointprocess.Start();
            }
            catch (Exception)
            {
                // Any exception from setting up or starting the process, not only a missing file,
                // lands here with the same message.
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Restore Point", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void RestorePointProcess_Exited(object sender, EventArgs e)
        {
            // sender is the finished Process, which ScriptExit checks; ScriptExit.Failed supplies
            // the warning text.
            if (ScriptExit.Succeeded(sender))
                MessageBox.Show("Restore Point Created Successfully", "Restore Point", MessageBoxButton.OK, MessageBoxImage.Information);
            else
                MessageBox.Show(ScriptExit.Failed, "Restore Point", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        private void CheckForUpdatesButton(object sender, RoutedEventArgs e)
        {
            try
            {
                string openupdater = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "updater.exe");
                // Disposing the Process object right after Start releases only its handle; the
                // updater keeps running on its own.
                using (var updater = new Process { StartInfo = { FileName = openupdater } })
                    updater.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator.", "Updating Utility", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }
    }
}
