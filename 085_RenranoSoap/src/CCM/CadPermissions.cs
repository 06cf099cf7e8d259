/*
 * Reads four CAD permission flags from a JSON token; CreateOrNull returns null for an empty token,
 * so callers can tell an absent section from one filled with defaults.
 */
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CCM
{
    public class CadPermissions
    {
        public bool Edit;
        public bool Delete;
        public bool EnableLmf;
        public bool EnableLocal;

        public static CadPermissions CreateOrNull(Utf8JsonToken token)
        {
            if(token.Empty()) return null;
            return new CadPermissions(token);
        }

        public CadPermissions(Utf8JsonToken token)
        {
            this.Edit            = token["edit"].OrDefault(false);
            this.Delete          = token["delete"].OrDefault(false);
            this.EnableLmf       = token["enable_lmf"].OrDefault(false);
            // Unlike the other three flags, a missing enable_local defaults to true.
            this.EnableLocal     = token["enable_local"].OrDefault(true);
        }
    }
}
