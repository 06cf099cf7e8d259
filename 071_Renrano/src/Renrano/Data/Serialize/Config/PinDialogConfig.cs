/*
 * Holds the settings of a pin placement dialog: naming and numbering, count and spacing,
 * arrangement, pad and drill sizes, and a default pad stack. The constructor fills defaults
 * converted from millimetres with Mm2Du. Most setters return early on an equal value and raise a
 * change notification with the property's name constant. The Diameter, Width and Height setters
 * keep DrillDiameter below Diameter. The electric type is stored as a string and resolved through
 * a dictionary, and DefaultPadStack rebuilds a three-pad stack when it is missing or empty.
 */
#region Using

using static Renrano.Utility.Converter.UnitConverterD;
using Renrano.Type;
using PROTO = ProtoBuf;
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Renrano.Data.PCB;

#endregion

namespace Renrano.Data.Serialize.Config
{
    public class PinDialogConfig : ConfigSupport
    {
        /// <summary>
        /// 整列タイプ
        /// </summary>
        public enum ArrangeType
        {
            TopToBottom = 0,
            BottomToTop = 1,
            LeftToRight = 2,
            RightToLeft = 3,
        }

        #region コンストラクタ

        public PinDialogConfig() : base("PinDialog")
        {
            PinName = "1";
            PinNo = "1";
            PinCount = 8;
            PinNoIncriment = 1;
            VerticalSelectedIndex = 0;
            IsMultiArrange = false;
            // Assigns only when the interval is not positive, such as the decimal default of 0 on
            // a fresh instance.
            if (PinInterval <= 0)
            {
                PinInterval = Mm2Du(2.54);
            }
            // Diameter is set before Width, Height and DrillDiameter, so the clamp in those
            // setters compares a drill of 0 with 0.8 mm and does not fire. The drill then becomes
            // 0.6 mm, below the 0.8 mm pad.
            Diameter = Mm2Du(0.8);
            Width = Mm2Du(1.2);
            Height = Mm2Du(0.8);
            Offset = Mm2Du(0.2);
            DrillDiameter = Mm2Du(0.6);
        }

        #endregion コンストラクタ

        #region プロパティ

        public const string PinNameProperty = "PinName";
        string _PinName;
        public string PinName
        {
            get { return _PinName; }
            set
            {
                if (value == _PinName) return;
                _PinName = value;
                OnPropertyChanged(PinNameProperty);
            }
        }

        public const string PinNameVisibleProperty = "PinNameVisible";
        bool? _PinNameVisible;
        /// <summary>
        /// Only XmlSerializer skips this nullable flag; there is no ProtoIgnore or
        /// IgnoreDataMember, so other serializers still see it.
        /// </summary>
        [XmlIgnore]
        public bool? PinNameVisible
        {
            get { return _PinNameVisible; }
            set
            {
                if (value == _PinNameVisible) return;
                _PinNameVisible = value;
                OnPropertyChanged(PinNameVisibleProperty);
            }
        }

        public const string PinNoProperty = "PinNo";
        string _PinNo;
        public string PinNo
        {
            get { return _PinNo; }
            set
            {
                if (value == _PinNo) return;
                _PinNo = value;
                OnPropertyChanged(PinNoProperty);
            }
        }

        public const string PinNoVisibleProperty = "PinNoVisible";
        bool? _PinNoVisible;
        [XmlIgnore]
        public bool? PinNoVisible
        {
            get { return _PinNoVisible; }
            set
            {
                if (value == _PinNoVisible) return;
                _PinNoVisible = value;
                OnPropertyChanged(PinNoVisibleProperty);
            }
        }

        public const string IsNoneCheckConnectionProperty = "IsNoneCheckConnection";
        bool _IsNoneCheckConnection;
        public bool IsNoneCheckConnection
        {
            get { return _IsNoneCheckConnection; }
            set
            {
                if (value == _IsNoneCheckConnection) return;
                _IsNoneCheckConnection = value;
                OnPropertyChanged(IsNoneCheckConnectionProperty);
            }
        }

        /// <summary>
        /// Serialized form of the electric type; it has no change notification.
        /// </summary>
        public string SelectedElectricTypeString { get; set; }

