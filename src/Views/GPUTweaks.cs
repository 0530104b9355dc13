/*
 * Launches bundled scripts and one executable from folders under the application's base directory
 * when buttons on this WPF control are clicked, asking the shell to run each one elevated with its
 * window hidden. Most launchers follow one sequence: build the path, configure a new Process,
 * attach a tweak-specific Exited handler, then Start. That handler later passes the finished
 * Process to ScriptExit.Succeeded and shows either a fixed success text or ScriptExit.Failed under
 * the tweak's caption. The NVCleanStall.exe and ImportTest.bat buttons start their target and
 * dispose the Process at once, with no exit handling. Handlers share no fields, so every click is
 * an independent run.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace StandardUtilityFinal.Views
{
    /// <summary>
    /// Interaction logic for GPUTweaks.xaml
    /// </summary>
    public partial class GPUTweaks : UserControl
    {
        /// <summary>
        /// Built by WPF when the control is created from its XAML; the private click handlers below
        /// are referenced by name from that markup, so renaming one needs the matching change
        /// there.
        /// </summary>
        public GPUTweaks()
        {
            InitializeComponent();
        }

        private void NVLatencyTolButton(object sender, RoutedEventArgs e)
        {
            // Path.Combine inserts separators, so a base directory of App\ yields
            // App\Batch\dites.bat; nothing checks that the file exists, and a missing one shows up
            // only as an exception from Start.
            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "dites.bat");
            System.Diagnostics.Process batcher = new System.Diagnostics.Process();

            try
            {
                batcher.StartInfo.FileName = batPath;
                // The runas verb asks the shell to start the script elevated, which brings up a
                // UAC prompt; if the user declines it, Start throws and the catch below shows its
                // path message.
                batcher.StartInfo.Verb = "runas";
                batcher.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                // Exited fires only when EnableRaisingEvents is true. Both this flag and the
                // handler are set before Start, so even a script that ends at once still reaches
                // NVProcess_Exited.
                batcher.EnableRaisingEvents = true;
                batcher.Exited += new EventHandler(NVProcess_Exited);
                batcher.Start();
            }
            catch (Exception)
            {
                // Any exception from the setup or from Start ends here, not only a missing file,
                // and all of them get this one text.
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Nvidia Latency Tolerance", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Raised after the script ends, on a thread-pool thread because no SynchronizingObject is
        /// set; the method only shows message boxes and touches no control.
        /// </summary>
        private void NVProcess_Exited(object sender, EventArgs e)
        {
            // sender is the exited Process, and ScriptExit.Succeeded decides from it which box
            // appears. Both boxes use the caption of the launch error, so every outcome reads
            // under one title.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Latency Tolerance Set Successfully", "Nvidia Latency Tolerance", MessageBoxButton.OK, MessageBoxImage.Information);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Nvidia Latency Tolerance", MessageBoxButton.OK, MessageBoxImage.Warning);
        }




        private void NVCleanStallButton(object sender, RoutedEventArgs e)
        {
            // This button targets an executable in the EXE folder, e.g. App\EXE\NVCleanStall.exe,
            // and registers no Exited handler, so no result is ever reported.
            string exePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EXE", "NVCleanStall.exe");
            System.Diagnostics.Process batcher = new System.Diagnostics.Process();
            try
            {
                batcher.StartInfo.FileName = exePath;
                batcher.StartInfo.Verb = "runas";
                batcher.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                batcher.Start();
                // Nothing waits for its exit, so its process handle is released at once.
                batcher.Dispose();
            }
            catch (Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "NVCleanStall", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }




        private void NVCPButton(object sender, RoutedEventArgs e)
        {

            // ImportTest.bat is started without an Exited handler, so its outcome is never
            // checked.
            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "ImportTest.bat");
            System.Diagnostics.Process batcher = new System.Diagnostics.Process();
            try
            {
                batcher.StartInfo.FileName = batPath;
                batcher.StartInfo.Verb = "runas";
                batcher.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                batcher.Start();
                // Dispose releases only this object's handle; the elevated script keeps running
                // after it.
                batcher.Dispose();
                // Shown as soon as Start returns, before the script finishes, and it blocks this
                // handler until dismissed; unlike the other boxes here, it has no caption or icon.
                MessageBox.Show("Please wait, this may take a few seconds depending on your internet connection");
            }
            catch (Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "NVCP", MessageBoxButton.OK, MessageBoxImage.Warning);
            }

        }

        /// <summary>
        /// Referenced by this name from the XAML; it launches lui.bat and reports through
        /// NVTelemProcess_Exited.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "lui.bat");
            System.Diagnostics.Process batcher = new System.Diagnostics.Process();
            try
            {
                batcher.StartInfo.FileName = batPath;
                batcher.StartInfo.Verb = "runas";
                batcher.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                batcher.EnableRaisingEvents = true;
                // Each click attaches the handler to a new Process, so repeated clicks give one
                // report per run rather than several for one run.
                batcher.Exited += new EventHandler(NVTelemProcess_Exited);
                batcher.Start();
            }
            catch (Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Nvidia Telemetry Disabled", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void NVTelemProcess_Exited(object sender, EventArgs e)
        {
            // Same outcome test as the other exit handlers; only the success text and the Nvidia
            // Telemetry Disabled caption differ.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Nvidia Telemetry Disabled Successfully", "Nvidia Telemetry Disabled", MessageBoxButton.OK, MessageBoxImage.Information);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Nvidia Telemetry Disabled", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        /// <summary>
        /// Bound to the Hidden Registry button.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // voix.bat is resolved against the base directory like the other scripts, and its
            // result goes to HiddenRegistryProcess_Exited.
            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "voix.bat");
            System.Diagnostics.Process batcher = new System.Diagnostics.Process();
            try
            {
                batcher.StartInfo.FileName = batPath;
                batcher.StartInfo.Verb = "runas";
                batcher.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                batcher.EnableRaisingEvents = true;
                batcher.Exited += new EventHandler(HiddenRegistryProcess_Exited);
                batcher.Start();
            }
            catch (Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Hidden Registry", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void HiddenRegistryProcess_Exited(object sender, EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Hidden Registry Settings Optimized Successfully", "Hidden Registry", MessageBoxButton.OK, MessageBoxImage.Information);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Hidden Registry", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            // ducha.bat is launched here with TimerCoalescingProcess_Exited as its completion
            // handler.
            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "ducha.bat");
            System.Diagnostics.Process batcher = new System.Diagnostics.Process();
            try
            {
                batcher.StartInfo.FileName = batPath;
                batcher.StartInfo.Verb = "runas";
                batcher.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                batcher.EnableRaisingEvents = true;
                batcher.Exited += new EventHandler(TimerCoalescingProcess_Exited);
                batcher.Start();
            }
            catch (Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Timer Coalescing", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void TimerCoalescingProcess_Exited(object sender, EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Timer Coalesing Disabled Successfully", "Timer Coalescing", MessageBoxButton.OK, MessageBoxImage.Information);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Timer Coalescing", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            // enfants.bat; completion is reported by PreemptionProcess_Exited under the
            // Preemptions caption.
            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "enfants.bat");
            System.Diagnostics.Process batcher = new System.Diagnostics.Process();
            try
            {
                batcher.StartInfo.FileName = batPath;
                batcher.StartInfo.Verb = "runas";
                batcher.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                batcher.EnableRaisingEvents = true;
                batcher.Exited += new EventHandler(PreemptionProcess_Exited);
                batcher.Start();
            }
            catch (Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Preemptions", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void PreemptionProcess_Exited(object sender, EventArgs e)
        {
            // A failed run shows ScriptExit.Failed, so the failure wording is shared across all
            // tweaks and only the caption tells which one failed.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Preemptions Disabled Successfully", "Preemptions", MessageBoxButton.OK, MessageBoxImage.Information);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Preemptions", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        //HDCP PStates
        private void Button_Click_4(object sender, RoutedEventArgs e)
        {
            // The file name contains a non-ASCII letter, so the Batch folder must hold a file with
            // exactly this Unicode name for Start to find it.
            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "frère.bat");
            System.Diagnostics.Process batcher = new System.Diagnostics.Process();
            try
            {
                batcher.StartInfo.FileName = batPath;
                batcher.StartInfo.Verb = "runas";
                batcher.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                batcher.EnableRaisingEvents = true;
                batcher.Exited += new EventHandler(HDCPProcess_Exited);
                // As with the other handlers, the success message below needs exit code 0.
                batcher.Start();
            }
            catch (Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "HDCP and P states", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void HDCPProcess_Exited(object sender, EventArgs e)
        {
            // Reports the frère.bat run; the HDCP and P states caption matches the launch warning
            // in Button_Click_4.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("HDCP and P states Disabled Successfully", "HDCP and P states", MessageBoxButton.OK, MessageBoxImage.Information);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "HDCP and P states", MessageBoxButton.OK, MessageBoxImage.Warning);
        }
    }
}
