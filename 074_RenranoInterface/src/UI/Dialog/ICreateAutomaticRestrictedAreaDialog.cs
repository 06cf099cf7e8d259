/*
 * Disposable dialog contract with settable flags for creating component, drill and route
 * restricted areas, a component-area enable flag, a layer number, and a long Offset, plus LoadUI
 * and SaveUI methods.
 */
using Renrano.Type;
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface ICreateAutomaticRestrictedAreaDialog : IDialog, IDisposable, IFactoryProduct {
        string CurrentUnit { get; }

        bool IsComponetRestrictedAreaEnable { get; set; }

        bool IsCreateComponentRestrictedArea { get; set; }

        bool IsCreateDrillRestrictedArea { get; set; }

        bool IsCreateRouteRestrictedArea { get; set; }

        int LayerNo { get; set; }

        long Offset { get; set; }

        void InitializeComponent();

        void LoadUI();

        void SaveUI();
    }
}
