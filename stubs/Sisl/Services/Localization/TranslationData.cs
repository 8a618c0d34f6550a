// Stand-in for the maker's shared library Sisl: the localization types that the parts use.
namespace Sisl.Services.Localization
{
    /// <summary>
    /// A text to translate: the resource key and the arguments to format into the translation.
    /// </summary>
    public class TranslationData
    {
        public TranslationData(string key, params object[] arguments)
        {
            this.Key = key;
            this.Arguments = arguments;
        }

        public string Key { get; }

        public object[] Arguments { get; }
    }
}
