/*
 * Declares a color palette control holding two observable lists of uint colors, each tagged with a
 * ColorPaletteType. It also covers selection by color or index, a color navigator, default
 * palettes and a dialog factory. ObservableCollection raises change events, so bound views can
 * follow edits to either list.
 */
using Renrano.Interface.UI;
using System.Collections.ObjectModel;
using System.Windows.Media;

namespace Renrano.Interface.UserControlLibrary
{
    /// <summary>
    /// カラーパレットコンポーネントのインターフェースです。
    /// </summary>
    public interface ISimpleColorPalette : IFactoryProduct
    {
        /// <summary>
        /// Entries are uint values, whereas SelectedColor is a System.Windows.Media.Color and
        /// SetDefaultColor takes a uint.
        /// </summary>
        ObservableCollection<uint> Colors { get; }
        Type.ColorPaletteType ColorsPaletteType { get; set; }
        ObservableCollection<uint> CustomColors { get; }
        Type.ColorPaletteType CustomColorsPaletteType { get; set; }
        int MAX_COLUMN { get; }
        /// <summary>
        /// 選択中のカラー
        /// </summary>
        Color SelectedColor { get; set; }
        /// <summary>
        /// 選択中のカラーのインデックス
        /// </summary>
        int SelectedIndex { get; }
        bool ShowColorCode { get; set; }
        /// <summary>
        /// カラーナビゲータを作成します。
        /// </summary>
        void createColorNavi();
        void CreateDefaultPallets();
        IDialog CreateDialog();
        void FixChangedColors();
        void LostMouseBorder();
        /// <summary>
        /// 指定した色を選択カラーとして設定します。
        /// </summary>
        /// <param name="color">指定する色</param>
        void SetDefaultColor(uint color);
        /// <summary>
        /// 指定したインデックスの色を選択カラーとして設定します。
        /// </summary>
        /// <param name="index">指定するインデックス</param>
        void StartUpSelect(int index);
        void UnSelectBorder();
    }
}
