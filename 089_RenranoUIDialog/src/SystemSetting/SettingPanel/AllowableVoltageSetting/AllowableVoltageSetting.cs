/*
 * Holds one allowable-voltage row (enabled flag, error type, net name, voltage) as a bindable
 * object. Each of its property changes is reported to the rest of the settings dialog as a
 * ChangedAllowableVoltageSetting message sent through the shared messenger.
 */
using Renrano.Data;
using System.ComponentModel;
using Renrano.Utility.Wpf;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface;
using Renrano.Drawing;
using Renrano.Type;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.AllowableVoltageSetting
{
    public class AllowableVoltageSetting : ObservableObject
    {
        private Messenger messenger;

        public AllowableVoltageSetting(Messenger messenger)
        {
            this.messenger = messenger;


            // The handler is attached in the constructor, so properties assigned later, including
            // in an object initializer, also send the message whenever Set raises PropertyChanged.
            this.PropertyChanged += AllowableVoltageSetting_PropertyChanged;
        }

        private void AllowableVoltageSetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The message carries this row as its sender and is sent for any property name.
            this.messenger.Send(new MessageBase(this, MessageKeys.ChangedAllowableVoltageSetting));
        }

        public const string IsEnabledPropertyName = "IsEnabled";
        /// <summary>
        /// New rows start enabled, with ErrorType.Error, an empty net name and 0.0 volts.
        /// </summary>
        private bool _IsEnabled = true;
        public bool IsEnabled
        {
            get { return _IsEnabled; }
            set { Set(IsEnabledPropertyName, ref _IsEnabled, value); }
        }

        public const string ErrorTypePropertyName = "ErrorType";
        private ErrorType _ErrorType = ErrorType.Error;
        public ErrorType ErrorType
        {
            get { return _ErrorType; }
            set { Set(ErrorTypePropertyName, ref _ErrorType, value); }
        }


        public const string NetNamePropertyName = "NetName";
        private string _NetName = string.Empty;
        public string NetName
        {
            get { return _NetName; }
            set { Set(NetNamePropertyName, ref _NetName, value); }
        }

        public const string VoltagePropertyName = "Voltage";
        private double _Voltage = 0.0;
        public double Voltage
        {
            get { return _Voltage; }
            set { Set(VoltagePropertyName, ref _Voltage, value); }
        }
    }
}
