/*
 * Converts one parsed pad definition into conversion data and then into board objects. SetDatas
 * walks the parsed node's children and fills the inherited metadata, the pad's name, photo policy,
 * panel-use flag, geometry list, figure area, grid info and property list; it reports each child
 * it cannot convert to CommandCheck. ToPad and ToCutout then read the collected Geometries, merge
 * their clearance outlines into closed loops, and register the result under Name in the PadList or
 * CutoutList singleton. SetDatas therefore has to run before either conversion, because both
 * depend on Name and Geometries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Renrano.DesignConverter.Utility;
using Renrano.Utility.Collection;


namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = "PadData", Namespace = "http://schema.vendor.example/2011/qconv")]
    public class PadData : AbstractObjectData
    {
        private string _Name;
        private BoxData _FigureArea;
        private GridInfoData _GridInfo;
        private string _PhotoPolicy;
        private bool _PanelUse;
        /// <summary>
        /// Geometries collects the outlines from the GEOMETRY_LIST node, and it is the only input
        /// besides Name that ToPad and ToCutout read.
        /// </summary>
        private ObservableCollection<AbstractGeometryData> _Geometries;
        private ObservableCollection<PropertyData> _Property;
        /// <summary>
        /// constructor
        /// </summary>
        public PadData()
        {
            // The collections and child objects are created up front so SetDatas can add to
            // Property and Geometries, and overwrite FigureArea and GridInfo, without null checks.
            // Only after-change notifications are raised here, with no matching before-change
            // call.
            this._Property = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged("Property", this);
            this._Geometries = new ObservableCollection<AbstractGeometryData>();
            OnAfterPropertyChanged("Geometries", this);
            this._GridInfo = new GridInfoData();
            OnAfterPropertyChanged("GridInfo", this);
            this._FigureArea = new BoxData();
            OnAfterPropertyChanged("FigureArea", this);
        }
        [DataMember]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name == null || !this._Name.Equals(value))
                {
                    OnBeforePropertyChanged("Name", this);
                    this._Name = value;
                    OnAfterPropertyChanged("Name", this);
                }
            }
        }
        [DataMember]
        public BoxData FigureArea
        {
            get
            {
                return this._FigureArea;
            }
            set
            {
                if (this._FigureArea == null || !this._FigureArea.Equals(value))
                {
                    OnBeforePropertyChanged("FigureArea", this);
                    this._FigureArea = value;
                    OnAfterPropertyChanged("FigureArea", this);
                }
            }
        }
        [DataMember]
        public GridInfoData GridInfo
        {
            get
            {
                return this._GridInfo;
            }
            set
            {
                if (this._GridInfo == null || !this._GridInfo.Equals(value))
                {
                    OnBeforePropertyChanged("GridInfo", this);
                    this._GridInfo = value;
                    OnAfterPropertyChanged("GridInfo", this);
                }
            }
        }
        [DataMember]
        public string PhotoPolicy
        {
            get
            {
                return this._PhotoPolicy;
            }
            set
            {
                if (this._PhotoPolicy == null || !this._PhotoPolicy.Equals(value))
                {
                    OnBeforePropertyChanged("PhotoPolicy", this);
                    this._PhotoPolicy = value;
                    OnAfterPropertyChanged("PhotoPolicy", this);
                }
            }
        }
        [DataMember]
        public bool PanelUse
        {
            get
            {
                return this._PanelUse;
            }
            set
            {
                // A bool has no null state, so unlike the other setters this one raises
                // notifications only when the value actually flips.
                if (!this._PanelUse.Equals(value))
                {
                    OnBeforePropertyChanged("PanelUse", this);
                    this._PanelUse = value;
                    OnAfterPropertyChanged("PanelUse", this);
                }
            }
        }
        [DataMember]
        public ObservableCollection<AbstractGeometryData> Geometries
        {
            get
            {
                return this._Geometries;
            }
            set
            {
                if (this._Geometries == null || !this._Geometries.Equals(value))
                {
                    OnBeforePropertyChanged("Geometries", this);
                    // Replacing the collection swaps the instance that SetDatas adds to;
                    // geometries already in the old instance are not carried over.
                    this._Geometries = value;
                    OnAfterPropertyChanged("Geometries", this);
                }
            }
        }
        [DataMember]
        public ObservableCollection<PropertyData> Property
        {
            get
            {
                return this._Property;
            }
            set
            {
                if (this._Property == null || !this._Property.Equals(value))
                {
                    OnBeforePropertyChanged("Property", this);
                    this._Property = value;
                    OnAfterPropertyChanged("Property", this);
                }
            }
        }
        /// <summary>
        /// Clone
        /// </summary>
        public virtual PadData Clone()
        {
            // The clone is shallow, so it shares Geometries, Property, FigureArea and GridInfo
            // with this pad; a geometry added through one is visible through the other.
            return (PadData)this.MemberwiseClone();
        }
        /// <summary>
        /// Convert Data
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            // A node without child properties is reported as an error with an empty context, and
            // nothing is set.
            if (data.Propertys != null)
            {
                // The second child carries the pad's name. For example, a node with three children
                // whose second holds P1 sets Name to P1. With one child or none, Name keeps its
                // earlier value.
                if (data.Propertys.Count > 1)
                {
                    this.Name = data.Propertys[1].Data;
                }
                foreach (var leaf in data.Propertys)
                {
                    // Any child whose Data equals Name is skipped. This drops the name child
                    // itself, and also any other child that carries the same text; while Name is
                    // still null, children with null Data are skipped.
                    if (leaf.Data == this.Name)
                    {
                        continue;
                    }
                    else
                    {
                        var tmpLeafName = leaf.GetTypeName();
                        // A child whose type name matches the node's own type name is skipped
                        // rather than reported.
                        if (tmpLeafName == data.GetTypeName())
                        {
                            continue;
                        }
                        else if (string.Equals(tmpLeafName, "USER_VERSION"))
                        {
                            // Each metadata keyword is converted through the command registered
                            // under StringData.Key. If the result is not a StringData, the leaf is
                            // reported with the pad node's type name as context and the property
                            // keeps its value.
                            var tmpElement = ParsecData.Commands[StringData.Key].Excecute(leaf, string.Empty) as StringData;
                            if (tmpElement != null)
                            {
                                this.UserVersion = tmpElement.Data;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(leaf, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(tmpLeafName, "CREATE_USER"))
                        {
                            var tmpElement = ParsecData.Commands[StringData.Key].Excecute(leaf, string.Empty) as StringData;
                            if (tmpElement != null)
                            {
                                this.CreateUser = tmpElement.Data;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(leaf, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(tmpLeafName, "LAST_EDIT_USER"))
                        {
                            var tmpElement = ParsecData.Commands[StringData.Key].Excecute(leaf, string.Empty) as StringData;
                            if (tmpElement != null)
                            {
                                this.LastEditUser = tmpElement.Data;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(leaf, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(tmpLeafName, "CREATE_TIME"))
                        {
                            var tmpElement = ParsecData.Commands[StringData.Key].Excecute(leaf, string.Empty) as StringData;
                            if (tmpElement != null)
                            {
                                this.CreateTime = tmpElement.Data;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(leaf, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(tmpLeafName, "LAST_EDIT_TIME"))
                        {
                            var tmpElement = ParsecData.Commands[StringData.Key].Excecute(leaf, string.Empty) as StringData;
                            if (tmpElement != null)
                            {
                                this.LastEditTime = tmpElement.Data;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(leaf, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(tmpLeafName, "PHOTO_POLICY"))
                        {
                            var tmpElement = ParsecData.Commands[StringData.Key].Excecute(leaf, string.Empty) as StringData;
                            if (tmpElement != null)
                            {
                                this.PhotoPolicy = tmpElement.Data;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(leaf, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(tmpLeafName, "PANEL_USE"))
                        {
                            // PANEL_USE goes through the boolean command instead; a failed
                            // conversion leaves PanelUse at its current value, which is false on a
                            // fresh object.
                            var tmpElement = ParsecData.Commands[BooleanData.Key].Excecute(leaf, string.Empty) as BooleanData;
                            if (tmpElement != null)
                            {
                                this.PanelUse = tmpElement.Value;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(leaf, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(tmpLeafName, "GEOMETRY_LIST"))
                        {
                            // Each geometry child is sent to the command keyed by its own type
                            // name, with GEOMETRY_LIST passed as context. Children that repeat the
                            // list's type name are skipped. Unknown or unconvertible entries
                            // report the GEOMETRY_LIST leaf as the error, and the later children
                            // are still processed.
                            foreach (var obj in leaf.Propertys)
                            {
                                var tmpObjName = obj.GetTypeName();
                                if (tmpLeafName == tmpObjName)
                                {
                                    continue;
                                }
                                else
                                {
                                    if (ParsecData.Commands.ContainsKey(tmpObjName))
                                    {
                                        // If the command's result is not an AbstractGeometryData,
                                        // the "as" cast gives null, and the entry is reported
                                        // as an error instead of being added to Geometries.
                                        var tmpGeometry = ParsecData.Commands[tmpObjName].Excecute(obj, tmpLeafName) as AbstractGeometryData;
                                        if (tmpGeometry != null)
                                        {
                                            this.Geometries.Add(tmpGeometry);
                                        }
                                        else
                                        {
                                            CommandCheck.Instance.SetErrorCommand(leaf, data.GetTypeName());
                                        }
                                    }
                                    else
                                    {
                                        CommandCheck.Instance.SetErrorCommand(leaf, data.GetTypeName());
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Any other keyword is handed to the leaf's generic conversion. A
                            // BoxData replaces FigureArea, a GridInfoData replaces GridInfo, each
                            // PropertyData is appended to Property, and any other result is
                            // reported. If several boxes come from one leaf, only the last one
                            // stays in FigureArea.
                            foreach (var element in leaf.ToConvertData(data.GetTypeName()))
                            {
                                if (element is BoxData)
                                {
                                    this.FigureArea = element as BoxData;
                                }
                                else if (element is GridInfoData)
                                {
                                    this.GridInfo = element as GridInfoData;
                                }
                                else if (element is PropertyData)
                                {
                                    this.Property.Add(element as PropertyData);
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(leaf, data.GetTypeName());
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// Pad
        /// </summary>
        public void ToPad()
        {
            // parList collects one clearance outline per converted object. cutList gathers the
            // inner cutouts those objects already carry, so they can be added unchanged at the
            // end.
            var parList = new List<Renrano.Data.PCB.IVectors>();
            var cutList = new List<Renrano.Data.PCB.AbstractData>();

            foreach (var object_ in this.Geometries)
            {
                // Thermal figures are left out of the pad shape; ToCutout handles them instead.
                if (object_ is ThermalFigureData)
                {
                    continue;
                }

                foreach (var ele in object_.ToObjects())
                {
                    parList.Add(ele.GetClearanceVectors(ele.SharedLayer));
                    if (ele.SharedInnerObjects != null)
                    {
                        foreach (var voidFigure in ele.SharedInnerObjects.Cutouts)
                        {
                            cutList.Add(voidFigure);
                        }
                    }
                }
            }

            if (parList.Any())
            {
                // Overlapping outlines are merged first, and CreateHierarchy turns the merged
                // outlines into the loop list below. The order of that list decides which loop
                // becomes the pad.
                var hierarchyList = Renrano.Data.PCB.Vectors.CreateHierarchy(Utility.PadList.MergeVectors(parList), false);

                if (hierarchyList.Any())
                {
                    Renrano.Data.PCB.AbstractPad pad = null;
                    Renrano.Data.PCB.Vectors vectors = null;
                    // pad and vectors stay null until a loop whose area contains the origin is
                    // found. That loop becomes the pad, and its outline is what later loops are
                    // tested against.
                    var addList = new HashSet<Renrano.Data.PCB.AbstractData>();
                    foreach (var loop in hierarchyList)
                    {
                        // Example: an outer rectangle around (0,0), a hole inside it and a
                        // separate square elsewhere, in that order, give the pad first. The hole
                        // becomes a cutout parented to the pad, because GetHitOrContainsAny finds
                        // it against the pad outline. The square becomes a polygon, because it
                        // does not. Loops seen before the pad is found always become polygons,
                        // since vectors is still null.
                        if (pad == null && loop.Vectors.GetArea().Contains(0, 0))
                        {
                            pad = Utility.PadList.PathToPad(loop.Vectors);
                            addList.Add(pad);
                            vectors = loop.Vectors;
                        }
                        else if (vectors == null || loop.Vectors.GetHitOrContainsAny(vectors, null) == null)
                        {
                            var polygon = new Renrano.Data.PCB.Polygon();
                            polygon.PathVertexes = new RaiseEventList<Renrano.Data.PCB.AbstractPathVertex>();
                            polygon.PathVertexes.AddRange(loop.Vectors.ToPathVertex(true));
                            addList.Add(polygon);
                        }
                        else
                        {
                            var cutout = new Renrano.Data.PCB.Cutout();
                            cutout.PathVertexes = new RaiseEventList<Renrano.Data.PCB.AbstractPathVertex>();
                            cutout.PathVertexes.AddRange(loop.Vectors.ToPathVertex(true));
                            cutout.ParentData = pad;
                            addList.Add(cutout);
                        }
                    }

                    // When no loop contains the origin, the first hierarchy loop is made the pad
                    // instead. The set's first enumerated entry is removed before the pad is
                    // added.
                    if (pad == null)
                    {
                        pad = Utility.PadList.PathToPad(hierarchyList.First().Vectors);
                        addList.Remove(addList.First());
                        addList.Add(pad);
                    }

                    if (addList.Count > 0)
                    {
                        // The original inner cutouts are appended after the derived shapes, and
                        // the whole set is stored under this pad's name in PadList.
                        foreach (var obj in cutList)
                        {
                            addList.Add(obj);
                        }

                        Utility.PadList.Instance[this.Name] = addList;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the cutout shapes for this pad name: each merged loop becomes its own Cutout,
        /// with no pad or polygon created, and the list is stored in CutoutList under Name.
        /// </summary>
        public void ToCutout()
        {

            var parList = new List<Renrano.Data.PCB.IVectors>();

            foreach (var object_ in this.Geometries)
            {
                // The first thermal figure decides the result on its own. It is converted by
                // ThermalFigureToCutout and stored under Name, and the method returns. Outlines
                // already collected from earlier geometries are discarded, and later geometries
                // are ignored.
                if (object_ is ThermalFigureData)
                {
                    Utility.CutoutList.Instance[this.Name] = Utility.CutoutList.Instance.ThermalFigureToCutout(object_ as ThermalFigureData);
                    return;
                }

                foreach (var ele in object_.ToObjects())
                {
                    // Unlike in ToPad, the cutouts the objects already carry are not collected
                    // here; only their clearance outlines feed the loops.
                    parList.Add(ele.GetClearanceVectors(ele.SharedLayer));
                }
            }

            if (parList.Any())
            {
                var hierarchyList = Renrano.Data.PCB.Vectors.CreateHierarchy(Utility.PadList.MergeVectors(parList), false);

                if (hierarchyList.Any())
                {

                    var addList = new List<Renrano.Data.PCB.AbstractData>();

                    foreach (var loop in hierarchyList)
                    {
                        // Each cutout is left without a ParentData, unlike the cutouts that ToPad
                        // attaches to its pad.
                        var cutout = new Renrano.Data.PCB.Cutout();
                        cutout.PathVertexes = new RaiseEventList<Renrano.Data.PCB.AbstractPathVertex>();
                        cutout.PathVertexes.AddRange(loop.Vectors.ToPathVertex(true));
                        addList.Add(cutout);
                    }

                    if (addList.Count > 0)
                    {
                        Utility.CutoutList.Instance[Name] = addList;
                    }
                }
            }
        }
    }
}
