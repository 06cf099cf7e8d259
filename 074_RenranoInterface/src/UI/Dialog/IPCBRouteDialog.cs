/*
 * Route dialog contract. The unit, both impedances, spacing, length type index, and the preview's
 * layer, thickness and display net name can all be read and written. It also has a read-write flag
 * for impedance availability and a WPF Visibility for the segment type. The preview length, the
 * single PreviewObject and the PreviewObjects list can only be read.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Wpf;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBRouteDialog : IDialog, IDisposable, IFactoryProduct
    {
        string CurrentUnit { get; set; }

        double DifferentialImpedance { get; set; }

        bool IsAvailableImpedance { get; set; }

        int LengthTypeIndex { get; set; }

        bool PointEnable { get; set; }

        long PreviewLength { get; }

        AbstractData PreviewObject { get; }

        string PreviewObjectDisplayNetName { get; set; }

        int PreviewObjectLayer { get; set; }

        List<AbstractData> PreviewObjects { get; }

        long PreviewObjectThickness { get; set; }

        double SingleImpedance { get; set; }

        long SpacingDistance { get; set; }

        /// <summary>
        /// A System.Windows.Visibility value, which ties this contract to WPF.
        /// </summary>
        Visibility VisibleSegmentType { get; set; }

        bool DoOk();

        void InitializeComponent();
    }
}
