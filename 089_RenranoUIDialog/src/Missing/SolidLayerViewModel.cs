using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.QualenixVisualize.Pcb3DAssembler;
using Renrano.QualenixVisualize.Pcb3DAssembler.Records;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The layer list of a board's 3D view (SolidLayerControl): one row per layer the 3D scene shows, with its colour,
    /// opacity and visibility. A change of visibility goes to the 3D view at once while <see cref="UpdateWhenChanged"/>
    /// is set; otherwise <see cref="ApplyVisibleToView"/> hands every row's visibility on.
    /// </summary>
    public class SolidLayerViewModel : IDisposable
    {
        private readonly IPcbSolidDataCore _core;

        public SolidLayerViewModel(IPcbSolidDataCore core)
        {
            _core = core;
            var infos = (core.SceneController as IPcbLayerProvider)?.GetPcbLayerVisualInfos() ?? new PcbLayerVisualInfo[0];
            SolidLayerListModels = new ObservableCollection<SolidLayerListModel>(infos.Select(info => new SolidLayerListModel(this, info)));
        }

        public ObservableCollection<SolidLayerListModel> SolidLayerListModels { get; }

        public bool UpdateWhenChanged { get; set; } = true;

        public void ApplyVisibleToView()
        {
            foreach (var layer in SolidLayerListModels)
            {
                _core.SetLayerVisible(layer.LayerNo, layer.LayerName, layer.Visible);
            }
        }

        internal void OnVisibleChanged(SolidLayerListModel layer)
        {
            if (UpdateWhenChanged)
            {
                _core.SetLayerVisible(layer.LayerNo, layer.LayerName, layer.Visible);
            }
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// One layer row of the 3D layer list.
    /// </summary>
    public class SolidLayerListModel : INotifyPropertyChanged
    {
        private readonly SolidLayerViewModel _owner;
        private bool _visible;

        internal SolidLayerListModel(SolidLayerViewModel owner, PcbLayerVisualInfo info)
        {
            _owner = owner;
            LayerNo = info.LayerNo;
            LayerName = info.LayerName;
            Color = info.LayerVisualInfo?.Color ?? 0;
            Opacity = info.LayerVisualInfo?.Opacity ?? 1.0;
            _visible = info.LayerVisualInfo?.Visible ?? true;
        }

        public int LayerNo { get; }

        public string LayerName { get; }

        public uint Color { get; }

        public double Opacity { get; }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value) { return; }
                _visible = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Visible)));
                _owner.OnVisibleChanged(this);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
