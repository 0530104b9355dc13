/*
 * Lets the user switch groups of Windows features on or off by running batch scripts that ship in
 * a Batch folder beside the application, one script per button. Each click handler builds its
 * script path from the application base directory and starts the script with the runas verb in a
 * hidden window. It subscribes a matching Exited handler before starting. When the script ends,
 * that handler asks ScriptExit.Succeeded about the finished process and shows either a success box
 * or the ScriptExit.Failed text under the same title. A failed start is caught in the click
 * handler and reported as a missing path; the handlers share no state.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace StandardUtilityFinal.Views
{
    /// <summary>
    /// Interaction logic for ServiceTweaks.xaml
    /// </summary>
    public partial class ServiceTweaks : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the companion XAML markup; the class keeps no fields of its
        /// own, so construction needs nothing more.
        /// </summary>
        public ServiceTweaks()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts Batch\equipaje.bat and leaves the outcome to DisableWifiProcess_Exited; the click
        /// returns as soon as the process is launched, without waiting for the script.
        /// </summary>
        private void DisableWifiButton(object sender, RoutedEventArgs e)
        {
  

            // BaseDirectory is the application's own folder, not the working directory, so with
            // the app in C:\Tool\ this yields C:\Tool\Batch\equipaje.bat however the program was
            // launched.
            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "equipaje.bat");

            // The try covers construction, setup and Start; the path is built outside it because
            // combining these fixed parts does not depend on the file existing.
            try
            {
                // Create a new process and set the file name and arguments
                Process process = new Process();
                

                // The script path is given directly as the file to start, with no cmd.exe wrapper
                // and no arguments.
                process.StartInfo.FileName = batPath;
                // runas is the shell verb for starting elevated and takes effect only when the
                // start goes through the shell; if the user refuses the elevation prompt, Start
                // throws and control lands in the catch below.
                process.StartInfo.Verb = "runas";

                // Enable raising events, including the Exited event
                process.EnableRaisingEvents = true;
                // Subscribed before Start so that even a script which finishes instantly still
                // reaches the handler.
                process.Exited += DisableWifiProcess_Exited;


                // Start the process
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // The Process object lives only in this local, so the Exited subscription is the
                // only link to the script's result once the method returns.
                process.Start();
            }
            catch (Exception)
            {
                // Every exception from setup or Start ends up here with the same path message,
                // whether the file is missing or the launch failed for another reason.
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Disable Wifi Services", MessageBoxButton.OK, MessageBoxImage.Warning);

            }
            

        }
        /// <summary>
        /// sender is the Process started by DisableWifiButton. No SynchronizingObject is set, so
        /// the event arrives on a worker thread rather than the UI thread, and only MessageBox is
        /// used from here.
        /// </summary>
        private void DisableWifiProcess_Exited(object sender, EventArgs e)
        {
            // This fires whenever the script process ends; only exit code 0 is reported as
            // success.
            if (ScriptExit.Succeeded(sender))
                MessageBox.Show("Wifi Services Disabled Successfully", "Disable Wifi Services", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
                MessageBox.Show(ScriptExit.Failed, "Disable Wifi Services", MessageBoxButton.OK, MessageBoxImage.Warning);

        }
        /// <summary>
        /// Same launch sequence as DisableWifiButton, with Batch\techo.bat and
        /// DisableBTProcess_Exited; the failure title matches the one the exit handler uses.
        /// </summary>
        private void DisableBTButton(object sender, RoutedEventArgs e)
        {


            // Resolved against the application folder, so the Batch directory must sit beside the
            // executable for Start to find the script.
            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "techo.bat");

            try
            {
                // Create a new process and set the file name and arguments
                Process process = new Process();


                process.StartInfo.FileName = batPath;
                process.StartInfo.Verb = "runas";

                // Enable raising events, including the Exited event
                process.EnableRaisingEvents = true;
                process.Exited += DisableBTProcess_Exited;


                // Start the process
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // Nothing waits after Start, so a second click before the script ends launches
                // another copy, each with its own Exited report.
                process.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Disable Bluetooth Services", MessageBoxButton.OK, MessageBoxImage.Warning);

            }


        }
        /// <summary>
        /// Runs once per launched script; the caption is shared with the click handler's failure
        /// box, so every message for this action carries one title.
        /// </summary>
        private void DisableBTProcess_Exited(object sender, EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                MessageBox.Show("Bluetooth Services Disabled Successfully", "Disable Bluetooth Services", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
                MessageBox.Show(ScriptExit.Failed, "Disable Bluetooth Services", MessageBoxButton.OK, MessageBoxImage.Warning);

        }
        /// <summary>
        /// Launches Batch\salmón.bat; the name contains an accented character, so the file on disk
        /// must carry exactly this spelling or Start fails into the catch.
        /// </summary>
        private void DisableRemoteButton(object sender, RoutedEventArgs e)
        {


            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "salmón.bat");

            try
            {
                // Create a new process and set the file name and arguments
                Process process = new Process();


                process.StartInfo.FileName = batPath;
                process.StartInfo.Verb = "runas";

                // Enable raising events, including the Exited event
                process.EnableRaisingEvents = true;
                // Each exit handler hard-codes its own texts, so subscribing the wrong one here
                // would report the wrong action.
                process.Exited += DisableRemoteProcess_Exited;


                // Start the process
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Disable Remote Services", MessageBoxButton.OK, MessageBoxImage.Warning);

            }


        }
        /// <summary>
        /// The outcome is judged only by ScriptExit.Succeeded on the exited process; no output is
        /// redirected, so the messages never reflect what the script printed.
        /// </summary>
        private void DisableRemoteProcess_Exited(object sender, EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                MessageBox.Show("Remote Services Disabled Successfully", "Disable Remote Services", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
                MessageBox.Show(ScriptExit.Failed, "Disable Remote Services", MessageBoxButton.OK, MessageBoxImage.Warning);

        }
        /// <summary>
        /// Launches Batch\azúcar.bat with the shared pattern and reports through
        /// DisableXboxProcess_Exited under the Disable Xbox Services title.
        /// </summary>
        private void DisableXboxButton(object sender, RoutedEventArgs e)
        {


            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "azúcar.bat");

            try
            {
                // Create a new process and set the file name and arguments
                Process process = new Process();


                process.StartInfo.FileName = batPath;
                process.StartInfo.Verb = "runas";

                // Enable raising events, including the Exited event
                process.EnableRaisingEvents = true;
                process.Exited += DisableXboxProcess_Exited;


                // Start the process
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // WindowStyle is set before this call, which is when StartInfo is read; any change
                // made after Start would not affect the running script.
                process.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Disable Xbox Services", MessageBoxButton.OK, MessageBoxImage.Warning);

            }


        }
        /// <summary>
        /// Success shows the Asterisk (information) icon, while failure shows a Warning icon with
        /// the shared ScriptExit.Failed text.
        /// </summary>
        private void DisableXboxProcess_Exited(object sender, EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                MessageBox.Show("Xbox Services Disabled Successfully", "Disable Xbox Services", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
                MessageBox.Show(ScriptExit.Failed, "Disable Xbox Services", MessageBoxButton.OK, MessageBoxImage.Warning);

        }
        /// <summary>
        /// Runs Batch\despertador.bat; unlike the disable handlers, it also shows a wait notice
        /// once the script is running.
        /// </summary>
        private void EnableWifiButton(object sender, RoutedEventArgs e)
        {


            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "despertador.bat");

            try
            {
                // Create a new process and set the file name and arguments
                Process process = new Process();


                process.StartInfo.FileName = batPath;
                process.StartInfo.Verb = "runas";

                // Enable raising events, including the Exited event
                process.EnableRaisingEvents = true;
                process.Exited += EnableWifiProcess_Exited;


                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.Start();

                // This box is modal on the UI thread and appears only after Start returns without
                // throwing, so it never shows when the catch runs; the Exited box can appear while
                // it is still open, since the script keeps running regardless.
                MessageBox.Show("Please wait for program to execute, this may take a minute.", "Please Wait", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            catch (Exception)
            {
                // Reached before the wait box, so on a failed start the user sees only this
                // warning.
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Enable Wifi Services", MessageBoxButton.OK, MessageBoxImage.Warning);

            }


        }
        /// <summary>
        /// Reports the result for despertador.bat, which may come before or after the user
        /// dismisses the wait box.
        /// </summary>
        private void EnableWifiProcess_Exited(object sender, EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                MessageBox.Show("Wifi Services Enabled Successfully", "Enable Wifi Services", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
                MessageBox.Show(ScriptExit.Failed, "Enable Wifi Services", MessageBoxButton.OK, MessageBoxImage.Warning);

        }
        /// <summary>
        /// Runs Batch\humedad.bat and, like EnableWifiButton, follows Start with a wait notice;
        /// EnableBTProcess_Exited gives the result.
        /// </summary>
        private void EnableBTButton(object sender, RoutedEventArgs e)
        {


            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "humedad.bat");

            try
            {
                // Create a new process and set the file name and arguments
                Process process = new Process();


                process.StartInfo.FileName = batPath;
                process.StartInfo.Verb = "runas";

                // Enable raising events, including the Exited event
                process.EnableRaisingEvents = true;
                process.Exited += EnableBTProcess_Exited;


                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.Start();

                // Same ordering as the Wi-Fi enable path: the notice depends on Start having
                // returned without an exception.
                MessageBox.Show("Please wait for program to execute, this may take a minute.", "Please Wait", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            catch (Exception)
            {
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Enable Bluetooth Services", MessageBoxButton.OK, MessageBoxImage.Warning);

            }


        }
        /// <summary>
        /// Reports the result for humedad.bat under the Enable Bluetooth Services title.
        /// </summary>
        private void EnableBTProcess_Exited(object sender, EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                MessageBox.Show("Bluetooth Services Enabled Successfully", "Enable Bluetooth Services", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
                MessageBox.Show(ScriptExit.Failed, "Enable Bluetooth Services", MessageBoxButton.OK, MessageBoxImage.Warning);

        }
        /// <summary>
        /// Runs Batch\mono.bat with no wait notice, so the user sees nothing until the Exited
        /// handler reports.
        /// </summary>
        private void EnableRemoteButton(object sender, RoutedEventArgs e)
        {


            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "mono.bat");

            try
            {
                // Create a new process and set the file name and arguments
                Process process = new Process();


                process.StartInfo.FileName = batPath;
                process.StartInfo.Verb = "runas";

                // Enable raising events, including the Exited event
                process.EnableRaisingEvents = true;
                process.Exited += EnableRemoteProcess_Exited;


                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Enable Remote Services", MessageBoxButton.OK, MessageBoxImage.Warning);

            }


        }
        /// <summary>
        /// Result box for mono.bat, shown from the process's exit event.
        /// </summary>
        private void EnableRemoteProcess_Exited(object sender, EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                MessageBox.Show("Remote Services Enabled Successfully", "Enable Remote Services", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
                MessageBox.Show(ScriptExit.Failed, "Enable Remote Services", MessageBoxButton.OK, MessageBoxImage.Warning);

        }
        /// <summary>
        /// Runs Batch\león.bat and reports through EnableXboxProcess_Exited.
        /// </summary>
        private void EnableXboxButton(object sender, RoutedEventArgs e)
        {


            // Accented name: the script on disk must match this spelling exactly, or Start fails
            // into the catch.
            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "león.bat");

            try
            {
                // Create a new process and set the file name and arguments
                Process process = new Process();


                process.StartInfo.FileName = batPath;
                process.StartInfo.Verb = "runas";

                // Enable raising events, including the Exited event
                process.EnableRaisingEvents = true;
                process.Exited += EnableXboxProcess_Exited;


                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Enable Xbox Services", MessageBoxButton.OK, MessageBoxImage.Warning);

            }


        }
        /// <summary>
        /// Reports the result for león.bat under the Enable Xbox Services title.
        /// </summary>
        private void EnableXboxProcess_Exited(object sender, EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                MessageBox.Show("Xbox Services Enabled Successfully", "Enable Xbox Services", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
                MessageBox.Show(ScriptExit.Failed, "Enable Xbox Services", MessageBoxButton.OK, MessageBoxImage.Warning);

        }
        /// <summary>
        /// Runs Batch\fútbol.bat; its exit handler is named EnablePrintProcess_Exited (Print, not
        /// Printer), and both use the Enable Print Services title.
        /// </summary>
        private void EnablePrinterButton(object sender, RoutedEventArgs e)
        {


            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "fútbol.bat");

            try
            {
                // Create a new process and set the file name and arguments
                Process process = new Process();


                process.StartInfo.FileName = batPath;
                process.StartInfo.Verb = "runas";

                // Enable raising events, including the Exited event
                process.EnableRaisingEvents = true;
                process.Exited += EnablePrintProcess_Exited;


                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Enable Print Services", MessageBoxButton.OK, MessageBoxImage.Warning);

            }


        }
        /// <summary>
        /// Reports the result for fútbol.bat, shown from the exit event.
        /// </summary>
        private void EnablePrintProcess_Exited(object sender, EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                MessageBox.Show("Print Services Enabled Successfully", "Enable Print Services", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
                MessageBox.Show(ScriptExit.Failed, "Enable Print Services", MessageBoxButton.OK, MessageBoxImage.Warning);

        }
        private void EnableUnnecessaryButton(object sender, RoutedEventArgs e)
        {


            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "ue.bat");

            try
            {
                // Create a new process and set the file name and arguments
                Process process = new Process();


                process.StartInfo.FileName = batPath;
                process.StartInfo.Verb = "runas";

                // Enable raising events, including the Exited event
                process.EnableRaisingEvents = true;
                process.Exited += EnableUnnecessaryProcess_Exited;


                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Enable Unecessary Services", MessageBoxButton.OK, MessageBoxImage.Warning);

            }


        }
        /// <summary>
        /// Reports the result for ue.bat with the same Unecessary spelling as its click handler.
        /// </summary>
        private void EnableUnnecessaryProcess_Exited(object sender, EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                MessageBox.Show("Unecessary Services Enabled Successfully", "Enable Unecessary Services", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
                MessageBox.Show(ScriptExit.Failed, "Enable Unecessary Services", MessageBoxButton.OK, MessageBoxImage.Warning);

        }
        /// <summary>
        /// Runs Batch\ratón.bat and reports through EnableStoreProcess_Exited.
        /// </summary>
        private void EnableStoreButton(object sender, RoutedEventArgs e)
        {


            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "ratón.bat");

            try
            {
                // Create a new process and set the file name and arguments
                Process process = new Process();


                process.StartInfo.FileName = batPath;
                process.StartInfo.Verb = "runas";

                // Enable raising events, including the Exited event
                process.EnableRaisingEvents = true;
                process.Exited += EnableStoreProcess_Exited;


                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Enable Store Services", MessageBoxButton.OK, MessageBoxImage.Warning);

            }


        }
        /// <summary>
        /// Reports the result for ratón.bat under Enable Store Services.
        /// </summary>
        private void EnableStoreProcess_Exited(object sender, EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                MessageBox.Show("Store Services Enabled Successfully", "Enable Store Services", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
                MessageBox.Show(ScriptExit.Failed, "Enable Store Services", MessageBoxButton.OK, MessageBoxImage.Warning);

        }
        /// <summary>
        /// Runs Batch\camaleón.bat; its messages say Tasks rather than Services, under the Enable
        /// Tasks title.
        /// </summary>
        private void EnableTaskButton(object sender, RoutedEventArgs e)
        {


            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "camaleón.bat");

            try
            {
                // Create a new process and set the file name and arguments
                Process process = new Process();


                process.StartInfo.FileName = batPath;
                process.StartInfo.Verb = "runas";

                // Enable raising events, including the Exited event
                process.EnableRaisingEvents = true;
                process.Exited += EnableTaskProcess_Exited;


                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Enable Tasks", MessageBoxButton.OK, MessageBoxImage.Warning);

            }


        }
        /// <summary>
        /// Reports the result for camaleón.bat under Enable Tasks.
        /// </summary>
        private void EnableTaskProcess_Exited(object sender, EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                MessageBox.Show("Tasks Enabled Successfully", "Enable Tasks", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
                MessageBox.Show(ScriptExit.Failed, "Enable Tasks", MessageBoxButton.OK, MessageBoxImage.Warning);

        }
        /// <summary>
        /// Runs Batch\anguila.bat, the counterpart of EnablePrinterButton, and reports through
        /// DisablePrintProcess_Exited.
        /// </summary>
        private void DisablePrinterButton(object sender, RoutedEventArgs e)
        {


            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "anguila.bat");

            try
            {
                // Create a new process and set the file name and arguments
                Process process = new Process();


                process.StartInfo.FileName = batPath;
                process.StartInfo.Verb = "runas";

                // Enable raising events, including the Exited event
                process.EnableRaisingEvents = true;
                process.Exited += DisablePrintProcess_Exited;


                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Disable Print Services", MessageBoxButton.OK, MessageBoxImage.Warning);

            }


        }
        /// <summary>
        /// Reports the result for anguila.bat under Disable Print Services.
        /// </summary>
        private void DisablePrintProcess_Exited(object sender, EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                MessageBox.Show("Print Services Disabled Successfully", "Disable Print Services", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
                MessageBox.Show(ScriptExit.Failed, "Disable Print Services", MessageBoxButton.OK, MessageBoxImage.Warning);

        }
        private void DisableUnnecessaryButton(object sender, RoutedEventArgs e)
        {


            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "ud.bat");

            try
            {
                // Create a new process and set the file name and arguments
                Process process = new Process();


                process.StartInfo.FileName = batPath;
                process.StartInfo.Verb = "runas";

                // Enable raising events, including the Exited event
                process.EnableRaisingEvents = true;
                process.Exited += DisableUnnecessaryProcess_Exited;


                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Disable Unecessary Services", MessageBoxButton.OK, MessageBoxImage.Warning);

            }


        }
        /// <summary>
        /// Reports the result for ud.bat.
        /// </summary>
        private void DisableUnnecessaryProcess_Exited(object sender, EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                MessageBox.Show("Unecessary Services Disabled Successfully", "Disable Unecessary Services", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
                MessageBox.Show(ScriptExit.Failed, "Disable Unecessary Services", MessageBoxButton.OK, MessageBoxImage.Warning);

        }
        /// <summary>
        /// Runs Batch\veut.bat and reports through DisableStoreProcess_Exited.
        /// </summary>
        private void DisableStoreButton(object sender, RoutedEventArgs e)
        {


            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "veut.bat");

            try
            {
                // Create a new process and set the file name and arguments
                Process process = new Process();


                process.StartInfo.FileName = batPath;
                process.StartInfo.Verb = "runas";

                // Enable raising events, including the Exited event
                process.EnableRaisingEvents = true;
                process.Exited += DisableStoreProcess_Exited;


                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Disable Store Services", MessageBoxButton.OK, MessageBoxImage.Warning);

            }


        }
        /// <summary>
        /// Reports the result for veut.bat under Disable Store Services.
        /// </summary>
        private void DisableStoreProcess_Exited(object sender, EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                MessageBox.Show("Store Services Disabled Successfully", "Disable Store Services", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
                MessageBox.Show(ScriptExit.Failed, "Disable Store Services", MessageBoxButton.OK, MessageBoxImage.Warning);

        }
        /// <summary>
        /// Runs Batch\ii.bat and reports under the Disable Tasks title.
        /// </summary>
        private void DisableTaskButton(object sender, RoutedEventArgs e)
        {


            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "ii.bat");

            try
            {
                // Create a new process and set the file name and arguments
                Process process = new Process();


                process.StartInfo.FileName = batPath;
                process.StartInfo.Verb = "runas";

                // Enable raising events, including the Exited event
                process.EnableRaisingEvents = true;
                process.Exited += DisableTaskProcess_Exited;


                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Disable Tasks", MessageBoxButton.OK, MessageBoxImage.Warning);

            }


        }
        /// <summary>
        /// Like every exit handler here, it keeps no state, so each run is reported on its own.
        /// </summary>
        private void DisableTaskProcess_Exited(object sender, EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                MessageBox.Show("Tasks Disabled Successfully", "Disable Tasks", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
                MessageBox.Show(ScriptExit.Failed, "Disable Tasks", MessageBoxButton.OK, MessageBoxImage.Warning);

        }

    }
}
