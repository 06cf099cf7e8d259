/*
 * A WPF dialog for editing a rectangle item. It takes a given Rectangle or builds a default one
 * from the rectangle mode settings, then makes it the DataContext and the only object in the
 * preview control. Each drawing change on the rectangle re-checks its validity to enable OK and
 * refits the preview. Disposing the dialog releases both the preview and the rectangle.
 */
using System.Windows;
using System;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// RectangleDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class RectangleDialog : RenranoWindow, IRectangleDialog, IDisposable
    {
        #region メンバ変数

        /// <summary>
        /// The rectangle being edited, including one passed in by the caller. The dialog's Dispose
        /// disposes it.
        /// </summary>
        private Rectangle m_Rectangle = null;

        private string m_sUnit;

        #endregion メンバ変数

        #region コンストラクタ

        public RectangleDialog(IDataCore core) : this(core, null) { }

        public RectangleDialog(IDataCore core, Rectangle obj)
        {
            InitializeComponent();
            var setting = core.SchematicEnvironment.GetModeSetting(ItemType.RectangleItem);
            CurrentUnit = core.SchematicEnvironment.Unit;

            // With no object given, the default takes line type, fill type and thickness from the
            // mode setting. Its corners are 0,0 and 100 by 70 mm, each converted to drawing units.
            m_Rectangle = obj ?? new Rectangle(
                setting.SharedLineType, setting.SharedFilledType,
                0, 0, setting.SharedThickness,
                UnitConverterD.Mm2Du(0), UnitConverterD.Mm2Du(0), UnitConverterD.Mm2Du(100), UnitConverterD.Mm2Du(70));

            ctlLineColor.AutomaticColor = (0U).ToColor();
            ctlFilledColor.AutomaticColor = (0U).ToColor();

            // Default colors are looked up for this rectangle, so m_Rectangle must be assigned
            // before these lines.
            ctlLineColor.DefaultColor = core.SchematicEnvironment.GetLineColor(m_Rectangle);
            ctlFilledColor.DefaultColor = core.SchematicEnvironment.GetFilledColor(m_Rectangle);

            DataContext = m_Rectangle;

            ctlPreview.Environments = core.SchematicEnvironment;
            // The preview list is cleared first so the rectangle is the only object drawn, with
            // the origin at its start point.
            ctlPreview.DataManager.Objects.Clear();
            ctlPreview.DataManager.Objects.Add(m_Rectangle);
            ctlPreview.SetPreviewIcon(PreviewIconType.placed);
            ctlPreview.OriginPoint = new System.Drawing.PointL(m_Rectangle.StartX, m_Rectangle.StartY);

            // Events are hooked only after m_Rectangle exists, because one handler subscribes to
            // its VisualDrawingChanged event.
            InitializeEvent();
            InitializeBinding();
        }

        #endregion コンストラクタ

        #region 初期化

        private void InitializeEvent()
        {
            // The OK state and the preview fit are computed once on load, since the change handler
            // below only runs on later edits.
            Loaded += (sender, e) =>
            {
                Focus();
                ctlOk.IsEnabled = m_Rectangle.IsValidateObject();
                ctlPreview.Fit();
            };

            ctlOk.Click += (sender, e) => { DoOk(); };
            ctlCancel.Click += (sender, e) => { DoCancel(); };
            m_Rectangle.VisualDrawingChanged += (a, b) =>
            {
                ctlOk.IsEnabled = m_Rectangle.IsValidateObject();
                ctlPreview.Fit();
            };
        }

        private void InitializeBinding()
        {
        }

        #endregion 初期化

        #region プロパティ

        //---ここから各プロパティ定義

        public string CurrentUnit
        {
            get { return m_sUnit; }
            private set { m_sUnit = value; }
        }

        public Rectangle PreviewObject
        {
            get { return m_Rectangle; }
        }

        #endregion プロパティ

        #region IModelessDialog 実装

        public override bool DoOk()
        {
            return base.DoOk();
        }

        #endregion IModelessDialog 実装

        #region IDialog 実装

        Nullable<bool> IDialog.DialogResult
        {
            get { return DialogResult; }
            set { DialogResult = value; }
        }

        /// <summary>
        /// Uses the same validity check that drives the OK button.
        /// </summary>
        public override bool CanExecuteOk => m_Rectangle.IsValidateObject();

        #endregion IDialog 実装

        #region IDisposable 実装

        /// <summary>
        /// Both fields are set to null after disposal.
        /// </summary>
        void IDisposable.Dispose()
        {
            //---ここからDispose
            ctlPreview.SafeDispose(); ctlPreview = null;
            m_Rectangle.SafeDispose(); m_Rectangle = null;
        }

        #endregion IDisposable 実装
    }
}
