/*
 * View model of a Gerber detail settings window: it exposes format, unit, integer and decimal
 * digit counts and zero suppression as change-notifying properties. Its OK and Cancel commands
 * only send a message through the Messenger passed to Generate, leaving the reaction to whoever
 * receives it. Instances come only from Generate, since the constructor is private.
 */
using Renrano.Type;
using Renrano.Utility.Wpf;
using System;
using System.ComponentModel;

namespace Renrano.UI.Dialog.ImportDialog
{
    /// <summary>
    /// <see cref="SetGerberDetailSetting"/>ウィンドウのやり取りを行うViewModel。
    /// 入力チェックの責は<see cref="SetGerberDetailSetting"/>に。
    /// </summary>
    public class SetGerberDetailSettingViewModel : INotifyPropertyChanged
    {
        #region Private Filed
        private Messenger _Messenger;
        #endregion

        #region Release DI
        private SetGerberDetailSettingViewModel()
        {
        }

        /// <summary>
        /// The object initializer stores the given messenger in the private field right after the
        /// private constructor runs; both commands send through it every time they execute.
        /// </summary>
        public static SetGerberDetailSettingViewModel Generate(Messenger _messenger)
        {
            return new SetGerberDetailSettingViewModel()
            {
                _Messenger = _messenger
            };
        }
        #endregion

        #region Command 
        private RelayCommand _OKCommand;
        public RelayCommand OKCommand
        {
            // Created on the first get and cached, so every later get returns the same instance;
            // the can-execute delegate always returns true, so this command never disables its
            // button. The message carries this view model as sender, through which the receiver
            // can read the current property values.
            get => _OKCommand ?? (_OKCommand = new RelayCommand(() =>
                {
                    _Messenger.Send(new MessageBase(this, MessageKind.SetGerberOK));
                },
                () => true
                ));
        }

        private RelayCommand _CancelCommand;
        public RelayCommand CancelCommand
        {
            // Same lazy, cached pattern as OKCommand, differing only in sending the
            // SetGerberCancel kind.
            get => _CancelCommand ?? (_CancelCommand = new RelayCommand(() =>
                {
                    _Messenger.Send(new MessageBase(this, MessageKind.SetGerberCancel));
                },
                () => true
                ));
        }
        #endregion

        #region Propertyチェンジ通知Event
        public event PropertyChangedEventHandler PropertyChanged; //一つ以上のバインドで使用可能 

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate into a local first means a handler removed between the null
            // check and the call cannot make the call dereference null.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Property定義

        public const string FormatProperty = nameof(Format); //定数名
        private String _Format;
        #region Formatプロパティの定義
        public String Format
        {
            get { return this._Format; }
            set
            {
                if (value == this._Format) return;
                this._Format = value;
                OnPropertyChanged(FormatProperty);
            }
        }
        #endregion

        public const string UnitProperty = nameof(Unit); //定数名
        private UnitType _Unit;
        #region Unitプロパティの定義
        public UnitType Unit
        {
            get { return this._Unit; }
            set
            {
                if (value == this._Unit) return;
                this._Unit = value;
                OnPropertyChanged(UnitProperty);
            }
        }
        #endregion

        public const string IntDigitProperty = nameof(IntDigit); //定数名
        private int _IntDigit;
        #region IntDigitプロパティの定義
        public int IntDigit
        {
            get { return this._IntDigit; }
            set
            {
                // Any int is accepted, including zero and negative values; no range check is done
                // here, and only a change raises PropertyChanged.
                if (value == this._IntDigit) return;
                this._IntDigit = value;
                OnPropertyChanged(IntDigitProperty);
            }
        }
        #endregion

        public const string DecDigitProperty = nameof(DecDigit); //定数名
        private int _DecDigit;
        #region DecDigitプロパティの定義
        public int DecDigit
        {
            get { return this._DecDigit; }
            set
            {
                if (value == this._DecDigit) return;
                this._DecDigit = value;
                OnPropertyChanged(DecDigitProperty);
            }
        }
        #endregion

        public const string ZeroSuppressProperty = nameof(ZeroSuppress); //定数名
        private ZeroSuppressionType _ZeroSuppress;
        #region ZeroSuppressプロパティの定義
        public ZeroSuppressionType ZeroSuppress
        {
            get { return this._ZeroSuppress; }
            set
            {
                // The enum is compared by value, so assigning the current member again raises no
                // event.
                if (value == this._ZeroSuppress) return;
                this._ZeroSuppress = value;
                OnPropertyChanged(ZeroSuppressProperty);
            }
        }
        #endregion

        #endregion
    }
}
