/*
 * Declares a public class in ModulesInterop that has no members.
 */
namespace ModulesInterop
{
    public class IoCheckModuleDataManager
    {
    }
}
