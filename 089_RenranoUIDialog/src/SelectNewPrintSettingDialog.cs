/*
 * Offers two lists of output kinds, three for schematics and ten for PCBs, and turns the chosen
 * entry into a new print setting object. Selecting in one list clears the other, so at most one
 * list holds a selection at a time. OK, through the routed command or a double-click, is allowed
 * only while one list has a selection. After OK the caller calls CreateSelectSetting, which maps
 * the selected PrintType to a concrete AbstractPrintSetting and seeds BOM settings from the
 * project manager passed to the constructor.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;

using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// SelectNewPrintSettingDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class SelectNewPrintSettingDialog : RenranoWindow, ISelectNewPrintSettingDialog
    {

        /// <summary>
        /// Kept for CreateSelectSetting, which reads the project environment's BomSetting when a
        /// BOM entry is chosen.
        /// </summary>
        private IProjectManager pm;

        public RoutedCommand OKCommand { get; set; }
        public RoutedCommand CancelCommand { get; set; }
        public SelectNewPrintSettingDialog(IProjectManager pm)
        {
            InitializeComponent();
            this.pm = pm;
            DataContext = this;

            OKCommand = new RoutedCommand("OKCommand", typeof(EditPortPinDialog));
            CancelCommand = new RoutedCommand("CancelCommand", typeof(EditPortPinDialog));

            // The can-execute callback lets OKCommand report that it cannot run while neither list
            // has a selection.
            CommandBindings.Add(new CommandBinding(
                OKCommand,
                (a, b) => DoOk(),
                OnCanExecuteOk));

            CommandBindings.Add(new CommandBinding(
                CancelCommand,
                (a, b) => DoCancel()));

            // Double-click goes straight to DoOk, which rechecks that a selection exists, so a
            // double-click with nothing selected returns false without calling the base.
            ctlSchSettings.MouseDoubleClick += (a, b) => DoOk();
            ctlPCBSettings.MouseDoubleClick += (a, b) => DoOk();

            ctlSchSettings.SelectionChanged += ctlSchSettings_SelectionChanged;
            ctlPCBSettings.SelectionChanged += ctlPCBSettings_SelectionChanged;

            // The schematic list offers only Print, Bomlist and Netlist; the PCB list adds the
            // Gerber, drill, coordinate, ODB and IPC-2581B outputs.
            var coll_schsetting = new ObservableCollection<PrintType>()
                            {
                                PrintType.Print
                                ,PrintType.Bomlist
                                ,PrintType.Netlist
                            };
            ctlSchSettings.ItemsSource = coll_schsetting;
            var coll_pcbsetting = new ObservableCollection<PrintType>()
                            {
                                PrintType.Print
                                ,PrintType.Bomlist
                                ,PrintType.Netlist
                                ,PrintType.Gerber
                                ,PrintType.GerberPrint
                                ,PrintType.NCDrill
                                ,PrintType.NCDrillList
                                ,PrintType.PartCoordinate
                                ,PrintType.Odb
                                ,PrintType.IPC2581B                            
                            };
            ctlPCBSettings.ItemsSource = coll_pcbsetting;
        }

        private void ctlSchSettings_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (ctlSchSettings.SelectedItem != null)
            {
                // Clearing the other list raises its SelectionChanged, but its SelectedItem is
                // then null, so the two handlers do not clear each other back and forth.
                ctlPCBSettings.SelectedItem = null;
            }
        }

        private void ctlPCBSettings_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (ctlPCBSettings.SelectedItem != null)
            {
                ctlSchSettings.SelectedItem = null;
            }
        }


        #region 作成した設定を返すメソッド
        /// <summary>
        /// Checks the schematic list first, then the PCB list, and returns null when neither has a
        /// selection. For example, Bomlist in the PCB list returns a PCBBomPrintSetting whose
        /// BomSetting is the result of Clone on the project's BomSetting, while Print in the
        /// schematic list returns a SchSheetPrintSetting.
        /// </summary>
        public AbstractPrintSetting CreateSelectSetting()
        {
            if (ctlSchSettings.SelectedItem != null)
            {
                switch ((PrintType)ctlSchSettings.SelectedItem)
                {
                    case PrintType.Print:
                        return new SchSheetPrintSetting();

                    case PrintType.Bomlist:
                        var bom_sch = new SchBomPrintSetting();
                        bom_sch.BomSetting = pm.ProjectEnvironment.BomSetting.Clone();
                        return bom_sch;
                    case PrintType.Netlist:
                        return new NetlistPrintSetting();


                }
            }
            if (ctlPCBSettings.SelectedItem != null)
            {
                switch ((PrintType)ctlPCBSettings.SelectedItem)
                {
                    case PrintType.Print:
                        return new PCBExportPrintSetting();

                    case PrintType.Bomlist:
                        var bom_pcb = new PCBBomPrintSetting();
                        bom_pcb.BomSetting = pm.ProjectEnvironment.BomSetting.Clone();
                        return bom_pcb;
                        
                    case PrintType.Netlist:
                        return new PCBNetlistPrintSetting();

                    case PrintType.Gerber:
                        return new GerberPrintSetting();

                    case PrintType.GerberPrint:
                        return new GerberExportPrintSetting();

                    case PrintType.NCDrill:
                        return new NCDrillPrintSetting();

                    case PrintType.NCDrillList:
                        return new NCDrillChartPrintSetting();

                    case PrintType.PartCoordinate:
                        return new PartCoordinatePrintSetting();

                    case PrintType.Odb:
                        return new OdbPrintSetting();

                    case PrintType.IPC2581B:
                        return new IPCPrintSetting();
                }
            }

            return null;
        }
        #endregion


        public override bool DoOk()
        {
            // Short-circuits so base.DoOk runs only when a selection exists; otherwise it returns
            // false.
            return CanExecuteOk() && base.DoOk();
        }

        private void OnCanExecuteOk(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = CanExecuteOk();
        }
        /// <summary>
        /// Shared by the command binding and DoOk, so the command state and the double-click path
        /// follow the same rule.
        /// </summary>
        private bool CanExecuteOk()
        {
            if (ctlSchSettings.SelectedItem != null)
                return true;
            if (ctlPCBSettings.SelectedItem != null)
                return true;
            return false;
        }
        #region IFactoryProduct
        #region IDialog (Initialize)
        /// <summary>
        /// ダイアログの戻り値を取得/設定します
        /// </summary>
        bool? Interface.UI.IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
        #endregion IDialog (Initialize)
        #endregion IFactoryProduct

        /// <summary>
        /// Nested so both lists and CreateSelectSetting share one set of values; in
        /// CreateSelectSetting each member maps to one setting class per list.
        /// </summary>
        public enum PrintType
        {
            Print,
            Bomlist,
            Netlist,
            Gerber,
            GerberPrint,
            NCDrill,
            NCDrillList,
            PartCoordinate,
            Odb,
            IPC2581B
        }
    }
}
