/*
 * Base attribute for plugins, with an Order number that is uint.MaxValue unless set.
 */
using System;

namespace Renrano.OccConverter.Occ.Core
{
	public class PluginAttribute : Attribute
	{
		public PluginAttribute()
		{
			Order = uint.MaxValue;
		}

		public uint Order { get; set; }
	}
}
