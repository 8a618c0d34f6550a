// Stand-in for Sisl.Services.Localization.LocalizedDescriptionAttribute of the maker's shared
// library Sisl: a description read from a resource class by key, in the current UI culture.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Resources;

namespace Sisl.Services.Localization
{
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        private readonly string resourceKey;
        private readonly Type resourceType;

        public LocalizedDescriptionAttribute(string resourceKey, Type resourceType)
        {
            this.resourceKey = resourceKey;
            this.resourceType = resourceType;
        }

        /// <summary>
        /// The text of the key from the resource class's ResourceManager; the key itself when there is none.
        /// </summary>
        public override string Description
        {
            get
            {
                var property = this.resourceType?.GetProperty("ResourceManager", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
                var manager = property?.GetValue(null) as ResourceManager;
                return manager?.GetString(this.resourceKey, LanguageManager.Instance.CurrentUICulture) ?? this.resourceKey;
            }
        }
    }
}
