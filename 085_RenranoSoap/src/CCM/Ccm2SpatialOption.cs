/*
 * Copies the spatial settings of a SpatialOption into plain public flags, reversing one of them.
 */
namespace Renrano.Soap.CCM
{
	public class Ccm2SpatialOption
	{
		public bool DisableThumbnail;

		public bool DisableLocalAttribute;

		public bool AllowUseOfUnapprovedObjects;

		public bool UseApprovedObjectsAsDefault;

		public bool AllowEditingObjectsUnderReview;

		public bool AllowLocalOverwrites;

		public Ccm2SpatialOption(SpatialOption option)
		{
			DisableThumbnail = option.DisableThumbnail;
			DisableLocalAttribute = option.DisableLocalAttribute;
			AllowLocalOverwrites = option.AllowLocalOverWrites;
			// The source flag is negated: UseUnapprovedObjectsAsDefault false gives true here, and
			// true gives false.
			UseApprovedObjectsAsDefault = option.UseUnapprovedObjectsAsDefault == false;
			AllowUseOfUnapprovedObjects = option.AllowUseOfUnapprovedObjects;
			AllowEditingObjectsUnderReview = option.AllowEditingObjectsUnderReview;
		}
	}
}
