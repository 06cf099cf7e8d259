/*
 * Base panel for design-rule settings that shows one ComboBox column per area name in a GridView
 * and lets the user add or remove areas through routed commands. The constructor stores the PCB
 * data core and binds the three commands, but NetClassViewModel has to be set by a subclass before
 * RecalcColumn or any command handler runs. The add and remove handlers edit every assign's
 * AreaSetting list, then call RecalcColumn and raise a property change. RecalcColumn rebuilds the
 * area columns from the view model's area names, reusing cached columns, and keeps the GridView it
 * was given so later parameterless calls can refresh the same grid.
 */
using Renrano.Data.PCB;
using Renrano.Interface.UI.Window;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public abstract class AbstractDRSettingPanel : AbstractSettingPanel
    {
        #region 列幅調整メソッド

        /// <summary>
        /// 以前に作ったカラムを保存しておく
        /// </summary>
        private Dictionary<string, GridViewColumn> columns = new Dictionary<string, GridViewColumn>();
        /// <summary>
        /// 作ったグリッドビューを保存しておく。
        /// </summary>
        private GridView gridView;

        /// <summary>
        /// グリッドビューを編集する。
        /// </summary>
        protected void RecalcColumn()
        {
            // Until a subclass has called RecalcColumn(GridView) once, no grid is stored, so this
            // overload does nothing.
            if (gridView != null)
                RecalcColumn(gridView);
        }

        /// <summary>
        /// OnAddArea reads the PCB's design rule area IDs and their shared area names through this
        /// reference.
        /// </summary>
        protected Interface.Manager.IPCBDataCore _pcb;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AbstractDRSettingPanel(Interface.Manager.IPCBDataCore pcb)
        {
            // The PCB reference is stored before the commands are bound, so it is already set if a
            // command runs.
            _pcb = pcb;
            // Commands are created and bound in the base constructor, before any subclass
            // constructor body runs.
            InitializeEvent();
        }

        /// <summary>
        /// グリッドビューを編集する。
        /// </summary>
        protected virtual void RecalcColumn(GridView gridView)
        {

            //コラムリスト（Values）の中身を参照し、GriｄVieｗからコラムを取り除く。
            foreach (var column in columns.Values)
                gridView.Columns.Remove(column);

            // Every cached area column was just taken out of the grid, so the columns added below
            // for these names end up after the grid's other columns, in the order the view model
            // returns them.
            var areaNames = NetClassViewModel.GetAreaNames();

            //AreaNamesの中身をareaNameと参照する。
            foreach (var areaName in areaNames)
            {
                //コラムを空集合にする。
                GridViewColumn column = null;
                // A cached column is reused, so its template and any width the user changed
                // survive a rebuild.
                if (columns.ContainsKey(areaName))
                    //コラムにコラムキーの値を取る。
                    column = columns[areaName];
                else
                {
                    //（新しくインスタンスを生成）コラムのヘッダーにareaNameを入れる。
                    column = new GridViewColumn { Header = areaName, Width = 130 };

                    //DataTempleteクラスのインスタンスを生成。
                    DataTemplate dataTemplate = new DataTemplate();

                    //FrameworkElementFactoryクラスのインスタンスを生成
                    FrameworkElementFactory comboBox = new FrameworkElementFactory(typeof(ComboBox));

                    //バインドメソッドにItemsSourceProperをバインド
                    comboBox.SetBinding(ComboBox.ItemsSourceProperty,
                                 new Binding(nameof(NetClassViewModel) + "." + nameof(NetClassRuleCommonViewModel.SettingNames))
                                 {
                                     RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(AbstractDRSettingPanel), 1)
                                 });

                    //バインドメソッドにIsSelectedPorpertyをバインド
                    comboBox.SetBinding(ComboBox.IsSelectedProperty,
                                 new Binding(nameof(ListViewItem.IsSelected))
                                 {
                                     RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(ListViewItem), 1)
                                 });
                    // This binding has no source or RelativeSource, so it resolves against the
                    // row's data context and reads and writes the Assigns indexer entry for this
                    // area name.
                    comboBox.SetBinding(ComboBox.SelectedValueProperty,
                                 new Binding("Assigns[{0}]".F(string.Concat(areaName.Formats("{0}").ToArray())))
                                 {
                                     // TwoWay with PropertyChanged writes each selection back to
                                     // the row's assign as soon as it changes, not when focus
                                     // leaves.
                                     Mode = BindingMode.TwoWay,
                                     UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                                 });
                    // TryFindResource returns null when the key is missing, and the ComboBox then
                    // falls back to its default style.
                    comboBox.SetValue(ComboBox.StyleProperty, Application.Current.TryFindResource("DefaultComboBoxStyle"));
                    // Gives the column the sort key "Area." for GridViewSortHelper.
                    comboBox.SetValue(GridViewSortHelper.SortKeyProperty, "Area.");
                    dataTemplate.VisualTree = comboBox;

                    //コラムのセルテンプレートにdataTempletを入れる。
                    column.CellTemplate = dataTemplate;
                }
                // Reused and new columns alike are appended here, because every cached column was
                // removed at the top.
                gridView.Columns.Add(column);
                // The cache is updated even for reused columns, so it always holds the columns now
                // shown.
                columns[areaName] = column;
            }

            //「keyの新しい空集合」に「Keysの中で、NetClassReviewModelのAreaNamesに無い物が含まれる」をセットする。
            var residual = columns.Keys.Except(areaNames).ToArray();

            // Names still cached but no longer returned by the view model are dropped. Their
            // columns were already removed from the grid at the top. If such an area is added
            // again later, a fresh column is built for it.
            for (int i = 0; i < residual.Length; i++)
            {
                //comlumnに文字型配列のresidual[i]を入れる。
                string column = residual[i];
                columns.Remove(column);
            }
            // Stored so the parameterless RecalcColumn can redo the same grid after areas are
            // added or removed.
            this.gridView = gridView;
        }

        #endregion

        #region Area追加削除
        /// <summary>
        /// RecalcColumn, the command handlers and the ComboBox ItemsSource binding (path
        /// NetClassViewModel.SettingNames, found through FindAncestor) all read this view model.
        /// </summary>
        private ISettingViewModel _netClassViewModel;
        /// <summary>
        /// ネットクラスごとの設定
        /// </summary>
        public ISettingViewModel NetClassViewModel
        {
            get { return _netClassViewModel; }
            set { _netClassViewModel = value; }
        }

        #region COmmand

        #region AddAreaCommand
        private RoutedCommand _AddAreaCommand;
        public RoutedCommand AddAreaCommand
        {
            get { return _AddAreaCommand; }
            set { _AddAreaCommand = value; }
        }
        #endregion

        #region RemoveAreaCommand
        private RoutedCommand _RemoveAreaCommand;
        public RoutedCommand RemoveAreaCommand
        {
            get { return _RemoveAreaCommand; }
            set { _RemoveAreaCommand = value; }
        }
        #endregion

        #region SettingNetClassCommand
        private RoutedCommand _SettingNetClassCommand;
        public RoutedCommand SettingNetClassCommand
        {
            get { return _SettingNetClassCommand; }
            set { _SettingNetClassCommand = value; }
        }
        #endregion

        #endregion

        #region InitializeEvent
        /// <summary>
        /// イベント処理の初期化、RoutedCommand作る
        /// </summary>
        private void InitializeEvent()
        {
            // Each panel instance creates its own command objects, owned by
            // AbstractDRSettingPanel, and XAML reaches them through these properties.
            AddAreaCommand = new RoutedCommand("AddAreaCommand", typeof(AbstractDRSettingPanel));
            RemoveAreaCommand = new RoutedCommand("RemoveAreaCommand", typeof(AbstractDRSettingPanel));
            SettingNetClassCommand = new RoutedCommand("SettingNetClassCommand", typeof(AbstractDRSettingPanel));

            // Bound in this panel's CommandBindings, so a command raised inside the panel routes
            // to these handlers.
            CommandBindings.Add(new CommandBinding(AddAreaCommand, OnAddArea));
            CommandBindings.Add(new CommandBinding(RemoveAreaCommand, OnRemoveArea));
            CommandBindings.Add(new CommandBinding(SettingNetClassCommand, OnSettingNetClass));
        }
        #endregion

        #region コマンド処理

        #region OnAddArea
        private void OnAddArea(object sender, ExecutedRoutedEventArgs args)
        {
            //areaNameListにPCB上の設計領域IDを入れる。
            var areaNames = new HashSet<string>();
            // The shared area names of all design rule areas go into a set, so an area name used
            // by several areas is offered only once.
            foreach (var row in _pcb.DataManager.Objects.AllDesignRuleAreaIDs)
                areaNames.Add(_pcb.DataManager.Objects[row].SharedAreaName.ToStringOrEmpty());
            // Areas whose name comes back empty are not offered.
            areaNames.Remove(string.Empty);

            //ViewModellのエリアネームに、既にAreaNameListの中で、ViewModelにあるものを除いた要素を足していく。
            var modNames = NetClassViewModel.GetAreaNames();
            // Only names the view model does not have yet are listed. For example, PCB names {A,
            // B, C} with model names {A} give a dialog listing B and C.
            ListDialog ld = new ListDialog(areaNames.Except(modNames));

            //ldがトゥルーなら、selectedsのAreaSettingの中にareaNameを追加していく。
            if (ld.ShowDialog() == true)
            {
                // Each chosen area is added to every assign, with the setting name taken from the
                // StringTable as its default. The new column then has a value on every row.
                foreach (var areaName in ld.Selecteds)
                {
                    foreach (DRCSettingAssign dsa in NetClassViewModel.Assigns)
                        dsa.AreaSettings.AreaSetting.Add(new AreaSettingsAreaSetting() { AreaName = areaName, SettingName = StringTable.GetString(195588) });
                }

                //　変更通知を生成
                RecalcColumn();
                // Notifies listeners under the name "AdvancedSettingOnAddArea" after the columns
                // have been rebuilt.
                OnPropertyChanged("AdvancedSettingOnAddArea");
            }
        }
        #endregion

        #region OnRemoveArea
        /// <summary>
        /// エリアネームを消し去る
        /// </summary>
        private void OnRemoveArea(object sender, ExecutedRoutedEventArgs args)
        {
            //NetClassViewModelのエリアネームをsourceに入れたダイアログインスタンスを生成
            ListDialog ld = new ListDialog(NetClassViewModel.GetAreaNames());

            //ldがトゥルーならば、selectedsの中身をareaNameに入れ、areaNameと同じならアレイセッティングからareaNameを消去。
            if (ld.ShowDialog() == true)
            {
                // For every chosen area and every assign, the first AreaSetting entry with that
                // name is removed.
                foreach (string areaName in ld.Selecteds)
                    foreach (DRCSettingAssign dsa in NetClassViewModel.Assigns)
                        foreach (AreaSettingsAreaSetting dri in dsa.AreaSettings.AreaSetting)
                        {

                            if (dri.AreaName == areaName)
                            {
                                // The break follows the Remove at once, so enumeration of the
                                // changed list does not go on. Only one matching entry per assign
                                // is removed on each run.
                                dsa.AreaSettings.AreaSetting.Remove(dri);
                                break;
                            }
                        }

                //　変更通知を生成
                RecalcColumn();
                // Notifies listeners under the name "AdvancedSettingOnRemoveArea" after the
                // columns have been rebuilt.
                OnPropertyChanged("AdvancedSettingOnRemoveArea");
            }
        }
        #endregion

        #region OnSettingNetClass
        private void OnSettingNetClass(object sender, ExecutedRoutedEventArgs args)
        {

            // Searches the visual tree upward for the hosting DrcMrcSettingDialog. When the panel
            // is not inside one, the null check makes the command do nothing.
            DrcMrcSettingDialog win = WpfUtility.GetVisualParent<DrcMrcSettingDialog>(this);
            win?.SelectedNetClass();
        }
        #endregion

        #endregion

        #endregion

        #region ファイアからDefault

        /// <summary>
        /// Reports success without writing anything. RouteLengthSettingPanel.DoOK returns this
        /// result as its own.
        /// </summary>
        public override bool SaveDefault()
        {
            return true;
        }

        /// <summary>
        /// Reports success without reading anything.
        /// </summary>
        public override bool ReadDefault()
        {
            return true;
        }
        #endregion

        /// <summary>
        /// Panels of this kind use the config extension type.
        /// </summary>
        public override ExtensionType FileExtension => ExtensionType.config;
    }
}
