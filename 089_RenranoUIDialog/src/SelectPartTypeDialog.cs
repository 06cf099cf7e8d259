/*
 * Lists every PCB footprint of the core's data manager as a bindable row. Each row shows the
 * reference, footprint name, value, a part number and a part type taken from the footprint's
 * electrical attribute. The constructor sets up column sorting, binds two routed commands (export
 * runs DoOk, cancel closes the window), makes the window its own DataContext and then fills
 * BOMDatas. Rows read the wrapped footprint on every get, so the column name passed in decides
 * where PartNumber comes from.
 */
using Renrano.Interface;
using Renrano.Type;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.UI.Dialog;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Footprint Part 타입 선택 Dialog
    /// </summary>
    public partial class SelectPartTypeDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, INotifyPropertyChanged, ISelectPartTypeDialog
    {
        private Renrano.Interface.Manager.IPCBDataCore _core;
        private Renrano.Utility.Wpf.GridViewSortHelper _sort_helper;

        /// <summary>
        /// 생성자
        /// </summary>
        public SelectPartTypeDialog(Renrano.Interface.Manager.IPCBDataCore core, string partNumberColName)
        {
            this.InitializeComponent();
            _core = core;

            // Single-key sorting on the BOM list, set up after InitializeComponent has created
            // ctlBomList.
            _sort_helper = new Renrano.Utility.Wpf.GridViewSortHelper(this.ctlBomList) { IsMultiKey = false };
            _sort_helper.AutoRegistHandler();

            // Each window creates its own routed commands, named from the string table and owned
            // by this type; the bindings below attach their handlers.
            this.ExportBomCommand = new RoutedCommand(StringTable.GetString(35814), typeof(SelectPartTypeDialog));
            this.CancelCommand = new RoutedCommand(StringTable.GetString(35836), typeof(SelectPartTypeDialog));

            this.CommandBindings.Add(new CommandBinding(ExportBomCommand, OnExportBom));
            this.CommandBindings.Add(new CommandBinding(CancelCommand, (a, b) => this.DoCancel()));

            this.AddEventlisner();

            // With the window as DataContext, the XAML binds straight to BOMDatas and both
            // commands.
            this.DataContext = this;

            // OfType keeps only FootPrint instances and skips every other object type; rows added
            // after binding still reach the view through ObservableCollection change
            // notifications.
            foreach (var fp in _core.DataManager.Objects.FootPrints.OfType<Data.PCB.FootPrint>())
            {
                this.BOMDatas.Add(new InnerPartWrapper(fp, partNumberColName));
            }
        }

        #region
        private void AddEventlisner()
        {
            this.ctlBomList.RegistryCalcAction();
        }
        #endregion

        #region Public Property
        public RoutedCommand ExportBomCommand { get; set; }
        public RoutedCommand CancelCommand { get; set; }
        #endregion

        #region INotifyPropertyChanged
        #region BOMDatas
        private ObservableCollection<ISelectPartTypeDialogInnerPartWrapper> _data_list = null;

        public ObservableCollection<ISelectPartTypeDialogInnerPartWrapper> BOMDatas
        {
            // Created on first access, so BOMDatas never returns null, even before the
            // constructor's loop runs.
            get { return _data_list ?? (_data_list = new ObservableCollection<ISelectPartTypeDialogInnerPartWrapper>()); }
        }
        #endregion

        #region ExcelCommand
        private void OnExportBom(object sender, ExecutedRoutedEventArgs args)
        {
            this.DoOk();
        }
        #endregion

        #region DoOk
        public override bool DoOk()
        {
            return base.DoOk();
        }
        #endregion

        #region DoCancel
        public override bool DoCancel()
        {
            // Closes the window directly and reports success without calling the base
            // implementation.
            this.Close();
            return true;
        }
        #endregion

        /// <summary>
        /// INotifyPropertyChanged의 구현입니다.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region InnerPartWrapper
        /// <summary>
        /// Footprint를 뷰에 바인딩 할 수 있는 객체로 표현
        /// </summary>
        [FactoryProductClass(FactoryProductType.Service)]
        public class InnerPartWrapper : INotifyPropertyChanged, ISelectPartTypeDialogInnerPartWrapper
        {
            private Data.PCB.FootPrint _footprint;
            private string _bom_col_name;
            private PartType _part_type;

            public InnerPartWrapper(Data.PCB.FootPrint fp, string partNumberColName)
            {
                _footprint = fp;
                _bom_col_name = partNumberColName;
                // Defaults to Other and keeps it when the attribute is missing, is not a key in
                // the dictionary, or maps to a bit type other than the three handled below.
                this.PartType = PartType.Other;
                // The attribute is looked up by the enum member's name, and its value is then used
                // as a dictionary key.
                var is_electronicals = _footprint.GetFootPrintHasAttribute(DefinitionedAttribute.ElectricalPartType.ToString());
                if (is_electronicals != null &&
                    ElectricalPartType.Dictionary.ContainsKey(is_electronicals))
                {
                    // For example, an attribute value whose dictionary entry has bit type Resistor
                    // gives PartType.Resistor.
                    switch (ElectricalPartType.Dictionary[is_electronicals].ToBitType())
                    {
                        case ElectricalPartType.BitType.Capacitor:
                            this.PartType = PartType.Capacitor;
                            break;
                        case ElectricalPartType.BitType.Resistor:
                            this.PartType = PartType.Resistor;
                            break;
                        case ElectricalPartType.BitType.Inductor:
                            this.PartType = PartType.Inductor;
                            break;
                    }
                }
            }

            #region Property
            /// <summary>
            /// footprint의 전기적 Part 타입에 따라 구분되는 타입 값입니다.
            /// </summary>
            public PartType PartType
            {
                get { return _part_type; }
                set { _part_type = value; }
            }
            public string PartNumber
            {
                get
                {
                    // When the column name equals ComponentFileName's name, the footprint's view
                    // name (in mm) is used instead of an attribute.
                    if (_bom_col_name == DefinitionedAttribute.ComponentFileName.ToString())
                    {
                        return _footprint.ViewName(UnitType.mm, true, false);
                    }

                    // Takes the first attribute whose name matches exactly and case-sensitively; a
                    // footprint without one gives an empty string, for example when the column
                    // name is "X" and no attribute is named "X".
                    var attr = _footprint.GetAttributes().FirstOrDefault(a => a.Name == _bom_col_name);
                    if (attr == null) return string.Empty;
                    return attr.Value;
                }
                set
                {

                }
            }

            public string FootprintName
            {
                get
                {
                    return _footprint.Name; 
                }
                set
                {
                }

            }

            public string Reference
            {
                get
                {
                    return _footprint.Reference;
                }
                set
                {
                }
            }

            public string Value
            {
                get
                {
                    // Reads the attribute named by a string-table entry, with the same
                    // empty-string fallback as PartNumber.
                    var attr = _footprint.GetAttributes().FirstOrDefault(a => a.Name == StringTable.GetString(35396));
                    if (attr == null) return string.Empty;
                    return attr.Value;
                }
                set
                {

                }
            }
            #endregion

            public event PropertyChangedEventHandler PropertyChanged;
        }
        #endregion

    }
}
