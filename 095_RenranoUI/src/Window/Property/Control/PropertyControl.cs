/*
 * Base for the property panels: an Expander whose header is the given name, holding the main
 * window, raising PropertyChanged for bindings and exposing its visibility through
 * IPropertyControl. Derived controls report their observe type and may override the empty hooks
 * for setting property values, resetting the hash and creating properties.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Renrano.Interface.UI.Window;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// プロパティ表示用コントロールの基底抽象クラスです。
    /// </summary>
    public abstract class PropertyControl : Expander, INotifyPropertyChanged, IPropertyControl
    {
        /// <summary>
        /// コマンド実行の監視対象となるアイテムの種類を表す識別子を取得します。
        /// </summary>
		public abstract PropertyControlObserveType Type
        {
            get;
        }

        /// <summary>
        /// メインフレームオブジェクトを設定取得します。
        /// </summary>
		public IRenranoWindow MainFrame { get; private set; }

        /// <summary>
        /// 監視コントロールベースクラスコンストラクタです。
        /// </summary>
        /// <param name="frame">フレームオブジェクト</param>
        /// <param name="name">監視コントロール名</param>
		public PropertyControl(IRenranoWindow frame, string name)
        {
            MainFrame = frame;
            // Header is the Expander's title content, so the name passed in shows as the panel's
            // title.
            Header = name;
        }

        /// <summary>
        /// プロパティに値を設定です。<para/>
        /// 異なるコマンドからのプロパティ値の再設定に対応するため、
        /// 継承したクラスで異なるプロパティの値を同時に設定する場合に
        /// 値がReset要求か、Updateか判定しHashCode値にResetLimitをセットするために実装したもの
        /// </summary>
		public virtual void SetPropertyValue()
        {
        }

        /// <summary>
        /// 対象アイテムがない問わあい場合のHashCodeをResetLimitで返すことを契機に
        /// ハッシュ値のリセットを行います。
        /// </summary>
		public virtual void RestHashCode()
        {
        }

        /// <summary>
        /// プロパティ作成
        /// </summary>
        /// <param name="frame"></param>
		public virtual void CreatePropety(IRenranoWindow frame)
        {
        }

        /// <summary>
        /// Bool型をVisibility型に変換
        /// </summary>
        /// <param name="is_visibility"></param>
		public Visibility Bool2Visibility(bool is_visibility)
        {
            // False maps to Collapsed rather than Hidden, so a hidden row also gives up its layout
            // space; true maps to Visible.
            if (is_visibility == false)
                return Visibility.Collapsed;
            else
                return Visibility.Visible;
        }

        /// <summary>
        /// プロパティ変更イベントハンドラ
        /// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// プロパティ変更イベント
        /// </summary>
        /// <param name="propertyName"></param>
		protected virtual void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local first, so a subscriber leaving between the null
            // check and Invoke cannot turn the call into a null dereference.
            PropertyChangedEventHandler eventHandler = this.PropertyChanged;
            if (eventHandler != null)
                eventHandler.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// ハッシュ値
        /// </summary>
		protected int hashValue;

        /// <summary>
        /// IsVisible プロパティを親のクラスから継承し、IPropertyControlから参照できるようにする
        /// </summary>
        bool IPropertyControl.IsVisible
        {
            // Explicit implementation forwarding to the IsVisible inherited from UIElement, which
            // is true only while the element is in the visual tree and it and its ancestors are
            // shown.
            get { return this.IsVisible; }
        }
    }
}
