/*
 * Reads an attributes response: after the base fields are parsed, the attributes and
 * std_attributes members of the JSON body are each turned into an object or null by CreateOrNull.
 */
using Renrano.Utility;

namespace Renrano.Soap.CCM
{
    public class AttributesResponse : BaseResponse
    {
        public Attributes Attributes;
        public StdAttributes StdAttributes;

        protected override void _from_json(Utf8JsonToken body)
        {
            base._from_json(body);

            var attr_json = body.In("attributes");
            Attributes = Attributes.CreateOrNull(attr_json);

            var std_attr_json = body.In("std_attributes");
            StdAttributes = StdAttributes.CreateOrNull(std_attr_json);
        }
    }
}
