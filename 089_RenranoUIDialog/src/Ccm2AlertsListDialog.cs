using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Reactive.Disposables;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Resources;
using Renrano.Interface.Manager;
using Renrano.Utility.Const;
using Renrano.Utility.Wpf;
using Renrano.Utility.Extension;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Ccm2AlertsListDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class Ccm2AlertsListDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, IDisposable, ICcm2AlertsListDialog
    {
        #region Members

        private Ccm2AlertsListDialogViewModel _viewmodel;
        private Utility.Wpf.Messenger _messenger;
        private IDataCore _project = null;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public Ccm2AlertsListDialog(IDataCore window)
#if true
            : base()
#endif
        {
            InitializeComponent();
            this._project = window;
            this._messenger = new Utility.Wpf.Messenger();
            this._messenger.Register<Utility.Wpf.MessageBase>(this, true, _messenger_listerner);

            this._viewmodel = new Ccm2AlertsListDialogViewModel(_project, this._messenger);
            this.DataContext = _viewmodel;
        }

        void IDisposable.Dispose()
        {
            this._viewmodel = null;
            this.DataContext = null;
        }

        #region Events

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        #endregion

        #region ICcm2AlertsListDialog implements

        Nullable<bool> IDialog.DialogResult { get => DialogResult; set => DialogResult = value; }

        public override bool DoOk()
        {
            return false;
        }

        public override bool DoCancel()
        {
            return base.DoCancel();
        }

        #endregion

        #region Messenger

        private void _messenger_listerner(Utility.Wpf.MessageBase msg)
        {
            if (this.DataContext != msg.Sender) return;

            string target = msg.Target.ToStringOrEmpty();
            
            switch (target)
            {
                case "OK":
                    this.DialogResult = true;
                    break;

                case "CANCEL":
                    this.Close();
                    break;

                case "APPLY":
                    this._project.CommandManager.Commands.Refresh.Exucecute();
                    break;
            }
        }

        #endregion

        #region EventHandlers

        private void GridViewColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            var any = this._viewmodel.Alerts.Where(o => o.Visible == false).Any();
            foreach(var alert in this._viewmodel.Alerts)
            {
                alert.Visible = any;
            }
        }


        #endregion


    }

    public class Ccm2AlertsListDialogViewModel : Utility.Wpf.ObservableObject
    {
        #region Members

        private ObservableCollection<AlertViewModel> _alert_list = new ObservableCollection<AlertViewModel>();
        private IDataCore _core;
        private Utility.Wpf.Messenger _messenger;

        #endregion


        #region Property Alerts
        /// <summary>
        ///The<see cref = "Alerts" /> property's name.
        /// </summary>
        public const string AlertsPropertyName = "Alerts";


        /// <summary>
        /// Gets the Alerts property.
        /// </summary>
        public ObservableCollection<AlertViewModel> Alerts
        {
            get
            {
                return this._alert_list;
            }
            set
            {
                Set(AlertsPropertyName, ref _alert_list, value);
            }
        }
        #endregion


        #region Property IsDirty

        /// <summary>
        /// The <see cref="IsDirty" /> property's name.
        /// </summary>
        public const string IsDirtyPropertyName = "IsDirty";

        private bool _is_dirty = false;

        /// <summary>
        /// Gets the IsDirty property.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                return _is_dirty;
            }

            set
            {
                Set(IsDirtyPropertyName, ref _is_dirty, value);
            }
        }
        #endregion

        #region OkCommand

        private RelayCommand _ok_command;

        /// <summary>
        /// Gets the OkCommand.
        /// </summary>
        public RelayCommand OkCommand
        {
            get
            {
                if (this._ok_command == null)
                {
                    this._ok_command = new RelayCommand(
                        () => { Save(); _messenger.Send(new Utility.Wpf.MessageBase(this, "OK")); },
                        () => true);
                }

                return this._ok_command;
            }
        }

        #endregion

        #region CancelCommand

        private RelayCommand _cancel_command;

        /// <summary>
        /// Gets the CancelCommand.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                if (this._cancel_command == null)
                {
                    this._cancel_command = new RelayCommand(
                        () => { _messenger.Send(new Utility.Wpf.MessageBase(this, "CANCEL")); },
                        () => true);
                }

                return this._cancel_command;
            }
        }

        #endregion

        #region ApplyCommand

        private RelayCommand _apply_command;

        /// <summary>
        /// Gets the ApplyCommand.
        /// </summary>
        public RelayCommand ApplyCommand
        {
            get
            {
                if (this._apply_command == null)
                {
                    this._apply_command = new RelayCommand(
                        () => { Save(); _messenger.Send(new Utility.Wpf.MessageBase(this, "APPLY")); },
                        () => IsDirty);
                }

                return this._apply_command;
            }
        }

        #endregion

        public Ccm2AlertsListDialogViewModel(IDataCore core, Renrano.Utility.Wpf.Messenger messenger)
        {
            this._core = core;
            this._messenger = messenger;
            Load();
        }

        public void Load()
        {
            var ccm = this._core.ParentProject.ProjectEnvironment.Ccm2Setting;

            foreach (var alert in Soap.CCM.API.GetAllAlerts())
            {
                bool visible = ccm.Alerts.Where(o => o.ID == alert.ID && o.Name == alert.Name).FirstOrDefault()?.Visible ?? true;
                var attr = Soap.CCM.API.GetExAttribute(alert.AttributeId);
                System.Uri imageUri = Utility.Const.Resources.GetUri(Utility.Const.Resources.CCMAlert2DrawingImage(alert.IconId.Value));
                this.Alerts.Add(new AlertViewModel(this) 
                { 
                    Id = alert.ID.Value, 
                    Index = alert.Index, 
                    Name = alert.Name,
                    Attribute = attr?.Name,
                    Value = alert.Value, 
                    Icon = imageUri, 
                    Visible = visible 
                });
            }
            this.IsDirty = false;
        }
    

        public void Save()
        {
            var ccm = this._core.ParentProject.ProjectEnvironment.Ccm2Setting;
            ccm.Alerts.Clear();
            foreach(var alert in this.Alerts)
            {
                ccm.Alerts.Add(new Data.Ccm2Alert()
                {
                    ID = alert.Id,
                    Name = alert.Name,
                    Visible = alert.Visible,
                }); ;
            }
            this.IsDirty = false;
            this._core.IsDirty = true;
        }
    }

    public class AlertViewModel : Utility.Wpf.ObservableObject
    {
        #region Property Index
        /// <summary>
        ///The<see cref = "Index" /> property's name.
        /// </summary>
        public const string IndexPropertyName = "Index";

        private int _index = 0;

        /// <summary>
        /// Gets the Index property.
        /// </summary>
        public int Index
        {
            get
            {
                return _index;
            }
            set
            {
                Set(IndexPropertyName, ref _index, value);
            }
        }

        #endregion

        #region Property Id
        /// <summary>
        ///The<see cref = "Id" /> property's name.
        /// </summary>
        public const string IdPropertyName = "Id";


        private int _id = 0;

        /// <summary>
        /// Gets the Id property.
        /// </summary>
        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                Set(IdPropertyName, ref _id, value);
            }
        }
        #endregion

        #region Property Name
        /// <summary>
        ///The<see cref = "Name" /> property's name.
        /// </summary>
        public const string NamePropertyName = "Name";

        private string _name = string.Empty;

        /// <summary>
        /// Gets the Name property.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                Set(NamePropertyName, ref _name, value);
            }
        }

        #endregion

        #region Property Attribute
        /// <summary>
        ///The<see cref = "Attribute" /> property's name.
        /// </summary>
        public const string AttributePropertyName = "Attribute";

        private string _attribute = string.Empty;

        /// <summary>
        /// Gets the Attribute property.
        /// </summary>
        public string Attribute
        {
            get
            {
                return _attribute;
            }
            set
            {
                Set(AttributePropertyName, ref _attribute, value);
            }
        }

        #endregion

        #region Property Value
        /// <summary>
        ///The<see cref = "Value" /> property's name.
        /// </summary>
        public const string ValuePropertyName = "Value";

        private string _value = string.Empty;

        /// <summary>
        /// Gets the Value property.
        /// </summary>
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                Set(ValuePropertyName, ref _value, value);
            }
        }

        #endregion

        #region Property Icon
        /// <summary>
        ///The<see cref = "Icon" /> property's name.
        /// </summary>
        public const string IconPropertyName = "Icon";

        private System.Uri _icon = null;

        /// <summary>
        /// Gets the Icon property.
        /// </summary>
        public System.Uri Icon
        {
            get
            {
                return _icon;
            }
            set
            {
                Set(IconPropertyName, ref _icon, value);
            }
        }

        #endregion

        #region Property Visible
        /// <summary>
        ///The<see cref = "Visible" /> property's name.
        /// </summary>
        public const string VisiblePropertyName = "Visible";


        private bool _visible = true;

        /// <summary>
        /// Gets the Visible property.
        /// </summary>
        public bool Visible
        {
            get
            {
                return _visible;
            }
            set
            {
                _parent.IsDirty = true;
                Set(VisiblePropertyName, ref _visible, value);
            }
        }

        #endregion
        #region Constructor

        private Ccm2AlertsListDialogViewModel _parent;

        public AlertViewModel(Ccm2AlertsListDialogViewModel parent)
        {
            this._parent = parent;
        }

        #endregion
    }
}
