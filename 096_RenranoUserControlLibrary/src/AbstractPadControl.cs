/*
 * Base for pad shape controls: each names its PCBItemType and builds a default AbstractPad for a
 * given layer number and layer type.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UserControlLibrary
{
    public abstract class AbstractPadControl : AbstractPadShapeControl
    {
        public abstract AbstractPad CreateDefaultPad(int layerNo, string layerType);

        public abstract PCBItemType ItemType { get; }
    }
}
