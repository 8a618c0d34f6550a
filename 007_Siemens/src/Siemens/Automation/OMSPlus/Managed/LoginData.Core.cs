/*
 * Two private static wrappers give LoginData access to Module1's readers of the native login
 * record; they pass each pointer through unchanged and return Module1's result as is.
 */
namespace Siemens.Automation.OMSPlus.Managed
{
    /// <summary>
    /// LoginData's readers of the native login record.
    /// </summary>
    public partial class LoginData
    {
        private static unsafe string cmix_omp_string(OMS.String* native_string)
        {
            return Module1.cmix_omp_string(native_string);
        }

        private static unsafe bool omp_c_login_data_get_ota(OMS.LoginData* loginData)
        {
            return Module1.LoginData_ota(loginData);
        }
    }
}
