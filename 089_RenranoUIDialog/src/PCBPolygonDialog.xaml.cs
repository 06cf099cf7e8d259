/*
 * Builds, in code, a WPF dialog for editing a PCB polygon: a preview, two layer combo boxes, a
 * circle panel and OK/Cancel buttons in a four-row grid. The constructor first builds the layout,
 * then gives the combo boxes the environment's layer setting and loads the polygon into the
 * preview at its shared point. It hides the circle panel unless the polygon reports being a
 * circle. On load, and whenever the polygon raises drawing or position changes, the preview is
 * rebuilt and the OK button re-enabled or disabled.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Polygon = Renrano.Data.PCB.Polygon;

namespace Renrano.UI.Dialog
{
    public partial class PCBPolygonDialog : RenranoWindow, IPCBPolygonDialog
    {
        #region Member Variables
        private IPCBDataCore m_Parent;
        private Polygon m_Origine;
        private Polygon m_Edit;
        private string m_CurrentUnit;
        #endregion


        #region Controls
        internal StackPanel ctlCirclePanel;
        internal EditPhysicalLayerComboBox ctlEditLayer;
        internal EditCurrentLayerTypeComboBox ctlLayerType;
        internal PCBPreviewImagePanelEx ctlPreview;
        internal Button ctlOk;
        internal Button ctlCancel;
        #endregion


        #region Constructor/Destructor
        public PCBPolygonDialog(IPCBDataCore parent,
                                Polygon data) : base()
        {
            // This must run first, because it creates every control the following lines use;
            // without it ctlLayerType and ctlPreview would be null here.
            this.InitializeComponent();
            this.m_Parent = parent;
            this.m_Origine = data;
            this.m_Edit = data;

            this.CurrentUnit = this.m_Parent.Environment.Unit;
            // The chained assignment gives both combo boxes the same layer setting before
            // Initalize links the type box to the physical-layer box.
            this.ctlLayerType.LayerStack = this.ctlEditLayer.LayerStack = parent.Environment.LayerSetting;
            this.ctlLayerType.Initalize(this.ctlEditLayer);
            this.ctlEditLayer.DoFilter(this.m_Edit.ItemType);

            // Visibility of Circle Panel
            if (!this.m_Edit.IsCircle())
            {
                this.ctlCirclePanel.Visibility = Visibility.Collapsed;
            }

            // PreviewImagePanel
            this.ctlPreview.Environment = this.m_Parent.Environment; // Preview
            this.ctlPreview.DataManager.Objects.Clear();
            this.ctlPreview.DataManager.Objects.Add(this.m_Edit);
            this.ctlPreview.SetPreviewIcon(PreviewIconType.placed);
            // The preview origin comes from the polygon's shared point.
            this.ctlPreview.OriginPoint = new System.Drawing.PointL(this.m_Edit.SharedPointX, this.m_Edit.SharedPointY); 
            
            // Listeners are attached only after m_Edit is set, since two of them subscribe to its
            // events.
            this.AddEventlisner();
            this.DataContext = this;
        }
        /// <summary>
        /// Releases the preview panel and the edited polygon, and swallows any exception so
        /// finalization never throws.
        /// </summary>
        ~PCBPolygonDialog()
        {
            try
            {
                if(this.ctlPreview != null)
                {
                    this.ctlPreview.Dispose();
                }
                
                if(this.m_Edit != null)
                {
                    this.m_Edit.Dispose();
                }

                this.ctlPreview = null;
                this.m_Edit = null;
            }
            catch
            {
            }
        }
        #endregion


        #region Layout
        public void InitializeComponent()
        {
            Grid root = new Grid();
            root.Margin = new Thickness(8);
            root.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            // Preview
            this.ctlPreview = new PCBPreviewImagePanelEx();
            this.ctlPreview.MinHeight = 200;
            this.ctlPreview.MinWidth = 300;
            Grid.SetRow(this.ctlPreview, 0);
            root.Children.Add(this.ctlPreview);

            // Layer
            StackPanel layerPanel = new StackPanel();
            layerPanel.Orientation = Orientation.Horizontal;
            layerPanel.Margin = new Thickness(0, 8, 0, 0);
            this.ctlLayerType = new EditCurrentLayerTypeComboBox();
            this.ctlLayerType.MinWidth = 120;
            this.ctlLayerType.Margin = new Thickness(0, 0, 8, 0);
            layerPanel.Children.Add(this.ctlLayerType);
            this.ctlEditLayer = new EditPhysicalLayerComboBox();
            this.ctlEditLayer.MinWidth = 160;
            layerPanel.Children.Add(this.ctlEditLayer);
            Grid.SetRow(layerPanel, 1);
            root.Children.Add(layerPanel);

            // Circle
            this.ctlCirclePanel = new StackPanel();
            this.ctlCirclePanel.Margin = new Thickness(0, 8, 0, 0);
            Grid.SetRow(this.ctlCirclePanel, 2);
            root.Children.Add(this.ctlCirclePanel);

            // Buttons
            StackPanel buttonPanel = new StackPanel();
            buttonPanel.Orientation = Orientation.Horizontal;
            buttonPanel.HorizontalAlignment = HorizontalAlignment.Right;
            buttonPanel.Margin = new Thickness(0, 8, 0, 0);
            this.ctlOk = new Button();
            this.ctlOk.Content = "OK";
            this.ctlOk.MinWidth = 80;
            this.ctlOk.Margin = new Thickness(0, 0, 8, 0);
            buttonPanel.Children.Add(this.ctlOk);
            this.ctlCancel = new Button();
            this.ctlCancel.Content = "Cancel";
            this.ctlCancel.MinWidth = 80;
            buttonPanel.Children.Add(this.ctlCancel);
            Grid.SetRow(buttonPanel, 3);
            root.Children.Add(buttonPanel);

            this.Content = root;
        }
        #endregion


        #region Event
        void AddEventlisner()
        {
            // The OK state and the fit are applied once the window has loaded.
            this.Loaded += (sender, e) =>
            {
                this.ctlOk.IsEnabled = this.CanExecuteOk;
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
            this.m_Edit.VisualDrawingChanged += this.EventPreviewUpdate;
            this.m_Edit.VisualPositionChanged += this.EventPreviewUpdate;
        }
        /// <summary>
        /// Shared by both polygon change events: it clears the preview and re-adds the edited
        /// polygon instead of updating it in place, then re-checks OK and refits.
        /// </summary>
        private void EventPreviewUpdate(object sender, RoutedEventArgs e)
        {
            this.ctlPreview.DataManager.Objects.Clear();
            this.ctlPreview.DataManager.Objects.Add(this.m_Edit);
            this.ctlPreview.SetPreviewIcon(PreviewIconType.placed);
            this.ctlOk.IsEnabled = CanExecuteOk;
            this.ctlPreview.Fit();
        }
        #endregion
        #region Logic
        #endregion


        #region Properties
        public Polygon PreviewObject
        {
            get { return this.m_Edit; }
        }
        public string CurrentUnit
        {
            get { return this.m_CurrentUnit; }
            // The private setter leaves the constructor's environment unit as the only value.
            private set { this.m_CurrentUnit = value; }
        }
        #endregion

        /// <summary>
        /// Explicitly implements the interface by forwarding to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult { get => this.DialogResult; set => this.DialogResult = value; }
    }
}
