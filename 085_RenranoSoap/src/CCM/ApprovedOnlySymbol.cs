/*
 * Copies an existing Symbol into a subtype that adds no members.
 */
namespace Renrano.Soap.CCM
{
	public class ApprovedOnlySymbol : Symbol
	{
		public ApprovedOnlySymbol(Symbol sym) : base(sym)
		{
		}
	}
}
