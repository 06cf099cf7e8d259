/*
 * Pairs one split text token with the column it came from in a placement row.
 */
namespace Renrano.Command.PCB.DetailCommand.PlaceInfo
{
	public class ColumAndValue
	{
		public enum ColumType
		{
			Reference,
			X,
			Y,
			Angle,
			Layer
		}

		public ColumType Colum;
		public string Value;

		public ColumAndValue(ColumType colum, string value)
		{
			Colum = colum;
			Value = value;
		}
	}
}
