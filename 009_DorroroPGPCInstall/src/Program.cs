/*
 * Prepares a machine for an installer run: it creates the SIEMENS\DORRORO keys under HKLM\SOFTWARE
 * in both registry views, then launches the given installer elevated and waits for it. Main runs
 * both steps in order, and each step ends the process with -1 when its arguments or work fail. A
 * finished install exits with the installer's own exit code.
 */
using System;
using Microsoft.Win32;
using System.Diagnostics;
using System.Security.AccessControl;
using System.ComponentModel;

namespace Dorroro.PGPCInstall
{
    class Program
    {
        private const String SoftwareKey = "SOFTWARE";
        private const String SiemensKey = "SIEMENS";
        private const String DorroroKey = "DORRORO";

        /// <summary>
        /// The arguments for this program are the registry key switch, the installation switch,
        /// the installer file and optional arguments for the installer
        /// </summary>
        /// <param name="args">-addRegKeys, -installPGPC, the installer file and its optional arguments</param>
        static void Main(string[] args)
        {
            // Runs first, so the keys exist before the installer starts; with no arguments at all,
            // both steps do nothing.
            AddDorroroRegistryKeys(args);

            StartPGPCInstallation(args);

            // Reached only when the install step was skipped, for example with just "-addRegKeys",
            // giving exit code 0.
            System.Environment.Exit(0);
        }

        private static void AddDorroroRegistryKeys(string[] args)
        {
            if(args.Length >= 1)
            {
                // The switch is case-sensitive, so "-addregkeys" exits with -1 before any install
                // is tried.
                if(args[0].Equals("-addRegKeys"))
                    AddRegistryKeys();
                else
                {
                    System.Environment.Exit(-1);
                }
            }
        }

        private static void StartPGPCInstallation(string[] args)
        {
            if(args.Length >= 3)
            {
                String operationArg = args[1];
                
                String pgpcInstallPath = args[2];

                // Only one extra argument is read, and it is passed to the installer as its whole
                // argument string.
                String pGPCArgs = (args.Length >= 4) ? args[3] : "";

                if(operationArg.Equals("-installPGPC") && System.IO.File.Exists(pgpcInstallPath))
                    InstallPGPC(pgpcInstallPath, pGPCArgs);
                else
                {
                    System.Environment.Exit(-1);
                }
            }
        }

        private static void AddRegistryKeys()
        {
            try
            {
                // The 64-bit view goes first; if it throws, the 32-bit view is never written.
                AddRegKey(RegistryView.Registry64);
                AddRegKey(RegistryView.Registry32);
            } catch (Exception)
            {
                System.Environment.Exit(-1);
            }
        }

        private static void AddRegKey(RegistryView regView)
        {
            var keyHKLM = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, regView);
            var softwareKey = keyHKLM.OpenSubKey(SoftwareKey, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            // CreateSubKey opens the key if it already exists, so repeated runs keep working.
            var siemensKey = softwareKey.CreateSubKey(SiemensKey);
            var dorroroKey = siemensKey.CreateSubKey(DorroroKey);

            siemensKey.Close();
            dorroroKey?.Close();
            softwareKey.Close();
            keyHKLM.Close();
        }

        private static void InstallPGPC(String pgpcInstallPath, String args)
        {
            try
            {
                ProcessStartInfo pgpcStart = new ProcessStartInfo(pgpcInstallPath);

                // "runas" asks Windows for elevation; if the user declines, Start throws a
                // Win32Exception, which is caught below.
                pgpcStart.Verb = "runas";
                pgpcStart.Arguments = args;

                using(Process pgpcRunning = new Process())
                {
                    pgpcRunning.StartInfo = pgpcStart;
                    pgpcRunning.Start();
                    pgpcRunning.WaitForExit();
                    // Exits inside the using block, so the installer's exit code becomes this
                    // process's exit code.
                    System.Environment.Exit(pgpcRunning.ExitCode);
                }
            } catch (Win32Exception)
            {
                System.Environment.Exit(-1);
            }
        }
    }
}
