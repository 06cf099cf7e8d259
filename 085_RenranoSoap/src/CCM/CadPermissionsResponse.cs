/*
 * Parses a response body, keeping the base fields and a CadPermissions read from cad_permissions,
 * left null when that token is empty.
 */
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CCM
{
    public class CadPermissionsResponse : BaseResponse
    {
        public CadPermissions Permissions;

        protected override void _from_json(Utf8JsonToken body)
        {
            base._from_json(body);
            this.Permissions = CadPermissions.CreateOrNull(body.In("cad_permissions"));
        }
    }
}
