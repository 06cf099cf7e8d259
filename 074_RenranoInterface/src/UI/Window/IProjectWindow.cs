/*
 * Dockable project window that refreshes itself, activates a schematic sheet, a PCB sheet or a
 * project, and forwards property change events through NotifyPropertyChanged.
 */
using System;
using System.ComponentModel;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Window
{
    public interface IProjectWindow : IDockableWindow 
    {
        void Refresh();
        void RefreshForCache();
        void ActivateSheet(IDataCore dataCore);
        void ActivateSheet(IPCBDataCore dataCore);
        void ActivateProject(IProjectManager project);
        void SetPreviewSelected();
        /// <summary>
        /// Both CreateSection calls return an IDisposable, which suits a using block spanning a
        /// lazy-refresh section.
        /// </summary>
        IDisposable CreateSection_LazyRefresh();
        IDisposable CreateSection_LazyRefreshForCache();
        void NotifyPropertyChanged(object sender, PropertyChangedEventArgs e);
    }
}
