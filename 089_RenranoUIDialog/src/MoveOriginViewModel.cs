/*
 * Holds the bindable X/Y offset and unit text for the origin-move dialog, plus the two routed
 * commands that the dialog assigns. The coordinates and unit go through MementoBase.Set with their
 * name constants, while the command properties are plain fields with no change notification.
 * SaveUI and LoadUI only delegate to the base class.
 */
namespace Renrano.UI.Dialog
{
    using System.Windows.Input;
    using Renrano.Data.Web;
    using Renrano.UI.Dialog.PartsObjects;

    /// <summary>
    /// 原点移動ダイアログビューモデル
    /// </summary>
    public class MoveOriginViewModel : MementoBase
    {
        #region バインディング用のプロパティ
        //プロパティ名
        public const string OriginXPropertyName = "OriginX";

        //x座標
        private long x = 0;

        public long OriginX
        {
            get => this.x;
            // The dialog compares PropertyName with nameof(OriginX) and nameof(OriginY), so these
            // constants must stay equal to the property names.
            set => this.Set(OriginXPropertyName, ref this.x, value);
        }

        //プロパティ名
        public const string OriginYPropertyName = "OriginY";

        //y座標
        private long y = 0;

        public long OriginY
        {
            get => this.y;
            set => this.Set(OriginYPropertyName, ref this.y, value);
        }

        //プロパティ名
        public const string CurrentUnitPropertyName = "CurrentUnit";

        //単位
        private string unit = string.Empty;

        public string CurrentUnit
        {
            get => this.unit;
            set => this.Set(CurrentUnitPropertyName, ref this.unit, value);
        }
        #endregion バインディング用のプロパティ

        #region プロパティ
        private RoutedCommand moveCommand = null;

        /// <summary>
        /// 移動ボタン押下イベント
        /// </summary>
        public RoutedCommand MoveCommand
        {
            get => this.moveCommand;
            // No notification is raised, so this must be assigned before the view model becomes a
            // DataContext.
            set => this.moveCommand = value;
        }

        private RoutedCommand cancelCommand = null;

        /// <summary>
        /// キャンセルボタン押下イベント
        /// </summary>
        public RoutedCommand CancelCommand
        {
            get => this.cancelCommand;
            set => this.cancelCommand = value;
        }
        #endregion プロパティ

        /// <inheritdoc/>
        public override Cache SaveUI()
        {
            return base.SaveUI();
        }

        /// <inheritdoc/>
        public override Cache LoadUI()
        {
            return base.LoadUI();
        }
    }
}
