/*
 * Base for drill shape controls: each names its PCBItemType and builds a default AbstractDrill.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using System.Windows;

namespace Renrano.UserControlLibrary
{
	public abstract class AbstractDrillControl : AbstractPadShapeControl
	{
		public abstract AbstractDrill CreateDefaultDrill();

		public abstract PCBItemType ItemType { get; }
	}
}
