using System.Diagnostics;

namespace StandardUtilityFinal
{
    /// <summary>
    /// What every handler reads once a script it started has ended: only exit code 0 counts as
    /// success, so a script that fails, for example for lack of rights, is reported as failed.
    /// </summary>
    internal static class ScriptExit
    {
        public const string Failed = "Script Failed. Please Try Again or Contact Administrator";

        /// <summary>
        /// Takes the process that raised Exited, reads its exit code and releases it.
        /// </summary>
        public static bool Succeeded(object sender)
        {
            using (var process = (Process)sender)
            {
                return process.ExitCode == 0;
            }
        }
    }
}
