// Stand-in for the outside programs that the utility's release bundles and that can't be had
// here: the build puts this one program at EXE\DeviceCleanup.exe, EXE\NVCleanStall.exe and
// updater.exe. It does none of their work: it says which program it stands in for and the
// arguments it was given, and exits 0.
using System;

namespace OutsideProgram
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            Console.WriteLine("{0} stands in for an outside program that this build does not bundle; nothing was done.", AppDomain.CurrentDomain.FriendlyName);
            Console.WriteLine("Arguments: {0}", string.Join(" ", args));
            return 0;
        }
    }
}
