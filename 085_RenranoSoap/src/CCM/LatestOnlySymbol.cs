/*
 * Copies an existing Symbol into a subtype that adds no members.
 */
namespace Renrano.Soap.CCM
{
	public class LatestOnlySymbol : Symbol
	{
		public LatestOnlySymbol(Symbol sym) : base(sym)
		{
		}
	}
}
