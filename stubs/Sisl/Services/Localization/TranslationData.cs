// Stand-in for Sisl.Services.Localization.TranslationData of the maker's shared library Sisl: a
// text to translate, as its resource key and the arguments to format into it.
namespace Sisl.Services.Localization
{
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
