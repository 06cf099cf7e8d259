/*
 * Backs a settings panel for library clearance rules. The constructor wraps the PCB environment
 * and its current library clearance rule in a view model, binds the view to it, and forwards the
 * view model's property changes through the panel. When the dialog confirms with DoOK, the six top
 * and bottom SMD/DIP clearances are copied from the view model into the rule before SaveDefault
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Renrano.Interface.Manager;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// LibraryClearanceSettingPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class LibraryClearanceSettingPanel : AbstractMRCSettingPanel
    {
        #region フィールド

        /// <summary>PCBデータのコアクラス</summary>
        private IPCBDataCore _pcb;

        /// <summary>モデルビュー</summary>
        private LibraryClearanceViewModel _vm;

        #endregion

        #region コンストラクタ

        public LibraryClearanceSettingPanel(IPCBDataCore pcb)
            : base(pcb)
        {
            InitializeComponent();
            _pcb = pcb;
            // The view model is seeded from the environment and the current rule object, and
            // FixToSetting later writes its six values back into that same rule.
            _vm = new LibraryClearanceViewModel(pcb.Environment, pcb.Environment.DesignRule.LibraryClearance);
            AddEventlisner();
            this.DataContext = _vm;
        }

        void AddEventlisner()
        {
            _vm.PropertyChanged += _vm_PropertyChanged;
        }

        void _vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Re-raises each view model change under the same property name, so listeners on the
            // panel see edits made in the view.
            OnPropertyChanged(e.PropertyName);
        }

        #endregion

        #region メソッド

        /// <summary>
        /// ビューの状態を設定値に反映する
        /// </summary>
        private void FixToSetting()
        {
            // The rule is fetched from the environment again here, so the values land on whatever
            // rule object the design holds at confirm time.
            var rule = _pcb.Environment.DesignRule.LibraryClearance;
            rule.TopSMDtoSMD = _vm.TopSMDtoSMD;
            rule.TopDIPtoDIP = _vm.TopDIPtoDIP;
            rule.TopSMDtoDIP = _vm.TopSMDtoDIP;
            rule.BottomSMDtoSMD = _vm.BottomSMDtoSMD;
            rule.BottomDIPtoDIP = _vm.BottomDIPtoDIP;
            rule.BottomSMDtoDIP = _vm.BottomSMDtoDIP;
        }

        #endregion

        #region プロパティ

        /// <summary>設定ウインドウのタブ名</summary>
        public override string Name { get { return LM.GetResource(LM.String.LibraryClearance_Name_LibraryClearance); } }

        /// <summary>チェックの対象</summary>
        public override List<string> TargetElements
        {
            get
            {
                return TargetElements_static;
            }
        }

        /// <summary>チェックの対象（静的)</summary>
        public static List<string> TargetElements_static
        {
            get
            {
                // A new list is built on each read, so a caller that changes the returned list
                // does not affect later reads.
                return new List<string>() {                   
                    "LibraryGroup"
                };
            }
        }

        #endregion

        /// <summary>設定を反映して保存する</summary>
        public override bool DoOK()
        {
            // Copying first means the rule already holds the edited values when SaveDefault runs,
            // and its result becomes DoOK's return value.
            FixToSetting();
            return SaveDefault();
        }
    }
}
