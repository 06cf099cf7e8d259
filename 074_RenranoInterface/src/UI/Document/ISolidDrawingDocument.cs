/*
 * Drawing document for the 3D solid view. It links back to the PCB data core it comes from, both
 * by object and by id, and offers view toggles, zoom, view direction and render mode. It also
 * extends IDisposable, and it lists INotifyPropertyChanged again although IDrawingDocument already
 * brings it in.
 */
using System;
using System.ComponentModel;
using Renrano.Data.Solid;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.QualenixVisualize.Shared.Enums;

namespace Renrano.Interface.UI.Document
{
    public interface ISolidDrawingDocument : IDrawingDocument, INotifyPropertyChanged, IDisposable
    {
        ISolidCommandManager CommandManager { get; }
        ISolidDataCore SolidDataCore { get; }
        Solid3DViewerSeting Solid3DViewerSeting { get; }
        string PcbDataCoreId { get; }
        IPCBDataCore ParentPcbDataCore { get; }

        void Refresh();
        void Regen();
        void ToggleParts();
        void ToggleAxis();
        void ToggleAntiAliased();
        void TogglePerspective();
        void ToggleSSAO();
        void Zoom(ZoomType zoom_type);
        void Set3DView(ViewType type);
        void SetRenderMode(RenderMode render_mode);
        void UpdateViewer();
        void PanToHighlighted();
        void ClearSelectionSet();
    }
}