        [PROTO.ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public ElectricType SelectedElectricType
        {
            // A null, empty or unknown string falls back to ElectricType.UndefinedPin. The setter
            // stores value.ToString(), so a value comes back only if that string is a key in
            // ElectricType.Dictionary.
            get => (string.IsNullOrEmpty(SelectedElectricTypeString) || !ElectricType.Dictionary.ContainsKey(SelectedElectricTypeString)) ? ElectricType.UndefinedPin : ElectricType.Dictionary[SelectedElectricTypeString];
            set => SelectedElectricTypeString = value.ToString();
        }

        public const string PinCountProperty = "PinCount";
        decimal _PinCount;
        /// <summary>
        /// Stored as a decimal; the constructor default is 8.
        /// </summary>
        public decimal PinCount
        {
            get { return _PinCount; }
            set
            {
                if (value == _PinCount) return;
                _PinCount = value;
                OnPropertyChanged(PinCountProperty);
            }
        }

        public const string PinNoIncrimentProperty = "PinNoIncriment";
        int _PinNoIncriment;
        public int PinNoIncriment
        {
            get { return _PinNoIncriment; }
            set
            {
                if (value == _PinNoIncriment) return;
                _PinNoIncriment = value;
                OnPropertyChanged(PinNoIncrimentProperty);
            }
        }

        public const string VerticalSelectedIndexProperty = "VerticalSelectedIndex";

        int _VerticalSelectedIndex;

        public int VerticalSelectedIndex
        {
            get { return _VerticalSelectedIndex; }
            set
            {
                if (value == _VerticalSelectedIndex) return;
                _VerticalSelectedIndex = value;
                OnPropertyChanged(VerticalSelectedIndexProperty);
            }
        }

        public const string PinIntervalProperty = "PinInterval";
        decimal _PinInterval;
        public decimal PinInterval
        {
            get { return _PinInterval; }
            set
            {
                if (value == _PinInterval) return;
                _PinInterval = value;
                OnPropertyChanged(PinIntervalProperty);
            }
        }

        public const string SnapToCenterProperty = "SnapToCenter";
        bool _SnapToCenter;
        public bool SnapToCenter
        {
            get { return _SnapToCenter; }
            set
            {
                if (value == _SnapToCenter) return;
                _SnapToCenter = value;
                OnPropertyChanged(SnapToCenterProperty);
            }
        }

        public const string IsMultiArrangeProperty = "IsMultiArrange";
        bool _IsMultiArrange;
        public bool IsMultiArrange
        {
            get { return _IsMultiArrange; }
            set
            {
                if (value == _IsMultiArrange) return;
                _IsMultiArrange = value;
                OnPropertyChanged(IsMultiArrangeProperty);
            }
        }

        /// <summary>
        /// Plain auto-properties without change notification.
        /// </summary>
        public int SelectedPartsIndex { get; set; }
        public int SelectedPartsFileIndex { get; set; }


        public const string SelectedIndexProperty = "SelectedIndex";
        int _SelectedIndex;
        public int SelectedIndex
        {
            get { return _SelectedIndex; }
            set
            {
                if (value == _SelectedIndex) return;
                _SelectedIndex = value;
                OnPropertyChanged(SelectedIndexProperty);
            }
        }

        public const string SelectedTypeIndexProperty = "SelectedTypeIndex";
        int _SelectedTypeIndex;
        public int SelectedTypeIndex
        {
            get { return _SelectedTypeIndex; }
            set
            {
                if (value == _SelectedTypeIndex) return;
                _SelectedTypeIndex = value;
                OnPropertyChanged(SelectedTypeIndexProperty);
            }
        }

        public const string DiameterProperty = "Diameter";
        long _Diameter;
        public long Diameter
        {
            get { return _Diameter; }
            set
            {
                if (value == _Diameter) return;
                _Diameter = value;
                // When the drill reaches or exceeds the pad diameter, DrillDiameter is reset to
                // the diameter minus 0.1 mm. It is set through its property, so
                // DrillDiameterProperty is raised before DiameterProperty.
                if (_DrillDiameter >= _Diameter)
                {
                    // For example, with the default 0.6 mm drill, setting Diameter to 0.5 mm sets
                    // the drill to 0.4 mm.
                    DrillDiameter = _Diameter - Mm2Du(0.1);
                }
                OnPropertyChanged(DiameterProperty);
            }
        }

        public const string WidthProperty = "Width";
        long _Width;
        public long Width
        {
            get { return _Width; }
            set
            {
                if (value == _Width) return;
                _Width = value;
                // Compares the drill with Diameter, not Width, so changing Width only re-applies
                // the diameter rule. For example, after DrillDiameter is set directly to 1.0 mm
                // with Diameter at 0.8 mm, any Width change resets the drill to 0.7 mm and raises
                // DrillDiameterProperty before WidthProperty.
                if (_DrillDiameter >= _Diameter)
                {
                    DrillDiameter = _Diameter - Mm2Du(0.1);
                }
                OnPropertyChanged(WidthProperty);
            }
        }

        public const string HeightProperty = "Height";
        long _Height;
        public long Height
        {
            get { return _Height; }
            set
            {
                if (value == _Height) return;
                _Height = value;
                // Uses the same Diameter-based drill check as the Width setter.
                if (_DrillDiameter >= _Diameter)
                {
                    DrillDiameter = _Diameter - Mm2Du(0.1);
                }
                OnPropertyChanged(HeightProperty);
            }
        }

        public const string OffsetProperty = "Offset";
        long _Offset;
        public long Offset
        {
            get { return _Offset; }
            set
            {
                if (value == _Offset) return;
                _Offset = value;
                OnPropertyChanged(OffsetProperty);
            }
        }

        public const string DrillDiameterProperty = "DrillDiameter";
        long _DrillDiameter;
        public long DrillDiameter
        {
            get { return _DrillDiameter; }
            set
            {
                if (value == _DrillDiameter) return;
                // This setter does not check the value against Diameter, so a direct assignment
                // can exceed the pad until Diameter, Width or Height changes next.
                _DrillDiameter = value;
                OnPropertyChanged(DrillDiameterProperty);
            }
        }

        public const string DefaultPadStackProperty = "DefaultPadStack";

        PadStack _DefaultPadStack;
        public PadStack DefaultPadStack
        {
            get
            {
                // A null or empty stack is replaced by a RoundPad built from 0.8 mm on
                // LT_ELECTRIC, an ImitationPad built from 0.1 mm on LT_SOLDER, and an ImitationPad
                // built from 0 on the "Paste" layer.
                if (_DefaultPadStack == null || _DefaultPadStack.SharedInnerObjects.Count() == 0)
                {
                    _DefaultPadStack = new PadStack();
                    _DefaultPadStack.SharedInnerObjects.Add(new RoundPad(Mm2Du(0.8), 0, 0, 1, AbstractLayer.LT_ELECTRIC));
                    _DefaultPadStack.SharedInnerObjects.Add(new ImitationPad(Mm2Du(0.1), 0, 0, 1, AbstractLayer.LT_SOLDER));
                    _DefaultPadStack.SharedInnerObjects.Add(new ImitationPad(0, 0, 0, 1, "Paste"));
                }
                // Acts as an if: the getter itself replaces a null net name with an empty string,
                // so reading the property can change the stored stack.
                while (_DefaultPadStack.SharedNetName == null)
                {
                    _DefaultPadStack.SharedNetName = string.Empty;
                }
                return _DefaultPadStack;
            }
            set
            {
                if (value == _DefaultPadStack) return;
                // Keep-out objects are removed from the incoming stack itself before it is stored,
                // so the caller's object is changed.
                RemoveKeepOut(value);
                _DefaultPadStack = value;
                OnPropertyChanged(DefaultPadStackProperty);
            }
        }

        private void RemoveKeepOut(PadStack pad)
        {
            // Matches are copied to an array first so that removing them by ID does not change the
            // sequence being queried.
            PCB.AbstractData[] datas = (from a in pad.SharedInnerObjects.Objects where (a.SharedLayerType == AbstractLayer.LT_KEEPOUT) select a).ToArray();
            for (int i = 0; i < datas.Length; i++)
            {
                PCB.AbstractData data = datas[i];
                pad.SharedInnerObjects.Remove(data.ID);
            }
        }

        /// <summary>
        /// Plain auto-property without change notification.
        /// </summary>
        public string SelectedPath { get; set; }

        #endregion プロパティ
    }
}
