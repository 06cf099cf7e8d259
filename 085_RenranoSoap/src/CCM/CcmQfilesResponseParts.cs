/*
 * Turns the parts array of a qfiles reply into a list of CcmQfilesResponsePart, each of which
 * wraps a Part built by Part.CreateOrNull.
 */
using Renrano.Utility;
using System.Collections.Generic;

namespace Renrano.Soap.CCM
{
    public class CcmQfilesResponseParts
    {
        public List<CcmQfilesResponsePart> Parts = new List<CcmQfilesResponsePart>();

        public CcmQfilesResponseParts(Utf8JsonToken token)
        {
            // A null token leaves Parts as an empty list. Any element for which
            // CcmQfilesResponsePart.CreateOrNull returns null is skipped.
            if (token != null)
            {
                foreach (var cp in token.ObjectTap())
                {
                    var part = CcmQfilesResponsePart.CreateOrNull(cp);

                    if (part != null)
                    {
                        Parts.Add(part);
                    }
                }
            }
        }

        public static CcmQfilesResponseParts CreateOrNull(Utf8JsonToken token)
        {
            // When Empty reports true, the result is null rather than an object holding an empty
            // list.
            if (token.Empty()) return null;

            return new CcmQfilesResponseParts(token);
        }
    }

    public class CcmQfilesResponsePart
    {
        public Part Part;

        public static CcmQfilesResponsePart CreateOrNull(Utf8JsonToken token)
        {
            if (token.Empty()) return null;

            return new CcmQfilesResponsePart(token);
        }

        public CcmQfilesResponsePart(Utf8JsonToken token)
        {
            Part = Part.CreateOrNull(token);
        }
    }
}
