/*
 * Backs the BOM export settings dialog: it loads the visible attribute headers of a settings model
 * into an observable list of AttributeItem2 rows and copies the export path, grouping, no-mount
 * and variation options into reactive properties. The user can then add, delete, reorder, import
 * and export attribute columns. Three constructors cover a sheet or board core and the batch
 * schematic and PCB list settings, and each of them fills the properties before calling
 * _subscribe. Each property subscription replays the loaded value at once. Every change to the
 * list, to a row's name or length, or to an option property is forwarded through
 * NotifyPropertyChangedCommand, and each emission of Attributes rebuilds the per-row subscriptions
 * held in _attribute_subscriptions. The properties and commands from _create_property and
 * _create_command must exist before any constructor body runs, because every body writes into them
 * straight away.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Text;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using Renrano.Utility.Const;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Path = System.IO.Path;
using Directory = System.IO.Directory;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ExportBomSettingControl用ModelView
    /// </summary>
    internal sealed class ExportBomSettingControlViewModel : AbstractReactivePropertyViewModel
    {
        /// <summary>
        /// BOM設定属性の項目
        /// </summary>
        internal class AttributeItem2 : AbstractReactivePropertyViewItem
        {
            #region ReactiveProperty

            /// <summary>
            /// 属性名
            /// </summary>
            /// <returns>属性名ビューモデル</returns>
            public ReactiveProperty<string> Name { get; private set; }

            /// <summary>
            /// 最小列幅
            /// </summary>
            /// <returns>属性列幅ビューモデル</returns>
            public ReactiveProperty<double> Length { get; private set; }

            /// <summary>
            /// システム属性かどうか
            /// </summary>
            /// <returns>システム属性かどうかビューモデル</returns>
            public ReactiveProperty<bool> IsSystemAttribute { get; private set; }

            /// <summary>
            /// データが削除可能かどうか
            /// </summary>
            /// <returns>データが削除可能かどうかビューモデル</returns>
            public ReactiveProperty<bool> IsDeletable { get; private set; }

            /// <summary>
            /// コンボボックスの選択状態
            /// </summary>
            /// <returns>選択状態ビューモデル</returns>
            public ReactiveProperty<bool> IsEnable { get; private set; }

            #endregion ReactiveProperty

            /// <param name="model">BOM設定属性ヘッダのModel</param>
            /// <param name="is_used_in_sheet">BOM設定に使われている属性か</param>
            internal AttributeItem2(BomSettingAttributeHeader model, bool is_used_in_sheet)
            {
                // モデルのデータをビューモデルのデータにコピー
                Name.Value = model.AttributeName;
                // Length is copied from the header's column length. Only this constructor sets it;
                // the name-only constructor keeps the default of 100 given in _create_property.
                Length.Value = model.ColumnLength;
                // IsEnable starts true and is narrowed only in the branch below, for names outside
                // ModifiableAttribute.
                IsEnable.Value = true;
                // IsSystemAttribute is true exactly when the name is a key of
                // DefinitionedAttribute.Dictionary.
                IsSystemAttribute.Value = DefinitionedAttribute.Dictionary.ContainsKey(model.AttributeName);
                // A null or empty name makes the row non-deletable, which _event_delete checks
                // before removing anything.
                IsDeletable.Value = !string.IsNullOrEmpty(model.AttributeName);

                // Names listed in ModifiableAttribute stay enabled whatever is_used_in_sheet says.
                // Both branches end in one _subscribe call.
                if (ModifiableAttribute.Contains(Name.Value))
                {
                    _subscribe();
                }
                else
                {
                    // For any other name, is_used_in_sheet decides. For example, a header whose
                    // name is outside ModifiableAttribute and absent from the used set ends with
                    // IsEnable false.
                    IsEnable.Value = is_used_in_sheet;
                    _subscribe();
                }
            }

            /// <param name="name">属性名</param>
            /// <param name="is_used_in_sheet">BOM設定に使われている属性か</param>
            internal AttributeItem2(string name, bool is_used_in_sheet)
            {
                // モデルのデータをビューモデルのデータにコピー
                Name.Value = name;
                // Mirrors the header constructor but leaves Length at its default of 100. Rows
                // added through _event_add and _event_import_column are built here.
                IsEnable.Value = true;
                IsSystemAttribute.Value = DefinitionedAttribute.Dictionary.ContainsKey(name);
                IsDeletable.Value = !string.IsNullOrEmpty(name);
                // Same enable rule as the header constructor: listed names are always enabled, and
                // other names follow is_used_in_sheet.
                if (ModifiableAttribute.Contains(name))
                {
                    _subscribe();
                }
                else
                {
                    IsEnable.Value = is_used_in_sheet;
                    _subscribe();
                }
            }

            /// <summary>
            /// Model生成
            /// </summary>
            public BomSettingAttributeHeader GetModel()
            {
                // Builds a new header on each call. IsVisible is always true because hidden
                // headers were never loaded as rows, so a model rebuilt from these rows holds no
                // hidden headers.
                return new BomSettingAttributeHeader()
                {
                    AttributeName = Name.Value,
                    ColumnLength = Length.Value,
                    IsVisible = true
                };
            }

            /// <summary>
            /// ReactiveProperty初期化処理
            /// </summary>
            protected override void _create_property()
            {
                // Created before either constructor body runs, since both bodies assign Name.Value
                // immediately. Each property is added to _cd, so it is disposed together with _cd.
                Name = new ReactiveProperty<string>()
                    .AddTo(_cd);

                // Column width starts at 100. ReactivePropertyMode.Default keeps
                // distinct-until-changed and the replay of the latest value on subscribe.
                Length = new ReactiveProperty<double>(100, ReactivePropertyMode.Default)
                    .AddTo(_cd);

                IsSystemAttribute = new ReactiveProperty<bool>()
                    .AddTo(_cd);

                IsDeletable = new ReactiveProperty<bool>()
                    .AddTo(_cd);

                IsEnable = new ReactiveProperty<bool>()
                    .AddTo(_cd);
            }

            /// <summary>
            /// リアクティブプロパティのストリーム設定
            /// </summary>
            private void _subscribe()
            {
                // Each Subscribe receives the current value at once because of the
                // replay-on-subscribe mode. The handlers below are empty, so these subscriptions
                // do nothing beyond that.
                Name.Subscribe(_event_changed_name);
                Length.Subscribe(_event_changed_length);
                IsSystemAttribute.Subscribe(_event_changed_is_system_attribute);
                IsDeletable.Subscribe(_event_changed_is_deletable);
                IsEnable.Subscribe(_event_changed_is_enable);
            }

            #region event

            /// <summary>
            /// 属性名変更イベントハンドラ
            /// </summary>
            private void _event_changed_name(string name)
            {
            }

            /// <summary>
            /// 属性列幅変更イベントハンドラ
            /// </summary>
            private void _event_changed_length(double length)
            {
            }

            /// <summary>
            /// システム属性変更イベントハンドラ
            /// </summary>
            private void _event_changed_is_system_attribute(bool is_system_attribute)
            {
            }

            /// <summary>
            /// 削除可否変更イベントハンドラ
            /// </summary>
            private void _event_changed_is_deletable(bool is_system_attribute)
            {
            }

            /// <summary>
            /// コンボボックス選択状態変更イベントハンドラ
            /// </summary>
            private void _event_changed_is_enable(bool is_enable)
            {
            }

            #endregion event
        }

        #region ReactiveProperty

        /// <summary>
        /// Variation名一覧
        /// </summary>
        /// <returns>Variation名一覧</returns>
        public ReactiveProperty<string[]> VariationNames { get; private set; }

        /// <summary>
        /// Variation名を変更できるか
        /// </summary>
        /// <returns>Variation名を変更できるかビューモデル</returns>
        public ReactiveProperty<bool> CanSelectVariation { get; private set; }

        /// <summary>
        /// 選択中のVariation名
        /// </summary>
        /// <returns>選択中のVariation名ビューモデル</returns>
        public ReactiveProperty<string> SelectedVariationName { get; private set; }

        /// <summary>
        /// 保存パス
        /// </summary>
        /// <returns>保存パスビューモデル</returns>
        public ReactiveProperty<string> ExportPath { get; private set; }

        /// <summary>
        /// 属性リスト
        /// </summary>
        /// <returns>属性リストビューモデル</returns>
        public ReactiveProperty<ReactiveCollection<AttributeItem2>> Attributes { get; private set; }

        /// <summary>
        /// 未実装パーツをライブラリに登録するか
        /// </summary>
        /// <returns>未実装パーツライブラリ登録フラグビューモデル</returns>
        public ReactiveProperty<bool> IsExportNoMountLibrary { get; private set; }

        /// <summary>
        /// 未実装パーツを出力時に計上するかフラグ
        /// </summary>
        /// <returns>未実装パーツ出力時・計上フラグビューモデル</returns>
        public ReactiveProperty<bool> IsCountNoMountParts { get; private set; }

        /// <summary>
        /// 同じ属性の部品を１つにまとめて出力するかフラグ
        /// </summary>
        /// <returns>同じ属性の部品を１つにまとめて出力するかフラグビューモデル</returns>
        public ReactiveProperty<bool> IsGroupingSameAttribute { get; private set; }

        /// <summary>
        /// [IsGroupingSameAttribute=true]一覧表形式にして出力するかフラグ
        /// </summary>
        /// <returns>一覧表形式にして出力するかフラグビューモデル</returns>
        public ReactiveProperty<bool> IsGroupingViewFormatListing { get; private set; }

        /// <summary>
        /// [IsGroupingSameAttribute=true]一覧表形式にせずに出力するかフラグ
        /// </summary>
        /// <returns>一覧表形式にせずに出力するかフラグビューモデル</returns>
        public ReactiveProperty<bool> IsGroupingViewFormatGrouping { get; private set; }

        /// <summary>
        /// 選択中の属性
        /// </summary>
        /// <returns>選択中の属性ビューモデル</returns>
        public ReactiveProperty<AttributeItem2?> SelectedAttribute { get; private set; }

        /// <summary>
        /// 選択中の属性配列
        /// </summary>
        /// <returns>選択中の属性配列ビューモデル</returns>
        public ReactiveProperty<AttributeItem2[]> SelectedAttributes { get; private set; }

        #endregion ReactiveProperty

        #region ReactiveCommand

        /// <summary>
        /// 追加
        /// </summary>
        /// <returns>追加コマンド</returns>
        public ReactiveCommand AddCommand { get; private set; }

        /// <summary>
        /// 削除
        /// </summary>
        /// <returns>削除コマンド</returns>
        public ReactiveCommand DeleteCommand { get; private set; }

        /// <summary>
        /// 上へ
        /// </summary>
        /// <returns>上へコマンド</returns>
        public ReactiveCommand MoveUpCommand { get; private set; }

        /// <summary>
        /// 下へ
        /// </summary>
        /// <returns>下へコマンド</returns>
        public ReactiveCommand MoveDownCommand { get; private set; }

        /// <summary>
        /// 列をインポート
        /// </summary>
        /// <returns>列をインポートコマンド</returns>
        public ReactiveCommand ImportColumnsCommand { get; private set; }

        /// <summary>
        /// 列をエクスポート
        /// </summary>
        /// <returns>列をエクスポートコマンド</returns>
        public ReactiveCommand ExportColumnsCommand { get; private set; }

        /// <summary>
        /// パス選択ボタン
        /// </summary>
        /// <returns>パス選択ボタンコマンド</returns>
        public ReactiveCommand OpenExportPathCommand { get; private set; }

        /// <summary>
        /// OKボタン
        /// </summary>
        /// <returns>OKボタンコマンド</returns>
        public ReactiveCommand OKCommand { get; private set; }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        /// <returns>キャンセルボタンコマンド</returns>
        public ReactiveCommand CancelCommand { get; private set; }

        /// <summary>
        /// 初期値として保存
        /// </summary>
        /// <returns>初期値として保存コマンド</returns>
        public ReactiveCommand SaveAsDefaultCommand { get; private set; }

        /// <summary>
        /// プロパティの変更を通知
        /// </summary>
        /// <returns>プロパティの変更を通知コマンド</returns>
        public ReactiveCommand NotifyPropertyChangedCommand { get; private set; }

        #endregion ReactiveCommand

        /// <summary>
        /// 編集状態フラグ
        /// </summary>
        private readonly bool _is_batch_setting;

        /// <summary>
        /// 画面表示前に選択済みだった属性名
        /// </summary>
        private HashSet<string> _used_attributes;

        /// <summary>
        /// シートかどうか
        /// </summary>
        private bool _is_sheet;

        /// <summary>
        /// デフォルトディレクトリ
        /// </summary>
        private static string? DEFAULT_PATH { get => Environment.GetFolderPath(Environment.SpecialFolder.Personal).ToString(); }

        /// <summary>
        /// 属性のプロパティ通知の購読
        /// </summary>
        private CompositeDisposable _attribute_subscriptions = new CompositeDisposable();

        /// <summary>
        /// 可変属性の設定変更フラグ
        /// </summary>
        public bool IsBatchSetting { get => _is_batch_setting; }

        /// <param name="core">基板のCore</param>
        /// <param name="model">Modelインスタンス</param>
        internal ExportBomSettingControlViewModel(IDataCoreBase core, BomSetting model)
        {
            // 引数チェック
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            // _is_sheet picks the exclusion list in _get_additional_attr and the core that
            // supplies the variation setting. Any core that is not IDataCore is handled as a board
            // from here on.
            _is_sheet = core is IDataCore;

            // 属性のセット
            _used_attributes = new HashSet<string>();

            // すでに選択されている可変属性を取得する
            Messenger.Default.Send(new GenericMessage<ICollection<string>>(this, "GetUsed_ModifiableAttribute", _used_attributes));

            // Rows are built after the message is sent, so _used_attributes already holds whatever
            // receivers put into it. Each visible header becomes a row whose IsEnable depends on
            // membership in that set.
            foreach (var attr in model.AttributeHeader)
            {
                // 非表示の属性は無視
                if (attr.IsVisible)
                    Attributes.Value.Add(new AttributeItem2(attr, _used_attributes.Contains(attr.AttributeName)));
            }

            // The stored path is not kept as is. Only its directory and extension survive, and the
            // file name is rebuilt from the project name (and the board document name) plus the
            // current date.
            ExportPath.Value = _get_path_from_project_name(model.ExportPath, core);
            IsGroupingSameAttribute.Value = model.IsGroupingSameAttribute;
            IsGroupingViewFormatListing.Value = model.IsGroupingViewFormatListing;
            // The two format flags are set as opposites from one model value, so exactly one of
            // them is true after loading.
            IsGroupingViewFormatGrouping.Value = !model.IsGroupingViewFormatListing;
            // The core model calls this flag IsViewNoneBomExportLibrary, and it feeds the same
            // IsExportNoMountLibrary property that the batch constructors fill from their own
            // flag.
            IsExportNoMountLibrary.Value = model.IsViewNoneBomExportLibrary;
            IsCountNoMountParts.Value = model.IsCountNoMountParts;

            VariationSetting? variationSetting;
            // Both branches cast with ?., so a core whose type does not match leaves
            // variationSetting null and the variation block is skipped.
            if (_is_sheet)
                variationSetting = (core as IDataCore)?.ParentProject.ProjectEnvironment.VariationSetting;
            else
                variationSetting = (core as IPCBDataCore)?.ParentProject.ProjectEnvironment.VariationSetting;

            // The selector is filled only when a setting exists, it has at least one name and the
            // role is not community. Otherwise VariationNames stays an empty array and
            // CanSelectVariation stays false.
            if (variationSetting != null && variationSetting.VariationNames.Any() && !ApplicationRole.IsCommunity())
            {
                // The master name always comes first. For example, variations A and B give the
                // list [master, A, B].
                var variationNameList = new List<string> { StringMessage.MasterVariationName };
                variationNameList.AddRange(variationSetting.VariationNames.Select(o => o.Value));
                VariationNames.Value = variationNameList.ToArray();
                // An empty stored name falls back to the master entry, which is always the first
                // item of the list.
                SelectedVariationName.Value = model.VariationName.IsEmpty() ? StringMessage.MasterVariationName : model.VariationName;
                CanSelectVariation.Value = true;
            }

            // This constructor marks the view model as not a batch setting; the two list-setting
            // constructors set the flag to true.
            _is_batch_setting = false;
            // Subscribing last means each property handler fires once with the loaded values. The
            // Attributes handler then wires change tracking for the rows added above.
            _subscribe();
        }

        /// <param name="model">Modelインスタンス</param>
        internal ExportBomSettingControlViewModel(ExportSchematicsBomListSetting model, IEnumerable<string> used_attributes_in_sheet, IEnumerable<string> variation_names)
        {
            // 引数チェック
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            // Turns the caller's used names into a set once. Every lookup for row enabling and
            // dialog exclusion uses this set.
            var used_attr = used_attributes_in_sheet.ToHashSet();
            {
                // Unlike the core constructor, _is_sheet is fixed to true here, and the used names
                // come from the caller instead of a messenger request.
                _is_sheet = true;

                // 属性のセット
                _used_attributes = used_attr;

                // Same loading rule as the core constructor: hidden headers are skipped, and every
                // visible one becomes a row.
                foreach (var attr in model.AttributeHeader)
                {
                    // 非表示の属性は無視
                    if (attr.IsVisible)
                        Attributes.Value.Add(new AttributeItem2(attr, _used_attributes.Contains(attr.AttributeName)));
                }

                // The export path is taken verbatim, without rebuilding it from a project name.
                ExportPath.Value = model.ExportPath;
                IsGroupingSameAttribute.Value = model.IsGroupingSameAttribute;
                IsGroupingViewFormatListing.Value = model.IsGroupingViewFormatListing;
                IsGroupingViewFormatGrouping.Value = !model.IsGroupingViewFormatListing;
                IsExportNoMountLibrary.Value = model.IsExportNoMountLibrary;
                IsCountNoMountParts.Value = model.IsCountNoMountParts;

                // The selector is filled when names exist or the role is not community. So a
                // non-community role with no variation names still gets the list [master] with
                // selection enabled.
                if (variation_names.Any() || !ApplicationRole.IsCommunity())
                {
                    var variationNameList = new List<string> { StringMessage.MasterVariationName };
                    variationNameList.AddRange(variation_names);
                    VariationNames.Value = variationNameList.ToArray();
                    SelectedVariationName.Value = model.VariationName.IsEmpty() ? StringMessage.MasterVariationName : model.VariationName;
                    CanSelectVariation.Value = true;
                }
            }
            // Subscriptions are set up before _is_batch_setting is assigned; none of the handlers
            // shown read that field.
            _subscribe();
            _is_batch_setting = true;
        }

        /// <param name="model">Modelインスタンス</param>
        internal ExportBomSettingControlViewModel(ExportPcbBomListSetting model, IEnumerable<string> used_attributes_in_sheet, IEnumerable<string> variation_names)
        {
            // 引数チェック
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            var used_attr = used_attributes_in_sheet.ToHashSet();
            {
                // The board counterpart of the schematic list constructor. It differs only in
                // _is_sheet being false, which selects the shorter board exclusion list.
                _is_sheet = false;

                // 属性のセット
                _used_attributes = used_attr;

                foreach (var attr in model.AttributeHeader)
                {
                    // 非表示の属性は無視
                    if (attr.IsVisible)
                        Attributes.Value.Add(new AttributeItem2(attr, _used_attributes.Contains(attr.AttributeName)));
                }

                // Taken verbatim, as in the schematic list constructor.
                ExportPath.Value = model.ExportPath;
                IsGroupingSameAttribute.Value = model.IsGroupingSameAttribute;
                IsGroupingViewFormatListing.Value = model.IsGroupingViewFormatListing;
                IsGroupingViewFormatGrouping.Value = !model.IsGroupingViewFormatListing;
                IsExportNoMountLibrary.Value = model.IsExportNoMountLibrary;
                IsCountNoMountParts.Value = model.IsCountNoMountParts;

                // Same rule as the schematic list constructor: the selector is filled when names
                // are present or the role is not community.
                if (variation_names.Any() || !ApplicationRole.IsCommunity())
                {
                    var variationNameList = new List<string> { StringMessage.MasterVariationName };
                    variationNameList.AddRange(variation_names);
                    VariationNames.Value = variationNameList.ToArray();
                    SelectedVariationName.Value = model.VariationName.IsEmpty() ? StringMessage.MasterVariationName : model.VariationName;
                    CanSelectVariation.Value = true;
                }
            }

            // As in the other constructors, subscribing after loading replays every loaded value
            // once and wires the per-row subscriptions.
            _subscribe();
            _is_batch_setting = true;
        }

        /// <summary>
        /// ReactiveCommand初期化処理
        /// </summary>
        protected override void _create_command()
        {
            // AddCommand and the other plain commands can always execute. Only the delete command
            // and the two move commands carry a condition.
            AddCommand = new ReactiveCommand()
                .AddTo(_cd);

            // Enabled while at least one row is selected. SelectedAttributes starts as an empty
            // array, so the command starts disabled.
            DeleteCommand = SelectedAttributes.Select(selected => selected.Length != 0)
                                              .ToReactiveCommand()
                                              .AddTo(_cd);

            // CombineLatest re-evaluates _can_move_up whenever the selection or Attributes emits.
            // Because each collection change forces Attributes to notify, moving a selected row to
            // the top disables the command at once.
            MoveUpCommand = SelectedAttributes.CombineLatest(Attributes, _can_move_up)
                                              .ToReactiveCommand()
                                              .AddTo(_cd);

            // Re-evaluated the same way as MoveUpCommand, against the last row instead of the
            // first.
            MoveDownCommand = SelectedAttributes.CombineLatest(Attributes, _can_move_down)
                                                .ToReactiveCommand()
                                                .AddTo(_cd);

            ImportColumnsCommand = new ReactiveCommand()
                .AddTo(_cd);

            ExportColumnsCommand = new ReactiveCommand()
                .AddTo(_cd);

            OpenExportPathCommand = new ReactiveCommand()
                .AddTo(_cd);

            OKCommand = new ReactiveCommand()
                .AddTo(_cd);

            CancelCommand = new ReactiveCommand()
                .AddTo(_cd);

            // Executed after each tracked change. Its handler in this class is empty, so these
            // notifications matter only to outside subscribers of this public command.
            NotifyPropertyChangedCommand = new ReactiveCommand()
                .AddTo(_cd);
        }

        /// <summary>
        /// ReactiveProperty初期化処理
        /// </summary>
        protected override void _create_property()
        {
            // Starts as an empty array, so a bound combo box has a non-null source when no
            // variations apply.
            VariationNames = new ReactiveProperty<string[]>(Array.Empty<string>())
                .AddTo(_cd);

            CanSelectVariation = new ReactiveProperty<bool>()
                .AddTo(_cd);

            SelectedVariationName = new ReactiveProperty<string>()
                .AddTo(_cd);

            ExportPath = new ReactiveProperty<string>()
                .AddTo(_cd);

            // Holds a single collection instance. Rows are added, moved and removed inside it, and
            // the property is re-notified only through ForceNotify.
            Attributes = new ReactiveProperty<ReactiveCollection<AttributeItem2>>(new ReactiveCollection<AttributeItem2>())
                .AddTo(_cd);

            IsExportNoMountLibrary = new ReactiveProperty<bool>()
                .AddTo(_cd);

            IsCountNoMountParts = new ReactiveProperty<bool>()
                .AddTo(_cd);

            IsGroupingSameAttribute = new ReactiveProperty<bool>()
                .AddTo(_cd);

            IsGroupingViewFormatListing = new ReactiveProperty<bool>()
                .AddTo(_cd);

            IsGroupingViewFormatGrouping = new ReactiveProperty<bool>()
                .AddTo(_cd);

            // Null means no single row is selected; _event_delete sets or clears it after a
            // removal.
            SelectedAttribute = new ReactiveProperty<AttributeItem2?>()
                .AddTo(_cd);

            // Starts as an empty array, so the delete and move conditions can read Length from the
            // very first evaluation.
            SelectedAttributes = new ReactiveProperty<AttributeItem2[]>(Array.Empty<AttributeItem2>())
                .AddTo(_cd);
        }

        /// <summary>
        /// リアクティブプロパティのストリーム設定
        /// </summary>
        private void _subscribe()
        {
            //リアクティブプロパティが通知を受けとったとき実行されるメソッドを登録
            VariationNames.Subscribe(_event_changed_variation_names);
            CanSelectVariation.Subscribe(_event_changed_can_select_variation);
            SelectedVariationName.Subscribe(_event_changed_selected_variation_name);
            ExportPath.Subscribe(_event_changed_export_path);
            // This subscription replays at once and so wires the per-row Name and Length tracking
            // for the rows loaded by the constructor.
            Attributes.Subscribe(_event_changed_attributes);
            IsExportNoMountLibrary.Subscribe(_event_changed_is_export_no_mount_library);
            IsCountNoMountParts.Subscribe(_event_changed_is_count_no_mount_parts);
            IsGroupingSameAttribute.Subscribe(_event_changed_is_grouping_same_attribute);
            IsGroupingViewFormatListing.Subscribe(_event_changed_is_grouping_viewformat_listing);
            IsGroupingViewFormatGrouping.Subscribe(_event_changed_is_grouping_viewformat_grouping);
            SelectedAttribute.Subscribe(_event_changed_selected_attribute);
            SelectedAttributes.Subscribe(_event_changed_selected_attributes);
            // Command subscriptions do not replay, so the handlers below run only when a command
            // executes.
            AddCommand.Subscribe(_event_add);
            DeleteCommand.Subscribe(_event_delete);
            MoveUpCommand.Subscribe(_event_move_up);
            MoveDownCommand.Subscribe(_event_move_down);
            ImportColumnsCommand.Subscribe(_event_import_column);
            ExportColumnsCommand.Subscribe(_event_export_column);
            OpenExportPathCommand.Subscribe(_event_open_export_path);
            OKCommand.Subscribe(_event_ok);
            CancelCommand.Subscribe(_event_cancel);
            NotifyPropertyChangedCommand.Subscribe(_event_notify_property_changed);
        }

        /// <summary>
        /// プロパティ通知を購読しなおす。
        /// </summary>
        private void _reset_subscribe_attribute_property()
        {
            // Clearing disposes every earlier collection and row subscription, so re-subscribing
            // after each list change does not stack duplicates.
            _attribute_subscriptions.Clear();
            _subscribe_to_attribute_property_changes();
        }

        /// <summary>
        /// Attributesのプロパティ通知を購読する。
        /// </summary>
        private void _subscribe_to_attribute_property_changes()
        {
            // ComboboxのItemSource変更がそのまま通知されるため。
            if (Attributes.Value is null)
            {
                // Returns with nothing subscribed, leaving _attribute_subscriptions empty after
                // the Clear above.
                return;
            }

            // A collection change leaves Attributes.Value the same instance, so ForceNotify
            // re-emits it. That re-runs _event_changed_attributes, which disposes this
            // subscription and creates a fresh one.
            Attributes.Value.CollectionChangedAsObservable()
                            .Subscribe(_ => Attributes.ForceNotify())
                            .AddTo(_attribute_subscriptions);

            // Only Name and Length are watched. Each Subscribe replays the current value, so
            // re-subscribing n rows executes NotifyPropertyChangedCommand 2n times right away; for
            // example, 3 rows give 6 executions.
            foreach (var attribute in Attributes.Value)
            {
                attribute.Name.Subscribe(_ => NotifyPropertyChangedCommand.Execute())
                              .AddTo(_attribute_subscriptions);
                attribute.Length.Subscribe(_ => NotifyPropertyChangedCommand.Execute())
                                .AddTo(_attribute_subscriptions);
            }
        }

        #region event
        /// <summary>
        /// Variation名一覧変更イベントハンドラ
        /// </summary>
        private void _event_changed_variation_names(string[] variation_names)
        {
        }

        /// <summary>
        /// Variation名を変更できるか変更イベントハンドラ
        /// </summary>
        private void _event_changed_can_select_variation(bool can_select_variation)
        {
        }

        /// <summary>
        /// 選択中のVariation名変更イベントハンドラ
        /// </summary>
        private void _event_changed_selected_variation_name(string selected_variation)
        {
            // Each option handler only forwards the change through NotifyPropertyChangedCommand.
            // An exception raised by its subscribers is shown by ExceptionTool instead of leaving
            // the property setter.
            try
            {
                NotifyPropertyChangedCommand.Execute();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// 保存パス変更イベントハンドラ
        /// </summary>
        private void _event_changed_export_path(string export_path)
        {
            try
            {
                NotifyPropertyChangedCommand.Execute();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// 属性リスト変更イベントハンドラ
        /// </summary>
        private void _event_changed_attributes(IEnumerable<AttributeItem2> attributes)
        {
            try
            {
                // Per-row subscriptions are rebuilt first, so rows that were just added or moved
                // are tracked before listeners hear of the change.
                _reset_subscribe_attribute_property();

                NotifyPropertyChangedCommand.Execute();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// 未実装パーツをライブラリに登録するフラグ変更イベントハンドラ
        /// </summary>
        private void _event_changed_is_export_no_mount_library(bool is_export_no_mount)
        {
            try
            {
                // Same forwarding pattern as the other option handlers; the flag value itself is
                // not used here.
                NotifyPropertyChangedCommand.Execute();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// 未実装パーツを出力時に計上するフラグ変更イベントハンドラ
        /// </summary>
        private void _event_changed_is_count_no_mount_parts(bool is_count_no_mount)
        {
            try
            {
                NotifyPropertyChangedCommand.Execute();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// 同じ属性の部品を１つにまとめて出力するフラグ変更イベントハンドラ
        /// </summary>
        private void _event_changed_is_grouping_same_attribute(bool is_grouping_same_attribute)
        {
            try
            {
                // Changing the grouping flag does not touch the two format flags; they keep their
                // own values and are only forwarded.
                NotifyPropertyChangedCommand.Execute();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// [IsGroupingSameAttribute=true]一覧表形式にするかフラグ変更イベントハンドラ
        /// </summary>
        private void _event_changed_is_grouping_viewformat_listing(bool is_grouping_same_attribute)
        {
            try
            {
                NotifyPropertyChangedCommand.Execute();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// [IsGroupingSameAttribute=true]一覧表形式にしないフラグ変更イベントハンドラ
        /// </summary>
        private void _event_changed_is_grouping_viewformat_grouping(bool is_grouping_same_attribute)
        {
            try
            {
                NotifyPropertyChangedCommand.Execute();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// 選択中の属性変更イベントハンドラ
        /// </summary>
        private void _event_changed_selected_attribute(AttributeItem2? selected_attribute)
        {
        }

        /// <summary>
        /// 選択中の属性配列変更イベントハンドラ
        /// </summary>
        private void _event_changed_selected_attributes(AttributeItem2[] selected_attributes)
        {
        }

        /// <summary>
        /// 追加イベントハンドラ
        /// </summary>
        private void _event_add()
        {
            // Adds rows through the library attribute dialog, blocking names that must not be
            // confirmed there.
            try
            {
                // 禁止属性取得
                var exclude_attributes = _get_exclude_attributes();

                // ダイアログ表示
                bool isLibUse = true;
                // Dialog options: symbol and footprint attributes are offered and component ones
                // are not. No mounting code is given, global attributes are off, and part and
                // part-size attributes are always included.
                bool isSymbol = true;
                bool isFootPrint = true;
                bool isComponent = false;
                // Names hidden from the dialog: the fixed sheet or board set from
                // _get_additional_attr plus every used attribute.
                System.Collections.Generic.List<string> exclude = _get_additional_attr().ToList();
                string mountingCode = string.Empty;
                bool isGlobalAttribute = false;
                bool includePartsAttributes = true; // なぜかFalseになると何も選べなくなるため常にTrueに固定
                bool includePartSizeAttributes = true;
                SelectLibraryAttributeDialog.Option option = new SelectLibraryAttributeDialog.Option(isLibUse, isSymbol, isFootPrint, isComponent, exclude, mountingCode, isGlobalAttribute, includePartsAttributes, includePartSizeAttributes);

                // The dialog is disposed at the end of the block, whatever its result.
                using (var ssad = new SelectLibraryAttributeDialog(option))
                {
                    // 画面表示前に選択済みだった属性名を編集不可に指定する
                    foreach (var attribute in Attributes.Value)
                    {
                        // Every current row name is blocked, so this dialog cannot add the same
                        // attribute twice.
                        ssad.ViewModel.CanNotOkAttributes.Add(attribute.Name.Value);
                    }

                    // The names from _get_exclude_attributes, currently only the locked attribute,
                    // are blocked as well.
                    foreach (var attribute_name in exclude_attributes)
                    {
                        ssad.ViewModel.CanNotOkAttributes.Add(attribute_name);
                    }

                    // Rows are added only on OK. Each goes through the name-only constructor, so
                    // its width is 100 and its IsEnable follows ModifiableAttribute or the used
                    // set.
                    if (ssad.ShowDialog() == true)
                    {
                        foreach (var attribute in ssad.ViewModel.GetSelectionAttributes())
                        {
                            Attributes.Value.Add(new AttributeItem2(attribute.Name, _used_attributes.Contains(attribute.Name)));
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// 削除イベントハンドラ
        /// </summary>
        private void _event_delete()
        {
            try
            {
                // SelectedAttributes starts as an empty array, so this only guards against a
                // binding that writes null.
                if (SelectedAttributes.Value == null) return;

                // 選択した項目の削除
                // 選択された中で一番上の属性
                int index = int.MaxValue;

                // Every selected row is checked before anything is removed. A single non-deletable
                // row, one with an empty name, cancels the whole deletion and shows a warning that
                // names it.
                foreach (AttributeItem2 attribute in SelectedAttributes.Value)
                {
                    if (attribute.IsDeletable.Value == false)
                    {
                        var msg = StringMessage.ExportBomSetting_can_not_delete_attribute + DefinitionedAttribute.ToViewName(attribute.Name.Value) + StringMessage.ExportBomSetting_can_not_delete_attribute2;
                        MessageDialog.Show(StringMessage.KindAlert_Attention1 + StringMessage.OperationCanceled + StringMessage.Reason + msg, Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                        return;
                    }
                }

                // 削除していく
                foreach (AttributeItem2 attribute in SelectedAttributes.Value)
                {
                    // Tracks the smallest position among the removed rows. Earlier removals only
                    // shift rows below the topmost selected one, so the minimum equals that row's
                    // original index.
                    if (Attributes.Value.IndexOf(attribute) < index)
                        index = Attributes.Value.IndexOf(attribute);

                    Attributes.Value.Remove(attribute);
                }

                // 選択項目の変更
                index -= 1;
                // After the decrement, the row just above the removed block is selected. For
                // example, removing rows 2 and 4 selects row 1, while removing row 0 gives -1 and
                // clears the selection.
                if (index.ValidateRange(0, Attributes.Value.Count()))
                {
                    SelectedAttribute.Value = Attributes.Value[index];
                }
                else
                {
                    SelectedAttribute.Value = null;
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// 上へイベントハンドラ
        /// </summary>
        private void _event_move_up()
        {
            try
            {
                if (SelectedAttributes.Value == null) return;

                // 要素の上下を入れ替える
                var currentOrder = Attributes.Value.ToList();
                // The selected rows that are actually in the list, kept as a set for the
                // membership test below.
                var move_attributes = new HashSet<AttributeItem2>(currentOrder.Intersect(SelectedAttributes.Value.ToList()));

                // Rows are moved in top-to-bottom order, so a contiguous block keeps its order;
                // for example, selected rows at 1 and 2 move to 0 and 1.
                foreach (var attr in currentOrder.Where(move_attributes.Contains).ToList())
                {
                    // for文で削除追加してるのでindexが変わるので毎回取得する。
                    int index = Attributes.Value.IndexOf(attr);

                    // 見つからない場合は何もしない
                    if (index == -1) continue;

                    // The command is enabled only while the first row is unselected, so index - 1
                    // is at least 0 when this runs through the command.
                    Attributes.Value.Move(index, index - 1);
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// 下へイベントハンドラ
        /// </summary>
        private void _event_move_down()
        {
            try
            {
                if (SelectedAttributes.Value == null) return;

                // 要素の上下を入れ替える
                var bottomUpOrder = Attributes.Value.Reverse().ToList();
                // Built from the reversed list, so the loop below walks the selected rows from the
                // bottom up.
                var move_attributes = new HashSet<AttributeItem2>(bottomUpOrder.Intersect(SelectedAttributes.Value.ToList()));

                // Moving the bottom row first keeps a block intact; for example, selected rows 3
                // and 4 of six go to 4 and 5 without swapping places.
                foreach (var attr in bottomUpOrder.Where(move_attributes.Contains).ToList())
                {
                    // for文で削除追加してるのでindexが変わるので毎回取得する。
                    int index = Attributes.Value.IndexOf(attr);

                    // 見つからない場合は何もしない
                    if (index == -1) continue;

                    // Enabled only while the last row is unselected, so index + 1 stays inside the
                    // list when this runs through the command.
                    Attributes.Value.Move(index, index + 1);
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// 列をインポートイベントハンドラ
        /// </summary>
        private void _event_import_column()
        {
            try
            {
                // Starts in the user's Personal folder with the file name PartsList.txt, and
                // switches to the export path's directory when that directory exists.
                using (var dialog = FileDialog.CreateOpenTxtFileDialog())
                {
                    dialog.InitialDirectory = DEFAULT_PATH;
                    dialog.FileName = "PartsList.txt";

                    if (!string.IsNullOrEmpty(ExportPath.Value) && Directory.Exists(Path.GetDirectoryName(ExportPath.Value)))
                    {
                        dialog.InitialDirectory = Path.GetDirectoryName(ExportPath.Value);
                    }

                    if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                    // A cancelled dialog or a path rejected by IsEnablePath ends the import with
                    // the list unchanged.
                    if (!Renrano.Utility.IO.Path.IsEnablePath(dialog.FileName)) return;

                    // A set, so duplicate lines in the file yield a single row.
                    HashSet<string> importAttributes = new HashSet<string>();

                    var file = dialog.FileName;
                    // The encoding is detected from the file by BigTextHelper rather than taken
                    // from the dialog.
                    var encoding = BigTextHelper.get_encoding(file);

                    using (var streamReader = new StreamReader(file, encoding))
                    {
                        while (streamReader.Peek() > -1)
                        {
                            // Each line is trimmed and converted to its import name before
                            // entering the set.
                            importAttributes.Add(DefinitionedAttribute.ConvertAttributeNameToImport(streamReader.ReadLine().Trim()));
                        }
                    }

                    // 禁止属性取得
                    var exclude_attributes = _get_exclude_attributes();

                    // Excluded names are dropped, so the locked attribute never becomes an
                    // imported row.
                    foreach (var attribute in exclude_attributes)
                    {
                        importAttributes.Remove(attribute);
                    }

                    // An empty name is removed, because such a row could never be deleted.
                    importAttributes.Remove(string.Empty);
                    // Import replaces the list rather than merging into it. Every current row is
                    // removed before the imported names are added, each with the default width of
                    // 100.
                    Attributes.Value.Clear();

                    foreach (var item in importAttributes)
                    {
                        Attributes.Value.Add(new AttributeItem2(item, _used_attributes.Contains(item)));
                    }

                    MessageDialog.Show(StringMessage.ExportBomSetting_ImportComplete, Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// 列をエクスポートイベントハンドラ
        /// </summary>
        private void _event_export_column()
        {
            try
            {
                // Same dialog setup as the import: Personal folder, PartsList.txt, or the export
                // path's directory when it exists.
                using (var dialog = FileDialog.CreateSaveTextFileDialog())
                {
                    dialog.InitialDirectory = DEFAULT_PATH;
                    dialog.FileName = "PartsList.txt";

                    if (!string.IsNullOrEmpty(ExportPath.Value) && Directory.Exists(Path.GetDirectoryName(ExportPath.Value)))
                    {
                        dialog.InitialDirectory = Path.GetDirectoryName(ExportPath.Value);
                    }

                    if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                    if (!Renrano.Utility.IO.Path.IsEnablePath(dialog.FileName)) return;
                    List<string> exportNames = new List<string>();

                    // Row order is kept, and each name is converted to its export form, the
                    // counterpart of ConvertAttributeNameToImport.
                    foreach (var attr in Attributes.Value)
                    {
                        exportNames.Add(DefinitionedAttribute.ConvertAttributeNameToExport(attr.Name.Value));
                    }

                    // Written with the encoding chosen in the dialog. The completion message
                    // appears only when Write returns true.
                    if (StringsWriter.Instance.Write(dialog.FileName, exportNames, dialog.Encoding))
                    {
                        MessageDialog.Show(StringMessage.ExportBomSetting_ExportComplete, Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
                    }
                }

            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// パス選択ボタンイベントハンドラ
        /// </summary>
        private void _event_open_export_path()
        {
            try
            {
                // Chooses the BOM output file, preselecting the current file name and, when it
                // exists, its directory.
                using (var dialog = FileDialog.CreateSaveCsvFileDialog())
                {
                    dialog.InitialDirectory = DEFAULT_PATH;
                    dialog.FileName = Path.GetFileName(ExportPath.Value);

                    if (!string.IsNullOrEmpty(ExportPath.Value))
                    {
                        if (Directory.Exists(Path.GetDirectoryName(ExportPath.Value)))
                        {
                            dialog.InitialDirectory = Path.GetDirectoryName(ExportPath.Value);
                        }
                        // FilterIndex is 1-based. An extension of exactly .csv selects the second
                        // filter, and anything else selects the first.
                        if (Path.GetExtension(ExportPath.Value) == ".csv")
                        {
                            dialog.FilterIndex = 2;
                        }
                        else
                        {
                            dialog.FilterIndex = 1;
                        }
                    }

                    if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                    if (!Renrano.Utility.IO.Path.IsEnablePath(dialog.FileName)) return;

                    // Only a confirmed path that passes IsEnablePath replaces ExportPath, whose
                    // handler then notifies listeners.
                    ExportPath.Value = dialog.FileName;
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// OKボタンイベントハンドラ
        /// </summary>
        private void _event_ok()
        {
        }

        /// <summary>
        /// キャンセルボタンイベントハンドラ
        /// </summary>
        private void _event_cancel()
        {
        }

        /// <summary>
        /// プロパティリセットイベントハンドラ
        /// </summary>
        private void _event_notify_property_changed()
        {
        }

        /// <summary>
        /// プロジェクト名から保存先のパスを計算する。
        /// </summary>
        /// <param name="path">既存の相対パス。ルートディレクトリかProjectEnvironment.WorkingFileとなる。</param>
        /// <param name="core"></param>
        private string _get_path_from_project_name(string path, IDataCoreBase core)
        {
            // The default file name is the current date, formatted as day, abbreviated month and
            // two-digit year, plus .csv.
            var fileName = $"{DateTime.Now:ddMMMyy}.csv";
            var extension = ".csv";
            var directory = string.Empty;
            var project_name = _get_project_name(core);

            try
            {
                // A non-empty stored path supplies the extension; its own file name is never used.
                if (!path.IsEmpty())
                {
                    extension = Path.GetExtension(path);
                }
                // Any exception from these path calls is swallowed. Values set before the failing
                // call are kept, and the rest keep their defaults.
                directory = Path.GetDirectoryName(path);
                // The project name loses its extension before it becomes part of the file name.
                project_name = Path.GetFileNameWithoutExtension(project_name);
            }
            catch { }

            // With no directory, the user's Personal folder is used.
            if (directory.IsEmpty())
                directory = DEFAULT_PATH;

            // Schematic cores get project_date plus the extension. For example, a stored directory
            // D with extension .txt and a project P.x give D\P_<date>.txt; board cores add the
            // sanitized document name between project and date.
            if (core is IDataCore)
            {
                // 回路図BOMCSV
                fileName = Renrano.Utility.IO.Path.SanitizeFileName(project_name) + "_" + Path.GetFileNameWithoutExtension(fileName) + extension;
            }
            else if (core is IPCBDataCore pcb)
            {
                // 基板BOMCSV
                fileName = Renrano.Utility.IO.Path.SanitizeFileName(project_name) + "_" + Renrano.Utility.IO.Path.SanitizeFileName(pcb.DoucmentName) + "_" + Path.GetFileNameWithoutExtension(fileName) + extension;
            }

            // Joined with a backslash. A core of neither type keeps the plain date name with .csv,
            // whatever extension the stored path had.
            return directory + @"\" + fileName;
        }

        /// <summary>
        /// プロジェクト名を取得する
        /// </summary>
        /// <param name="core"></param>
        /// <returns></returns>
        private string _get_project_name(IDataCoreBase core)
        {
            // Returns an empty string for a core that is neither interface, and the board name
            // wins if a core were both.
            string ans = "";
            if (core is IDataCore cst)
            {
                ans = cst.ProjectName;
            }
            if (core is IPCBDataCore pcb)
            {
                ans = pcb.ProjectName;
            }

            return ans;
        }

        /// <summary>
        /// 禁止属性を取得する
        /// </summary>
        /// <returns></returns>
        private List<string> _get_exclude_attributes() => new List<string>
        {
            DefinitionedAttribute.IsLocked.ViewName
        };

        /// <summary>
        /// 追加情報を含むHashSetを取得する
        /// </summary>
        /// <returns></returns>
        private HashSet<string> _get_additional_attr()
        {
            // Builds the set of names the add dialog hides.
            HashSet<string> exclude = new HashSet<string>();
            if (_is_sheet)
            {
                // The sheet list has twelve names; it adds ExportNet and VariationComponent, which
                // the board list of ten leaves out.
                exclude.AddRange(new HashSet<string>()
                {
                    DefinitionedAttribute.Item.ViewName,
                    DefinitionedAttribute.Quantity.ViewName,
                    DefinitionedAttribute.Reference.ViewName,
                    DefinitionedAttribute.Value.ViewName,
                    DefinitionedAttribute.ExportBom.ViewName,
                    DefinitionedAttribute.ExportNet.ViewName,
                    DefinitionedAttribute.OutputBom.ViewName,
                    DefinitionedAttribute.Link.ViewName,
                    DefinitionedAttribute.CCM.ViewName,
                    DefinitionedAttribute.Workspace.ViewName,
                    DefinitionedAttribute.CCMComponentLink.ViewName,
                    DefinitionedAttribute.VariationComponent.ViewName,
                });
            }
            else
            {
                exclude.AddRange(new HashSet<string>()
                {
                    DefinitionedAttribute.Item.ViewName,
                    DefinitionedAttribute.Quantity.ViewName,
                    DefinitionedAttribute.Reference.ViewName,
                    DefinitionedAttribute.Value.ViewName,
                    DefinitionedAttribute.ExportBom.ViewName,
                    DefinitionedAttribute.OutputBom.ViewName,
                    DefinitionedAttribute.Link.ViewName,
                    DefinitionedAttribute.CCM.ViewName,
                    DefinitionedAttribute.Workspace.ViewName,
                    DefinitionedAttribute.CCMComponentLink.ViewName,
                });
            }
            // Used attributes are hidden too, so the add dialog cannot offer them again.
            exclude.AddRange(_used_attributes);
            return exclude;
        }

        /// <summary>
        /// 变更可否属性
        /// </summary>
        private static readonly string[] ModifiableAttribute = new string[]
        {
            // 変更 個別変更体用
            DefinitionedAttribute.Item.ViewName,
            DefinitionedAttribute.Quantity.ToString(),
            DefinitionedAttribute.Reference.ToString(),
            DefinitionedAttribute.Value.ToString(),
            DefinitionedAttribute.ExportBom.ToString(),
            DefinitionedAttribute.NoMount.ToString(),
            DefinitionedAttribute.ExportNet.ToString(),
            DefinitionedAttribute.MechanismElement.ToString(),
            DefinitionedAttribute.OutputBom.ToString(),

            DefinitionedAttribute.SymbolFileName.ToString(),
            DefinitionedAttribute.FootPrintFileName.ToString(),
            DefinitionedAttribute.ComponentFileName.ToString(),
        };

        /// <summary>
        /// 上へ移動可否判定
        /// 選択があり、先頭の属性が選択に含まれていないこと
        /// </summary>
        private bool _can_move_up(AttributeItem2[] selected, ReactiveCollection<AttributeItem2> attributes)
        {
            // No selection disables the move. For example, with rows [A,B,C], selecting B allows
            // moving up, while selecting A and C does not.
            if (selected.Length == 0)
            {
                return false;
            }
            else
            {
                // Reads the current list and selection properties. An empty list has no top row,
                // so nothing blocks the move.
                var top_attr = Attributes.Value.FirstOrDefault();
                if (top_attr != null && SelectedAttributes.Value.Contains(top_attr))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// 下へ移動可否判定
        /// 選択があり、末尾の属性が選択に含まれていないこと
        /// </summary>
        private bool _can_move_down(AttributeItem2[] selected, ReactiveCollection<AttributeItem2> attributes)
        {
            // No selection disables the move. With rows [A,B,C], selecting A allows moving down,
            // while selecting C does not.
            if (selected.Length == 0)
            {
                return false;
            }
            else
            {
                // Compares the current last row with the current selection. An empty list has no
                // last row to block the move.
                var last_attr = Attributes.Value.LastOrDefault();
                if (last_attr != null && SelectedAttributes.Value.Contains(last_attr))
                    return false;
            }

            return true;
        }

        #endregion event
    }
}
