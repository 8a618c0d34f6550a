/*
 * Each test calls Run with command-line switches and checks the exit code together with what was
 * left on disk. That is either key folders under the redirected registry path or the output file
 * of a shell script passed as installer.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Dorroro.Tests
{
    /// <summary>
    /// Runs the installer helper as its users run it: the built exe under Mono, with the registry
    /// in a fresh folder.
    /// </summary>
    public class PGPCInstallTests
    {
        /// <summary>
        /// xUnit makes one class instance per test and each instance takes a new Guid, so no two
        /// tests share a registry folder.
        /// </summary>
        private readonly string registry = Path.Combine(Path.GetTempPath(), "pgpc-" + Guid.NewGuid().ToString("N"));

        private int Run(params string[] args)
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dorroro.PGPCInstall.exe");
            var start = new ProcessStartInfo("mono") { UseShellExecute = false };
            // Every argument is wrapped in double quotes, so a path containing spaces still
            // reaches the exe as one argument.
            start.Arguments = "\"" + exe + "\" " + string.Join(" ", Array.ConvertAll(args, a => "\"" + a + "\""));
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = registry;
            using (var process = Process.Start(start))
            {
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        private string WriteInstaller()
        {
            // The script sits beside the registry folder, not inside it. It writes its first
            // argument to its own path plus .out and exits with 7, which shows whether the helper
            // ran it and with what.
            var installer = Path.Combine(registry + "-installer.sh");
            File.WriteAllText(installer, "#!/bin/sh\necho \"$1\" > \"$0.out\"\nexit 7\n");
            using (var chmod = Process.Start("chmod", "+x \"" + installer + "\""))
                chmod.WaitForExit();
            return installer;
        }

        [Fact]
        public void AddRegKeysCreatesTheKeys()
        {
            Assert.Equal(0, Run("-addRegKeys"));
            Assert.True(Directory.Exists(Path.Combine(registry, "LocalMachine", "software", "siemens", "dorroro")));
        }

        [Fact]
        public void InstallRunsTheInstallerWithItsArgumentAndReturnsItsExitCode()
        {
            var installer = WriteInstaller();
            Assert.Equal(7, Run("-addRegKeys", "-installPGPC", installer, "/quiet"));
            Assert.Equal("/quiet", File.ReadAllText(installer + ".out").Trim());
        }

        [Fact]
        public void WrongArgumentsOrMissingInstallerExitMinusOne()
        {
            var installer = WriteInstaller();
            // An exit code of -1 reads as 255 here, because a Unix process status keeps only the
            // low 8 bits.
            Assert.Equal(255, Run("-install"));
            Assert.Equal(255, Run("-addRegKeys", "-install", installer));
            Assert.Equal(255, Run("-addRegKeys", "-installPGPC", installer + ".missing"));
            // The missing .out file shows the installer script was never started in any of the
            // three failing cases.
            Assert.False(File.Exists(installer + ".out"));
        }

        [Fact]
        public void NoArgumentsDoNothing()
        {
            Assert.Equal(0, Run());
            // Without -addRegKeys nothing is written, so the registry folder is not even created.
            Assert.False(Directory.Exists(registry));
        }
    }
}
