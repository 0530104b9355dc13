/*
 * A WPF user control with two buttons: one runs a batch script per ticked app to remove it, and
 * the other runs a matching "Revert" script per ticked box to put the app back. Both click
 * handlers share one flow. They show an OK-only prompt if any box in their set is ticked, then
 * walk that set in a fixed order, waiting two seconds before each ticked entry. Each ticked entry
 * gets an elevated, hidden Process for its script in the Batch folder under the application base
 * directory, and that Process goes to Run. Run starts the script and returns a task that ends with
 * a success flag. The handler collects those tasks, waits for all of them, and shows one summary
 * message.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using UserControl = System.Windows.Controls.UserControl;

namespace StandardUtilityFinal.Views
{
    /// <summary>
    ///     Interaction logic for Debloat1.xaml
    /// </summary>
    public partial class Debloat1 : UserControl
    {
        /// <summary>
        /// Builds the control from its XAML, which provides the checkbox fields that both handlers
        /// read.
        /// </summary>
        public Debloat1()
        {
            // The checkbox fields are assigned here, so neither click handler can run usefully
            // before this call has completed.
            InitializeComponent();
        }

        #region Uninstall Button

        /// <summary>
        /// Click handler with the routed-event signature; sender and e are never read. It is async
        /// void, so every await below yields the UI thread and the window stays responsive. The
        /// checkboxes can therefore still be changed, or the button clicked again, while a run is
        /// in progress. A second click starts an independent run with its own list.
        /// </summary>
        private async void ConfirmClickUnInstall(object sender, RoutedEventArgs e)
        {
            // IsChecked is a bool?, so comparing with true treats both false and null
            // (indeterminate) as unticked. The prompt offers only OK, so closing it never stops
            // the run. With no box ticked, the prompt is skipped, nothing is started and nothing
            // is reported.
            if (BingWeatherCheckbox.IsChecked == true || GetHelpCheckbox.IsChecked == true
                                                      || GetStartedCheckbox.IsChecked == true ||
                                                      MessagingCheckbox.IsChecked == true
                                                      || BuilderCheckBox.IsChecked == true ||
                                                      MicrosoftSolitaireCollectionCheckbox.IsChecked == true
                                                      || MicrosoftStickyNotesCheckbox.IsChecked == true ||
                                                      MixedRealityPortalCheckbox.IsChecked == true
                                                      || MSPaintCheckbox.IsChecked == true ||
                                                      OneNoteCheckbox.IsChecked == true
                                                      || OneConnectCheckbox.IsChecked == true ||
                                                      PeopleCheckbox.IsChecked == true || Print3DCheckbox.IsChecked == true
                                                      || SkypeAppCheckbox.IsChecked == true ||
                                                      WindowsAlarmsCheckbox.IsChecked == true
                                                      || WindowsCameraCheckbox.IsChecked == true ||
                                                      FeedbackHubCheckbox.IsChecked == true
                                                      || WindowsMapsCheckbox.IsChecked == true ||
                                                      WindowsSoundRecorderCheckbox.IsChecked == true
                                                      || YourPhoneCheckbox.IsChecked == true ||
                                                      ZuneMusicCheckbox.IsChecked == true
                                                      || Microsoft3DViewerCheckbox.IsChecked == true)
                MessageBox.Show("Please Click OK to start uninstalltion", "", MessageBoxButton.OK,
                    MessageBoxImage.Question);

            #region Uninstall

            // One entry per script actually handed to Run, in checkbox order. This list is what
            // the summary at the end is built from.
            var runs = new List<Task<bool>>();

            // Each IsChecked is read at this point, after the prompt and after every earlier
            // pause, not all at once up front. A box ticked or unticked during an earlier pause is
            // therefore honoured.
            if (BingWeatherCheckbox.IsChecked == true)
            {
                // Every ticked box adds a two-second pause before its own script starts, and the
                // pauses add up. With this box, GetHelp and GetStarted all ticked, the three
                // scripts start at about 2, 4 and 6 seconds after the prompt closes.
                await Task.Delay(2000);
                // BaseDirectory ties the scripts to the application's own folder rather than the
                // current working directory, so the entry resolves to
                // <base>\Batch\BingWeather.bat. Path.Combine only joins strings and never checks
                // the disk. A missing file shows up only when Run tries to start it.
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "BingWeather.bat");
                // The runas verb requires the shell to start the process. UseShellExecute defaults
                // to true on .NET Framework, which makes this work. Setting it to false would make
                // the verb have no effect. Runas brings up the Windows elevation prompt for each
                // script. If the user declines that prompt, Start throws a Win32Exception; Run
                // counts that script as failed, and the later blocks still run.
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    },
                    EnableRaisingEvents = true
                };

                // Run returns as soon as the script is launched and does not wait for it to
                // finish. Scripts can therefore still be running, and can overlap, when the next
                // one starts; the completion message waits for all of them.
                runs.Add(Run(proc));
            }

            // Second in the fixed order. With all 22 boxes ticked, this script starts after about
            // 4 seconds of accumulated pauses.
            if (GetHelpCheckbox.IsChecked == true)
            {
                // This pause is awaited, not slept, so the UI thread keeps processing input during
                // the two seconds.
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "GetHelp.bat");
                // Same settings as the block above: elevated through runas, hidden window, and
                // events enabled.
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    },
                    EnableRaisingEvents = true
                };

                runs.Add(Run(proc));
            }

            // Third in the order, so with all boxes ticked this script starts after about 6
            // seconds.
            if (GetStartedCheckbox.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "GetStarted.bat");

                // From this block on, EnableRaisingEvents is left at its default. Run detects the
                // end of the script with WaitForExit, which does not depend on that flag, so this
                // block is waited on just like the two above.
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                // Run executes synchronously up to its first await, so Start has already been
                // attempted by the time this Add runs. The returned task is still pending while
                // the script runs.
                runs.Add(Run(proc));
            }

            // Fourth in the order: about 8 seconds of pauses before this script when every box is
            // ticked.
            if (MessagingCheckbox.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "Messaging.bat");

                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // The checkbox field here is BuilderCheckBox, with a capital B in Box. Its counterpart
            // in the reinstall set is named Builder3dCheckboxRevert.
            if (BuilderCheckBox.IsChecked == true)
            {
                await Task.Delay(2000);
                // The script name does not follow the checkbox name. This box runs
                // Microsoft3DBuilder.bat.
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "Microsoft3DBuilder.bat");

                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // Sixth in the order, so this script starts after about 12 seconds when all boxes are
            // ticked.
            if (MicrosoftSolitaireCollectionCheckbox.IsChecked == true)
            {
                await Task.Delay(2000);
                // The file name must match the script on disk exactly as written here. If no file
                // has this name, Start throws inside Run and this entry counts as failed in the
                // summary.
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch",
                    "MicrosoftSollitaireCollection.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // Seventh entry: about 14 seconds of accumulated pauses precede it with every box
            // ticked.
            if (MicrosoftStickyNotesCheckbox.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch",
                    "MicrosoftStickyNotes.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // The checkbox is named MixedRealityPortal, but the script it runs is named
            // MixedReality.
            if (MixedRealityPortalCheckbox.IsChecked == true)
            {
                await Task.Delay(2000);
                // Resolves to <base>\Batch\MixedReality.bat. Renaming either this string or the
                // file on disk breaks only this one entry.
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "MixedReality.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // Ninth in the order: about 18 seconds in when all 22 boxes are ticked.
            if (MSPaintCheckbox.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "MSPaint.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // Tenth entry. Each ticked box above it adds 2 seconds, so the pause before this
            // script is twice its position among the ticked boxes. For example, as the fourth
            // ticked box it starts at about 8 seconds.
            if (OneNoteCheckbox.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "OneNote.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }


            // Eleventh in the order: about 22 seconds of pauses precede it with everything ticked.
            if (OneConnectCheckbox.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "OneConnect.bat");

                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // Twelfth entry: about 24 seconds in when all boxes are ticked.
            if (PeopleCheckbox.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "People.bat");

                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // Thirteenth entry. By now, up to twelve earlier scripts may still be running
            // alongside this one.
            if (Print3DCheckbox.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "Print3D.bat");

                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // Fourteenth in the order: about 28 seconds of pauses with every box ticked.
            if (SkypeAppCheckbox.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "SkypeApp.bat");

                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // Fifteenth entry: about 30 seconds in when all boxes are ticked.
            if (WindowsAlarmsCheckbox.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "WindowsAlarms.bat");

                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // The checkbox is WindowsCamera, but the script is named Camera.bat, without the
            // Windows prefix.
            if (WindowsCameraCheckbox.IsChecked == true)
            {
                await Task.Delay(2000);
                // Resolves to <base>\Batch\Camera.bat. Its reinstall counterpart below is
                // CameraRevert.bat.
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "Camera.bat");

                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // Seventeenth entry: about 34 seconds of pauses with every box ticked.
            if (FeedbackHubCheckbox.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "FeedbackHub.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // Eighteenth entry: about 36 seconds in when all boxes are ticked.
            if (WindowsMapsCheckbox.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "WindowsMaps.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // Nineteenth entry: about 38 seconds in with every box ticked.
            if (WindowsSoundRecorderCheckbox.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "WindowsSoundRecorder.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // Twentieth entry: about 40 seconds of pauses when all boxes are ticked.
            if (YourPhoneCheckbox.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "YourPhone.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // Twenty-first entry: about 42 seconds in with every box ticked.
            if (ZuneMusicCheckbox.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "ZuneMusic.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }


            // Last of the 22 entries. With every box ticked, 22 pauses of two seconds mean this
            // script starts about 44 seconds after the prompt closes.
            if (Microsoft3DViewerCheckbox.IsChecked == true)
            {
                await Task.Delay(2000);
                // This is the only script name here that begins with a digit: 3DViewer.bat, which
                // pairs with 3DViewerRevert.bat.
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "3DViewer.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // This message is shown once every started script has finished, and only when each
            // of them started and exited with code 0. Nothing is shown when nothing was ticked.
            if (runs.Count == 0)
                return;
            // WhenAll returns the flags in the order the tasks were added, not the order the
            // scripts finished, and All needs every one to be true. For example, flags true,
            // false, true give the warning message. The early return above matters because All
            // over an empty array would be true, which would report completion for a run that did
            // nothing.
            if ((await Task.WhenAll(runs)).All(succeeded => succeeded))
                MessageBox.Show("Uninstallation Completed", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
                MessageBox.Show("Some Apps Could Not Be Uninstalled. Please Try Again or Contact Administrator", "", MessageBoxButton.OK, MessageBoxImage.Warning);

            #endregion
        }

        #endregion

        #region Reinstall Button

        /// <summary>
        /// Mirror of the uninstall handler, with the same flow and timing. It reads only the boxes
        /// whose names end in Revert, so ticks in the uninstall set have no effect here, and vice
        /// versa.
        /// </summary>
        private async void ConfirmClickReinstall(object sender, RoutedEventArgs e)
        {
            // Uses the same true-only test and OK-only prompt as the uninstall handler. The prompt
            // is purely informational, and the scripts below run whatever the user does with it.
            if (BingWeatherCheckboxRevert.IsChecked == true || GetHelpCheckboxRevert.IsChecked == true
                                                            || GetStartedCheckboxRevert.IsChecked == true ||
                                                            MessagingCheckboxRevert.IsChecked == true
                                                            || Builder3dCheckboxRevert.IsChecked == true ||
                                                            MicrosoftSolitaireCollectionCheckboxRevert.IsChecked == true
                                                            || MicrosoftStickyNotesCheckboxRevert.IsChecked == true ||
                                                            MixedRealityPortalCheckboxRevert.IsChecked == true
                                                            || MSPaintCheckboxRevert.IsChecked == true ||
                                                            OneNoteCheckboxRevert.IsChecked == true
                                                            || OneConnectCheckboxRevert.IsChecked == true ||
                                                            PeopleCheckboxRevert.IsChecked == true ||
                                                            Print3DCheckboxRevert.IsChecked == true
                                                            || SkypeAppCheckboxRevert.IsChecked == true ||
                                                            WindowsAlarmsCheckboxRevert.IsChecked == true
                                                            || WindowsCameraCheckboxRevert.IsChecked == true ||
                                                            FeedbackHubCheckboxRevert.IsChecked == true
                                                            || WindowsMapsCheckboxRevert.IsChecked == true ||
                                                            WindowsSoundRecorderCheckboxRevert.IsChecked == true
                                                            || YourPhoneCheckboxRevert.IsChecked == true ||
                                                            ZuneMusicCheckboxRevert.IsChecked == true
                                                            || Microsoft3DViewerCheckboxRevert.IsChecked == true)
                MessageBox.Show("Please Click OK to start Installation", "", MessageBoxButton.OK,
                    MessageBoxImage.Question);

            #region Reinstall

            // Holds one task per reinstall script passed to Run, in the order of the blocks below.
            var runs = new List<Task<bool>>();

            // Read after the prompt closes, and each later box is read after the pauses before it,
            // just as on the uninstall side.
            if (BingWeatherCheckboxRevert.IsChecked == true)
            {
                // Two seconds per ticked box, added up. Ticking three reinstall boxes means the
                // third script starts about 6 seconds after the prompt closes.
                await Task.Delay(2000);
                // Each reinstall script is named after its uninstall script with Revert added
                // before the extension, so BingWeather.bat pairs with BingWeatherRevert.bat.
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "BingWeatherRevert.bat");
                // The runas verb relies on the shell-execute default to raise the elevation
                // prompt. Declining the prompt makes Start throw; Run counts that script as
                // failed, and the remaining scripts are still started.
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    },
                    EnableRaisingEvents = true
                };

                // Run does not wait for the script, so reinstall scripts may still be running
                // when later ones start.
                runs.Add(Run(proc));
            }

            // Second entry, so it starts after about 4 seconds of pauses when every Revert box is
            // ticked.
            if (GetHelpCheckboxRevert.IsChecked == true)
            {
                await Task.Delay(2000);
                // Resolves to <base>\Batch\GetHelpRevert.bat. Path.Combine does not check that the
                // file exists.
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "GetHelpRevert.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    },
                    EnableRaisingEvents = true
                };

                runs.Add(Run(proc));
            }

            // Third entry: about 6 seconds in with every Revert box ticked.
            if (GetStartedCheckboxRevert.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch",
                    "GetStartedRevert.bat");

                // From here on, EnableRaisingEvents keeps its default, as in the uninstall set.
                // Run waits through WaitForExit, which works either way.
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            if (MessagingCheckboxRevert.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "MessagingRevert.bat");

                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // The checkbox is named Builder3dCheckboxRevert, not BuilderCheckBoxRevert. Renaming
            // it in the XAML means changing this line and the prompt test above.
            if (Builder3dCheckboxRevert.IsChecked == true)
            {
                await Task.Delay(2000);
                // Pairs with Microsoft3DBuilder.bat on the uninstall side.
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch",
                    "Microsoft3DBuilderRevert.bat");

                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // The file name has to match the script on disk exactly as spelled here. If no such
            // file exists, Start throws in Run and this entry is reported as not installed.
            if (MicrosoftSolitaireCollectionCheckboxRevert.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch",
                    "MicrosoftSollitaireCollectionRevert.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            if (MicrosoftStickyNotesCheckboxRevert.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch",
                    "MicrosoftStickyNotesRevert.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // This is the MixedRealityPortal box, but the file it runs is MixedRealityRevert.bat.
            if (MixedRealityPortalCheckboxRevert.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch",
                    "MixedRealityRevert.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // Ninth entry: about 18 seconds of pauses precede it when every Revert box is ticked.
            if (MSPaintCheckboxRevert.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "MSPaintRevert.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            if (OneNoteCheckboxRevert.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "OneNoteRevert.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // Eleventh entry: about 22 seconds in with every Revert box ticked.
            if (OneConnectCheckboxRevert.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "OneConnectRevert.bat");

                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            if (PeopleCheckboxRevert.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "PeopleRevert.bat");

                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // Thirteenth entry. Earlier reinstall scripts may still be running when this one
            // starts.
            if (Print3DCheckboxRevert.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "Print3DRevert.bat");

                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            if (SkypeAppCheckboxRevert.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "SkypeAppRevert.bat");

                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // Fifteenth entry: about 30 seconds of pauses with every Revert box ticked.
            if (WindowsAlarmsCheckboxRevert.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "WindowsAlarmsRevert.bat");

                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // The WindowsCamera box again maps to a script without the Windows prefix:
            // CameraRevert.bat.
            if (WindowsCameraCheckboxRevert.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "CameraRevert.bat");

                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // Seventeenth entry: about 34 seconds in with every Revert box ticked.
            if (FeedbackHubCheckboxRevert.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "FeedbackHubRevert.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            if (WindowsMapsCheckboxRevert.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "WindowsMapsRevert.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // Nineteenth entry: about 38 seconds in with every Revert box ticked.
            if (WindowsSoundRecorderCheckboxRevert.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch",
                    "WindowsSoundRecorderRevert.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            if (YourPhoneCheckboxRevert.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "YourPhoneRevert.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // Twenty-first entry: about 42 seconds of pauses with every Revert box ticked.
            if (ZuneMusicCheckboxRevert.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "ZuneMusicRevert.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }


            // Final reinstall entry. With all 22 Revert boxes ticked, it starts about 44 seconds
            // after the prompt closes.
            if (Microsoft3DViewerCheckboxRevert.IsChecked == true)
            {
                await Task.Delay(2000);
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Batch", "3DViewerRevert.bat");
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };

                runs.Add(Run(proc));
            }

            // This message appears once the started scripts have finished, and only when each of
            // them started and exited with code 0. Nothing is shown when no box was ticked.
            if (runs.Count == 0)
                return;
            // The flags arrive in the order the tasks were added, and any false among them selects
            // the warning. Without the early return above, an empty run would report Installation
            // Completed, because All over an empty array is true.
            if ((await Task.WhenAll(runs)).All(succeeded => succeeded))
                MessageBox.Show("Installation Completed", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
                MessageBox.Show("Some Apps Could Not Be Installed. Please Try Again or Contact Administrator", "", MessageBoxButton.OK, MessageBoxImage.Warning);

            #endregion
        }

        #endregion

        /// <summary>
        /// Starts one script and completes, once it has ended, with whether it exited with code 0.
        /// A declined elevation prompt or a missing file makes Start throw; the script then counts
        /// as failed instead of ending the handler.
        /// </summary>
        private static async Task<bool> Run(Process proc)
        {
            // Only Start is guarded. An exception from the wait or from ScriptExit.Succeeded
            // escapes through the returned task, and awaiting WhenAll in the handler rethrows it.
            try
            {
                // This call runs synchronously on the caller's thread, before Run first yields, so
                // the launch happens before the caller's runs.Add.
                proc.Start();
            }
            catch (Exception)
            {
                // Here the task completes at once with false and nothing waits. The handler's
                // summary then shows the warning message.
                return false;
            }
            // The blocking WaitForExit runs on a thread-pool thread so the UI thread stays free.
            // Because there is no ConfigureAwait, execution resumes on the caller's context after
            // the wait.
            await Task.Run(() => proc.WaitForExit());
            // The process has exited by this point, so its final exit state is available to
            // ScriptExit.Succeeded, which alone decides the flag returned for this script.
            return ScriptExit.Succeeded(proc);
        }
    }
}
