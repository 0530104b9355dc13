/*
 * Starts helper scripts and executables from folders under the application's base directory, one
 * per button, each requested with the runas verb and most with a hidden window. The handlers for
 * temp, recycle bin, update cache, log files and DirectX subscribe to the Process's Exited event
 * and report the outcome through ScriptExit once the process ends. The device cleanup and clean
 * manager handlers start their program and let it go without any result message. Any exception
 * while setting up or starting a process becomes a missing-path warning titled for that button.
 * Handlers share no state: each click builds its own Process object.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;
using System.IO;

namespace StandardUtilityFinal.Views
{
    public partial class Clean : UserControl
    {
        public Clean()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The path is built from the application's base directory rather than the current
            // working directory, so it points at the same file wherever the app is launched from.
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Batch\prévenir.bat");
            Process TempProcess = new Process();
            try
            {
                TempProcess.StartInfo.FileName = source;
                // The runas verb asks the shell to start the script elevated, so a consent prompt
                // can appear before it runs.
                TempProcess.StartInfo.Verb = "runas";
                // Without EnableRaisingEvents the Exited event is never raised, and
                // TempProcess_Exited would never show its result.
                TempProcess.EnableRaisingEvents = true;
                TempProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // The handler is attached before Start, so the exit of a script that finishes very
                // quickly is still caught.
                TempProcess.Exited += TempProcess_Exited;
                TempProcess.Start();
            }
            catch (Exception)
            {
                // Every exception from the block above lands here, so any start failure, not just
                // a missing file, shows this same path message.
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Temp", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Fires when the script exits; a nonzero exit code shows a warning instead of the success
        /// message.
        /// </summary>
        private void TempProcess_Exited(object sender, EventArgs e)
        {
            // Exited is raised on a thread-pool thread, so this message box is shown off the UI
            // thread; sender is the Process that ended, and ScriptExit.Succeeded judges the run
            // from it.
            if (ScriptExit.Succeeded(sender))
                MessageBox.Show("Temp Cleared Successfully", "Temp", MessageBoxButton.OK, MessageBoxImage.Information);
            else
                MessageBox.Show(ScriptExit.Failed, "Temp", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        /// <summary>
        /// Follows the same steps as Button_Click but runs the script at Batch\fous.bat and uses
        /// Recycle Bin titles for every message.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Batch\fous.bat");
            Process RecycleProcess = new Process();
            try
            {
                RecycleProcess.StartInfo.FileName = source;
                RecycleProcess.StartInfo.Verb = "runas";
                RecycleProcess.EnableRaisingEvents = true;
                RecycleProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                RecycleProcess.Exited += RecycleProcess_Exited;
                RecycleProcess.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Recycle Bin", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void RecycleProcess_Exited(object sender, EventArgs e)
        {
            // Called once when the recycle bin script ends; the choice between the two messages
            // rests entirely on ScriptExit.Succeeded for the ended process.
            if (ScriptExit.Succeeded(sender))
                MessageBox.Show("Recycle Bin Cleared Successfully", "Recycle Bin", MessageBoxButton.OK, MessageBoxImage.Information);
            else
                MessageBox.Show(ScriptExit.Failed, "Recycle Bin", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        private void WUCacheButton(object sender, RoutedEventArgs e)
        {
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Batch\année.bat");
            Process WUCacheProcess = new Process();
            try
            {
                WUCacheProcess.StartInfo.FileName = source;
                WUCacheProcess.StartInfo.Verb = "runas";
                WUCacheProcess.EnableRaisingEvents = true;
                WUCacheProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                WUCacheProcess.Exited += WUCacheProcess_Exited;
                WUCacheProcess.Start();
                // This modal notice appears only after Start has returned, so the script is
                // already running while it is open; because Exited arrives on another thread, the
                // final result message can pop up before this notice is dismissed.
                MessageBox.Show("Windows Update Service Temporarily Paused, This may take a minute. Please Wait.", "Do Not Close This Tab", MessageBoxButton.OK);
            }
            catch (Exception)
            {
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Windows Update Cache", MessageBoxButton.OK, MessageBoxImage.Warning);
            }

        }

        private void WUCacheProcess_Exited(object sender, EventArgs e)
        {
            // Because the notice in WUCacheButton and this message come from different threads,
            // the user can see both at once.
            if (ScriptExit.Succeeded(sender))
                MessageBox.Show("Windows Update Cache Cleared Successfully", "Windows Update Cache", MessageBoxButton.OK, MessageBoxImage.Information);
            else
                MessageBox.Show(ScriptExit.Failed, "Windows Update Cache", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        private void DeviceCleanupButton(object sender, RoutedEventArgs e)
        {
            // Unlike the script handlers, no window style is set here, so the tool opens with its
            // normal window.
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"EXE\DeviceCleanup.exe");
            Process DeviceCleanupProcess = new Process();
            try
            {
                DeviceCleanupProcess.StartInfo.FileName = source;
                DeviceCleanupProcess.StartInfo.Verb = "runas";
                // No Exited handler is attached, so the user gets no completion message for this
                // tool, only the warning below if starting it fails.
                DeviceCleanupProcess.Start();
                // Nothing waits for its exit, so its process handle is released at once.
                DeviceCleanupProcess.Dispose();
            }
            catch (Exception)
            {
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Device Cleanup Tool", MessageBoxButton.OK, MessageBoxImage.Warning);
            }

        }

        private void CleanMgrButton(object sender, RoutedEventArgs e)
        {
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Batch\disons.bat");
            Process CleanMgrProcess = new Process();
            try
            {
                // The script runs hidden and the Process is disposed right after Start, so nothing
                // reports when it finishes or whether it succeeded; only a failure to start is
                // shown.
                CleanMgrProcess.StartInfo.FileName = source;
                CleanMgrProcess.StartInfo.Verb = "runas";
                CleanMgrProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                CleanMgrProcess.Start();
                CleanMgrProcess.Dispose();
            }
            catch (Exception)
            {
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Clean Manager Utility", MessageBoxButton.OK, MessageBoxImage.Warning);
            }

        }

        private void LogFileButton(object sender, RoutedEventArgs e)
        {
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Batch\voulait.bat");
            Process LogFileProcess = new Process();
            try
            {
                LogFileProcess.StartInfo.FileName = source;
                LogFileProcess.StartInfo.Verb = "runas";
                LogFileProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // Both the hidden window style and CreateNoWindow are set, so the script runs with
                // no console shown and the wait notice below is the user's only sign of progress.
                LogFileProcess.StartInfo.CreateNoWindow = true;
                LogFileProcess.EnableRaisingEvents = true;
                LogFileProcess.Exited += LogFileProcess_Exited;
                LogFileProcess.Start();
                // Shown after Start, this modal notice keeps the user waiting while the script
                // runs; LogFileProcess_Exited later reports the result on its own.
                MessageBox.Show("Please Wait, this may take a minute.", "Do Not Close This Dialog", MessageBoxButton.OK);
            }
            catch (Exception)
            {
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Log File Cleaner", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void LogFileProcess_Exited(object sender, EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                MessageBox.Show("Log Files Cleared Successfully", "Log Files", MessageBoxButton.OK, MessageBoxImage.Information);
            else
                MessageBox.Show(ScriptExit.Failed, "Log Files", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            // The file name starts with "# " and contains spaces; it is passed whole as FileName
            // rather than as arguments, so it needs no quoting.
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"DirectX-Redist-Jun-2010\# install.bat");
            Process DirectXProcess = new Process();
            try
            {
                DirectXProcess.StartInfo.FileName = source;
                DirectXProcess.StartInfo.Verb = "runas";
                DirectXProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                DirectXProcess.StartInfo.CreateNoWindow = true;
                DirectXProcess.EnableRaisingEvents = true;
                DirectXProcess.Exited += DirectXButton_Exited;
                DirectXProcess.Start();
                // The installer keeps running behind this notice; dismissing it does not stop the
                // script or skip the Exited report.
                MessageBox.Show("Installing Runtimes, this may take a minute.", "Do Not Close This Dialog", MessageBoxButton.OK);
            }
            catch (Exception)
            {
                MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "DirectX Installer", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }
        /// <summary>
        /// Raised on a thread-pool thread when the installer script exits; only exit code 0 counts
        /// as success.
        /// </summary>
        private void DirectXButton_Exited(object sender, EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                MessageBox.Show("DirectX Installed Successfully", "DirectX Installer", MessageBoxButton.OK, MessageBoxImage.Information);
            else
                MessageBox.Show(ScriptExit.Failed, "DirectX Installer", MessageBoxButton.OK, MessageBoxImage.Warning);
        }
    }
}
