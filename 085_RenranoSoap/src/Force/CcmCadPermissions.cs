/*
 * Holds compile-time default values for the LMF, local and secret-attribute visibility permission
 * flags.
 */
namespace Renrano.Soap.Force
{
    public class CcmCadPermissions
    {
        public const bool ENABLE_LMF_DEFAULT_VALUE = false;
        public const bool ENABLE_LOCAL_DEFAULT_VALUE = true;
        public const bool VISIBLE_SECRET_ATTRIBUTE_DEFAULT_VALUE = false;
    }
}
