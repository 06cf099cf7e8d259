/*
 * Settings page for the SOLDAFEN pin connection matrix, where each cell sets the error type stored
 * for a pair of pin electrical types. The constructor builds one property accessor per unordered
 * type pair and hands them to a PinMatrixViewModel bound to ctlPinMatrix. Mouse handlers on cells
 * and on row or column titles record the hovered position in the shared SystemSettingDialogConfig
 * and apply its SelectedErrorType to a whole row or column. Edited values reach a SOLDAFEN
 * environment only through DoOK or DoUpdateProjectEnv.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Disposables;
using System.Reactive.Concurrency;


using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Controls.Primitives;


using Renrano.Data;
using Renrano.Type;
using Renrano.Utility;
using Renrano.UI.Dialog.SystemSetting.SettingPanel.PinMatrixSetting;

using Renrano.Interface.UI.Window;

using CheckBox = System.Windows.Controls.CheckBox;
namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    // The cell base of the pin matrix (Row/Col), not SystemSetting.NodeViewModel of the enclosing namespace.
    using NodeViewModel = Renrano.UI.Dialog.SystemSetting.SettingPanel.PinMatrixSetting.NodeViewModel;

    /// <summary>
    /// PinMatrixSettingPanelの相互作用ロジック
    /// </summary>
    public partial class PinMatrixSettingPanel : AbstractSettingPanel
    {
        IRenranoWindow _window;
        internal ProjectEnvironmentSOLDAFEN soldafenEnvironment;
        internal EditType currentEditType;
        BigInteger targetBit = BigInteger.MinusOne; // every bit set (BigInteger has no MaxValue)
        /// <summary>
        /// OR of the bits of the Schematic, SingleSchematic and DeviceBlock edit types.
        /// </summary>
        BigInteger methodBit = EditType.Schematic.ToBit() | EditType.SingleSchematic.ToBit() | EditType.DeviceBlock.ToBit();

        internal PinMatrixViewModel PinMatrixViewModel { get; set; }
        #region コンストラクタ
        public PinMatrixSettingPanel(IRenranoWindow window, ProjectEnvironment config)
        {
            InitializeComponent();
            this._window = window;
            this.soldafenEnvironment = config.SOLDAFEN;

            this.currentEditType = EditType.Pin;

            Initialize();

            // The view model is both kept in the property and set as the matrix's data context,
            // while DataContext = this serves the panel's own bindings such as DialogConfig.
            ctlPinMatrix.DataContext = PinMatrixViewModel = new PinMatrixViewModel(this, _window, CreatePinMatrixPropertyAccesseser());

            DataContext = this;
            //Desctructorで解除する
        }

        private void Initialize()
        {
            ctlPinMatrix.Background = new SolidColorBrush(Colors.Transparent);
            ctlPinMatrix.BorderThickness = new Thickness(0);
        }
        #endregion

        #region データバインディング
        /// <summary>
        /// データバインディングを行います
        /// </summary>
        private void BindConfig()
        {
            // Clearing first makes the next assignment a real change even though it is the same
            // view model instance, so WPF re-evaluates every binding under ctlPinMatrix; assigning
            // the same value alone would not.
            ctlPinMatrix.DataContext = null;
            ctlPinMatrix.DataContext = PinMatrixViewModel;
        }
        #endregion
        #region ヘルパメソッド
        /// <summary>
        /// <see cref="PinMatrixViewModel"/>に渡す<see cref="PinMatrixPropertyAccesseser"/>を生成します
        /// </summary>
        private List<Renrano.UI.Dialog.SystemSetting.SettingPanel.PinMatrixSetting.PinMatrixPropertyAccesseser> CreatePinMatrixPropertyAccesseser()
        {
            List<Renrano.UI.Dialog.SystemSetting.SettingPanel.PinMatrixSetting.PinMatrixPropertyAccesseser> list = new List< Renrano.UI.Dialog.SystemSetting.SettingPanel.PinMatrixSetting.PinMatrixPropertyAccesseser>();
            // Getter and setter shared by all accessors: the getter renders the stored setting for
            // a type pair as a string, and the setter maps that string back through
            // ErrorType.Dictionary before storing it.
            Func<ProjectEnvironmentSOLDAFEN, string, string, string> getValue = (env, e1, e2) => env.GetSOLDAFENPinConnectionSetting(e1, e2).ToString();
            Action<ProjectEnvironmentSOLDAFEN, string, string, string> setValue = (env, e1, e2, value) => env.SetSOLDAFENPinConnectionSetting(e1, e2, ErrorType.Dictionary[value]);
            List<string> types = PinMatrixViewModel.Types;
            for (int i = 0; i < types.Count; i++)
            {
                string type1 = types[i];
                // k starts at i, so only the diagonal and upper triangle are built, one accessor
                // per unordered pair. For types A, B, C this gives A.A, A.B, A.C, B.B, B.C, C.C:
                // six entries, n(n+1)/2 in general, each keyed type1.type2.
                for (int k = i; k < types.Count; k++)
                {
                    string type2 = types[k];
                    list.Add(new Renrano.UI.Dialog.SystemSetting.SettingPanel.PinMatrixSetting.PinMatrixPropertyAccesseser(type1 + "." + type2, type1, type2, getValue, setValue));
                }
            }
            return list;
        }
        #endregion
        /// <summary>
        /// PinMatrixの絡んのError表示非表示の切り替えを行うイベントハンドラ
        /// </summary>
        private void ErrorTypeCheckBox_Click(object sender, RoutedEventArgs e)
        {
            (e as RoutedEventArgs).Handled = true;
            // The event is marked handled and the box's own toggle is overwritten: it ends showing
            // the state derived from DialogConfig.SelectedErrorType, so a click sets the box to
            // that state instead of flipping it.
            CheckBox c = sender as CheckBox;
            c.IsChecked = Renrano.Utility.Extension.ErrorType_.ToBool3(DialogConfig.SelectedErrorType);
            OnPropertyChanged("PinMatrixViewModel");
        }
        private void title_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // n is null when the sender's DataContext is not a NodeViewModel; then neither branch
            // runs and only the change notification fires.
            NodeViewModel n = (sender as FrameworkElement).DataContext as NodeViewModel;

            // A column title sets every error cell in its column to this state, and a row title
            // sets every cell in its row. For a column title with Col 2, each
            // ErrorTypeSetViewModel whose Col is 2 gets IsChecked = state.
            bool? state = Renrano.Utility.Extension.ErrorType_.ToBool3(DialogConfig.SelectedErrorType);
            if (n is ElectricTypeColTitleViewModel)
            {
                int col = n.Col;
                foreach (var item in PinMatrixViewModel.Settings.Where(v => v is ErrorTypeSetViewModel))
                {
                    var c = (item as ErrorTypeSetViewModel);
                    if (item.Col == col)
                    {
                        c.IsChecked = state;
                    }
                }
            }
            else if (n is ElectricTypeRowTitleViewModel)
            {
                int row = n.Row;
                foreach (var item in PinMatrixViewModel.Settings.Where(v => v is ErrorTypeSetViewModel))
                {
                    var c = (item as ErrorTypeSetViewModel);
                    if (item.Row == row)
                    {
                        c.IsChecked = state;
                    }
                }
            }
            OnPropertyChanged("PinMatrixViewModel");
        }

        #region プロパティ
        /// <summary>
        /// システム設定ダイアログのパネルの状態の設定にアクセスします
        /// </summary>
        public Renrano.Data.Serialize.Config.SystemSettingDialogConfig DialogConfig { get { return Renrano.Data.Serialize.Config.AbstractConfig.SystemSettingDialogConfig; } }
        #endregion

        #region Funcs

        private void FixEditValue(ProjectEnvironmentSOLDAFEN targetEnv)
        {
            foreach (var item in PinMatrixViewModel.Settings)
            {
                item.SetEditValue(targetEnv);
            }
        }

        private void mouseEnter(object sender, MouseEventArgs e)
        {
            // Records the hovered position in the shared dialog config: a cell sets both indexes,
            // a row title sets its row with column -1, and a column title sets its column with row
            // -1. Other nodes leave the indexes as they were.
            NodeViewModel node = (sender as FrameworkElement).DataContext as NodeViewModel;
            if (node is ErrorTypeSetViewModel)
            {
                ErrorTypeSetViewModel target = node as ErrorTypeSetViewModel;
                DialogConfig.SelectedPinMatrixRowIndex = target.Row;
                DialogConfig.SelectedPinMatrixColIndex = target.Col;
            }
            else if (node is ElectricTypeRowTitleViewModel)
            {
                DialogConfig.SelectedPinMatrixRowIndex = node.Row;
                DialogConfig.SelectedPinMatrixColIndex = -1;
            }
            else if (node is ElectricTypeColTitleViewModel)
            {
                DialogConfig.SelectedPinMatrixRowIndex = -1;
                DialogConfig.SelectedPinMatrixColIndex = node.Col;
            }
        }
        private void mouseLeave(object sender, MouseEventArgs e)
        {

        }
        #endregion

        #region IDestroyable メンバ
        /// <summary>
        /// 対応するオブジェクトの種類
        /// </summary>
        public override List<string> TargetElements
        {
            get
            {
                return TargetElements_static;
            }
        }

        public static List<string> TargetElements_static
        {
            get
            {
                // A new list is returned on each read, so a caller may change it without affecting
                // later reads.
                return new List<string> { "SOLDAFEN.Pin", "SOLDAFEN.SingleSchematicPin" };
            }
        }
        #endregion

        #region 名前
        /// <summary>
        /// このパネルの名前（所謂ページ名）を取得します
        /// </summary>
        public override string Name
        {
            get
            {
                return LM.GetResource(LM.String.Dialog_SystemConfigDialog_SOLDAFEN_PinMatrixSetting);
            }
        }
        #endregion

        #region SettingPanel
        public override bool SaveDefault()
        {
            return true;
        }

        public override bool ReadDefault()
        {
            // Reloads nothing itself: it rebinds the matrix and raises a change for
            // PinMatrixViewModel so the view re-reads the existing view model.
            BindConfig();
            OnPropertyChanged("PinMatrixViewModel");
            return true;
        }

        public override bool DoOK()
        {
            // Writes into the SOLDAFEN environment captured at construction, not one read fresh from
            // the project.
            FixEditValue(soldafenEnvironment);
            return true;
        }

        public override bool CanDoOK()
        {
            return true;
        }

        public override bool DoUpdateProjectEnv(ProjectEnvironment env)
        {
            // Writes each cell's edited value into the SOLDAFEN part of the given environment
            // instead of the captured one.
            FixEditValue(env.SOLDAFEN);
            return true;
        }

        public override ExtensionType FileExtension => ExtensionType.config; // 書けないが意味はあるはずなのでnullにしないでおく
        #endregion
    }
}
