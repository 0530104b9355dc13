/*
 * Code-behind for a page whose buttons each run one batch script from the Batch folder beside the
 * executable, asking Windows to elevate it through the runas verb and hiding its window. Each
 * click handler builds the script path, creates a fresh Process, subscribes a matching Exited
 * handler and starts it, then returns without waiting. When the script ends, that handler passes
 * the finished Process to ScriptExit.Succeeded and shows either its own success text or the shared
 * ScriptExit.Failed text under the caption its launcher uses. If the start throws, the error is
 * reported on the spot and no Exited handler ever runs, because no process was started.
 */
namespace StandardUtilityFinal.Views
{
    /// <summary>
    /// Interaction logic for MouseAndKeyboardTweaks.xaml
    /// </summary>
    public partial class MouseAndKeyboardTweaks
    {
        public MouseAndKeyboardTweaks()
        {
            // Builds the page from its XAML markup, and event handlers named in that markup are
            // hooked up during this call, so none of the buttons below can fire before it
            // completes.
            InitializeComponent();
        }
        /// <summary>
        /// Runs the MDQS script elevated and hidden. The result is reported later by
        /// MDQSProcess_Exited, not by this method.
        /// </summary>
        private void MDQS(object sender, System.Windows.RoutedEventArgs e)
        {
            // The path is anchored to the application's base directory, not the current working
            // directory, so if the app runs from folder X the script is looked up at X\Batch\
            // followed by the file name.
            var BatchTask = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Batch", "tué.bat");
            // A new Process is created on every click, so two quick clicks start two independent
            // scripts, and each one produces its own result box later.
            var MDQSProcess = new System.Diagnostics.Process();
            try
            {
                MDQSProcess.StartInfo.FileName = BatchTask;
                // The runas verb asks Windows to start the script elevated, so the user can be
                // shown an elevation prompt before the script runs at all.
                MDQSProcess.StartInfo.Verb = "runas";
                // Without this flag the Exited event is never raised, and no result message would
                // ever appear; it is set before Start so it applies from launch.
                MDQSProcess.EnableRaisingEvents = true;
                // Subscribing before Start means that even a script which ends almost at once is
                // still reported.
                MDQSProcess.Exited += MDQSProcess_Exited;
                MDQSProcess.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                // Start returns once the script is launched, not when it finishes, so this click
                // handler ends here and the result arrives through MDQSProcess_Exited.
                MDQSProcess.Start();
            }
            catch (System.Exception)
            {
                // Any exception thrown in the try block lands here, whatever its cause, and
                // produces this same path message under the MDQS caption.
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "MDQS", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread when the script ends. "Success" is shown only for exit
        /// code 0.
        /// </summary>
        private void MDQSProcess_Exited(object sender, System.EventArgs e)
        {
            // The sender is the Process that just ended, so the check applies to this click's
            // script and not to another one still running; both branches share the MDQS caption
            // used by the launch error.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("MDQS Set Successfully", "MDQS", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "MDQS", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }

        /// <summary>
        /// Uses the same elevated, hidden launch sequence as MDQS, with its own script and caption,
        /// and its result is reported by CSRSSProcess_Exited.
        /// </summary>
        private void CSRSS(object sender, System.Windows.RoutedEventArgs e)
        {
            var BatchTask = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Batch", "savais.bat");
            var CSRSSProcess = new System.Diagnostics.Process();
            try
            {
                CSRSSProcess.StartInfo.FileName = BatchTask;
                CSRSSProcess.StartInfo.Verb = "runas";
                CSRSSProcess.EnableRaisingEvents = true;
                CSRSSProcess.Exited += CSRSSProcess_Exited;
                CSRSSProcess.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                CSRSSProcess.Start();
            }
            catch (System.Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "CSRSS", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }
        /// <summary>
        /// Raised off the UI thread when the CSRSS script ends; the success text is shown only when
        /// ScriptExit.Succeeded accepts the finished Process, otherwise the shared failure text
        /// appears.
        /// </summary>
        private void CSRSSProcess_Exited(object sender, System.EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("CSRSS Set To Real-Time Successfully", "CSRSS", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "CSRSS", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }

        /// <summary>
        /// Sticky Keys button; launches its script elevated and hidden, and StickyProcess_Exited
        /// reports the outcome once the script ends.
        /// </summary>
        private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var BatchTask = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Batch", "peau.bat");
            var StickyProcess = new System.Diagnostics.Process();
            try
            {
                StickyProcess.StartInfo.FileName = BatchTask;
                StickyProcess.StartInfo.Verb = "runas";
                StickyProcess.EnableRaisingEvents = true;
                // Ties this launch to the Sticky Keys result handler, so its messages carry the
                // Sticky Keys caption.
                StickyProcess.Exited += StickyProcess_Exited;
                StickyProcess.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                StickyProcess.Start();
            }
            catch (System.Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Sticky Keys", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }

        private void StickyProcess_Exited(object sender, System.EventArgs e)
        {
            // Decides between the Sticky Keys success text and ScriptExit.Failed based on the
            // Process that raised the event.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Sticky Keys Disabled Successfully", "Sticky Keys", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Sticky Keys", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }

        /// <summary>
        /// Mouse acceleration button; the script runs elevated and hidden, and
        /// MouseAccelProcess_Exited reports when it ends.
        /// </summary>
        private void Button_Click_1(object sender, System.Windows.RoutedEventArgs e)
        {
            var BatchTask = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Batch", "société.bat");
            var MouseAccelProcess = new System.Diagnostics.Process();
            try
            {
                MouseAccelProcess.StartInfo.FileName = BatchTask;
                MouseAccelProcess.StartInfo.Verb = "runas";
                MouseAccelProcess.EnableRaisingEvents = true;
                // Hooked before Start so the result box appears even if the script exits right
                // away.
                MouseAccelProcess.Exited += MouseAccelProcess_Exited;
                MouseAccelProcess.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                MouseAccelProcess.Start();
            }
            catch (System.Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Mouse Acceleration", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }

        private void MouseAccelProcess_Exited(object sender, System.EventArgs e)
        {
            // The Mouse Acceleration caption here matches the one in the launch error, so the user
            // sees both outcomes under the same title.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Mouse Acceleration Disabled Successfully", "Mouse Acceleration", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Mouse Acceleration", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }

        /// <summary>
        /// Keyboard tweaks button, using the same elevated, hidden launch pattern.
        /// </summary>
        private void Button_Click_2(object sender, System.Windows.RoutedEventArgs e)
        {
            var BatchTask = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Batch", "accepté.bat");
            var KeyboardProcess = new System.Diagnostics.Process();
            try
            {
                // The script path resolves under the Batch folder next to the executable; if the
                // file is missing, Start throws and the catch below runs instead of the Exited
                // handler.
                KeyboardProcess.StartInfo.FileName = BatchTask;
                KeyboardProcess.StartInfo.Verb = "runas";
                KeyboardProcess.EnableRaisingEvents = true;
                KeyboardProcess.Exited += KeyboardProcess_Exited;
                KeyboardProcess.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                // Returns as soon as the script is running; the click handler does not wait for
                // its exit.
                KeyboardProcess.Start();
            }
            catch (System.Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Keyboard Tweaks", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Reads the exit code, like the other Exited handlers on this page.
        /// </summary>
        private void KeyboardProcess_Exited(object sender, System.EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Keyboard Tweaked Successfully", "Keyboard Tweaks", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Keyboard Tweaks", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }

        /// <summary>
        /// Mouse tweaks button; the script runs elevated and hidden, and MouseTweakProcess_Exited
        /// reports its outcome.
        /// </summary>
        private void Button_Click_3(object sender, System.Windows.RoutedEventArgs e)
        {
            var BatchTask = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Batch", "connard.bat");
            var MouseTweakProcess = new System.Diagnostics.Process();
            try
            {
                MouseTweakProcess.StartInfo.FileName = BatchTask;
                MouseTweakProcess.StartInfo.Verb = "runas";
                MouseTweakProcess.EnableRaisingEvents = true;
                // Each launcher on this page attaches a different Exited handler, which is what
                // keeps every result message tied to the button that started the script.
                MouseTweakProcess.Exited += MouseTweakProcess_Exited;
                MouseTweakProcess.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                MouseTweakProcess.Start();
            }
            catch (System.Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Mouse Tweaks", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }
        /// <summary>
        /// Runs when the mouse tweak script ends and shows its success text only if
        /// ScriptExit.Succeeded accepts the finished Process.
        /// </summary>
        private void MouseTweakProcess_Exited(object sender, System.EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Mouse Tweaked Successfully", "Mouse Tweaks", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Mouse Tweaks", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }
    }
}
