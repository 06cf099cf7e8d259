/*
 * Keeps at most one pad-number dialog per data core and carries its settings between the shared
 * configuration and a view model. The static methods use the core's Shadow string as the key into
 * a static dictionary, and they open, look up, close or hide the dialog for that core. The
 * constructor copies the AnnotatePadNumberDialog configuration into the view model, and the Closed
 * handler writes the values back and runs the core's Select command. Other code reads the current
 * settings through the read-only properties or the view model, and can push a new pad number
 * through SyncViewmodel.
 */
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Interop;


namespace Renrano.UI.Dialog
{
    public partial class ChangePinNumberDialog : RenranoWindow, Renrano.Interface.UI.Dialog.IChangePinNumberDialog, Renrano.Interface.UI.IDialog, Renrano.Interface.UI.IFactoryProduct
    {
        private Renrano.Interface.Manager.IPCBDataCore window;

        /// <summary>
        /// Registry shared by all dialogs, keyed by the data core's Shadow string; DoClose and
        /// SetVisibility remove entries, and DoOpen adds or replaces them.
        /// </summary>
        static private Dictionary<string, ChangePinNumberDialog> instances = new Dictionary<string, ChangePinNumberDialog>();

        private ChangePinNumberDialogViewModel data = new ChangePinNumberDialogViewModel();

        public string PadNumber
        {
            get
            {
                return data.PadNumber;
            }
        }

        public bool ArrowDuplicative
        {
            get 
            {
                return data.ArrowDuplicative;
            }
        }

        public int DirectionEx
        {
            get
            {
                return data.DirectionEx;
            }
        }

        public int PadnumberIncrement
        {
            get
            {
                return data.PadnumberIncrement;
            }
        }

        System.Nullable<bool> Renrano.Interface.UI.IDialog.DialogResult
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

        /// <summary>
        /// Returns null both for a null core and for a core whose Shadow has no registered dialog;
        /// it never creates one.
        /// </summary>
        public static ChangePinNumberDialog GetInstance(IDataCoreInfoBase window)
        {
            if (window == null)
                return null;
            string shadow = window.Shadow;
            if (instances.ContainsKey(shadow))
                return instances[shadow];
            return null;
        }

        /// <summary>
        /// If a dialog for this core exists and is visible, it is only brought to the front.
        /// Otherwise a new dialog is built and shown, and it takes over the dictionary entry even
        /// when a hidden or collapsed dialog was stored there.
        /// </summary>
        public static void DoOpen(IPCBDataCore window)
        {
            if (window == null)
                return;
            string shadow = window.Shadow;
            var dialog = instances.At(shadow);
            if (dialog != null)
            {
                if (dialog.IsVisible)
                {
                    dialog.Activate();
                    return;
                }
            }
            instances[shadow] = new ChangePinNumberDialog(window);
            instances[shadow].Show();
        }

        /// <summary>
        /// Close raises the Closed handler, which saves the settings before the entry is removed
        /// here.
        /// </summary>
        public static void DoClose(IDataCoreInfoBase window)
        {
            if (window == null)
                return;
            string shadow = window.Shadow;

            var dialog = instances.At(shadow);
            if (dialog != null)
            {
                dialog.Close();
                instances[shadow] = null;
                instances.Remove(shadow);
            }
        }

        /// <summary>
        /// Used to show or collapse an existing dialog without closing it, so its view model and
        /// values stay as they are.
        /// </summary>
        public static void SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            if (window == null)
                return;
            string shadow = window.Shadow;
            var dialog = instances.At(shadow);
            if (dialog != null)
            {
                try
                {
                    // A zero Hwnd, or any exception while changing Visibility, only drops the
                    // registry entry; the next DoOpen then builds a fresh dialog.
                    if (dialog.Hwnd != IntPtr.Zero)
                        dialog.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                    else
                    {
                        instances[shadow] = null;
                        instances.Remove(shadow);
                    }
                }
                catch (Exception)
                {
                    instances[shadow] = null;
                    instances.Remove(shadow);
                }
            }

        }

        /// <summary>
        /// The view model is filled from the configuration after InitializeComponent and before
        /// DataContext is set, so bindings first see the loaded values. An empty configured
        /// PadNumber becomes "1" in the view model's setter.
        /// </summary>
        protected ChangePinNumberDialog(IPCBDataCore window)
        {
            this.window = window;
            this.InitializeComponent();
            AnnotatePadNumberDialogConfig config = AbstractConfig.AnnotatePadNumberDialog;
            data.PadNumber = config.PadNumber;
            data.PadnumberIncrement = config.PadnumberIncrement;
            data.ArrowDuplicative = config.ArrowDuplicative;
            data.DirectionEx = config.DirectionEx;
            data.IncrementType = config.IncrementType;
            AddEventlisner();
            DataContext = data;
        }

        private void AddEventlisner()
        {
            Closed += ChangePinNumberDialog_Closed;
        }

        /// <summary>
        /// Saves every field the constructor loaded, including IncrementType, back to the shared
        /// configuration so the next dialog starts from these values.
        /// </summary>
        private void ChangePinNumberDialog_Closed(object sender, EventArgs e)
        {
            AnnotatePadNumberDialogConfig config = AbstractConfig.AnnotatePadNumberDialog;
            config.PadNumber = data.PadNumber;
            config.PadnumberIncrement = data.PadnumberIncrement;
            config.ArrowDuplicative = data.ArrowDuplicative;
            config.DirectionEx = data.DirectionEx;
            config.IncrementType = data.IncrementType;
            // Runs on every close, whether it comes from DoClose or from the user.
            window.CommandManager.Commands.Select.Exucecute();
        }

        public ChangePinNumberDialogViewModel GetViewmodel()
        {
            return data;
        }

        /// <summary>
        /// Goes through the view model's setter, so an empty string is stored as "1".
        /// </summary>
        public void SyncViewmodel(string padnumber)
        {
            data.PadNumber = padnumber;
        }

        /// <summary>
        /// Always reports false.
        /// </summary>
        override public bool DoOk()
        {
            return false;
        }

        /// <summary>
        /// Only 1 counts here and only 0 in IncrementTypeNumber, so any other value makes both
        /// methods return false.
        /// </summary>
        public bool IncrementTypeAlphabet()
        {
            return data.IncrementType == 1 ? true : false;
        }

        public bool IncrementTypeNumber()
        {
            return data.IncrementType == 0 ? true : false;
        }
    }
}
