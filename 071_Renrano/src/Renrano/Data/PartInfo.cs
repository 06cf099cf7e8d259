/*
 * Adds constructors and a one-line text form to a part record; the constructor assigns through the
 * setters, so each value raises change notifications.
 */
namespace Renrano.Data
{
	public partial class PartInfo
	{
		public PartInfo()
		{
		}

		public PartInfo(string reference, string component_name, string value)
		{
			Reference = reference;
			ComponentName = component_name;
			Value = value;
		}

		public override string ToString()
		{
			return "Reference: " + Reference + ", ComponentName: " + ComponentName + ", Value: " + Value;
		}
    }
}
