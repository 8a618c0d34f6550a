namespace Siemens.Automation.OMSPlus.Managed
{
    /// <summary>
    /// TextLibMultiLanguageEntry's adding of one translation.
    /// </summary>
    public partial class TextLibMultiLanguageEntry
    {
        /// <summary>
        /// Adds the translation for lcid; a second one for the same lcid is refused.
        /// </summary>
        private Error @add(ushort lcid, TextLibraryEntryData data)
        {
            if (ContainsKey(lcid))
            {
                return new Error(ErrorCode.OMS_WRONG_ARGUMENT);
            }
            Add(lcid, data);
            return new Error();
        }
    }
}
