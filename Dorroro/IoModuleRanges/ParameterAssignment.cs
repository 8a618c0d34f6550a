using System.Collections.Generic;

namespace Dorroro.IoModuleRanges
{
    /// <summary>
    /// Which module parameters set the measuring range of a channel (Channels, by text id or name)
    /// and which set its temperature unit (TemperatureUnits).
    /// </summary>
    public class ParameterAssignment
    {
        public List<string> Channels { get; set; } = new List<string>();

        public List<string> TemperatureUnits { get; set; } = new List<string>();
    }
}
