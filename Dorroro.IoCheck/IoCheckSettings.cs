/*
 * Reads the I/O check's start settings from an appSettings collection in one step. Load fetches
 * each key through Get, which throws InvalidOperationException naming any absent key. It also
 * resolves the two file settings against the base directory and parses the cycle time.
 */
using System;
using System.Collections.Specialized;
using System.IO;

namespace Dorroro.IoCheck
{
    /// <summary>
    /// The start's settings, from the appSettings of Dorroro.IoCheck.exe.config. Paths are relative
    /// to the program's folder; the controller address is one of this machine's.
    /// </summary>
    public class IoCheckSettings
    {
        public string StationFile { get; private set; }

        public string RangesFile { get; private set; }

        public string ControllerMac { get; private set; }

        public string ControllerIp { get; private set; }

        public string ControllerMask { get; private set; }

        public int CycleTimeMs { get; private set; }

        public static IoCheckSettings Load(NameValueCollection appSettings, string baseDirectory)
        {
            // Path.Combine keeps a rooted setting as it is, so an absolute path ignores
            // baseDirectory; int.Parse throws FormatException on a non-numeric CycleTimeMs.
            return new IoCheckSettings
            {
                StationFile = Path.GetFullPath(Path.Combine(baseDirectory, Get(appSettings, "StationFile"))),
                RangesFile = Path.GetFullPath(Path.Combine(baseDirectory, Get(appSettings, "RangesFile"))),
                ControllerMac = Get(appSettings, "ControllerMac"),
                ControllerIp = Get(appSettings, "ControllerIp"),
                ControllerMask = Get(appSettings, "ControllerMask"),
                CycleTimeMs = int.Parse(Get(appSettings, "CycleTimeMs"))
            };
        }

        private static string Get(NameValueCollection appSettings, string key)
        {
            return appSettings[key] ?? throw new InvalidOperationException($"Setting '{key}' is missing.");
        }
    }
}
