/*
 * Null-aware checks for database object ids. A link id is unusable when it is null, refers to
 * nothing or is invalid; a plain id is unusable when null or empty.
 */
using QUALENIX.Visualize.TV_Visualize;

namespace Renrano.QualenixServices.Visualize.Extensions
{
    public static class QualenixVisualizeExtensions
    {
        public static bool IsNullOrInvalid(this OdTvLinkId id)
        {
            var link = id;
            // Every path leaves the loop on its first pass, so it runs at most once.
            while (link != null)
            {
                if (id.isNull())
                    break;

                return !id.isValid();
            }
            return true;
        }

        public static bool IsNull(this OdTvId id)
        {
            return id == null || id.isNull();
        }
    }
}
