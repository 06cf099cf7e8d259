using System.Collections.Generic;
using Renrano.Data.PCB;

namespace Renrano.Command.PCB
{
	public interface ICreatableIsStaticDynamicCopper
	{
		IEnumerable<DynamicCopper> CreateIsStacticDynamicCopper(DynamicCopper base_copper);
	}
}
