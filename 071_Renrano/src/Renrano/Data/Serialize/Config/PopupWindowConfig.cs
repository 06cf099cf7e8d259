/*
 * Holds three settings, Left, Top and Order, as a ConfigSupport section constructed under the name
 * "PopupWindowConfig". Each setter returns early when the new value equals the stored one.
 * Otherwise it stores the value and calls the inherited OnPropertyChanged with the matching name
 * constant, so a repeated assignment raises no notification.
 */
namespace Renrano.Data.Serialize.Config
{
    public class PopupWindowConfig : ConfigSupport
    {
        public PopupWindowConfig() : base("PopupWindowConfig") { }

        public const string LeftProperty = "Left";
        private double _Left;
        public double Left
        { 
            get 
            {
                return _Left;
            }
            set
            {
                // This is exact double equality. Assigning NaN counts as a change every time,
                // because NaN never equals itself, so the notification fires on each such
                // assignment.
                if (value == this._Left)
                {
                    return;
                }
                this._Left = value;
                this.OnPropertyChanged(LeftProperty);
            }
        }

        public const string TopProperty = "Top";
        private double _Top;
        public double Top
        {
            get
            {
                return _Top;
            }
            set
            {
                if (value == this._Top)
                {
                    return;
                }
                this._Top = value;
                this.OnPropertyChanged(TopProperty);
            }
        }

        public const string OrderProperty = "Order";
        private int _Order;
        public int Order
        {
            get
            {
                return _Order;
            }
            set
            {
                if (value == this._Order)
                {
                    return;
                }
                this._Order = value;
                this.OnPropertyChanged(OrderProperty);
            }
        }
    }
}
