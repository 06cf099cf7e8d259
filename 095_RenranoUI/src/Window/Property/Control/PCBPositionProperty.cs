/*
 * Defines the position page of the property window, titled from a localized string. Its rows are
 * created in a fixed order: main point X and Y, start point X and Y, end point X and Y, then the
 * polygon vertex grid.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Wpf;
using Renrano.Data.PCB;
using Renrano.UI.Window.Property.Control.PCBRow;
using Renrano.Data.Serialize.Config;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;
using System.Runtime.CompilerServices;
using Renrano.Type;
using Renrano.Data.Manager;
using System.Numerics;

namespace Renrano.UI.Window.Property.Control
{
    public partial class PCBPositionProperty : PCBDetailProperty
    {
        public PCBPositionProperty(IRenranoWindow window) : base(window, LM.GetResource(LM.String.Str_Position))
        {
        }
        protected override void CreateRows()
        {
            CreatePointX();
            CreatePointY();
            CreateStartPointX();
            CreateStartPointY();
            CreateEndPointX();
            CreateEndPointY();
            CreatePolygonPoints();
        }
    }
}
