/*
 * Holds the parsed parameter settings of a board design. These are lists of layer, visible-layer,
 * visible-layer-set, text-size, component-select and hole-text entries, plus single font,
 * component-expand and dimension settings objects and one base-point integer. The constructor
 * gives every collection and settings object an empty instance, so SetDatas can add to them
 * without null checks. SetDatas walks the child nodes of one parsed node, converts each one and
 * sorts the results by runtime type into the matching list or single-valued property. Anything it
 * cannot place is reported to CommandCheck. Every property setter wraps its assignment in before
 * and after change notifications from the base class.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// The explicit Name and Namespace fix the serialized contract identity apart from the class
    /// name, so changing either makes data written under the old contract unreadable as this type.
    /// </summary>
    [DataContract(Namespace = "http://schema.designconv.example/2011/qconv", Name = "ParameterContainerData")]
    public class ParameterContainerData : AbstractParsecData
    {
        /// <summary>
        /// The collection fields collect entries that SetDatas adds, while the single-object fields
        /// below are replaced as a whole when a new object of that kind is parsed.
        /// </summary>
        private ObservableCollection<LayerParameterData> _layerParameters;
        private ObservableCollection<WindowVisibleLayersData> _visibleLayerParameters;
        private ObservableCollection<VisibleLayerSetParameterData> _visibleLayerSetParameters;
        private FontParametersData _fontParameters;
        private ObservableCollection<TextSizeParameterData> _textSizeParameters;
        private ObservableCollection<CompSelectParameterData> _compSelectParameters;
        private CompExpandParametersData _compExpandParameters;
        private DimensionParametersData _dimensionParameters;
        /// <summary>
        /// Stays 0 until a BasePointParameter child is parsed or the property is set.
        /// </summary>
        private int _basePointParameter;
        private ObservableCollection<HoleTextParameterData> _holeTextParameters;

        /// <summary>
        /// Fields are assigned directly rather than through the setters, so only after-change
        /// notifications fire here, each naming the public property whose backing object was just
        /// created.
        /// </summary>
        public ParameterContainerData()
        {
            _holeTextParameters = new ObservableCollection<HoleTextParameterData>();
            OnAfterPropertyChanged("HoleTextParameters", this);

            _dimensionParameters = new DimensionParametersData();
            OnAfterPropertyChanged("DimensionParameters", this);

            _compExpandParameters = new CompExpandParametersData();
            OnAfterPropertyChanged("CompExpandParameters", this);

            _compSelectParameters = new ObservableCollection<CompSelectParameterData>();
            OnAfterPropertyChanged("CompSelectParameters", this);

            _textSizeParameters = new ObservableCollection<TextSizeParameterData>();
            OnAfterPropertyChanged("TextSizeParameters", this);

            _fontParameters = new FontParametersData();
            OnAfterPropertyChanged("FontParameters", this);

            _visibleLayerSetParameters = new ObservableCollection<VisibleLayerSetParameterData>();
            OnAfterPropertyChanged("VisibleLayerSetParameters", this);

            _visibleLayerParameters = new ObservableCollection<WindowVisibleLayersData>();
            OnAfterPropertyChanged("VisibleLayerParameters", this);

            _layerParameters = new ObservableCollection<LayerParameterData>();
            OnAfterPropertyChanged("LayerParameters", this);
        }

        [DataMember]
        public ObservableCollection<LayerParameterData> LayerParameters
        {
            get { return _layerParameters; }
            set
            {
                // The update is skipped only when the current collection is non-null and Equals
                // the new one. ObservableCollection does not override Equals, so this is a
                // reference check: a different collection holding the same items still notifies.
                // While the field is null, any assignment notifies, including assigning null; the
                // inner null test does not change what runs.
                if (!(_layerParameters != null && _layerParameters.Equals(value)))
                { if (_layerParameters == null) { OnBeforePropertyChanged("LayerParameters", this); _layerParameters = value; } else { OnBeforePropertyChanged("LayerParameters", this); _layerParameters = value; } OnAfterPropertyChanged("LayerParameters", this); }
            }
        }
        [DataMember]
        public ObservableCollection<WindowVisibleLayersData> VisibleLayerParameters
        {
            get { return _visibleLayerParameters; }
            set
            {
                if (!(_visibleLayerParameters != null && _visibleLayerParameters.Equals(value)))
                { if (_visibleLayerParameters == null) { OnBeforePropertyChanged("VisibleLayerParameters", this); _visibleLayerParameters = value; } else { OnBeforePropertyChanged("VisibleLayerParameters", this); _visibleLayerParameters = value; } OnAfterPropertyChanged("VisibleLayerParameters", this); }
            }
        }
        [DataMember]
        public ObservableCollection<VisibleLayerSetParameterData> VisibleLayerSetParameters
        {
            get { return _visibleLayerSetParameters; }
            set
            {
                if (!(_visibleLayerSetParameters != null && _visibleLayerSetParameters.Equals(value)))
                { if (_visibleLayerSetParameters == null) { OnBeforePropertyChanged("VisibleLayerSetParameters", this); _visibleLayerSetParameters = value; } else { OnBeforePropertyChanged("VisibleLayerSetParameters", this); _visibleLayerSetParameters = value; } OnAfterPropertyChanged("VisibleLayerSetParameters", this); }
            }
        }
        [DataMember]
        public FontParametersData FontParameters
        {
            get { return _fontParameters; }
            set
            {
                // Same guard as the collection setters, but whether an assignment is skipped
                // depends on FontParametersData's own Equals.
                if (!(_fontParameters != null && _fontParameters.Equals(value)))
                { if (_fontParameters == null) { OnBeforePropertyChanged("FontParameters", this); _fontParameters = value; } else { OnBeforePropertyChanged("FontParameters", this); _fontParameters = value; } OnAfterPropertyChanged("FontParameters", this); }
            }
        }
        [DataMember]
        public ObservableCollection<TextSizeParameterData> TextSizeParameters
        {
            get { return _textSizeParameters; }
            set
            {
                if (!(_textSizeParameters != null && _textSizeParameters.Equals(value)))
                { if (_textSizeParameters == null) { OnBeforePropertyChanged("TextSizeParameters", this); _textSizeParameters = value; } else { OnBeforePropertyChanged("TextSizeParameters", this); _textSizeParameters = value; } OnAfterPropertyChanged("TextSizeParameters", this); }
            }
        }
        [DataMember]
        public ObservableCollection<CompSelectParameterData> CompSelectParameters
        {
            get { return _compSelectParameters; }
            set
            {
                if (!(_compSelectParameters != null && _compSelectParameters.Equals(value)))
                { if (_compSelectParameters == null) { OnBeforePropertyChanged("CompSelectParameters", this); _compSelectParameters = value; } else { OnBeforePropertyChanged("CompSelectParameters", this); _compSelectParameters = value; } OnAfterPropertyChanged("CompSelectParameters", this); }
            }
        }
        [DataMember]
        public CompExpandParametersData CompExpandParameters
        {
            get { return _compExpandParameters; }
            set
            {
                if (!(_compExpandParameters != null && _compExpandParameters.Equals(value)))
                { if (_compExpandParameters == null) { OnBeforePropertyChanged("CompExpandParameters", this); _compExpandParameters = value; } else { OnBeforePropertyChanged("CompExpandParameters", this); _compExpandParameters = value; } OnAfterPropertyChanged("CompExpandParameters", this); }
            }
        }
        [DataMember]
        public DimensionParametersData DimensionParameters
        {
            get { return _dimensionParameters; }
            set
            {
                if (!(_dimensionParameters != null && _dimensionParameters.Equals(value)))
                { if (_dimensionParameters == null) { OnBeforePropertyChanged("DimensionParameters", this); _dimensionParameters = value; } else { OnBeforePropertyChanged("DimensionParameters", this); _dimensionParameters = value; } OnAfterPropertyChanged("DimensionParameters", this); }
            }
        }
        [DataMember]
        public int BasePointParameter
        {
            get { return _basePointParameter; }
            set
            {
                // Plain value comparison, so setting the same number again raises no
                // notifications.
                if (!(_basePointParameter.Equals(value)))
                {
                    OnBeforePropertyChanged("BasePointParameter", this);
                    _basePointParameter = value;
                    OnAfterPropertyChanged("BasePointParameter", this);
                }
            }
        }
        [DataMember]
        public ObservableCollection<HoleTextParameterData> HoleTextParameters
        {
            get { return _holeTextParameters; }
            set
            {
                if (!(_holeTextParameters != null && _holeTextParameters.Equals(value)))
                { if (_holeTextParameters == null) { OnBeforePropertyChanged("HoleTextParameters", this); _holeTextParameters = value; } else { OnBeforePropertyChanged("HoleTextParameters", this); _holeTextParameters = value; } OnAfterPropertyChanged("HoleTextParameters", this); }
            }
        }

        /// <summary>
        /// MemberwiseClone is shallow. The clone shares every collection and settings object with
        /// the original, so adding an entry through either one is visible through both.
        /// </summary>
        public virtual ParameterContainerData Clone()
        {
            return (ParameterContainerData)MemberwiseClone();
        }

        /// <summary>
        /// Dereferences data without a null check, so the caller must pass the parsed node for this
        /// container; its Propertys are the children to convert.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                foreach (var item in data.Propertys)
                {
                    var commandName = item.GetTypeName();
                    // Items that carry the container's own type name are skipped rather than
                    // converted as children.
                    if (commandName == data.GetTypeName())
                        continue;

                    if (commandName.Equals("BasePointParameter"))
                    {
                        // BasePointParameter is a scalar, so it goes through the numeric command
                        // instead of ToConvertData. A result that is not NumericData is reported,
                        // and the previous value is kept.
                        var ret = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
                        if (ret != null) { this.BasePointParameter = ret.GetInt(); }
                        else { CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName()); }
                    }
                    else
                    {
                        // One item may yield several converted objects, and each one is dispatched
                        // separately. List kinds are added to their lists, so running SetDatas
                        // twice on one instance gives duplicate entries. FontParameters,
                        // CompExpandParameters and DimensionParameters are replaced, so if two
                        // font results arrive, the second one is kept.
                        foreach (var ret in item.ToConvertData(data.GetTypeName()))
                        {
                            // The type tests run in this order and the first match wins. A result
                            // of none of these types is reported once per result, and the loop
                            // goes on with the next one.
                            if (ret is LayerParameterData) { this.LayerParameters.Add(ret as LayerParameterData); }
                            else if (ret is WindowVisibleLayersData) { this.VisibleLayerParameters.Add(ret as WindowVisibleLayersData); }
                            else if (ret is VisibleLayerSetParameterData) { this.VisibleLayerSetParameters.Add(ret as VisibleLayerSetParameterData); }
                            else if (ret is FontParametersData) { this.FontParameters = ret as FontParametersData; }
                            else if (ret is TextSizeParameterData) { this.TextSizeParameters.Add(ret as TextSizeParameterData); }
                            else if (ret is CompSelectParameterData) { this.CompSelectParameters.Add(ret as CompSelectParameterData); }
                            else if (ret is CompExpandParametersData) { this.CompExpandParameters = ret as CompExpandParametersData; }
                            else if (ret is DimensionParametersData) { this.DimensionParameters = ret as DimensionParametersData; }
                            else if (ret is HoleTextParameterData) { this.HoleTextParameters.Add(ret as HoleTextParameterData); }
                            else { CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName()); }
                        }
                    }
                }

                
            }
            else
            {
                // With no child list at all, the whole node is reported, with an empty string in
                // place of the parent type name used for child errors.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }
        /// <summary>
        /// Returns a fresh empty list on every call, so this container adds no AbstractData objects
        /// to what the caller collects.
        /// </summary>
        public override System.Collections.Generic.List<Data.PCB.AbstractData> ToObjects()
        {
            return new System.Collections.Generic.List<Data.PCB.AbstractData>();
        }
    }
}
