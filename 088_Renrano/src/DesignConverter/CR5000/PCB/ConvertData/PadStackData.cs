/*
 * Holds one parsed padstack definition and turns it into a single PadStack object for the PCB
 * model. SetDatas walks the parsed child lines of a padstack node: typed lines fill the scalar
 * properties, and every other line is converted and appended to the hole, pad-set and property
 * collections. ToObjects then merges the pad sets and holes into one PadStack, adds a drill and
 * outer-layer pads where the data calls for them, and returns the PadStack after any other objects
 * generated on the way. GetPadStack and GetCutout instead pick pads per layer from the pad sets,
 * driven by a map from layer number to status text.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Core;
using Renrano.Data.PCB;
using Renrano.Type;

#pragma warning disable 1591

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// Serialized through DataContract. The constructor gives every collection and FigureArea an
    /// empty instance, so SetDatas can Add to them without null checks.
    /// </summary>
    [DataContract(Name = "PadStackData", Namespace = "http://schema.vendor.example/2011/qconv")]
    public class PadStackData : AbstractObjectData
    {
        #region プロパティー
        [DataMember]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // The setter raises no notifications when the new value equals the current one.
                // While the field is still null, though, even assigning null again raises both
                // notifications.
                if (_Name != null && _Name.Equals(value)) return;
                OnBeforePropertyChanged("Name");
                _Name = value;
                OnAfterPropertyChanged("Name");
            }
        }
        [DataMember]
        public BoxData FigureArea
        {
            get
            {
                return _FigureArea;
            }
            set
            {
                // BoxData comparison uses whatever Equals BoxData defines. A different but equal
                // box is therefore skipped, and no change notifications are raised.
                if (_FigureArea != null && _FigureArea.Equals(value)) return;
                OnBeforePropertyChanged("FigureArea");
                _FigureArea = value;
                OnAfterPropertyChanged("FigureArea");
            }
        }
        [DataMember]
        public string PlatingType
        {
            get
            {
                return _PlatingType;
            }
            set
            {
                if (_PlatingType != null && _PlatingType.Equals(value)) return;
                OnBeforePropertyChanged("PlatingType");
                _PlatingType = value;
                OnAfterPropertyChanged("PlatingType");
            }
        }
        [DataMember]
        public string ThroughMode
        {
            get
            {
                return _ThroughMode;
            }
            set
            {
                if (_ThroughMode != null && _ThroughMode.Equals(value)) return;
                OnBeforePropertyChanged("ThroughMode");
                _ThroughMode = value;
                OnAfterPropertyChanged("ThroughMode");
            }
        }
        [DataMember]
        public bool PanleUse
        {
            get
            {
                return _PanleUse;
            }
            set
            {
                // Bool properties have no null case, so the comparison alone decides whether the
                // before and after notifications fire.
                if (_PanleUse.Equals(value)) return;
                OnBeforePropertyChanged("PanleUse");
                _PanleUse = value;
                OnAfterPropertyChanged("PanleUse");
            }
        }
        [DataMember]
        public bool IsBuildupVia
        {
            get
            {
                return _IsBuildupVia;
            }
            set
            {
                if (_IsBuildupVia.Equals(value)) return;
                OnBeforePropertyChanged("IsBuildupVia");
                _IsBuildupVia = value;
                OnAfterPropertyChanged("IsBuildupVia");
            }
        }
        [DataMember]
        public ObservableCollection<PadstackHoleData> PadstackHole
        {
            get
            {
                return _PadstackHole;
            }
            set
            {
                // ObservableCollection does not override Equals, so this is a reference check.
                // Assigning a different collection with the same items still raises the
                // notifications and replaces the field.
                if (_PadstackHole != null && _PadstackHole.Equals(value)) return;
                OnBeforePropertyChanged("PadstackHole");
                _PadstackHole = value;
                OnAfterPropertyChanged("PadstackHole");
            }
        }
        [DataMember]
        public ObservableCollection<PadSetData> PadSet
        {
            get
            {
                return _PadSet;
            }
            set
            {
                if (_PadSet != null && _PadSet.Equals(value)) return;
                OnBeforePropertyChanged("PadSet");
                _PadSet = value;
                OnAfterPropertyChanged("PadSet");
            }
        }
        [DataMember]
        public ObservableCollection<PropertyData> Property
        {
            get
            {
                return _Property;
            }
            set
            {
                if (_Property != null && _Property.Equals(value)) return;
                OnBeforePropertyChanged("Property");
                _Property = value;
                OnAfterPropertyChanged("Property");
            }
        }
        #endregion

        /// <summary>
        /// Expects data.Propertys to hold the node's children, with the padstack name at index 1.
        /// With a single child, Name stays unset, yet every child is still processed.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                if (data.Propertys.Count > 1)
                {
                    this.Name = data.Propertys[1].Data;
                }
                foreach (ParsecData line in data.Propertys)
                {
                    // Skips the name entry itself, and also any other child whose text happens to
                    // equal the name.
                    if (line.Data == this.Name) continue;
                    string lineType = line.GetTypeName();
                    // Children whose type name matches the parent node's own type are ignored, so
                    // the node's own header is never treated as a value.
                    if (lineType != data.GetTypeName())
                    {
                        if (lineType == "user")
                        {
                            // Each scalar line is run through the string command registered under
                            // StringData.Key. If the result is not a StringData, the line is
                            // reported to CommandCheck with the parent type name as context, and
                            // the property keeps its old value.
                            StringData status = ParsecData.Commands[StringData.Key].Excecute(line) as StringData;
                            if (status != null)
                            {
                                this.CreateUser = status.Data;
                            }
                            else
                            {
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                            }
                        }
                        else if (lineType == "last-edit-user")
                        {
                            StringData status = ParsecData.Commands[StringData.Key].Excecute(line) as StringData;
                            if (status != null)
                            {
                                this.LastEditUser = status.Data;
                            }
                            else
                            {
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                            }
                        }
                        else if (lineType == "creation-date")
                        {
                            StringData status = ParsecData.Commands[StringData.Key].Excecute(line) as StringData;
                            if (status != null)
                            {
                                this.CreateTime = status.Data;
                            }
                            else
                            {
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                            }
                        }
                        else if (lineType == "last-edit-date")
                        {
                            StringData status = ParsecData.Commands[StringData.Key].Excecute(line) as StringData;
                            if (status != null)
                            {
                                this.LastEditTime = status.Data;
                            }
                            else
                            {
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                            }
                        }
                        else if (lineType == "version")
                        {
                            StringData status = ParsecData.Commands[StringData.Key].Excecute(line) as StringData;
                            if (status != null)
                            {
                                this.UserVersion = status.Data;
                            }
                            else
                            {
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                            }
                        }
                        else if (lineType == "platingtype")
                        {
                            StringData status = ParsecData.Commands[StringData.Key].Excecute(line) as StringData;
                            if (status != null)
                            {
                                // Stored as the text of the enum that BinEnumConverter.PlatingType
                                // returns. ToObjects later converts this text back through
                                // ConvBinToCeptPlatingType, so both conversions must stay in step.
                                this.PlatingType = RenranoDataIO._2010c.BinEnumConverter.PlatingType(status.Data).ToString();
                            }
                            else
                            {
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                            }
                        }
                        else if (lineType == "through_mode")
                        {
                            StringData status = ParsecData.Commands[StringData.Key].Excecute(line) as StringData;
                            if (status != null)
                            {
                                // Stored the same way as PlatingType. ToObjects reads it back
                                // through ConvBinToCeptThroughMode to decide whether a drill must
                                // be added.
                                this.ThroughMode = RenranoDataIO._2010c.BinEnumConverter.ThroughMode(status.Data).ToString();
                            }
                            else
                            {
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                            }
                        }
                        else if (lineType == "buildup_via")
                        {
                            // Boolean lines use the command under BooleanData.Key instead. On
                            // failure the flag stays false, or keeps its earlier value.
                            BooleanData status = ParsecData.Commands[BooleanData.Key].Excecute(line) as BooleanData;
                            if (status != null)
                            {
                                this.IsBuildupVia = status.Value;
                            }
                            else
                            {
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                            }
                        }
                        else if (lineType == "is_panel")
                        {
                            BooleanData status = ParsecData.Commands[BooleanData.Key].Excecute(line) as BooleanData;
                            if (status != null)
                            {
                                this.PanleUse = status.Value;
                            }
                            else
                            {
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                            }
                        }
                        else
                        {
                            // Any other line is converted with the parent type name as context. A
                            // BoxData replaces FigureArea, so the last one wins. Holes, pad sets
                            // and properties are appended in file order, and that order decides
                            // which entry seeds the PadStack in ToObjects. Any other type is
                            // reported as an error.
                            foreach (AbstractParsecData obj in line.ToConvertData(data.GetTypeName()))
                            {
                                if (obj is BoxData)
                                {
                                    this.FigureArea = obj as BoxData;
                                }
                                else if (obj is PadstackHoleData)
                                {
                                    this.PadstackHole.Add(obj as PadstackHoleData);
                                }
                                else if (obj is PadSetData)
                                {
                                    this.PadSet.Add(obj as PadSetData);
                                }
                                else if (obj is PropertyData)
                                {
                                    this.Property.Add(obj as PropertyData);
                                }
                                else
                                {
                                    Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(line, data.GetTypeName());
                                }
                            }

                        }
                    }
                }
            }
            else
            {
                // A node with no children at all is reported with an empty context, and nothing is
                // set.
                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// Builds at most one PadStack, named ret, and returns it last, after the non-PadStack
        /// objects produced by the pad sets and holes. The first pad set, or failing that the first
        /// hole, whose objects include a PadStack supplies ret. After that, only pads or a drill
        /// are taken from the rest.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            PadStack ret = null;
            List<AbstractData> rObjects = new List<AbstractData>();
            foreach (PadSetData set in this.PadSet)
            {
                // If a pad set produces nothing, ret stays null, and the next pad set gets the
                // chance to seed it.
                if (ret == null)
                {
                    List<AbstractData> padlist = set.ToObjects();
                    if (padlist.Count > 0)
                    {
                        foreach (AbstractData obj in padlist)
                        {
                            // Objects that are not PadStacks are passed through unchanged into the
                            // result list.
                            if (obj.ItemType.Equals(PCBItemType.PadStack))
                            {
                                ret = obj as PadStack;
                            }
                            else
                            {
                                rObjects.Add(obj);
                            }
                        }
                    }
                }
                else
                {
                    foreach (AbstractData obj in set.ToObjects())
                    {
                        if (obj.ItemType.Equals(PCBItemType.PadStack))
                        {
                            // For each later pad set, only the AbstractPad inner objects of its
                            // PadStack are kept. Everything else inside that PadStack is
                            // discarded.
                            foreach (AbstractData inObj in obj.SharedInnerObjects.Objects)
                            {
                                if (inObj is AbstractPad)
                                {
                                    // Re-parents each pad to ret before adding it, so it no longer
                                    // points at the discarded PadStack from the later set.
                                    inObj.ParentData = ret;
                                    ret.SharedInnerObjects.Add(inObj as AbstractPad);
                                }
                            }
                        }
                        else
                        {
                            rObjects.Add(obj);
                        }
                    }
                }

            }
            // Holes go through the same merge as pad sets. They seed ret only when no pad set
            // produced a PadStack.
            foreach (PadstackHoleData hole in this.PadstackHole)
            {
                if (ret == null)
                {
                    List<AbstractData> objs = hole.ToObjects();
                    if (objs.Count > 0)
                    {
                        foreach (AbstractData obj in objs)
                        {
                            if (obj.ItemType.Equals(PCBItemType.PadStack))
                            {
                                ret = obj as PadStack;
                            }
                            else
                            {
                                rObjects.Add(obj);
                            }
                        }
                    }

                }
                else
                {
                    foreach (AbstractData obj in hole.ToObjects())
                    {
                        if (obj.ItemType.Equals(PCBItemType.PadStack))
                        {
                            foreach (AbstractData inObj in obj.SharedInnerObjects.Objects)
                            {
                                // Only the first AbstractDrill found is taken, and it replaces any
                                // drill ret already had. A later hole overwrites the drill from an
                                // earlier one.
                                if (inObj is AbstractDrill)
                                {
                                    inObj.ParentData = ret;
                                    ret.SharedDrill = inObj as AbstractDrill;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            rObjects.Add(obj);
                        }
                    }
                }

            }
            if (ret != null)
            {
                // Applies the plating read by SetDatas to the merged stack before any drill is
                // created, so the fallback drill below receives the same plating.
                ret.SharedPlated = RenranoDataIO._2010c.BinEnumConverter.ConvBinToCeptPlatingType(this.PlatingType);
                // When the stored through mode converts to true but no drill is enabled, a
                // RoundDrill built from zero arguments and the plating is attached. The stack then
                // counts as drilled in the outer-pad step below.
                if (RenranoDataIO._2010c.BinEnumConverter.ConvBinToCeptThroughMode(this.ThroughMode))
                {
                    if (!ret.IsEnableDrill)
                    {
                        RoundDrill drill = new RoundDrill(0, 0, 0, ret.SharedPlated);
                        drill.ParentData = ret;
                        ret.SharedDrill = drill;
                    }
                }
            }
            if (ret != null)
            {
                // A drilled stack must carry a "Shape" pad on layer -1. If it has none, the first
                // "Shape" pad on any layer other than 1 and 255 is cloned onto layer -1. For
                // example, with pads only on layers 1, 2 and 255, the layer 2 pad is copied.
                if (ret.SharedDrill != null)
                {
                    AbstractPad topPad = ret.GetPad(-1, "Shape");
                    if (topPad == null)
                    {
                        AbstractPad basePad = null;
                        foreach (int i in ret.PadLayerNos())
                        {
                            if (i.Equals(1)) continue;
                            if (i.Equals(255)) continue;

                            basePad = ret.GetPad(i, "Shape");
                            if (basePad != null)
                            {
                                break;
                            }
                        }
                        if (basePad != null)
                        {
                            // The clone is given the new layer number and ret as parent before it
                            // is added, so it is not tied to the pad it was copied from.
                            topPad = basePad.Clone(true) as AbstractPad;
                            topPad.Layer = -1;
                            topPad.ParentData = ret;
                            ret.SharedInnerObjects.Add(topPad);
                        }
                    }
                    // Only when ret.GetLayerLength().In(255) holds, a missing layer 255 "Shape"
                    // pad is cloned from the layer 1 pad. With no layer 1 pad, nothing is added.
                    if (ret.GetLayerLength().In(255))
                    {
                        AbstractPad backPad = ret.GetPad(255, "Shape");
                        if (backPad == null)
                        {
                            AbstractPad basePad = ret.GetPad(1, "Shape");
                            if (basePad != null)
                            {
                                backPad = basePad.Clone(true) as AbstractPad;
                                backPad.Layer = 255;
                                backPad.ParentData = ret;
                                ret.SharedInnerObjects.Add(backPad);
                            }
                        }
                    }
                }
                else
                {
                    // Without a drill, every pad whose shared layer is neither 1 nor 255 is
                    // removed. ToArray takes a snapshot first, so RemovePad does not change the
                    // sequence being enumerated.
                    foreach (AbstractPad pad in ret.SharedInnerObjects.Pads.Where(p => p.SharedLayer != 1 && p.SharedLayer != 255).ToArray())
                    {
                        ret.RemovePad(pad.Layer, pad.LayerType);
                    }
                }

                // The net name is cleared, and ElementSetter then runs on the finished stack,
                // after all pads and the drill are in place.
                ret.NetName = string.Empty;
                ElementSetter setter = new ElementSetter();
                setter.Operate(ret);

                rObjects.Add(ret);

                return rObjects;
            }
            else
            {
                // When no pad set or hole produced a PadStack, the other objects collected in
                // rObjects are dropped too, and an empty list is returned.
                return new List<AbstractData>();
            }
        }

        /// <summary>
        /// Registers this padstack in the shared PadstackGroupList under its Name with the group
        /// "default". PadstackGroupData.ToObjects falls back to that group, so a padstack must be
        /// registered here before group lookups can find it.
        /// </summary>
        public void ToPadstack()
        {
            Utility.PadstackGroupList.Instance.SetPadStackData(this, this.Name, "default");
        }

        /// <summary>
        /// For every pad set and every layer number from GetLayerNoList, the status text for that
        /// layer decides which pad objects are added. A layer with no entry in the map counts as an
        /// empty status. Statuses other than connect, noconnect or empty add nothing, and results
        /// from separate pad sets are not de-duplicated.
        /// </summary>
        public List<AbstractData> GetPadStack(Dictionary<long, string> usePadStatus)
        {
            List<AbstractData> padlist = new List<AbstractData>();
            foreach (PadSetData set in this.PadSet)
            {
                foreach (int layerNo in set.GetLayerNoList(usePadStatus))
                {
                    string lname = string.Empty;
                    // The map is keyed by long, so the int layer number widens for both the lookup
                    // and the indexer.
                    if (usePadStatus.Keys.Contains(layerNo))
                    {
                        lname = usePadStatus[layerNo];
                    }
                    if (RenranoDataIO._2010c.BinEnumConverter.CondPadstackPadStatusType(lname).Equals(RenranoDataIO._2010c.CondPadstackPadStatusType.connect))
                    {
                        List<AbstractData> addObjs = set.GetConnectPad(layerNo);
                        if (addObjs != null)
                        {
                            padlist.AddRange(addObjs);
                        }
                    }
                    else if (RenranoDataIO._2010c.BinEnumConverter.CondPadstackPadStatusType(lname).Equals(RenranoDataIO._2010c.CondPadstackPadStatusType.noconnect))
                    {
                        List<AbstractData> addObjs = set.GetNoConnectPad(layerNo);
                        if (addObjs != null)
                        {
                            padlist.AddRange(addObjs);
                        }
                        else if (1 < layerNo && layerNo < Renrano.DesignConverter.CR5000.PCB.Utility.EnvDatas.LayerList.PCBLayer.LayerCount)
                        {
                            addObjs = set.GetConnectPad(layerNo);
                            if (addObjs != null)
                            {
                                padlist.AddRange(addObjs);
                            }
                        }
                    }
                    else if (string.IsNullOrEmpty(lname))
                    {
                        // デフォルト
                        if (set.ConnectPad != null)
                        {
                            List<AbstractData> addObjs = set.GetConnectPad(layerNo);
                            if (addObjs != null)
                            {
                                padlist.AddRange(addObjs);
                            }
                        }
                        else if (set.NoConnectPad != null)
                        {
                            List<AbstractData> addObjs = set.GetNoConnectPad(layerNo);
                            if (addObjs != null)
                            {
                                padlist.AddRange(addObjs);
                            }
                        }
                    }
                }
            }
            return padlist;
        }

        /// <summary>
        /// Collects the thermal or clearance pads chosen by each layer's status, skipping a pad
        /// whose name was already added on that layer by an earlier pad set. For example, two pad
        /// sets that both give clearance pad C1 on layer 2 add it once.
        /// </summary>
        public List<AbstractData> GetCutout(Dictionary<long, string> usePadStatus)
        {
            List<AbstractData> padlist = new List<AbstractData>();
            Dictionary<int, HashSet<string>> usePad = new Dictionary<int, HashSet<string>>();
            foreach (PadSetData set in this.PadSet)
            {
                foreach (int layerNo in set.GetLayerNoList(usePadStatus))
                {
                    string lname = string.Empty;
                    if (usePadStatus.Keys.Contains(layerNo))
                    {
                        lname = usePadStatus[layerNo];
                    }
                    // When the status text is empty, the set falls to the branch below and uses
                    // its clearance pad, if it has one.
                    if (RenranoDataIO._2010c.BinEnumConverter.CondPadstackPadStatusType(lname).Equals(RenranoDataIO._2010c.CondPadstackPadStatusType.thermal))
                    {
                        List<AbstractData> addObjs = set.GetThermalPad(layerNo);
                        if (addObjs != null)
                        {
                            if (!usePad.ContainsKey(layerNo))
                            {
                                usePad[layerNo] = new HashSet<string>();
                            }
                            if (!usePad[layerNo].Contains(set.ThermalPad.Name))
                            {
                                padlist.AddRange(addObjs);
                            }
                            // The name is recorded only after the duplicate check, so the first
                            // set to reach a layer with a given pad name is the one whose objects
                            // are kept.
                            usePad[layerNo].Add(set.ThermalPad.Name);
                        }
                    }
                    else if (RenranoDataIO._2010c.BinEnumConverter.CondPadstackPadStatusType(lname).Equals(RenranoDataIO._2010c.CondPadstackPadStatusType.clearance))
                    {
                        List<AbstractData> addObjs = set.GetClearancePad(layerNo);
                        if (addObjs != null)
                        {
                            if (!usePad.ContainsKey(layerNo))
                            {
                                usePad[layerNo] = new HashSet<string>();
                            }
                            if (!usePad[layerNo].Contains(set.ClearancePad.Name))
                            {
                                padlist.AddRange(addObjs);
                            }
                            usePad[layerNo].Add(set.ClearancePad.Name);
                        }
                    }
                    else if (string.IsNullOrEmpty(lname) && set.ClearancePad != null)
                    {
                        List<AbstractData> addObjs = set.GetClearancePad(layerNo);
                        if (addObjs != null)
                        {
                            if (!usePad.ContainsKey(layerNo))
                            {
                                usePad[layerNo] = new HashSet<string>();
                            }
                            if (!usePad[layerNo].Contains(set.ClearancePad.Name))
                            {
                                padlist.AddRange(addObjs);
                            }
                            usePad[layerNo].Add(set.ClearancePad.Name);
                        }

                    }
                }
            }
            return padlist;
        }
        /// <summary>
        /// Only the after-change notifications are raised here, since nothing observed the empty
        /// starting values.
        /// </summary>
        public PadStackData()
        {
            _Property = new ObservableCollection<PropertyData>();
            this.OnAfterPropertyChanged("Property");
            _PadSet = new ObservableCollection<PadSetData>();
            this.OnAfterPropertyChanged("PadSet");
            _PadstackHole = new ObservableCollection<PadstackHoleData>();
            this.OnAfterPropertyChanged("PadstackHole");
            _FigureArea = new BoxData();
            this.OnAfterPropertyChanged("FigureArea");
        }
        public virtual PadStackData Clone()
        {
            // MemberwiseClone is shallow. The clone shares FigureArea and all three collections
            // with the original, so adding to one shows in the other.
            return (PadStackData)this.MemberwiseClone();
        }
        #region プロパティーの値

        /// <summary>
        /// Backing fields for the properties above. Setters write them only after the before-change
        /// notification.
        /// </summary>
        private string _Name;
        private BoxData _FigureArea;
        private string _PlatingType;
        private string _ThroughMode;
        private bool _PanleUse;
        private bool _IsBuildupVia;
        private ObservableCollection<PadstackHoleData> _PadstackHole;
        private ObservableCollection<PadSetData> _PadSet;
        private ObservableCollection<PropertyData> _Property;
        #endregion
    }
}
