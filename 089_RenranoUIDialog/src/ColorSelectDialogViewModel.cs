/*
 * Holds the colour chosen in a selection dialog as a 32-bit value, starting at 0xFF000000, with
 * every change passed through Set.
 */
namespace Renrano.UI.Dialog {
    using Renrano.Utility.Wpf;

    public class ColorSelectDialogViewModel : ObservableObject {
        public const string SelectedColorPropertyName = "SelectedColor";

        private uint _SelectedColor = 0xFF000000;

        public uint SelectedColor {
            get {
                return this._SelectedColor;
            }

            set {
                Set(SelectedColorPropertyName, ref this._SelectedColor, value);
            }
        }
    }
}
