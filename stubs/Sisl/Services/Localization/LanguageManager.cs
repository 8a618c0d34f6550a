// Stand-in for Sisl.Services.Localization.LanguageManager of the maker's shared library Sisl: the
// one place that holds the culture the user interface shows its texts and numbers in.
using System.Globalization;

namespace Sisl.Services.Localization
{
    public class LanguageManager
    {
        private static readonly LanguageManager instance = new LanguageManager();

        private LanguageManager()
        {
            this.CurrentUICulture = CultureInfo.CurrentUICulture;
        }

        public static LanguageManager Instance => instance;

        public CultureInfo CurrentUICulture { get; set; }
    }
}
