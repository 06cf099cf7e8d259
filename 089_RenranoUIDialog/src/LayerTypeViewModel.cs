/*
 * Represents one matrix column as a bindable layer name plus a flag marking it as a system layer
 * type.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Renrano.UI.Dialog
{
    public class LayerTypeViewModel : INotifyPropertyChanged
    {
        // ----- プロパティ ----------------------------------------
        private string _layer_name;          // ← ★ ここを「実データ」として保持

        public string LayerName
        {
            get => _layer_name;
            // Raises PropertyChanged with a StringTable name on every assignment; the constructor
            // writes the field directly, so no event fires there.
            set { _layer_name = value; OnPropertyChanged(StringTable.GetString(61054)); }   // 文字列を書き込む
        }

        /// <summary>
        /// Plain auto property, so changing it raises no notification.
        /// </summary>
        public bool IsSystemLayerType { get; set; }

        // -------------------------------------------------------
        public LayerTypeViewModel(string name, bool isSystem = false)
        {
            _layer_name = name;              // ← string を入れる
            IsSystemLayerType = isSystem;   // ← 渡された bool を使う
        }

        // ---------- INotifyPropertyChanged ------------------------
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string name = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
