/*
 * Stores an attribute name and five Hide flags as a ConfigSupport section named
 * "PropertyWindowConfig". Every setter compares the new value with the stored one and calls the
 * inherited OnPropertyChanged with its name constant only on a change. After loading,
 * AfterDeserialize runs the base step first and then replaces a null or empty CostAttribute with
 * "Price". As a result, code reading CostAttribute after a load never gets an empty name.
 */
namespace Renrano.Data.Serialize.Config
{
    public class PropertyWindowConfig : ConfigSupport
    {
        public const string CostAttributeProperty = "CostAttribute";
        /// <summary>
        /// This initial value applies only to a freshly constructed object. A loaded section that
        /// leaves the name null or empty ends up with "Price" instead, through AfterDeserialize.
        /// </summary>
        private string _CostAttribute = "cost";

        public const string HideCostProperty = "HideCost";
        /// <summary>
        /// All five Hide flags start false and carry no rule linking one to another.
        /// </summary>
        private bool _HideCost = false;

        public const string HideLibraryCountProperty = "HideLibraryCount";
        private bool _HideLibraryCount = false;

        public const string HidePinCountProperty = "HidePinCount";
        private bool _HidePinCount = false;

        public const string HidePolygonPointsProperty = "HidePolygonPoints";
        private bool _HidePolygonPoints = false;

        public const string HideLibraryAttributePropertysProperty = "HideLibraryAttributePropertys";
        private bool _HideLibraryAttributePropertys = false;

        public PropertyWindowConfig() : base("PropertyWindowConfig") { }

        /// <summary>
        /// The order matters. The base step runs first and the fallback second, so nothing in the
        /// base step can undo the fallback.
        /// </summary>
        public override void AfterDeserialize()
        {
            base.AfterDeserialize();
            if (string.IsNullOrEmpty(CostAttribute))
            {
                // Goes through the property setter, so listeners get a CostAttribute notification
                // for the fallback value as well.
                CostAttribute = "Price";
            }
        }
        
        public string CostAttribute
        {
            get
            {
                return _CostAttribute;
            }
            set
            {
                // String == is an ordinal comparison. "Price" and "price" count as different
                // values, and switching between them raises a notification.
                if (value == this._CostAttribute)
                {
                    return;
                }
                this._CostAttribute = value;
                this.OnPropertyChanged(CostAttributeProperty);
            }
        }

        public bool HideCost
        {
            get
            {
                return _HideCost;
            }
            set
            {
                if (value == this._HideCost)
                {
                    return;
                }
                this._HideCost = value;
                this.OnPropertyChanged(HideCostProperty);
            }
        }

        public bool HideLibraryCount
        {
            get
            {
                return _HideLibraryCount;
            }
            set
            {
                if (value == this._HideLibraryCount)
                {
                    return;
                }
                this._HideLibraryCount = value;
                this.OnPropertyChanged(HideLibraryCountProperty);
            }
        }

        public bool HidePinCount
        {
            get
            {
                return _HidePinCount;
            }
            set
            {
                if (value == this._HidePinCount)
                {
                    return;
                }
                this._HidePinCount = value;
                this.OnPropertyChanged(HidePinCountProperty);
            }
        }

        public bool HidePolygonPoints
        {
            get
            {
                return _HidePolygonPoints;
            }
            set
            {
                if (value == this._HidePolygonPoints)
                {
                    return;
                }
                this._HidePolygonPoints = value;
                this.OnPropertyChanged(HidePolygonPointsProperty);
            }
        }

        /// <summary>
        /// The property and its constant keep the spelling "Propertys". The constant passed to
        /// OnPropertyChanged is exactly that text, so listeners must match it as written.
        /// </summary>
        public bool HideLibraryAttributePropertys
        {
            get
            {
                return _HideLibraryAttributePropertys;
            }
            set
            {
                if (value == this._HideLibraryAttributePropertys)
                {
                    return;
                }
                this._HideLibraryAttributePropertys = value;
                this.OnPropertyChanged(HideLibraryAttributePropertysProperty);
            }
        }
    }
}
