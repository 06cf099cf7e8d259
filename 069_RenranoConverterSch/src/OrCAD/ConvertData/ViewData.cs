/*
 * Builds a view record from one parsed ParsecData node and turns it into converter output objects.
 * SetDatas walks the node's child properties once and dispatches each by type name to a registered
 * command that yields the view's name, interface, user data or contents, collecting leftover
 * entries as PropertyData. ToObjects then registers the view in the shared OrCADFileHelper view
 * table. Depending on that helper's current port state, it returns either a single pin wrapping
 * the interface and contents objects, or the interface's objects or device blocks followed by the
 * contents objects. The remaining public methods forward to the interface.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Renrano;
using Renrano.Data;
using Renrano.Converter.Sch.OrCAD.Utility;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
#pragma warning disable
    /// <summary>
    /// ParsecデータクラスのViewDataを管理する
    /// </summary>
    [DataContract(Name = "ViewData")]
    public class ViewData : AbstractParsecData
    {
        private NameData name = null;
        private string viewType = null;
        private InterfaceData interfaceData = null;
        private UserData userData = null;
        private ContentsData contents = null;
        /// <summary>
        /// Created in the constructor, so PropertyList.Add in SetDatas always has a collection to
        /// append to.
        /// </summary>
        private ObservableCollection<PropertyData> propertyList;

        /// <summary>
        /// Fills this view from a parsed node whose property at index 1 carries the view's name. A
        /// null list or one with fewer than two properties is reported to CommandCheck with an
        /// empty context and leaves the view untouched. A child result of an unexpected type is
        /// also reported rather than thrown.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                int c = data.Propertys.Count;
                // Seeds Name from index 1 so a later name entry can override it, and so the
                // fallback branch below can skip the entry that supplied the name. Each pass reads
                // index 1, so the loop ends on its first pass when that entry is non-empty.
                for (int i = 1; i < c; i++)
                {
                    if (data.Propertys.Count > 1 && !string.IsNullOrEmpty(data.Propertys[1].Data))
                    {
                        Name = new NameData() { SystemName = data.Propertys[1].Data, Value = data.Propertys[1].Data, };
                        break;
                    }
                }

                foreach (var item in data.Propertys)
                {
                    var name = item.GetTypeName();
                    // Entries with the same type name as the parent node are not dispatched.
                    if (name != data.GetTypeName())
                    {
                        if (string.Equals(name, ao.ase(15455)))
                        {
                            // Commands is indexed by the type name. The result is accepted only
                            // when the pattern match succeeds, so a null or wrongly typed result
                            // goes to CommandCheck and Name keeps its earlier value.
                            if (ParsecData.Commands[name].Excecute(item, data.GetTypeName()) is NameData nameData)
                            {
                                Name = nameData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(name, ao.ase(15460)))
                        {
                            // A second key also yields a NameData and overwrites Name, so
                            // whichever of the two entries comes later in the list wins.
                            if (ParsecData.Commands[name].Excecute(item, data.GetTypeName()) is NameData desigData)
                            {
                                Name = desigData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(name, ao.ase(15459)))
                        {
                            // The view type is read directly from the entry's second property,
                            // with no command. An entry with one property or an empty value leaves
                            // ViewType unchanged.
                            if (item.Propertys.Count > 1 && !string.IsNullOrEmpty(item.Propertys[1].Data))
                            {
                                ViewType = item.Propertys[1].Data;
                            }
                        }
                        else if (string.Equals(name, ao.ase(15476)))
                        {
                            if (ParsecData.Commands[name].Excecute(item, data.GetTypeName()) is InterfaceData @interface)
                            {
                                Interface = @interface;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(name, ao.ase(15486)))
                        {
                            if (ParsecData.Commands[name].Excecute(item, data.GetTypeName()) is UserData userData)
                            {
                                UserData = userData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(name, ao.ase(15495)))
                        {
                            if (ParsecData.Commands[name].Excecute(item, data.GetTypeName()) is ContentsData contents)
                            {
                                Contents = contents;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                            }
                        }
                        else if (Name.SystemName != item.Data)
                        {
                            var a = item.ToConvertData(data.GetTypeName());
                            foreach (var item2 in a)
                            {
                                if (item2 is PropertyData)
                                {
                                    PropertyList.Add(item2 as PropertyData);
                                }
                                else
                                {
                                    // Errors are reported once per unexpected result, so one entry
                                    // can produce several error records.
                                    CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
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

        public override List<AbstractData> ToObjects()
        {
            if (!string.IsNullOrEmpty(Name.SystemName))
            {
                // First registration wins: a later view with the same system name does not replace
                // the stored one.
                if (!OrCADFileHelper.Instance.Views.ContainsKey(Name.SystemName))
                {
                    OrCADFileHelper.Instance.Views[Name.SystemName] = this;
                }
            }
            var data = new List<AbstractData>();
            // A non-null current port state turns this view into a single pin instead of
            // free-standing objects.
            var p = OrCADFileHelper.Instance.GetState_CurrentPortData();
            if (p != null)
            {
                AbstractPin icp = null;
                // Power is tested before connector, so a view whose figures match both becomes a
                // PowerPin.
                if (IsPowerPort())
                {
                    icp = new PowerPin();
                }
                else if (IsConnector())
                {
                    icp = new PortPin();
                }
                else
                {
                    icp = new Pin();
                }

                // Interface and contents output go under the pin rather than into the top-level
                // list, which then holds only that pin.
                icp.SharedInnerObjects.AddRange(Interface.ToObjects());
                icp.SharedInnerObjects.AddRange(Contents.ToObjects());
                data.Add(icp);
                return data;
            }

            // A symbol interface with at least one content page is emitted as device blocks;
            // otherwise the interface's plain objects are used. Contents objects are appended in
            // both cases.
            if (Interface.Symbol.IsSymbol && Contents.PageList.Count > 0)
            {
                var blocks = Interface.ToDeviceBlock();
                data.AddRange(blocks);
            }
            else
            {
                data.AddRange(Interface.ToObjects());
            }
            data.AddRange(Contents.ToObjects());
            return data;
        }

        /// <summary>
        /// For files flagged by IsExcludedVersion, the result comes from the first interface
        /// property whose upper-cased system name matches a fixed key, whose lower-cased text must
        /// equal a fixed value; the figure scan is not used for those files. Otherwise the view
        /// counts as a power port when any named figure's lower-cased name contains a fixed
        /// substring.
        /// </summary>
        private bool IsPowerPort()
        {
            if (OrCADFileHelper.Instance.IsExcludedVersion)
            {
                if (Interface == null)
                {
                    return false;
                }
                foreach (var item in Interface.PropertyList)
                {
                    if (item.Name.SystemName.ToUpper() == ao.ase(15496))
                    {
                        return item.Text.GetString().ToLower() == ao.ase(15518);
                    }
                }
                return false;
            }
            if (Contents != null)
            {
                foreach (var item in Contents.FigureList)
                {
                    if (!string.IsNullOrEmpty(item.Name))
                    {
                        if (item.Name.ToLower().Contains(ao.ase(15532)))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same figure scan as IsPowerPort, but with two substrings, either of which is enough.
        /// Unnamed figures are skipped, and IsExcludedVersion has no effect here.
        /// </summary>
        private bool IsConnector()
        {
            if (Contents != null)
            {
                foreach (var item in Contents.FigureList)
                {
                    if (!string.IsNullOrEmpty(item.Name))
                    {
                        if (item.Name.ToLower().Contains(ao.ase(15530)))
                        {
                            return true;
                        }
                        if (item.Name.ToLower().Contains(ao.ase(15537)))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Unlike ToObjects, this neither registers the view nor checks the port state. It always
        /// takes the interface's geometry rather than its objects or device blocks.
        /// </summary>
        public List<AbstractData> ToGeometry()
        {
            var data = new List<AbstractData>();
            data.AddRange(Interface.ToGeometry());
            data.AddRange(Contents.ToObjects());
            return data;
        }

        /// <summary>
        /// This and the next three methods forward to Interface and depend on it being non-null,
        /// which the constructor sets up until a setter replaces it.
        /// </summary>
        public HashSet<string> GetPortNameList()
        {
            return Interface.GetPortNameList();
        }

        public Dictionary<string, List<AbstractData>> GetSymbolPins()
        {
            return Interface.GetSymbolPins();
        }

        public void SetPowerNets()
        {
            Interface.SetPowerNets();
        }

        public void SetPortTypes()
        {
            Interface.SetPortTypes();
        }

        #region Property

        [DataMember]
        public NameData Name
        {
            get => name;
            // Notifications fire only on a change as judged by the value's own Equals. When the
            // field is null, any assignment fires them, even null. The other property setters
            // below follow the same rule.
            set
            {
                if (name == null || !name.Equals(value))
                {
                    string propertyName = ao.ase(15625);
                    OnBeforePropertyChanged(propertyName, this);
                    name = value;
                    OnAfterPropertyChanged(propertyName, this);
                }
            }
        }

        [DataMember]
        public string ViewType
        {
            get => viewType;
            set
            {
                if (viewType == null || !viewType.Equals(value))
                {
                    string propertyName = ao.ase(15638);
                    OnBeforePropertyChanged(propertyName, this);
                    viewType = value;
                    OnAfterPropertyChanged(propertyName, this);
                }
            }
        }

        [DataMember]
        public InterfaceData Interface
        {
            get => interfaceData;
            set
            {
                if (interfaceData == null || !interfaceData.Equals(value))
                {
                    string propertyName = ao.ase(15647);
                    OnBeforePropertyChanged(propertyName, this);
                    interfaceData = value;
                    OnAfterPropertyChanged(propertyName, this);
                }
            }
        }

        [DataMember]
        public UserData UserData
        {
            get => userData;
            set
            {
                if (userData == null || !userData.Equals(value))
                {
                    string propertyName = ao.ase(15649);
                    OnBeforePropertyChanged(propertyName, this);
                    userData = value;
                    OnAfterPropertyChanged(propertyName, this);
                }
            }
        }

        [DataMember]
        public ContentsData Contents
        {
            get => contents;
            set
            {
                if (contents == null || !contents.Equals(value))
                {
                    string propertyName = ao.ase(15658);
                    OnBeforePropertyChanged(propertyName, this);
                    contents = value;
                    OnAfterPropertyChanged(propertyName, this);
                }
            }
        }

        [DataMember]
        public ObservableCollection<PropertyData> PropertyList
        {
            get => propertyList;
            set
            {
                if (propertyList == null || !propertyList.Equals(value))
                {
                    string propertyName = ao.ase(15667);
                    OnBeforePropertyChanged(propertyName, this);
                    propertyList = value;
                    OnAfterPropertyChanged(propertyName, this);
                }
            }
        }

        #endregion Property

        /// <summary>
        /// Creates every member up front so SetDatas and ToObjects can read Name.SystemName,
        /// Interface, Contents and PropertyList before anything is parsed. Each field is written
        /// directly and followed only by an after-change notification, without the before-change
        /// one the setters raise.
        /// </summary>
        public ViewData()
        {
            propertyList = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged(ao.ase(15554), this);
            contents = new ContentsData();
            OnAfterPropertyChanged(ao.ase(15580), this);
            userData = new UserData();
            OnAfterPropertyChanged(ao.ase(15586), this);
            interfaceData = new InterfaceData();
            OnAfterPropertyChanged(ao.ase(15600), this);
            name = new NameData();
            OnAfterPropertyChanged(ao.ase(15623), this);
        }

        /// <summary>
        /// MemberwiseClone copies field references, so the clone shares its name, interface, user
        /// data, contents and property list objects with this instance. Changes made inside those
        /// objects show in both.
        /// </summary>
        public virtual ViewData Clone()
        {
            return (ViewData)this.MemberwiseClone();
        }
    }
}
