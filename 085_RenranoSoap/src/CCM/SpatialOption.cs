/*
 * Turns a JSON token of spatial settings into six boolean flags; CreateOrNull returns null for an
 * empty token, and otherwise the constructor reads each flag by its own key name.
 */
using Renrano.Soap.Force;
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;
using Utf8Json;


namespace Renrano.Soap.CCM
{
    public class SpatialOption
    {
        /// <summary>
        /// Lets callers tell an absent options block (null) apart from one whose flags take their
        /// fallback values.
        /// </summary>
        public static SpatialOption CreateOrNull(Utf8JsonToken token)
        {
            if (token.Empty() == true)
                return null;

            return new SpatialOption(token);
        }

        public bool DisableThumbnail;
        public bool DisableLocalAttribute;
        public bool AllowUseOfUnapprovedObjects;
        public bool UseUnapprovedObjectsAsDefault;
        public bool AllowEditingObjectsUnderReview;
        public bool AllowLocalOverWrites;

        public SpatialOption(Utf8JsonToken token)
        {
            // A null token leaves all six fields at the C# default false, including
            // AllowLocalOverWrites, which the JSON path gives a fallback of true.
            if(token != null)
            {
                DisableThumbnail                = token.In("DisableThumbnail")               .OrDefault(false);
                DisableLocalAttribute           = token.In("DisableLocalAttribute")          .OrDefault(false);
                AllowUseOfUnapprovedObjects     = token.In("AllowUseOfUnapprovedObjects")    .OrDefault(false);
                UseUnapprovedObjectsAsDefault   = token.In("UseUnapprovedObjectsAsDefault")  .OrDefault(false);
                AllowEditingObjectsUnderReview  = token.In("AllowEditingObjectsUnderReview") .OrDefault(false);
                // This is the only flag given true instead of false as its fallback.
                AllowLocalOverWrites            = token.In("AllowLocalOverWrites")           .OrDefault(true);
            }
        }
    }
}
