/*
 * Marks a class for Factory.Register and names the interface it is registered under.
 */
using System;

namespace Renrano.OccConverter.Occ.Core
{
	public class InjectionAttribute : PluginAttribute
	{
		public readonly Type Interface;

		public InjectionAttribute(Type intf)
		{
			Interface = intf;
		}
	}
}
