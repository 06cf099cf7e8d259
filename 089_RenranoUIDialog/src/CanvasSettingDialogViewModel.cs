/*
 * Keeps editable copies of three canvas flip flags (X, Y and layer) for the settings window. The
 * constructor stores the PCB data core and the messenger, then calls Load, which fills the flags
 * from the environment's getter methods. OkCommand first calls Save and then sends "Ok". Save
 * writes back only the flags that differ from the environment's properties and marks the core
 * dirty when any of them did. CancelCommand sends "Cancel" without saving, so the environment
 * keeps its values.
 */
using System;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    public class CanvasSettingDialogViewModel : ObservableObject
    {
        #region メンバー

        /// <summary>
        /// pcbDataCore
        /// </summary>
        IPCBDataCore _pcbDataCore;

        /// <summary>
        /// Messenger
        /// </summary>
        Messenger _messenger;

        #endregion // メンバー

        #region プロパティ

        public const string FlipXPropertyName = "FlipX";
        private bool _flipX = false;
        /// <summary>
        /// This is a bound flag; edits to it stay in this view model until Save copies them to the
        /// environment.
        /// </summary>
        public bool FlipX
        {
            get { return _flipX; }

            set
            {
                Set(FlipXPropertyName, ref _flipX, value);
            }
        }

        public const string FlipYPropertyName = "FlipY";
        private bool _flipY = false;
        public bool FlipY
        {
            get { return _flipY; }

            set
            {
                Set(FlipYPropertyName, ref _flipY, value);
            }
        }

        public const string FlipLayerPropertyName = "FlipLayer";
        private bool _flipLayer = false;
        public bool FlipLayer
        {
            get { return _flipLayer; }

            set
            {
                Set(FlipLayerPropertyName, ref _flipLayer, value);
            }
        }

        /// <summary>
        /// OkCommand
        /// </summary>
        private RelayCommand _okCommand;
        public RelayCommand OkCommand
        {
            get
            {
                // The command is created on first read and cached, and it can always run.
                return _okCommand
                    ?? (_okCommand = new RelayCommand(() =>
                    {
                        // Save runs before the message is sent, so by the time the window handles
                        // "Ok", the environment already holds the new flags.
                        Save();
                        _messenger.Send<MessageBase>(new MessageBase(this, "Ok"));
                    }, () => true));
            }
        }

        /// <summary>
        /// cancelCommand
        /// </summary>
        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand
                    ?? (_cancelCommand = new RelayCommand(() =>
                    {
                        // There is no Save call here, so flag edits made in the dialog never reach
                        // the environment.
                        _messenger.Send<MessageBase>(new MessageBase(this, "Cancel"));

                    }, () => true));
            }
        }


        #endregion プロパティ

        #region コマンド

        #endregion // コマンド

        #region パブリック

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CanvasSettingDialogViewModel(IPCBDataCore core, Messenger messenger)
        {
            _pcbDataCore = core;
            _messenger = messenger;

            // Load runs during construction, so the flags hold the environment's current values
            // before the window binds to them.
            Load();
        }

        /// <summary>
        /// 表示
        /// </summary>
        public void Load()
        {
            // Load reads the values through the Get methods, whereas Save compares against and
            // writes the FlipX, FlipY and FlipLayer properties.
            FlipX = _pcbDataCore.Environment.GetFlipX();

            FlipY = _pcbDataCore.Environment.GetFlipY();

            FlipLayer = _pcbDataCore.Environment.GetFlipLayer();
        }

        /// <summary>
        /// 保存
        /// </summary>
        public void Save()
        {
            bool isDirty = false;

            // Each flag that differs from the environment's is written and counts as a change. All three
            // are compared, so none is skipped.
            if (_pcbDataCore.Environment.FlipX != FlipX)
            {
                _pcbDataCore.Environment.FlipX = FlipX;
                isDirty = true;
            }

            if (_pcbDataCore.Environment.FlipY != FlipY)
            {
                _pcbDataCore.Environment.FlipY = FlipY;
                isDirty = true;
            }

            if (_pcbDataCore.Environment.FlipLayer != FlipLayer)
            {
                _pcbDataCore.Environment.FlipLayer = FlipLayer;
                isDirty = true;
            }

            // The core's dirty flag is only ever raised here, never cleared. For example, if FlipY
            // goes from false to true while the core is clean, IsDirty becomes true; a save with
            // no differences leaves an already dirty core dirty.
            if(_pcbDataCore.IsDirty == false && isDirty == true)
                _pcbDataCore.IsDirty = isDirty;

            return;
        }

        #endregion // パブリック

    }
}
