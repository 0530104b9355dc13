/*
 * Code-behind for a network settings page whose buttons each run a batch script from the Batch
 * folder beside the executable with no window, then report its outcome in a message box. Each
 * click handler creates its own Process, points it at one script, turns on exit notification,
 * attaches a matching Exited handler and starts it, so control returns to the UI at once. The
 * Exited handlers give the finished Process to ScriptExit.Succeeded and choose between a
 * tweak-specific success text and ScriptExit.Failed. Unlike the mouse and keyboard page, these
 * launches set no verb, so no elevation is requested for them. A separate handler opens hyperlinks
 * by passing their address to Process.Start.
 */
namespace StandardUtilityFinal.Views
{
    /// <summary>
    /// Interaction logic for NetworkTweaks.xaml
    /// </summary>
    public partial class NetworkTweaks
    {
        /// <summary>
        /// Typed as object with a private setter, so only code inside this class can assign it.
        /// </summary>
        public object ProgressBar1 { get; private set; }

        public NetworkTweaks()
        {
            // Builds the page from its XAML markup; handlers named in that markup are connected
            // during this call.
            InitializeComponent();

        }
        /// <summary>
        /// Tweak Ethernet Adapter Settings button. Launches its own script with the same hidden,
        /// event-raising pattern as the buttons below.
        /// </summary>
        private void Ethernet(object sender, System.Windows.RoutedEventArgs e)
        {
            // The script is looked up relative to the application's base directory, so if the app
            // runs from folder X this becomes X\Batch\ followed by the file name.
            var BatchTask = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Batch", "Adapter.bat");
            var Ethernet = new System.Diagnostics.Process();
            try
            {
                Ethernet.StartInfo.FileName = BatchTask;
                // Asks for no console window, and the Hidden style below also hides any window
                // that is created, so the script gives no visible sign of running.
                Ethernet.StartInfo.CreateNoWindow = true;
                Ethernet.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                // Must be true before Start, otherwise Exited is never raised and the result box
                // never appears.
                Ethernet.EnableRaisingEvents = true;
                // Subscribed before Start so even a script that ends immediately still gets
                // reported.
                Ethernet.Exited += EthernetProcess_Exited;
                Ethernet.Start();
            }
            catch (System.Exception)
            {
                // Every exception from the try block, not only a missing file, produces this same
                // message under the adapter-settings caption.
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Tweak Ethernet Adapter Settings", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Reached on a background thread once the script ends; only exit code 0 counts as success.
        /// </summary>
        private void EthernetProcess_Exited(object sender, System.EventArgs e)
        {
            // Success is decided from the sender, which is the very Process this click started, so
            // concurrent launches from other buttons cannot mix up their results.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Ethernet Adapter Tweaked Successfully", "Tweak Ethernet Adapter Settings", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Tweak Ethernet Adapter Settings", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }

        /// <summary>
        /// Ethernet Revert button. Follows the same pattern as Ethernet but with a separate script
        /// and caption.
        /// </summary>
        private void EthernetRevert(object sender, System.Windows.RoutedEventArgs e)
        {
            // The local variable reuses the name Ethernet, which is only local to this method, and
            // the script it starts is separate from the one the Ethernet button runs.
            var BatchTask = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Batch", "mosca.bat");
            var Ethernet = new System.Diagnostics.Process();
            try
            {
                Ethernet.StartInfo.FileName = BatchTask;
                Ethernet.StartInfo.CreateNoWindow = true;
                Ethernet.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                Ethernet.EnableRaisingEvents = true;
                // Attaches EthernetRevertProcess_Exited rather than EthernetProcess_Exited, which
                // is what gives the revert its own success text.
                Ethernet.Exited += EthernetRevertProcess_Exited;
                Ethernet.Start();
            }
            catch (System.Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Ethernet Revert", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }
        /// <summary>
        /// Called off the UI thread once the revert script ends; reports success only when
        /// ScriptExit.Succeeded accepts the finished Process.
        /// </summary>
        private void EthernetRevertProcess_Exited(object sender, System.EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Ethernet Settings Reverted Successfully", "Ethernet Revert", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Ethernet Revert", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }

        /// <summary>
        /// Network adapter processor button; follows the same hidden launch sequence, with
        /// NICProcess_Exited reporting the result.
        /// </summary>
        private void EnableNIC(object sender, System.Windows.RoutedEventArgs e)
        {
            var BatchTask = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Batch", "mar.bat");
            var Nic = new System.Diagnostics.Process();
            try
            {
                Nic.StartInfo.FileName = BatchTask;
                Nic.StartInfo.CreateNoWindow = true;
                Nic.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                Nic.EnableRaisingEvents = true;
                // The link between this launch and its result handler; a different handler here
                // would show another tweak's message.
                Nic.Exited += NICProcess_Exited;
                Nic.Start();
            }
            catch (System.Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Enable Network Adapter On-Board Processor", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }
        private void NICProcess_Exited(object sender, System.EventArgs e)
        {
            // Both branches use the same caption as the launch error above, so all messages from
            // this button share one title.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("NIC Enabled Successfully", "Enable Network Adapter On-Board Processor", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Enable Network Adapter On-Board Processor", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }

        /// <summary>
        /// Nagle's algorithm button; starts its script with no window, and NagleProcess_Exited
        /// reports when it finishes.
        /// </summary>
        private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var BatchTask = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Batch", "bronceadora.bat");
            var Nagle = new System.Diagnostics.Process();
            try
            {
                Nagle.StartInfo.FileName = BatchTask;
                Nagle.StartInfo.CreateNoWindow = true;
                Nagle.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                Nagle.EnableRaisingEvents = true;
                // Hooked up before Start so that a script which exits quickly is not missed.
                Nagle.Exited += NagleProcess_Exited;
                Nagle.Start();
            }
            catch (System.Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Nagle's Algorithm", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }

        private void NagleProcess_Exited(object sender, System.EventArgs e)
        {
            // Chooses the Nagle success text or ScriptExit.Failed depending on the Process that
            // raised the event.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Nagle's Algorithm Disabled Successfully", "Nagle's Algorithm", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Nagle's Algorithm", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }

        /// <summary>
        /// Network adapter power management button; its local is named NIC, and its completion is
        /// handled by NPProcess_Exited.
        /// </summary>
        private void Button_Click_1(object sender, System.Windows.RoutedEventArgs e)
        {
            var BatchTask = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Batch", "ardillita.bat");
            var NIC = new System.Diagnostics.Process();
            try
            {
                NIC.StartInfo.FileName = BatchTask;
                NIC.StartInfo.CreateNoWindow = true;
                NIC.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                NIC.EnableRaisingEvents = true;
                // Connects this launch to NPProcess_Exited, not to NICProcess_Exited, which
                // belongs to the EnableNIC button.
                NIC.Exited += NPProcess_Exited;
                NIC.Start();
            }
            catch (System.Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Network Adapter Power Managment", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }

        private void NPProcess_Exited(object sender, System.EventArgs e)
        {
            // Raised on a background thread once the power management script ends; shows success
            // only when ScriptExit.Succeeded accepts the Process.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Network Adapter Power Management Disabled Successfully", "Network Adapter Power Management", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Network Adapter Power Management", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }



        /// <summary>
        /// Network throttling button; launches its script hidden, and NTProcess_Exited reports the
        /// outcome later.
        /// </summary>
        private void NetworkThrottlingButton(object sender, System.Windows.RoutedEventArgs e)
        {
            var BatchTask = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Batch", "limón.bat");
            var NetworkThrottling = new System.Diagnostics.Process();
            try
            {
                NetworkThrottling.StartInfo.FileName = BatchTask;
                NetworkThrottling.StartInfo.CreateNoWindow = true;
                NetworkThrottling.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                NetworkThrottling.EnableRaisingEvents = true;
                // Subscribed before Start, as in every launcher on this page, so even an instant
                // exit is reported.
                NetworkThrottling.Exited += NTProcess_Exited;
                NetworkThrottling.Start();
            }
            catch (System.Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Network Throttling", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }

        private void NTProcess_Exited(object sender, System.EventArgs e)
        {
            // Picks the throttling success text or the shared failure text from the Process passed
            // in as the sender.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Network Throttling Disabled Successfully", "Network Throttling", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Network Throttling", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }

        /// <summary>
        /// Network limiting button. Its completion handler NLProcess_Exited is separate from the
        /// throttling handler NTProcess_Exited.
        /// </summary>
        private void NetworkLimitingButton(object sender, System.Windows.RoutedEventArgs e)
        {
            var BatchTask = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Batch", "pimentero.bat");
            var NetworkLimit = new System.Diagnostics.Process();
            try
            {
                // Each click builds a fresh Process here, so clicking again while a script is
                // still running starts a second copy with its own report.
                NetworkLimit.StartInfo.FileName = BatchTask;
                NetworkLimit.StartInfo.CreateNoWindow = true;
                NetworkLimit.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                NetworkLimit.EnableRaisingEvents = true;
                NetworkLimit.Exited += NLProcess_Exited;
                // Returns as soon as the script is launched; the limiting result is shown by
                // NLProcess_Exited.
                NetworkLimit.Start();
            }
            catch (System.Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Network Limiting", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }

        private void NLProcess_Exited(object sender, System.EventArgs e)
        {
            // Reports success only when ScriptExit.Succeeded accepts the finished limiting
            // script's Process.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Network Limiting Disabled Successfully", "Network Limiting", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Network Limiting", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }

        /// <summary>
        /// Handles navigation requests from hyperlinks on the page.
        /// </summary>
        private void Hyperlink_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // Passes the link's absolute URI string to Process.Start, which hands it to the system
            // to open.
            System.Diagnostics.Process.Start(e.Uri.AbsoluteUri);
        }
    }
}
