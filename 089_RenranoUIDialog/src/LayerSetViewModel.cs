/*
 * Holds one layer setting as bindable properties, copied in from an ILayerSetWithSetting and
 * copied back out as a new one by ToLayerSet. Each setter stores its value and then raises
 * PropertyChanged with a name looked up from StringTable rather than the caller name. The copying
 * constructor writes the fields directly, so no events fire during construction.
 */
using Renrano.Data.Interface;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;

namespace Renrano.UI.Dialog
{
    public class LayerSetViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public int LayerNo
        {
            get => _layer_no;
            // Raises PropertyChanged on every assignment, even when the new value equals the old
            // one.
            set
            {
                _layer_no = value;
                OnPropertyChanged(StringTable.GetString(60985));
            }
        }

        public string LayerType
        {
            get => _layer_type;
            set
            {
                _layer_type = value;
                OnPropertyChanged(StringTable.GetString(60977));
            }
        }

        public string InnerLayerType
        {
            get => _inner_layer_type;
            set
            {
                _inner_layer_type = value;
                OnPropertyChanged(StringTable.GetString(60999));
            }
        }

        public bool IsVisible
        {
            get => _is_visible;
            set
            {
                _is_visible = value;
                OnPropertyChanged(StringTable.GetString(61014));
            }
        }

        public bool IsSystemLayer
        {
            get => _is_system_layer;
            set
            {
                _is_system_layer = value;
                OnPropertyChanged(StringTable.GetString(61036));
            }
        }

        private int _layer_no;
        private string _layer_type;
        private string _inner_layer_type;
        private bool _is_visible;
        private bool _is_system_layer;

        public LayerSetViewModel()
        {
        }

        /// <summary>
        /// A null source leaves every field at its default: 0, null strings and false.
        /// </summary>
        public LayerSetViewModel(ILayerSetWithSetting src)
        {
            if (src is null)
                return;

            _layer_no = src.LayerNo;
            _layer_type = src.LayerType;
            _inner_layer_type = src.InnerLayerType;
            _is_visible = src.IsVisible;
            _is_system_layer = src.IsSystemLayer;
        }

        /// <summary>
        /// Returns a new object holding the five current values, so later edits to this view model
        /// do not reach the returned setting.
        /// </summary>
        public ILayerSetWithSetting ToLayerSet()
        {
            var ret = new LayerSetSettingArg
            {
                LayerNo = LayerNo,
                LayerType = LayerType,
                InnerLayerType = InnerLayerType,
                IsVisible = IsVisible,
                IsSystemLayer = IsSystemLayer
            };

            return ret;
        }

        /// <summary>
        /// Invokes the handlers attached at call time; with none attached nothing happens.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propName));
        }

        /// <summary>
        /// Private carrier type, so callers only reach it through the interface.
        /// </summary>
        private class LayerSetSettingArg : ILayerSetWithSetting
        {
            public int LayerNo { get; set; }
            public string LayerType { get; set; }
            public string InnerLayerType { get; set; }
            public bool IsVisible { get; set; }
            public bool IsSystemLayer { get; set; }
        }
    }
}
