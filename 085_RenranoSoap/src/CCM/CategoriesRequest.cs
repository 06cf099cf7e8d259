/*
 * Requests the CCM category list and reads the "categories" member of the reply into Categories.
 */
using Utf8Json;
using Renrano.Utility;

namespace Renrano.Soap.CCM
{
    public class CategoriesRequest : CcmRequest
    {
        public override string ToUri()
        {
            return _to_uri( "ccm/categories" );
        }
    }

    public class CategoriesResponse : BaseResponse
    {
        public Categories       Categories;

        protected override void _from_json( Utf8JsonToken body )
        {
            base._from_json( body );
            // The base parse runs first; the categories part is then handed to
            // Categories.CreateOrNull.
            Categories = Categories.CreateOrNull( body.In( "categories" ) );
        }
    }
}
