/*
 * Shows a design-rule area in a preview control and bound fields, enabling OK according to
 * CanExecuteOk. The constructor keeps the caller's area, filters the layer editor by the area's
 * item type, hides the circle panel for non-circle shapes, and loads the area into the preview
 * anchored at its shared point. It then wires the events and binds the window to itself. Drawing
 * or position changes on the area rebuild the preview and re-evaluate OK. The finalizer disposes
 * the preview and the area.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// PCBDesignRuleAreaDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBDesignRuleAreaDialog : RenranoWindow, IPCBDesignRuleAreaDialog
    {
        private IPCBDataCore _mContext = null;

        /// <summary>
        /// Holds the caller's own instance rather than a copy, so edits apply to it directly, and
        /// the finalizer disposes it.
        /// </summary>
        private DesignRuleArea _mObject = null;
        private DesignRuleArea _mPObj = null;

        private string _mCurrentUnit = string.Empty;

        /// <summary>
        /// Set once in the constructor from the board environment's unit; exposed for binding
        /// through DataContext = this.
        /// </summary>
        public string CurrentUnit
        {
            get
            {
                return _mCurrentUnit;
            }
            private set
            {
                _mCurrentUnit = value;
            }
        }

        public DesignRuleArea PreviewObject
        {
            get
            {
                return _mObject;
            }
        }

        /// <summary>
        /// PCBDesignRuleAreaDialog Constructor
        /// </summary>
        public PCBDesignRuleAreaDialog(IPCBDataCore parent, DesignRuleArea data)
        {
            InitializeComponent();

            _mContext = parent;
            _mPObj = data;           
            _mObject = data;

            //ItemType分filter
            this.ctlEditLayer.LayerStack = parent.Environment.LayerSetting;
            // LayerStack is assigned first so the filter has a layer set to narrow down to the
            // area's ItemType.
            this.ctlEditLayer.DoFilter(_mObject.ItemType);

            CurrentUnit = parent.Environment.Unit;

            //形状によるUIの切替制御
            if (!_mObject.IsCircle())
            {
                this.ctlCirclePanel.Visibility = Visibility.Collapsed;
            }

            this.ctlPreview.Environment = _mContext.Environment;
            // The preview is emptied, then holds only this area, with its origin placed at the
            // area's shared point.
            this.ctlPreview.DataManager.Objects.Clear();

            this.ctlPreview.DataManager.Objects.Add(_mObject);
            this.ctlPreview.SetPreviewIcon(Type.PreviewIconType.placed);
            this.ctlPreview.OriginPoint = new System.Drawing.PointL(_mObject.SharedPointX, _mObject.SharedPointY);
            AddEventlisner();
            //Binding.
            DataContext = this;
        }

        /// <summary>
        /// PCBDesignRuleAreaDialog Destructor
        /// </summary>
        ~PCBDesignRuleAreaDialog()
        {
            // Exceptions are swallowed because one escaping a finalizer would terminate the
            // process.
            try
            {
                this.ctlPreview?.Dispose();
                _mObject?.Dispose();
                this.ctlPreview = null;
                _mObject = null;
            }
            catch { }
        }

        #region プライベート メソッド

        /// <summary>
        /// ユーザーインターフェースイベントのリスナーを追加
        /// </summary>
        private void AddEventlisner()
        {
            // The OK state and the preview fit are set on Loaded, after the window's controls are
            // laid out, rather than in the constructor.
            this.Loaded += (sender, e) =>
            {
                this.ctlOk.IsEnabled = CanExecuteOk;
                this.ctlPreview.Fit();
            };

            this.ctlOk.Click += (sender, e) =>
            {
                this.DoOk();
            };

            this.ctlCancel.Click += (sender, e) =>
            {
                this.DoCancel();
            };
            // Drawing and position changes both go to the same handler, so either one refreshes
            // the preview.
            _mObject.VisualDrawingChanged += _onPreviewChanged;
            _mObject.VisualPositionChanged += _onPreviewChanged;
        }
        #endregion
        /// <summary>
        /// プレビュー画像を更新
        /// </summary>
        private void _onPreviewChanged(object sender, RoutedEventArgs e)
        {
            // Rebuilds the preview contents so it still holds exactly one object, then rechecks OK
            // before refitting.
            this.ctlPreview.DataManager.Objects.Clear();
            this.ctlPreview.DataManager.Objects.Add(_mObject);
            this.ctlPreview.SetPreviewIcon(Type.PreviewIconType.placed);
            this.ctlOk.IsEnabled = CanExecuteOk;
            this.ctlPreview.Fit();
        }


        #region IDialog メンバー
        System.Nullable<bool> IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }

        #endregion
    }
}
