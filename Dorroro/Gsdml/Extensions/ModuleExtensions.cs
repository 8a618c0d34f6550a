using Dorroro.Domain;
using Dorroro.Gsdml.Interfaces;

namespace Dorroro.Gsdml.Extensions
{
    /// <summary>
    /// Extensions of modules that read the device's GSDML file.
    /// </summary>
    public static class ModuleExtensions
    {
        /// <summary>
        /// Sets the module's name, item ID, category and safety from the GSDML file of its device and marks
        /// whether the file has the module; a module the file lacks keeps its name and category.
        /// </summary>
        public static void UpdateBasicModuleInfoFromGsdml(this IModule module, string familyName, string deviceID, IGsdmlManager gsdmlManager, string deviceOrderID)
        {
            ModuleInfo info = gsdmlManager.GetModuleInfo(familyName, deviceID, module.ModuleIdentNumber.ParseModuleIdentNumber(), deviceOrderID);
            module.IsGSDMLAvailable = info != null;
            if (info == null)
            {
                return;
            }

            if (!string.IsNullOrEmpty(info.Name))
            {
                module.ModuleName = info.Name;
            }
            module.ID = info.ID ?? string.Empty;
            module.Category = info.Category;
            module.IsFailSafe = info.IsFailSafe;
        }
    }
}
