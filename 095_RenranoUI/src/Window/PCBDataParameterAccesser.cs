/*
 * Supplies the text value of a named attribute of one PCB data object for the parameter accessor
 * base class. GetValue first normalizes the attribute name to its export form and then looks in
 * the _Cach store. On a miss it calls the matching getter from a name-keyed table built in the
 * constructor, or else falls back to a footprint view-attribute lookup, and the result goes
 * through Cached. Many getters apply only when the object is a FootPrint, AssemblyArea or library
 * attribute reader, and give an empty string otherwise. Lengths and coordinates are converted from
 * the internal unit into the unit passed to the constructor.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UI.Window
{
    /// <summary>
    /// PCBDataのためのパラメータアクセサ
    /// </summary>
    public partial class PCBDataParameterAccesser : ItemWindowDataParameterAccesser
    {
        /// <summary>
        /// Getters take no arguments and read everything from Object, so the table can be built
        /// once per instance and invoked by name.
        /// </summary>
        private delegate string AttributeGetter();
        private Dictionary<string, AttributeGetter> GetValue_Handler_Dictionary;

        /// <summary>
        /// Uses an "as" cast, so this is null when the stored object is not an AbstractData; the
        /// getters use it without checking for null.
        /// </summary>
        public AbstractData Object => _Obj as AbstractData;

        public PCBDataParameterAccesser(string sheet_path, string sheet_name, UnitType unit, IAbstractData obj) : base(sheet_path, sheet_name, unit, obj)
        {
            // The default comparer is used, so keys match exactly and case-sensitively, and a
            // duplicate key would throw while the collection initializer runs. Names missing from
            // this table go to _get_other_attribute.
            GetValue_Handler_Dictionary = new Dictionary<string, AttributeGetter>()
            {
                { DefinitionedAttribute.PinNo.ToString(), _get_pin_no },
                { DefinitionedAttribute.Reference.ToString(), _get_reference },
                { DefinitionedAttribute.ComponentFileName.ToString(), _get_component_file_name },
                { DefinitionedAttribute.NoMount.ToString(), _get_no_mount },
                { DefinitionedAttribute.MechanismElement.ToString(), _get_mechanism_element },
                { DefinitionedAttribute.OutputBom.ToString(), _get_output_bom },
                { DefinitionedAttribute.FootPrintFileName.ToString(), _get_foot_print_file_name },
                { DefinitionedAttribute.UseBottomFootprint.ToString(), _get_use_bottom_footprint },
                { Utility.UI.Dialog.PartsObjects.MultipleNetListSelecterViewModel.NetName, _get_net_name },
                { Utility.UI.Dialog.PartsObjects.MultipleNetListSelecterViewModel.NetNames, _get_net_names },
                { "ContainstNetClass", _get_net_class },
                { "Height", _get_height },
                { Converter.Converter.ConvertText, _get_text },
                { Converter.Converter.ConvertObjectType, _get_object_type },
                { Converter.Converter.ConvertLayer, _get_layer },
                { "ViaName", _get_via_name },
                { "ReferenceCount", _get_reference_count },
                { "PadCount", _get_pad_count },
                { "ReferenceAngle", _get_reference_angle },
                { "Angle", _get_angle },
                { "CoordX", _get_coord_x },
                { "CoordY", _get_coord_y },
                { "Width", _get_width },
                { "Length", _get_length },
                { "StartEndPoint", _get_start_end_point },
                { DefinitionedAttribute.Link.ToString(), _get_spatial },
                { DefinitionedAttribute.CCM.ToString(), _get_ccm },
                { DefinitionedAttribute.Workspace.ToString(), _get_workspace },
                { DefinitionedAttribute.MaxHeightTop.ToString(), _get_max_height_top },
                { DefinitionedAttribute.MaxHeightBottom.ToString(), _get_max_height_bottom },
                { DefinitionedAttribute.CCMComponentLink.ToString(), _get_component_link },
                { DefinitionedAttribute.PlacementSide.ToString(), _get_placement_side }
            };
        }

        /// <summary>
        /// The name is converted before any lookup, so both the cache and the handler table are
        /// keyed by the export form of the name.
        /// </summary>
        protected override string GetValue(string attribute)
        {
            attribute = DefinitionedAttribute.ConvertAttributeNameToExport(attribute);

            // The cache is checked before the table, so a value stored through Cached for this
            // name is returned without calling its getter again.
            if (_Cach.ContainsKey(attribute)) { return _Cach[attribute]; }
            if (GetValue_Handler_Dictionary.ContainsKey(attribute)) { return Cached(attribute, GetValue_Handler_Dictionary[attribute].Invoke()); }

            // Fallback results are passed to Cached as well, including empty strings for unknown
            // names.
            return Cached(attribute, _get_other_attribute(attribute));
        }

        #region 各属性

        private string _get_pin_no()
        {
            return this.Object.SharedNetListName;
        }

        private string _get_net_name()
        {
            return this.Object.SharedDisplayNetName;
        }

        private string _get_net_names()
        {
            // A null list gives an empty string; otherwise the names are joined with commas and no
            // spaces, so A and B give "A,B".
            if (this.Object.SharedNetNames != null)
            {
                return string.Join(",", this.Object.SharedNetNames.ToArray());
            }
            else
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// Returns the name of the first route class in the design rules whose net list contains
        /// the object's net. It returns "NoClass" when the object has no net or when no class lists
        /// that net.
        /// </summary>
        private string _get_net_class()
        {
            if (string.IsNullOrEmpty(this.Object.SharedNetName))
            {
                return "NoClass";
            }

            foreach (var v in this.Object.BelongDataCore.Environment.DesignRule.Route.Class)
            {
                if (v.NetNames.Contains(this.Object.SharedNetName))
                {
                    return v.Name;
                }
            }

            return "NoClass";
        }

        private string _get_component_file_name()
        {
            // The view name is always requested in mm, whatever unit the accessor was created
            // with.
            return (this.Object as FootPrint)?.ViewName(UnitType.mm) ?? string.Empty;
        }

        private string _get_no_mount()
        {
            // Boolean ToString gives "True" or "False"; objects that are not library attribute
            // readers give an empty string.
            return (this.Object as Data.Interface.IPcbLibrarySystemAttributeReader)?.IsLibNoMount.ToString() ?? string.Empty;
        }

        private string _get_output_bom()
        {
            return (this.Object as Data.Interface.IPcbLibrarySystemAttributeReader)?.IsLibOutputBom.ToString() ?? string.Empty;
        }

        private string _get_mechanism_element()
        {
            return (this.Object as Data.Interface.IPcbLibrarySystemAttributeReader)?.IsLibMecanismElement.ToString() ?? string.Empty;
        }

        private string _get_foot_print_file_name()
        {
            var footprint = this.Object as FootPrint;
            return footprint != null ? footprint.GetFootPrintName(false) : string.Empty;
        }

        private string _get_use_bottom_footprint()
        {
            return (this.Object as FootPrint)?.UseBottomFootprint.ToString() ?? string.Empty;
        }


        private string _get_reference()
        {
            // The "is var" test always succeeds. A non-area object gives null, so the
            // null-conditional check sends it to the object's own reference; an area with a parent
            // uses the parent's reference.
            if ((this.Object as AssemblyArea) is var area)
            {
                if (area?.ParentData is { } r)
                {
                    return r.SharedReference;
                }
            }

            return this.Object.SharedReference;
        }

        private string _get_text()
        {
            return this.Object.SharedText;
        }

        private string _get_object_type()
        {
            return this.Object.ItemType.ToString();
        }

        /// <summary>
        /// Treats the layer number as 1-based and maps it to a name in the electrical physical
        /// layer list. For example, with 4 layers, layer 5 is clamped to 4 and gives index 3, the
        /// last layer, while layer 0 gives index -1 and an empty name.
        /// </summary>
        private string _layer_2_layer_name(LayerStack layersetting, int layer)
        {
            var result = "";

            int layer2 = this._layer_no_2_layer_no(layersetting, layer) - 1;

            if (layer2 < 0 || layer2 >= layersetting.ElectricalPhysicalLayers.Count())
            {
                return result;
            }

            result = layersetting.ElectricalPhysicalLayers.ElementAt(layer2).SharedName;
            return result;
        }


        private int _layer_no_2_layer_no(LayerStack layersetting, int layer)
        {
            int result = layer;
            // 255 and any number past the end both map to the layer count, which is the last
            // 1-based layer.
            if (layer == 255 || layer > layersetting.ElectricalPhysicalLayers.Count())
            {
                result = layersetting.ElectricalPhysicalLayers.Count();
            }

            return result;
        }

        private string _get_reference_angle()
        {
            var element = this.Object as FootPrint;
            // An angle is given only for a footprint with exactly one reference ID. That
            // reference's inner object angle is converted to degrees.
            if (element != null && element.ReferenceIDs.Count == 1)
            {
                var data = Object.SharedInnerObjects[Object.SharedReferenceID];
                if (data != null)
                {
                    return UnitConverterD.Du2Degree(data.SharedAngle).ToString();
                }
            }

            return string.Empty;
        }

        private string _get_reference_count()
        {
            return (this.Object as FootPrint)?.ReferenceIDs.Count.ToString() ?? string.Empty;
        }

        private string _get_pad_count()
        {
            // An empty string is returned when there is no inner-object collection, and a count
            // otherwise.
            return this.Object.SharedInnerObjects is { } r ? r.PadStackIDs.Count().ToString() : string.Empty;
        }

        private string _get_coord_x()
        {
            // The X coordinate, Y coordinate, width and length all convert internal units into
            // _Unit before formatting.
            return UnitConverterD.Du2SomeUnit(_Unit, this.Object.SharedPointX).ToString();
        }

        private string _get_coord_y()
        {
            return UnitConverterD.Du2SomeUnit(_Unit, this.Object.SharedPointY).ToString();
        }

        private string _get_width()
        {
            return UnitConverterD.Du2SomeUnit(_Unit, this.Object.SharedLineThickness).ToString();
        }

        private string _get_length()
        {
            return UnitConverterD.Du2SomeUnit(_Unit, this.Object.GetLength()).ToString();
        }

        private string _get_start_end_point()
        {
            // Poly routes give an empty string. Other objects give start X, start Y, end X and end
            // Y in _Unit, separated by commas in that order.
            if ((this.Object as PolyRoute) == null)
            {
                var sp_X = UnitConverterD.Du2SomeUnit(_Unit, this.Object.SharedStartPointX).ToString();
                var sp_Y = UnitConverterD.Du2SomeUnit(_Unit, this.Object.SharedStartPointY).ToString();
                var ep_X = UnitConverterD.Du2SomeUnit(_Unit, this.Object.SharedEndPointX).ToString();
                var ep_Y = UnitConverterD.Du2SomeUnit(_Unit, this.Object.SharedEndPointY).ToString();

                return "{0},{1},{2},{3}".F(sp_X, sp_Y, ep_X, ep_Y);
            }
            else
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// For a footprint, the link is read from the library loaded from its LibraryPath. The
        /// footprint's own link is used when there is no path, no library loads, or the library's
        /// link is an empty string. Non-footprints give an empty string.
        /// </summary>
        private string _get_spatial()
        {
            var footprint = this.Object as FootPrint;
            string res = string.Empty;

            if (footprint != null)
            {
                if (footprint.LibraryPath is { } path)
                {
                    if (Data.IO.Parts.LoadObjectIncludingForce<Data.Library>(path, null) is { } l)
                    {
                        res = l.SharedLink;
                    }
                }

                if (res == string.Empty)
                {
                    res = footprint.SharedLink;
                }
            }

            return res;
        }

        private string _get_ccm()
        {
            // Starts as false, so non-footprints report "False" and the result is always a boolean
            // string.
            bool res = false;

            var footprint = this.Object as FootPrint;
            if (footprint != null)
            {
                res = footprint.SharedIsActiveCCM;
            }

            return res.ToString();
        }

        private string _get_workspace()
        {
            var val = string.Empty;
            var footprint = this.Object as FootPrint;
            if (footprint != null)
            {
                // An empty string is returned when the footprint has no CCM workspace.
                val = footprint.CcmWorkspace?.Label ?? string.Empty;
            }

            return val;
        }

        private string _get_max_height_top()
        {
            var footprint = this.Object as FootPrint;
            // The top and bottom getters differ only in the boolean passed, true for top and false
            // for bottom; the footprint does the unit formatting.
            return footprint != null ? footprint.GetDu2SomeUnitMaxHeight(_Unit, true) : string.Empty;
        }

        private string _get_max_height_bottom()
        {
            var footprint = this.Object as FootPrint;
            return footprint != null ? footprint.GetDu2SomeUnitMaxHeight(_Unit, false) : string.Empty;
        }

        private string _get_other_attribute(string attribute)
        {
            var footprint = this.Object as FootPrint;
            // The loop body returns on its first pass, so this acts as a single check: the export
            // name is turned into a view name and that view attribute's DisplayValue is returned
            // when the footprint has it.
            while (footprint != null && footprint.GetViewAttributeByViewName(DefinitionedAttribute.ToViewName(attribute)) is { } v2)
            {
                return v2.DisplayValue;
            }

            return string.Empty;
        }

        private string _get_height()
        {
            if (this.Object as AssemblyArea is { } r)
            {
                // Applies only to assembly areas, with three decimals in _Unit, so a height of 1.5
                // becomes "1.500".
                return string.Format("{0:f3}", UnitConverterD.Du2SomeUnit(_Unit, r.SharedHeight));
            }

            return string.Empty;
        }

        private string _get_component_link()
        {
            // Non-footprints give an empty string.
            return (this.Object as FootPrint)?.Ccm2LinkComponent.ToString() ?? string.Empty;
        }

        private string _get_placement_side()
        {
            var footprint = this.Object as FootPrint;
            // The side text comes from the footprint; other objects give an empty string.
            return footprint != null ? footprint.GetPlacementSide() : string.Empty;
        }
        #endregion
    }
}
