/*
 * ViewData turns one parsed view node into a settable data object, then into output objects for
 * the converter. SetDatas reads the node's child entries by type name. Entries with a known
 * keyword go through the matching handler in ParsecData.Commands, and the result is cast to the
 * expected type; failures are reported to CommandCheck. Other entries become PropertyData items.
 * ToObjects and ToGeometry then build output from Interface and Contents, so they only reflect
 * parsed data after SetDatas has run. The port lookups forward to Interface, and each property
 * setter wraps a change in the base class's before/after notifications.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    /// <summary>
    /// Holds the parsed parts of one view. The constructor creates every reference member, so the
    /// other methods can use them without null checks unless a caller sets one to null.
    /// </summary>
    [DataContract(Name = "ViewData")]
    public class ViewData : AbstractParsecData
    {
        /// <summary>
        /// Starts as the second property's text, and is replaced by a name child only when that
        /// child has a non-empty SystemName.
        /// </summary>
        private NameData name;

        /// <summary>
        /// Stays null unless a view-type child carries a non-empty second property.
        /// </summary>
        private string viewType;

        private InterfaceData interfaceData;

        private UserData userData;

        private ContentsData contents;

        /// <summary>
        /// Collects the PropertyData produced by child entries that match none of the keywords.
        /// </summary>
        private ObservableCollection<PropertyData> propertyList;

        /// <summary>
        /// パースデータを設定データへ変換
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            // A node with fewer than two properties has no name entry, so the whole node is
            // reported as an error with an empty parent type name and nothing is set.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                // The second property's text becomes a provisional name used for both SystemName
                // and Value. For example, text "V1" gives a NameData whose SystemName and Value
                // are both "V1".
                if (data.Propertys.Count > 1 && !string.IsNullOrEmpty(data.Propertys[1].Data))
                {
                    Name = new NameData()
                    {
                        SystemName = data.Propertys[1].Data,
                        Value = data.Propertys[1].Data,
                    };
                }
                foreach (var item in data.Propertys)
                {
                    var name = item.GetTypeName();
                    // An entry sharing the node's own type name is not treated as a child.
                    if (name == data.GetTypeName())
                    {
                        continue;
                    }
                    else if (string.Equals(name, ao.ase(18330)))
                    {
                        // The handler's result replaces the provisional name only when its
                        // SystemName is non-empty. An empty SystemName keeps the earlier name
                        // silently, while a result that is not a NameData (null after the as-cast)
                        // is reported as an error.
                        NameData tempname = ParsecData.Commands[name].Excecute(item, data.GetTypeName()) as NameData;

                        if (tempname != null)
                        {
                            if (!string.IsNullOrEmpty(tempname.SystemName))
                            {
                                Name = tempname;
                            }
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(name, ao.ase(18343)))
                    {
                        // This second keyword is handled exactly like the first, so whichever name
                        // entry comes later in the list wins.
                        NameData tempname = ParsecData.Commands[name].Excecute(item, data.GetTypeName()) as NameData;

                        if (tempname != null)
                        {
                            if (!string.IsNullOrEmpty(tempname.SystemName))
                            {
                                Name = tempname;
                            }
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(name, ao.ase(18350)))
                    {
                        // The view type is read straight from the child's second property, with no
                        // handler; a missing or empty value leaves ViewType unchanged.
                        if (item.Propertys.Count > 1 && !string.IsNullOrEmpty(item.Propertys[1].Data))
                        {
                            ViewType = item.Propertys[1].Data;
                        }
                    }
                    else if (string.Equals(name, ao.ase(18359)))
                    {
                        // Only a result that casts to InterfaceData replaces the default interface
                        // created in the constructor; anything else is reported and the default
                        // stays.
                        InterfaceData data1 = ParsecData.Commands[name].Excecute(item, data.GetTypeName()) as InterfaceData;

                        if (data1 != null)
                        {
                            Interface = data1;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(name, ao.ase(18361)))
                    {
                        UserData temp = ParsecData.Commands[name].Excecute(item, data.GetTypeName()) as UserData;

                        if (temp != null)
                        {
                            UserData = temp;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(name, ao.ase(18370)))
                    {
                        // The user data branch above and this contents branch follow the same
                        // pattern, and a later entry of the same keyword overwrites an earlier
                        // one.
                        ContentsData cData = ParsecData.Commands[name].Excecute(item, data.GetTypeName()) as ContentsData;

                        if (cData != null)
                        {
                            Contents = cData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else if (!string.IsNullOrEmpty(Name.SystemName) && Name.SystemName == item.Data)
                    {
                        // Catches the entry whose text supplied the name, so the name is not added
                        // a second time as a property.
                        continue;
                    }
                    else
                    {
                        // Any other entry is converted by its own ToConvertData. Each PropertyData
                        // result is kept, and each non-property result reports this entry once
                        // more as an error.
                        foreach (var tempItem in item.ToConvertData(data.GetTypeName()))
                        {
                            if (tempItem is PropertyData)
                            {
                                PropertyList.Add(tempItem as PropertyData);
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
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
        /// パースデータをデータクラスに変換
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> returnValue = new List<AbstractData>();
            // The helper's current-port state is read at call time, so the same view gives
            // different output depending on that state when this is called.
            var curPortData = CR5000FileHelper.Instance.GetState_CurrentPortData();

            if (curPortData != null)
            {
                AbstractPin temp;

                // The power test runs first, so a view that passes both tests becomes a PowerPin,
                // not a PortPin.
                if (IsPowerPort())
                {
                    temp = new PowerPin();
                }
                else if (IsPort())
                {
                    temp = new PortPin();
                }
                else
                {
                    temp = new Pin();
                }

                // Interface and contents objects are nested inside the pin's shared inner objects
                // instead of being returned, so this branch returns a single-element list. Its
                // early return also skips the contents append at the end.
                DataDictionary sharedInnerObjects = temp.SharedInnerObjects;
                List<AbstractData> interfaceAbstractList = Interface.ToObjects();

                sharedInnerObjects.AddRange(interfaceAbstractList);

                temp.SharedInnerObjects.AddRange(Contents.ToObjects());
                returnValue.Add(temp);
                return returnValue;
            }
            else if (Interface.Symbol.IsSymbol && Contents.PageList.Count > 0)
            {
                // A symbol with pages gets one set of device blocks per page, built from that
                // page's name string. Two pages produce two ToDeviceBlock calls, in PageList
                // order.
                foreach (var item in Contents.PageList)
                {
                    var list = Interface.ToDeviceBlock(item.Name.GetNameString());
                    returnValue.AddRange(list);
                }
            }
            else
            {
                // When there is no port and no paged symbol, the interface objects are returned as
                // they are.
                returnValue.AddRange(Interface.ToObjects());
            }

            // Both non-port branches finish by placing the contents objects after the
            // interface-derived ones.
            returnValue.AddRange(Contents.ToObjects());
            return returnValue;
        }

        /// <summary>
        /// Scans the property pairs of every comment graphic. A pair whose lowercased first type
        /// equals one keyword, and whose lowercased second type contains either of two others,
        /// marks a power port. Only the pair's side is lowercased, and the search stops at the
        /// first match. Returns false when there are no contents or no match.
        /// </summary>
        private bool IsPowerPort()
        {
            if (Contents == null)
            {
                return false;
            }
            foreach (var comment in Contents.CommentGraphics)
            {
                foreach (var pair in comment.GetPropertys())
                {
                    if (pair.Type1.ToLower() == ao.ase(18379))
                    {
                        string str = pair.Type2.ToLower();

                        if (str.Contains(ao.ase(18393)) || str.Contains(ao.ase(18405)))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Runs the same scan as IsPowerPort with different keywords, and is only consulted when
        /// IsPowerPort returned false.
        /// </summary>
        private bool IsPort()
        {
            if (Contents == null)
            {
                return false;
            }
            foreach (var comment in Contents.CommentGraphics)
            {
                foreach (var pair in comment.GetPropertys())
                {
                    if (pair.Type1.ToLower() == ao.ase(18401))
                    {
                        string str = pair.Type2.ToLower();

                        if (str.Contains(ao.ase(18423)) || str.Contains(ao.ase(17412)))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// パースデータをデータクラスに変換
        /// </summary>
        public List<AbstractData> ToGeometry()
        {
            // Unlike ToObjects, this ignores the current-port state and symbol pages: it always
            // returns interface geometry followed by contents objects.
            List<AbstractData> returnValue = new List<AbstractData>();
            returnValue.AddRange(Interface.ToGeometry());
            returnValue.AddRange(Contents.ToObjects());
            return returnValue;
        }

        /// <summary>
        /// ポート名とPortDataのディクショナリを取得
        /// </summary>
        public Dictionary<string, PortData> GetPortDataDictyonary()
        {
            // These lookups act on whatever interface SetDatas installed, or on the constructor's
            // default when no interface entry was parsed.
            return Interface.GetPortDataDictyonary();
        }

        /// <summary>
        /// ポート名リストを取得
        /// </summary>
        public HashSet<string> GetPortNameList()
        {
            return Interface.GetPortNameList();
        }

        /// <summary>
        /// PortData名と、PortDataに対応したAbstractData(Pin, LablePin)を取得
        /// </summary>
        public Dictionary<string, List<AbstractData>> GetSymbolPins()
        {
            return Interface.GetSymbolPins();
        }

        /// <summary>
        /// パワーのportを判定してネットを作成
        /// </summary>
        public void SetPowerNets()
        {
            // Acts on Interface in place, so it should follow SetDatas; before that it changes
            // only the default interface.
            Interface.SetPowerNets();
        }

        /// <summary>
        /// ポートタイプを設定
        /// </summary>
        public void SetPortTypes()
        {
            Interface.SetPortTypes();
        }

        /// <summary>
        /// Each member is created and then announced with an after-change notification only, with
        /// no before-change call. ViewType is the only member left null.
        /// </summary>
        public ViewData()
        {
            propertyList = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged(ao.ase(17417), this);
            contents = new ContentsData();
            OnAfterPropertyChanged(ao.ase(17435), this);
            userData = new UserData();
            OnAfterPropertyChanged(ao.ase(17449), this);
            interfaceData = new InterfaceData();
            OnAfterPropertyChanged(ao.ase(17471), this);
            name = new NameData();
            OnAfterPropertyChanged(ao.ase(17486), this);
        }

        [DataMember]
        public NameData Name
        {
            get { return name; }
            set
            {
                // With a null current value, the new value is always stored with notifications.
                // Otherwise it is stored, with notifications, only when Equals reports a
                // difference, so assigning an equal value does nothing.
                if (name != null)
                {
                    if (!name.Equals(value))
                    {
                        OnBeforePropertyChanged(ao.ase(17488), this);
                        name = value;
                        OnAfterPropertyChanged(ao.ase(17488), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(ao.ase(17488), this);
                    name = value;
                    OnAfterPropertyChanged(ao.ase(17488), this);
                }
            }
        }

        [DataMember]
        public string ViewType
        {
            get { return viewType; }
            set
            {
                // String Equals is ordinal, so a change that differs only in letter case still
                // counts as a change and fires notifications.
                if (viewType != null)
                {
                    if (!viewType.Equals(value))
                    {
                        OnBeforePropertyChanged(ao.ase(17501), this);
                        viewType = value;
                        OnAfterPropertyChanged(ao.ase(17501), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(ao.ase(17501), this);
                    viewType = value;
                    OnAfterPropertyChanged(ao.ase(17501), this);
                }
            }
        }

        [DataMember]
        public InterfaceData Interface
        {
            get { return interfaceData; }
            set
            {
                if (interfaceData != null)
                {
                    if (!interfaceData.Equals(value))
                    {
                        OnBeforePropertyChanged(ao.ase(17510), this);
                        interfaceData = value;
                        OnAfterPropertyChanged(ao.ase(17510), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(ao.ase(17510), this);
                    interfaceData = value;
                    OnAfterPropertyChanged(ao.ase(17510), this);
                }
            }
        }

        [DataMember]
        public UserData UserData
        {
            get { return userData; }
            set
            {
                if (userData != null)
                {
                    if (!userData.Equals(value))
                    {
                        OnBeforePropertyChanged(ao.ase(17512), this);
                        userData = value;
                        OnAfterPropertyChanged(ao.ase(17512), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(ao.ase(17512), this);
                    userData = value;
                    OnAfterPropertyChanged(ao.ase(17512), this);
                }
            }
        }

        [DataMember]
        public ContentsData Contents
        {
            get { return contents; }
            set
            {
                if (contents != null)
                {
                    if (!contents.Equals(value))
                    {
                        OnBeforePropertyChanged(ao.ase(17521), this);
                        contents = value;
                        OnAfterPropertyChanged(ao.ase(17521), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(ao.ase(17521), this);
                    contents = value;
                    OnAfterPropertyChanged(ao.ase(17521), this);
                }
            }
        }

        [DataMember]
        public ObservableCollection<PropertyData> PropertyList
        {
            get { return propertyList; }
            set
            {
                if (propertyList != null)
                {
                    // ObservableCollection compares by reference, so any different collection
                    // instance counts as a change even when it holds the same items.
                    if (!propertyList.Equals(value))
                    {
                        OnBeforePropertyChanged(ao.ase(17530), this);
                        propertyList = value;
                        OnAfterPropertyChanged(ao.ase(17530), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(ao.ase(17530), this);
                    propertyList = value;
                    OnAfterPropertyChanged(ao.ase(17530), this);
                }
            }
        }

        public virtual ViewData Clone()
        {
            // MemberwiseClone is shallow: the copy shares the same Name, Interface, UserData,
            // Contents and PropertyList instances, so changes made inside them through either
            // object show in both.
            var ob = (ViewData)MemberwiseClone();

            return ob;
        }
    }
}
