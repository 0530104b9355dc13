/*
 * Runs one batch file from the Batch folder under the application's base directory for each of
 * eight click handlers on this WPF control, requesting elevation through the shell and hiding the
 * console window. Every launcher creates a fresh Process, enables exit events, attaches its own
 * Exited handler and then calls Start. Any exception during that setup is caught and shown as a
 * path warning under the tweak's caption. Each Exited handler receives the finished Process as
 * sender, asks ScriptExit.Succeeded about it and shows either a fixed success text or
 * ScriptExit.Failed under the same caption. Handlers share no fields, so runs proceed
 * independently and report in the order they end.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace StandardUtilityFinal.Views
{
    /// <summary>
    /// Interaction logic for GeneralTweaks.xaml
    /// </summary>
    public partial class GeneralTweaks : UserControl
    {
        /// <summary>
        /// Created by WPF from GeneralTweaks.xaml, which binds each click handler below by its
        /// name.
        /// </summary>
        public GeneralTweaks()
        {
            InitializeComponent();
        }

        //SET PRIORITY
        private void PriorityClick(object sender, RoutedEventArgs e)
        {
            // A base directory of App\ gives App\Batch\jarra.bat; the file's existence is tested
            // only implicitly, when Start fails.
            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "jarra.bat");
            System.Diagnostics.Process batcher = new System.Diagnostics.Process();

            try
            {
                batcher.StartInfo.FileName = batPath;
                // runas requests elevation through the shell; refusing the prompt makes Start
                // throw, which the catch reports as a path problem.
                batcher.StartInfo.Verb = "runas";
                // The setters may come in any order among themselves, as they do across the
                // launchers here, but all must precede Start for the run to be hidden and
                // reported.
                batcher.EnableRaisingEvents = true;
                batcher.Exited += new EventHandler(PriorityProcess_Exited);
                batcher.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                batcher.Start();
            }
            catch (Exception)
            {
                // Covers every exception from the try, so this warning can appear even when the
                // file exists.
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Setting Priority", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Success is reported only for exit code 0; a script that fails shows a warning instead.
        /// </summary>
        private void PriorityProcess_Exited(object sender, EventArgs e)
        {
            // Raised on a thread-pool thread once the script ends, since no SynchronizingObject is
            // set; sender is that Process, and ScriptExit.Succeeded picks the box.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Priorities Set Successfully", "Setting Priority", MessageBoxButton.OK, MessageBoxImage.Information);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Setting Priority", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        //USB Button
        private void USBButton(object sender, RoutedEventArgs e)
        {
            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "jarra.bat");
            System.Diagnostics.Process batcher = new System.Diagnostics.Process();

            try
            {
                batcher.StartInfo.FileName = batPath;
                batcher.StartInfo.Verb = "runas";
                batcher.EnableRaisingEvents = true;
                batcher.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                // USBButtonProcess_Exited reports this run under the USB Tweaks caption.
                batcher.Exited += new EventHandler(USBButtonProcess_Exited);
                batcher.Start();
            }
            catch (Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "USB Tweaks", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void USBButtonProcess_Exited(object sender, EventArgs e)
        {
            // Same decision as the priority handler; only the success text and caption differ.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("USB Tweaked Successfully", "USB Tweaks", MessageBoxButton.OK, MessageBoxImage.Information);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "USB Tweaks", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        //REGISTRY OPT
        private void RegistryOptButton(object sender, RoutedEventArgs e)
        {
            // ducha.bat is started elevated and hidden; RegProcess_Exited reports it under
            // Optimized Registry.
            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "ducha.bat");
            System.Diagnostics.Process batcher = new System.Diagnostics.Process();
            try
            {
                batcher.StartInfo.FileName = batPath;
                batcher.StartInfo.Verb = "runas";
                batcher.EnableRaisingEvents = true;
                batcher.Exited += new EventHandler(RegProcess_Exited);
                batcher.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                batcher.Start();
            }
            catch (Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Optimized Registry", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void RegProcess_Exited(object sender, EventArgs e)
        {
            // Both branches use the Optimized Registry caption, which also titles the launch
            // warning.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Optimized Registry Successfully", "Optimized Registry", MessageBoxButton.OK, MessageBoxImage.Information);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Optimized Registry", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        //FSE
        private void FSEButton(object sender, RoutedEventArgs e)
        {
            // conejo.bat, handled on exit by FSEButtonProcess_Exited.
            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "conejo.bat");
            System.Diagnostics.Process batcher = new System.Diagnostics.Process();
            try
            {
                batcher.StartInfo.FileName = batPath;
                batcher.StartInfo.Verb = "runas";
                batcher.EnableRaisingEvents = true;
                batcher.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                batcher.Exited += new EventHandler(FSEButtonProcess_Exited);
                // Each click starts a separate run on a fresh Process, so two quick clicks give
                // two elevation prompts and two reports.
                batcher.Start();
            }
            catch (Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "FSE Tweaks", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void FSEButtonProcess_Exited(object sender, EventArgs e)
        {
            // The success text spells out Full Screen Environment, while the caption keeps the FSE
            // short form.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Full Screen Environment Set Successfully", "FSE Tweaks", MessageBoxButton.OK, MessageBoxImage.Information);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "FSE Tweaks", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        //Memory Tweaks Batch
        private void MemoryButton(object sender, RoutedEventArgs e)
        {
            // destapador.bat; its result is reported by MemoryButtonProcess_Exited.
            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "destapador.bat");
            System.Diagnostics.Process batcher = new System.Diagnostics.Process();

            try
            {
                batcher.StartInfo.FileName = batPath;
                batcher.StartInfo.Verb = "runas";
                batcher.EnableRaisingEvents = true;
                batcher.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                batcher.Exited += new EventHandler(MemoryButtonProcess_Exited);
                batcher.Start();
            }
            catch (Exception)
            {
                // Shown instead of any later report, since a Process that never started raises no
                // Exited event.
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Memory Tweaks", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void MemoryButtonProcess_Exited(object sender, EventArgs e)
        {
            // A failing run shows the shared ScriptExit.Failed text under Memory Tweaks, so only
            // the caption names the tweak.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Memory Tweaked Successfully", "Memory Tweaks", MessageBoxButton.OK, MessageBoxImage.Information);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Memory Tweaks", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        //Mitigations
        private void MitigationsClick(object sender, RoutedEventArgs e)
        {
            // phnew.bat, reported by MitigationProcess_Exited under the Mitigations caption.
            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "phnew.bat");
            System.Diagnostics.Process batcher = new System.Diagnostics.Process();

            try
            {
                batcher.StartInfo.FileName = batPath;
                batcher.StartInfo.Verb = "runas";
                batcher.EnableRaisingEvents = true;
                batcher.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                batcher.Exited += new EventHandler(MitigationProcess_Exited);
                batcher.Start();
            }
            catch (Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "Mitigations", MessageBoxButton.OK, MessageBoxImage.Warning);
            }

        }

        private void MitigationProcess_Exited(object sender, EventArgs e)
        {
            // Runs once per finished phnew.bat process and shows exactly one of the two boxes.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("Mitigations Disabled Successfully", "Mitigations", MessageBoxButton.OK, MessageBoxImage.Information);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "Mitigations", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        //BCD Metales
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Named Button_Click like a handler in GPUTweaks; the classes are separate, so each
            // control's XAML binds its own method.
            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "metales.bat");
            System.Diagnostics.Process batcher = new System.Diagnostics.Process();

            try
            {
                batcher.StartInfo.FileName = batPath;
                batcher.StartInfo.Verb = "runas";
                batcher.EnableRaisingEvents = true;
                batcher.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                batcher.Exited += new EventHandler(BCDProcess_Exited);
                // metales.bat runs hidden and elevated; BCDProcess_Exited shows the result under
                // the BCD caption.
                batcher.Start();
            }
            catch (Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "BCD", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void BCDProcess_Exited(object sender, EventArgs e)
        {
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("BCD Set Successfully", "BCD", MessageBoxButton.OK, MessageBoxImage.Information);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "BCD", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        //BCD Revert
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // rbn.bat is reported by BCDRevertProcess_Exited. This run and the BCD run are
            // independent processes, so both can be started together and report in the order they
            // end.
            string batPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "rbn.bat");
            System.Diagnostics.Process batcher = new System.Diagnostics.Process();
            try
            {
                batcher.StartInfo.FileName = batPath;
                batcher.StartInfo.Verb = "runas";
                batcher.EnableRaisingEvents = true;
                batcher.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                batcher.Exited += new EventHandler(BCDRevertProcess_Exited);
                batcher.Start();
            }
            catch (Exception)
            {
                System.Windows.MessageBox.Show("System Cannot Find Specified Path. Please Try Again or Contact Administrator", "BCD Revert", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void BCDRevertProcess_Exited(object sender, EventArgs e)
        {
            // Uses the BCD Revert caption, distinct from BCD, so a user running both can tell the
            // two reports apart.
            if (ScriptExit.Succeeded(sender))
                System.Windows.MessageBox.Show("BCD Tweaks Reverted Successfully", "BCD Revert", MessageBoxButton.OK, MessageBoxImage.Information);
            else
                System.Windows.MessageBox.Show(ScriptExit.Failed, "BCD Revert", MessageBoxButton.OK, MessageBoxImage.Warning);
        }
    }
}
