/*
 * Code-behind for a power settings page whose buttons each run one batch script from the Batch
 * folder beside the executable, with no window, and later report how it ended. Every click handler
 * follows the same sequence: build the script path, create a new Process, enable exit
 * notification, attach its own Exited handler, then start it. Each Exited handler runs off the UI
 * thread when its script ends, gives the Process to ScriptExit.Succeeded and shows either a
 * tweak-specific success text or ScriptExit.Failed under that tweak's caption. One handler also
 * shows a blocking wait notice right after its script starts. Start failures of any kind are
 * caught and shown as a path message.
 */
namespace StandardUtilityFinal.Views
{
    /// <summary>
    /// Interaction logic for PowerTweaks.xaml
    /// </summary>
    public partial class PowerTweaks
    {
        public PowerTweaks()
        {
            // Builds the page from its XAML markup; handlers named there are connected during this
            // call, so no button can fire earlier.
            InitializeComponent();
        }

        /// <summary>
        /// Power plan button; starts its script with no window, and PowerPlanProcess_Exited reports
        /// the result.
        /// </summary>
        private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Resolved against the application's base directory, so if the app runs from folder X
            // the script must sit in X\Batch.
            var BatchTask = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Batch", "hwb.bat");
            // A new Process per click, so repeated clicks launch separate scripts that each report
            // on their own.
            var Power = new System.Diagnostics.Process();
            try
            {
                Power.StartInfo.FileName = BatchTask;
                Power.StartInfo.CreateNoWindow = true;
                Power.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                // Without this flag Exited never fires and no result message appears; it has to be
                // set before Start.
                Power.EnableRaisingEvents = true;
                // Subscribing before Start means a script that ends at once is still reported.
                Power.Exited += PowerPlanProcess_Exited;
                // Returns once the script is launched; this handler does not wait for it to
                // finish.
                Power.Start();
            }
            catch (System.Exception)
            {
                // Any exception from the try block, including a missing script, shows this one
                // message under the power plan caption.
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "DORVELIN Power Plan", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Fires once the script ends; only exit code 0 shows the success message.
        /// </summary>
        private void PowerPlanProcess_Exited(object sender, System.EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Power Plan Set Successfully", "DORVELIN Power Plan", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "DORVELIN Power Plan", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }

        /// <summary>
        /// Power throttling button; same hidden launch, reported by PowerThrottlingProcess_Exited.
        /// </summary>
        private void Button_Click_1(object sender, System.Windows.RoutedEventArgs e)
        {
            var BatchTask = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Batch", "estufa.bat");
            var Processor = new System.Diagnostics.Process();
            try
            {
                Processor.StartInfo.FileName = BatchTask;
                Processor.StartInfo.CreateNoWindow = true;
                Processor.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                Processor.EnableRaisingEvents = true;
                // This subscription is what routes the result to the throttling messages rather
                // than another tweak's.
                Processor.Exited += PowerThrottlingProcess_Exited;
                Processor.Start();
            }
            catch (System.Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Disable Power Throttling", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Called off the UI thread when the throttling script ends; the sender is the Process this
        /// click started.
        /// </summary>
        private void PowerThrottlingProcess_Exited(object sender, System.EventArgs e)
        {
            // Success text only when ScriptExit.Succeeded accepts the Process, otherwise
            // ScriptExit.Failed under the same caption.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Power Throttling Disabled Successfully", "Disable Power Throttling", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Disable Power Throttling", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }

        /// <summary>
        /// Hibernation button. The script runs hidden, and HibernationProcess_Exited reports when
        /// it ends.
        /// </summary>
        private void Button_Click_2(object sender, System.Windows.RoutedEventArgs e)
        {
            var BatchTask = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Batch", "harina.bat");
            var Hibernation = new System.Diagnostics.Process();
            try
            {
                // If this file is absent from the Batch folder, Start throws and the catch runs
                // instead of HibernationProcess_Exited.
                Hibernation.StartInfo.FileName = BatchTask;
                Hibernation.StartInfo.CreateNoWindow = true;
                Hibernation.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                Hibernation.EnableRaisingEvents = true;
                Hibernation.Exited += HibernationProcess_Exited;
                Hibernation.Start();
            }
            catch (System.Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Disable Hibernation", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }
        /// <summary>
        /// Reports the hibernation script's outcome once it ends, deciding from the Process that
        /// raised the event.
        /// </summary>
        private void HibernationProcess_Exited(object sender, System.EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Hibernation Disabled Successfully", "Disable Hibernation", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Disable Hibernation", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }

        /// <summary>
        /// Coalescing timer button. The script runs hidden, and CoalescingProcess_Exited reports
        /// when it ends.
        /// </summary>
        private void Button_Click_3(object sender, System.Windows.RoutedEventArgs e)
        {
            var BatchTask = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Batch", "gorrión.bat");
            var Coalescing = new System.Diagnostics.Process();
            try
            {
                // As in every launcher here, the file name is set first, then notification and the
                // handler, and Start comes last.
                Coalescing.StartInfo.FileName = BatchTask;
                Coalescing.StartInfo.CreateNoWindow = true;
                Coalescing.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                Coalescing.EnableRaisingEvents = true;
                Coalescing.Exited += CoalescingProcess_Exited;
                Coalescing.Start();
            }
            catch (System.Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Coalescing Timer Interval", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Shows the coalescing success text only if ScriptExit.Succeeded accepts the finished
        /// Process, otherwise the shared failure text.
        /// </summary>
        private void CoalescingProcess_Exited(object sender, System.EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Coalescing Timer Interval Disabled Successfully", "Coalescing Timer Interval", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Coalescing Timer Interval", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }

        /// <summary>
        /// Energy estimation button; starts its script hidden, and EnergyProcess_Exited reports
        /// when it finishes.
        /// </summary>
        private void Button_Click_4(object sender, System.Windows.RoutedEventArgs e)
        {
            var BatchTask = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Batch", "latería.bat");
            var Energy = new System.Diagnostics.Process();
            try
            {
                Energy.StartInfo.FileName = BatchTask;
                Energy.StartInfo.CreateNoWindow = true;
                Energy.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                Energy.EnableRaisingEvents = true;
                // Hooked before Start so even a script that exits immediately produces a result
                // box.
                Energy.Exited += EnergyProcess_Exited;
                Energy.Start();
            }
            catch (System.Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Energy Estimation", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }
        /// <summary>
        /// Runs off the UI thread once the energy estimation script ends and picks its message from
        /// the sender.
        /// </summary>
        private void EnergyProcess_Exited(object sender, System.EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Energy Estimation Disabled Successfully", "Energy Estimation", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Energy Estimation", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }

        /// <summary>
        /// HIPM and DIP button; unlike the others it also shows a wait notice while its script
        /// runs.
        /// </summary>
        private void Button_Click_5(object sender, System.Windows.RoutedEventArgs e)
        {
            var BatchTask = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Batch", "traje.bat");
            var Hipm = new System.Diagnostics.Process();
            try
            {
                Hipm.StartInfo.FileName = BatchTask;
                Hipm.StartInfo.CreateNoWindow = true;
                Hipm.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                Hipm.EnableRaisingEvents = true;
                // Attached before Start, so the result can still arrive while the wait notice
                // below is open.
                Hipm.Exited += HIPMProcess_Exited;
                Hipm.Start();
                // Shown only after Start succeeds, since a throw from Start skips straight to the
                // catch; MessageBox.Show blocks this click handler until dismissed, while the
                // script keeps running, so the result box from HIPMProcess_Exited may appear while
                // this notice is still open.
                System.Windows.MessageBox.Show("Please wait for program to execute, this may take a minute.", "Please Wait", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);

            }
            catch (System.Exception)
            {
                // Any start failure, whatever its cause, shows this message under the HIPM & DIP
                // caption, and the wait notice is never shown.
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "HIPM & DIP", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }

        private void HIPMProcess_Exited(object sender, System.EventArgs e)
        {
            // Decides between the HIPM & DIP success text and ScriptExit.Failed from the Process
            // that raised the event.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("HIPM & DIP Disabled Successfully", "HIPM & DIP", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "HIPM & DIP", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }

        /// <summary>
        /// Idle power management button; the script runs hidden, and IdleProcess_Exited reports its
        /// result.
        /// </summary>
        private void Button_Click_6(object sender, System.Windows.RoutedEventArgs e)
        {
            var BatchTask = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Batch", "rábano.bat");
            var PowerSettings = new System.Diagnostics.Process();
            try
            {
                PowerSettings.StartInfo.FileName = BatchTask;
                PowerSettings.StartInfo.CreateNoWindow = true;
                PowerSettings.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                PowerSettings.EnableRaisingEvents = true;
                // Connects this launch to IdleProcess_Exited, which gives it its own caption and
                // messages.
                PowerSettings.Exited += IdleProcess_Exited;
                PowerSettings.Start();
            }
            catch (System.Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Idle Power Management", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }
        /// <summary>
        /// Called when the idle power script ends; success depends on ScriptExit.Succeeded
        /// accepting the finished Process.
        /// </summary>
        private void IdleProcess_Exited(object sender, System.EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Idle Power Management Disabled Successfully", "Idle Power Management", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Idle Power Management", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }

        /// <summary>
        /// USB power settings button; launches its script hidden, and USBProcess_Exited reports
        /// when it finishes.
        /// </summary>
        private void Button_Click_7(object sender, System.Windows.RoutedEventArgs e)
        {
            var BatchTask = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Batch", "psun.bat");
            var UsbTweaks = new System.Diagnostics.Process();
            try
            {
                UsbTweaks.StartInfo.FileName = BatchTask;
                UsbTweaks.StartInfo.CreateNoWindow = true;
                UsbTweaks.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                UsbTweaks.EnableRaisingEvents = true;
                // Subscribed before Start so that no exit, however quick, goes unreported.
                UsbTweaks.Exited += USBProcess_Exited;
                UsbTweaks.Start();
            }
            catch (System.Exception)
            {
                // Any exception from the try block, not only a missing file, produces this same
                // message under the USB caption.
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "USB Power Settings", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }

        
        /// <summary>
        /// Fires for any exit code; a failing script produces the warning, not the success text.
        /// </summary>
        private void USBProcess_Exited(object sender, System.EventArgs e)
        {
            // The sender is the Process this button started, so the result reflects only this USB
            // script even if other scripts are still running.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("USB Power Saving Features Disabled Successfully", "USB Power Settings", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "USB Power Settings", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }
    }
}
