// Stand-in for Prism.Modularity.ModuleAttribute of the Prism library (not served): names a plug-in module.
using System;

namespace Prism.Modularity
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ModuleAttribute : Attribute
    {
        public string ModuleName { get; set; }
    }
}
