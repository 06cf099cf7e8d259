/*
 * Builds the request URI for sys/cad_permissions through the base helper.
 */
using Renrano.Utility;

namespace Renrano.Soap.CCM
{
    public class CadPermissionsRequest : CcmRequest
    {
        public override string ToUri() => this._to_sys_uri("sys/cad_permissions");
    }
}
