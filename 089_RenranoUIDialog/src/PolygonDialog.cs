/*
 * Creates or edits a polygon in a modal window. The constructor either wraps a supplied Polygon or
 * builds a default triangle from the environment's polygon mode settings, binds it as DataContext,
 * and places it alone in the preview control. Whenever the polygon raises VisualDrawingChanged,
 * the OK button is enabled or disabled from IsValidateObject and the preview is refitted;
 * CanExecuteOk applies the same check. Disposing releases the preview and the polygon and sets
 * both fields to null.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System.Windows;
using System;

namespace Renrano.UI.Dialog
{
    public partial class PolygonDialog : RenranoWindow, IPolygonDialog, IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// The single polygon instance shared by the bindings, the preview and every validity
        /// check.
        /// </summary>
        Polygon polygon;

        #region 変数

        private string currentUnit;

        #endregion 変数

        #region コンストラクタ

        /// <summary>
        /// Passing null makes the other constructor create a new default polygon.
        /// </summary>
        public PolygonDialog(IDataCore core)
            : this(core, (Polygon)null)
        { }

        public PolygonDialog(IDataCore core, Polygon obj)
            : base()
        {
			InitializeComponent();

            var ope = core.SchematicEnvironment.GetModeSetting(Type.ItemType.PolygonItem);
            this.CurrentUnit = core.SchematicEnvironment.Unit;

            // A supplied polygon is edited in place, not copied, so edits go directly to the
            // caller's object.
            this.polygon = (obj == null) ?
                new Polygon(ope.SharedLineType, ope.SharedFilledType, 0, 0, ope.SharedThickness) :
                obj;
            if (obj == null)
            {
                // A new polygon gets the vertices (0,0), (100,0) and (50,50) in millimetres,
                // converted to internal units, forming a triangle.
                this.polygon.PointX = new RaiseEventList<long>(new long[] { UnitConverterD.Mm2Du(0), UnitConverterD.Mm2Du(100), UnitConverterD.Mm2Du(50) });
                this.polygon.PointY = new RaiseEventList<long>(new long[] { UnitConverterD.Mm2Du(0), UnitConverterD.Mm2Du(0), UnitConverterD.Mm2Du(50) });
            }

            // Both colour pickers use the colour converted from 0 as their automatic colour and
            // take their defaults from the environment's colours for this polygon.
            this.ctlLineColor.AutomaticColor = 0u.ToColor();
            this.ctlFilledColor.AutomaticColor = 0u.ToColor();
            this.ctlLineColor.DefaultColor = core.SchematicEnvironment.GetLineColor(this.polygon);
            this.ctlFilledColor.DefaultColor = core.SchematicEnvironment.GetFilledColor(this.polygon);

            this.DataContext = this.polygon;

            //Previewを設定
            this.ctlPreview.Environments = core.SchematicEnvironment;
            // Clearing first leaves the polygon as the only preview object, so Fit frames just
            // this shape.
            this.ctlPreview.DataManager.Objects.Clear();
            this.ctlPreview.DataManager.Objects.Add(this.polygon);
            this.ctlPreview.SetPreviewIcon(Type.PreviewIconType.placed);
            var pt = this.polygon.CenterPoint();
            // The origin is the polygon's centre at construction time; the change handler below
            // does not update it when points move.
            this.ctlPreview.OriginPoint = new System.Drawing.PointL(pt.X, pt.Y);

            InitializeEvent();
            InitializeBinding();

        }

        #endregion コンストラクタ

        #region 画面初期化関連

        private void InitializeEvent()
        {
            // Sets the initial OK state and fits the preview once the window loads, the same two
            // steps the change handler repeats.
            this.Loaded += (object sender, RoutedEventArgs e) =>
            {
                base.Focus();
                this.ctlOk.IsEnabled = this.polygon.IsValidateObject();
                this.ctlPreview.Fit();
            };

            //Okボタンのクリックイベント
            this.ctlOk.Click += (object sender, RoutedEventArgs e) =>
            {
                this.DoOk();
            };
            //Cancelボタンのクリックイベント
            this.ctlCancel.Click += (object sender, RoutedEventArgs e) =>
            {
                this.DoCancel();
            };

            // Every visual change of the polygon re-evaluates validity, so OK tracks the current
            // shape.
            this.polygon.VisualDrawingChanged += (object a, RoutedEventArgs b) =>
            {
                this.ctlOk.IsEnabled = this.polygon.IsValidateObject();
                this.ctlPreview.Fit();
            };
        }

        private void InitializeBinding()
        {
        }
        #endregion 画面初期化関連

        #region プロパティ

        /// <summary>
        /// 単位
        /// </summary>
        public string CurrentUnit
        {
            get { return this.currentUnit; }
            private set { this.currentUnit = value; }
        }

        /// <summary>
        /// 編集対象のポリゴン
        /// </summary>
        public Polygon PreviewObject
        {
            get
            {
                return this.polygon;
            }
        }

        #endregion プロパティ

        #region オーバーライド

        public override bool DoOk()
        {
            return base.DoOk();
        }

        public override bool CanExecuteOk
        {
            get
            {
                return this.polygon.IsValidateObject();
            }
        }

        /// <summary>
        /// Explicit implementation, so it is reachable only through an IDisposable reference; the
        /// preview is released before the polygon it displays.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            var ctl_preview = this.ctlPreview;
            ctl_preview.SafeDispose(false);
            this.ctlPreview = null;
            this.polygon.SafeDispose(false);
            this.polygon = null;
        }

        #endregion オーバーライド

        /// <summary>
        /// Explicit IDialog member that forwards reads and writes to the window's own DialogResult.
        /// </summary>
        bool? Renrano.Interface.UI.IDialog.DialogResult
        {
            get
            {
                return base.DialogResult;
            }
            set
            {
                base.DialogResult = value;
            }
        }
    }
}
