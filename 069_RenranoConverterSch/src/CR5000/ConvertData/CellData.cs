/*
 * Builds a schematic cell from a parsed command tree and turns it into output objects. SetDatas
 * reads the cell's name, display name and cell type, and sorts the remaining entries into a
 * property list and a view list. ToObjects then registers the cell in the shared CR5000FileHelper
 * and clears its view table. For a pcbsch cell it emits signal wires; for any other cell it emits
 * a library whose single symbol group holds gates cloned from the views' symbols. SetPortProperty
 * and ToGeometry work on the same view list, so SetDatas has to run first for any of them to have
 * data.
 */
using System.Runtime.Serialization;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Text;
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Type;
using Renrano.Converter.Sch.CR5000.Utility;
using Symbol = Renrano.Data.Symbol;
using Library = Renrano.Data.Library;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "CellData")]
    public class CellData : AbstractParsecData
    {
        public void SetDatas(ParsecData data)
        {
            // A cell needs at least two entries. With fewer, nothing is read and the whole command
            // is reported as an error with no parent type.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                // The second entry gives a provisional name, used as both system name and value. A
                // later name or display-name entry with a non-empty system name replaces it.
                if (data.Propertys.Count > 1 && !string.IsNullOrEmpty(data.Propertys[1].Data))
                {
                    Name = new NameData()
                    {
                        SystemName = data.Propertys[1].Data,
                        Value = data.Propertys[1].Data,
                    };
                }
                foreach (var input in data.Propertys)
                {
                    var inputType = input.GetTypeName();
                    // Entries whose type name matches the cell's own are passed over rather than
                    // converted or reported.
                    if (inputType == data.GetTypeName())
                    {
                        continue;
                    }
                    if (inputType == BrainParam.NameDataParam.TYPE)
                    {
                        // The command is looked up by type name and must yield NameData; any other
                        // result is reported as an error. NameData with an empty system name is
                        // dropped silently, and the current name is kept.
                        if (ParsecData.Commands[inputType].Excecute(input, data.GetTypeName()) is NameData res)
                        {
                            if (!string.IsNullOrEmpty(res.SystemName))
                            {
                                Name = res;
                            }
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(input, data.GetTypeName());
                        }
                    }
                    else if (inputType == BrainParam.DisplayNameDataParam.TYPE)
                    {
                        // Display names are handled the same way as names and overwrite the same
                        // Name property, so whichever of the two comes last takes effect.
                        if (ParsecData.Commands[inputType].Excecute(input, data.GetTypeName()) is NameData res)
                        {
                            if (!string.IsNullOrEmpty(res.SystemName))
                            {
                                Name = res;
                            }
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(input, data.GetTypeName());
                        }
                    }
                    else if (inputType == BrainParam.CellTypeDataParam.TYPE)
                    {
                        // The type is read from the entry's second item. An entry with fewer items
                        // or an empty value leaves CellType unchanged, which is null if it was
                        // never set.
                        if (input.Propertys.Count > 1 && !string.IsNullOrEmpty(input.Propertys[1].Data))
                        {
                            CellType = input.Propertys[1].Data;
                        }
                    }
                    else if (!string.IsNullOrEmpty(Name.SystemName) && Name.SystemName == input.Data)
                    {
                        // スキップ
                    }
                    else
                    {
                        // Reached only when the entry's Data differs from the current system name,
                        // so an entry matching it, such as the one that supplied the provisional
                        // name, is skipped. Each converted result must be a PropertyData or a
                        // ViewData.
                        var output = input.ToConvertData(data.GetTypeName());
                        foreach (var elem in output)
                        {
                            // PropertyData型
                            if (elem is PropertyData prop)
                            {
                                PropertyList.Add(prop);
                            }
                            // ViewData型
                            else if (elem is ViewData view)
                            {
                                ViewList.Add(view);
                            }
                            else
                            {
                                // Any other converted type is reported against the source entry,
                                // once for each such element.
                                CommandCheck.Instance.SetErrorCommand(input, data.GetTypeName());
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
        /// Registers the cell, then builds the output list. A pcbsch cell returns only wires. Any
        /// other cell returns the non-symbol objects of its views, plus one library when the views
        /// held symbols.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            // Cells is keyed by system name, and the first cell registered under a name keeps that
            // key. A cell with an empty name is not registered at all.
            if (!string.IsNullOrEmpty(Name.SystemName))
            {
                // パーツの登録
                if (!CR5000FileHelper.Instance.Cells.ContainsKey(Name.SystemName))
                {
                    CR5000FileHelper.Instance.Cells[Name.SystemName] = this;
                }
            }
            List<AbstractData> res = new List<AbstractData>();
            // クリア
            CR5000FileHelper.Instance.Views = new Dictionary<string, ViewData>();
            int parameter = 0;
            // The library name defaults to the current library's name, or stays empty when there
            // is none; a layerout property overrides it.
            LibraryData PrivateLibrary = CR5000FileHelper.Instance.GetState_CurrentLibraryData();

            // LibraryName
            var LibraryName = string.Empty;
            if (PrivateLibrary != null)
            {
                LibraryName = PrivateLibrary.Name.GetNameString();
            }
            foreach (var elem in PropertyList)
            {
                if (elem.Name.SystemName.ToLower() == "param_style")
                {
                    // parameter counts every comma-separated piece, including empty ones and capa.
                    // Only named pins other than capa are registered as extra keys of the form
                    // name,pin. Example: cell X with style A,B,capa gives parameter 3 and the keys
                    // X,A and X,B. A later param_style entry replaces the count.
                    var pinNames = elem.Text.GetString().Split(',');
                    parameter = pinNames.Count();
                    foreach (var pin in pinNames)
                    {
                        if (!string.IsNullOrEmpty(pin) && pin != "capa" && !string.IsNullOrEmpty(Name.SystemName) && !CR5000FileHelper.Instance.Cells.ContainsKey(Name.SystemName + "," + pin))
                        {
                            CR5000FileHelper.Instance.Cells[Name.SystemName + "," + pin] = this;
                        }
                    }
                }
                else if (elem.Name.SystemName.ToLower() == "layerout")
                {
                    // If several layerout properties exist, the last one's text is used.
                    LibraryName = elem.Text.GetString();
                }
            }

            string SymbolGroupInstanceID;
            string gateInstance;
            List<LibraryHasGate> templategates;
            ProjectHasLibrary ProjectHasLibrary;
            Header_objs MasHeader;

            // A null CellType is treated as not pcbsch. A pcbsch cell becomes only signal
            // wires joining consecutive symbol pin centres, using the style of the first line in
            // the view, or solid, colour 0 and thickness 0 if there is none. For n pins, n - 1
            // wires are made.
            if (CellType?.ToLower() == "pcbsch")
            {
                foreach (var view in ViewList)
                {
                    // 始点と終点
                    List<System.Drawing.PointL> points = new List<System.Drawing.PointL>();
                    var viewPins = view.GetSymbolPins();
                    var preLinetype = LineType.Solid;
                    uint preColor = 0;
                    Int64 preThickness = 0;
                    // Only the first line item's style is taken; every later line is ignored.
                    foreach (var elem in view.ToGeometry())
                    {
                        if (elem.ObjectType == ItemType.LineItem)
                        {
                            preLinetype = elem.SharedLineType;
                            preColor = elem.SharedLineColor;
                            preThickness = elem.SharedThickness;
                            break;
                        }
                    }
                    // Pin centres from all keys are joined into one list in the dictionary's
                    // enumeration order. A wire can therefore join the last pin of one key to the
                    // first pin of the next.
                    foreach (var key in viewPins.Keys)
                    {
                        foreach (var viewPin in viewPins[key])
                        {
                            points.Add(viewPin.CenterPoint());
                        }
                    }
                    for (int i = 0; i + 1 < points.Count; i++)
                    {
                        var start = points[i];
                        var end = points[i + 1];
                        SignalWire line = new SignalWire(preLinetype, preColor, preThickness, start.X, start.Y, end.X, end.Y, "0");

                        res.Add(line);
                    }
                }
                // This early return skips library building, so the helper's ProjectHasLibrary
                // keeps its earlier value. The cell has still been registered and the view table
                // cleared.
                return res;
            }

            // Symbol Instance
            SymbolGroupInstanceID = AbstractHeader.GenerateNewId("SYMBOL_" + LibraryName);

            // All gates made below share this one instance ID, built from the cell name. The
            // symbol-group ID above is generated from the library name instead.
            gateInstance = "Gate_" + Name.GetNameString();

            templategates = new List<LibraryHasGate>();

            // A fresh library with a single symbol group is built on each call. Its path comes
            // from a new libraries-subtype header, and its shared name is the resolved library
            // name.
            ProjectHasLibrary = new ProjectHasLibrary()
            {
                Library = new Library("", true, false)
            };
            var ProjectHasSymbolGroup = new LibraryHasSymbolGroup();
            ProjectHasLibrary.Library.SymbolGroups.Add(ProjectHasSymbolGroup);
            ProjectHasSymbolGroup.InstanceID = SymbolGroupInstanceID;
            MasHeader = new Header_objs(Header.Spatials.convert, Header.SubTypes.libraries, AbstractHeader.GenerateNewId(LibraryName), null);
            ProjectHasLibrary.Library.Path = MasHeader.Path;
            ProjectHasLibrary.Library.SharedLibraryName = LibraryName;

            foreach (var view in ViewList)
            {

                // Symbol items are kept out of the result and held as gate templates tied to this
                // library and group, each with its own new symbols-subtype path. Every other item
                // goes straight into the result.
                foreach (var _item in view.ToObjects())
                {
                    // Symbolの時
                    if (_item.ObjectType == ItemType.SymbolItem)
                    {
                        Header_objs secHeader = new Header_objs(Header.Spatials.convert, Header.SubTypes.symbols, AbstractHeader.GenerateNewId(Name.GetNameString()), null);

                        Symbol temp_symbol = (Symbol)_item;
                        temp_symbol.LibraryInstanceID = ProjectHasLibrary.Library.InstanceID;
                        temp_symbol.SymbolGroupInstanceID = SymbolGroupInstanceID;
                        temp_symbol.GateInstanceID = gateInstance;
                        temp_symbol.ParentLibrary = ProjectHasLibrary.Library;
                        temp_symbol.Path = secHeader.Path;

                        templategates.Add(new LibraryHasGate() { SymbolLink = temp_symbol, SymbolName = Name.GetNameString() });
                    }
                    else
                    {
                        res.Add(_item);
                    }
                }
            }

            if (templategates.Count > 0)
            {
                if (parameter > 0)
                {
                    // Templates are cloned in rotation until the library's gate count reaches
                    // parameter, and the inner break stops partway through a round once it does.
                    // If each added gate raises that count by one, 2 templates and parameter 3
                    // give clones of the first, second and first again, numbered from counts 0, 1
                    // and 2.
                    while (ProjectHasLibrary.Library.GetLibraryHasGates().Count() < parameter)
                    {
                        foreach (var elem in templategates)
                        {
                            var gate = elem.Clone();
                            // The gate number comes from how many gates the library already has
                            // before this gate is added.
                            gate.GateNumber = Renrano.Utility.Converter.GateFooterConverter.ToGateFooterWithOutDiagonal(ProjectHasLibrary.Library.GetLibraryHasGates().Count());
                            ProjectHasLibrary.CreateSymbolFromGate(gate);
                            ProjectHasSymbolGroup.Gates.Add(gate);

                            // InstanceID and SymbolPath are assigned after the gate is added. The
                            // symbol path is the linked symbol's path with its spatial switched to
                            // qproj.
                            gate.InstanceID = gateInstance;
                            gate.SymbolPath = Header.Create(gate.SymbolLink.Path, null).TouchSpatial(Header.Spatials.qproj).Path;
                            if (ProjectHasLibrary.Library.GetLibraryHasGates().Count() >= parameter)
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Without a param_style count, each template becomes exactly one gate.
                    foreach (var elem in templategates)
                    {
                        var gate = elem.Clone();
                        gate.GateNumber = Renrano.Utility.Converter.GateFooterConverter.ToGateFooterWithOutDiagonal(ProjectHasLibrary.Library.GetLibraryHasGates().Count());
                        ProjectHasLibrary.CreateSymbolFromGate(gate);
                        ProjectHasSymbolGroup.Gates.Add(gate);

                        gate.InstanceID = gateInstance;
                        gate.SymbolPath = Header.Create(gate.SymbolLink.Path, null).TouchSpatial(Header.Spatials.qproj).Path;
                    }
                }
                // The library is returned only when at least one symbol was found.
                res.Add(ProjectHasLibrary.Library);
            }

            // The helper receives this library even when it holds no gates and was left out of the
            // result.
            CR5000FileHelper.Instance.ProjectHasLibrary = ProjectHasLibrary;
            return res;
        }

        /// <summary>
        /// Only componentsch cells take part; a cell without a cell type is skipped. Port types and
        /// power nets are set for schematic views only.
        /// </summary>
        public void SetPortProperty()
        {
            if(CellType?.ToLower() != "componentsch")
            {
                return;
            }

            foreach(var view in ViewList)
            {
                if(view.ViewType.ToLower() == "schematic")
                {
                    view.SetPortTypes();
                    view.SetPowerNets();
                }
            }
        }

        /// <summary>
        /// Collects the geometry of every view in list order. It neither changes helper state nor
        /// builds libraries.
        /// </summary>
        public List<AbstractData> ToGeometry()
        {
            List<AbstractData> objects = new List<AbstractData>();
            foreach (var view in ViewList)
            {
                objects.AddRange(view.ToGeometry());
            }
            return objects;
        }


        #region Property
        private NameData _name;
        [DataMember]
        public NameData Name
        {
            set
            {
                // Setters raise the before and after change events only when the value differs.
                // Collections compare by reference, so a replacement list with the same contents
                // still raises both events.
                if (_name == null || !_name.Equals(value))
                {
                    OnBeforePropertyChanged(MethodBase.GetCurrentMethod().Name, this);
                    _name = value;
                    OnAfterPropertyChanged(MethodBase.GetCurrentMethod().Name, this);
                }
            }
            get { return _name; }
        }
        private string _cellType;
        [DataMember]
        public string CellType
        {
            set
            {
                if (_cellType == null || !_cellType.Equals(value))
                {
                    OnBeforePropertyChanged(MethodBase.GetCurrentMethod().Name, this);
                    _cellType = value;
                    OnAfterPropertyChanged(MethodBase.GetCurrentMethod().Name, this);
                }
            }
            get { return _cellType; }
        }
        // id_data
        private ObservableCollection<PropertyData> _propertyList;
        [DataMember]
        public ObservableCollection<PropertyData> PropertyList
        {

            set
            {
                if (_propertyList == null || !_propertyList.Equals(value))
                {
                    OnBeforePropertyChanged(MethodBase.GetCurrentMethod().Name, this);
                    _propertyList = value;
                    OnAfterPropertyChanged(MethodBase.GetCurrentMethod().Name, this);
                }
            }
            get { return _propertyList; }
        }
        // view_data
        private ObservableCollection<ViewData> _viewList;
        [DataMember]
        public ObservableCollection<ViewData> ViewList
        {
            set
            {
                if (_viewList == null || !_viewList.Equals(value))
                {
                    OnBeforePropertyChanged(MethodBase.GetCurrentMethod().Name, this);
                    _viewList = value;
                    OnAfterPropertyChanged(MethodBase.GetCurrentMethod().Name, this);
                }
            }
            get { return _viewList; }
        }
        #endregion

        /// <summary>
        /// Starts with empty lists and an empty name, so SetDatas can add items and ToObjects can
        /// read Name.SystemName before any assignment. Only the after-change event is raised for
        /// each.
        /// </summary>
        public CellData()
        {
            _viewList = new ObservableCollection<ViewData>();
            OnAfterPropertyChanged(nameof(ViewList), this);
            _propertyList = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged(nameof(PropertyList), this);
            _name = new NameData();
            OnAfterPropertyChanged(nameof(Name), this);
        }

        public virtual CellData Clone()
        {
            // Shallow copy: the clone shares Name and both lists with the original, so adding to
            // the clone's list also changes this cell.
            return (CellData)MemberwiseClone();
        }
    }
}
