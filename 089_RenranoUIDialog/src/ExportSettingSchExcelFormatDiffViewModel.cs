/*
 * Holds the state behind the circuit-difference Excel export dialog and converts it to and from an
 * ExportSchematicsExcelDiffSetting. UpdateSource reads the nested control view model and maps the
 * chosen before and after records to revision targets and indices. It then writes the result into
 * the caller's setting and saves the control view model. The import command reads a setting file
 * and pushes it into the control view model through _update_vm. The export command builds the same
 * setting and writes it to a file. Records become targets by their concrete type, and targets
 * become indices by the current record count.
 */
using Renrano.Data;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using static Renrano.Interface.RenranoModule;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// 回路差分Excel書式出力用の設定情報を保持するViewModel
    /// </summary>
    internal sealed class ExportSettingSchExcelFormatDiffViewModel : AbstractReactivePropertyViewModel
    {
        /// <summary>
        /// Excel用のおまけ設定のビューモデル  
        /// </summary>
        public ReactiveProperty<ExportExcelFormatDiffSettingControlViewModel> CtrlExportExcelViewModel { get; private set; }

        /// <summary>  
        /// インポートコマンドを取得します  
        /// </summary>  
        public ReactiveCommand ImportCommand { get; private set; }

        /// <summary>  
        /// エクスポートコマンドを取得します  
        /// </summary>  
        public ReactiveCommand ExportCommand { get; private set; }


        /// <summary>
        /// Combineする元のデータ
        /// </summary>
        ExportSchematicsExcelDiffSetting m_source;    //!< 出力する差分の比較回路を設定

        #region コンストラクタ

        internal ExportSettingSchExcelFormatDiffViewModel(ExportSchematicsExcelDiffSetting setting, 
            IEnumerable<string> used_attributes)
        {
            // A null setting is rejected here, before the control view model is created.
            m_source = setting ?? throw new ArgumentNullException();

            // CtrlExportExcelViewModel must already exist at this point, created by
            // _create_property. The nested view model receives the same setting and attribute
            // names to fill the form.
            CtrlExportExcelViewModel.Value = new ExportExcelFormatDiffSettingControlViewModel(setting, used_attributes);

            // 通知に応じてビューモデルを更新  
            _subscribe();
        }

        #endregion

        /// <summary>  
        /// ソースを更新  
        /// </summary>  
        public void UpdateSource()
        {
            // All values are read from the nested control view model at call time, and nothing is
            // cached in this class between calls.
            var vm = CtrlExportExcelViewModel.Value;

            // In simple mode the before record comes from the BeforeRecord selector. In detail
            // mode it is the first record flagged IsSelectedAsBefore, and First throws
            // InvalidOperationException if no record is flagged. Either way, the record's concrete
            // type picks the revision target.
            ExportSchematicsExcelDiffSetting.RevisionTarget _before_revision = vm.UseSimpleSetting.Value
                ? _convert_revision_type(vm.BeforeRecord.Value)
                : _convert_revision_type(vm.ComparisonRecordItems.First(record => record.IsSelectedAsBefore.Value));

            // Same rule for the after side, using AfterRecord in simple mode or the first record
            // flagged IsSelectedAsAfter in detail mode.
            ExportSchematicsExcelDiffSetting.RevisionTarget _after_revision = vm.UseSimpleSetting.Value
                ? _convert_revision_type(vm.AfterRecord.Value)
                : _convert_revision_type(vm.ComparisonRecordItems.First(record => record.IsSelectedAsAfter.Value));



            // Each diff attribute row becomes a DiffAttribute. A row marked as a unique library
            // attribute becomes UniqueKey, and every other row becomes DifferenceDetector. The
            // revision indices come from the targets through _get_revison_index, not from where
            // the selected records sit in the list.
            ExportSchematicsExcelDiffSetting _setting = new ExportSchematicsExcelDiffSetting(
                    exportPath: vm.ExportFilePath.Value,
                    formatFilePath: vm.FormatFilePath.Value,
                    useSimpleSetting: vm.UseSimpleSetting.Value,
                    beforeTarget: _before_revision,
                    afterTarget: _after_revision,
                    diffAttributes: vm.DiffAttributes.Select(attribute =>
                        new DiffAttribute(attribute.AttributeName.Value, attribute.IsUniqueLibraryAttribute.Value
                                ? DiffAttribute.AttributeType.UniqueKey
                                : DiffAttribute.AttributeType.DifferenceDetector)).ToArray(),
                    isCountNoMountLibrary: vm.IsCountNoMountParts.Value,
                    isExportNoMountLibrary: vm.IsExportNoMountLibrary.Value,
                    isGroupingSameAttribute: vm.IsGroupingSameAttribute.Value,
                    isGroupingViewFormatListing: vm.IsGroupingViewFormatListing.Value,
                    isExportPCB: vm.IsExportPCB.Value,
                    isExportNoDiffLibrary: vm.IsExportNoDiffLibrary.Value,
                    resultReplaceKeyword: vm.ResultReplaceKeyWord.Value,
                    beforeRevisionIndex: _get_revison_index(_before_revision),
                    afterRevisionIndex: _get_revison_index(_after_revision),
                    isFetchSecretAttribute: vm.IsFetchSecretAttribute.Value,
                    isUsedLatestAttribute: vm.IsUseLatestAttribute.Value
                );

            // Copies the new values into the setting object passed by the caller, so the caller's
            // object reflects the dialog after OK. The control view model is saved only after that
            // copy.
            m_source.Update(_setting);
            vm.Save();
        }

        #region 初期化
        /// <summary>  
        /// コマンドを作成  
        /// </summary>  
        protected override void _create_command()
        {
            // Both commands are added to _cd, so they are disposed along with the view model's
            // other registered disposables.
            ImportCommand = new ReactiveCommand().AddTo(_cd);
            ExportCommand = new ReactiveCommand().AddTo(_cd);
        }

        /// <summary>  
        /// プロパティを作成  
        /// </summary>  
        protected override void _create_property()
        {
            // Created without a value here; the constructor assigns the control view model to
            // Value afterwards.
            CtrlExportExcelViewModel = new ReactiveProperty<ExportExcelFormatDiffSettingControlViewModel>().AddTo(_cd);
        }

        /// <summary>  
        /// ビューモデルをサブスクライブ  
        /// </summary>  
        private void _subscribe()
        {
            // A ReactiveProperty sends its current value on subscribe by default. So
            // _event_changed_vm runs right away with the control view model built in the
            // constructor, and its body does nothing with it.
            CtrlExportExcelViewModel.Subscribe(_event_changed_vm);
            ImportCommand.Subscribe(_event_import);
            ExportCommand.Subscribe(_event_export);
        }

        /// <summary>  
        /// 設定UIのビューモデルに変更があったら  
        /// </summary> 
#pragma warning disable IDE0060 // 未使用のパラメーターを削除します
        private void _event_changed_vm(ExportExcelFormatDiffSettingControlViewModel vm)
#pragma warning restore IDE0060 // 未使用のパラメーターを削除します
        {
        }

        /// <summary>  
        /// モデルをインポートする場合に発生するイベント。  
        /// </summary>  
        private void _event_import()
        {
            // Any exception from reading the file or from _update_vm is caught and shown as a
            // message, and the command returns normally.
            try
            {
                ExportSchematicsExcelDiffSetting setting = new ModelImporter<ExportSchematicsExcelDiffSetting>(FileDialog.CreateOpenExportSettingSchExcelDiffFileDialog).Import();
                // A null import result returns early, with no change to the form and no message.
                if (setting is null)
                {
                    return;
                }

                // ビューモデルを更新  
                _update_vm(setting);

                // The completion message appears only after every imported value has been written
                // into the view model.
                UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.DialogIcsOkMsg), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>  
        /// モデルをエクスポートする場合に発生するイベント。  
        /// </summary>  
        private void _event_export()
        {
            try
            {
                // Builds the same setting as UpdateSource from the current form, but writes it
                // only to a file and leaves m_source unchanged.
                var vm = CtrlExportExcelViewModel.Value;

                ExportSchematicsExcelDiffSetting.RevisionTarget _before_revision = vm.UseSimpleSetting.Value
                    ? _convert_revision_type(vm.BeforeRecord.Value)
                    : _convert_revision_type(vm.ComparisonRecordItems.First(record => record.IsSelectedAsBefore.Value));

                ExportSchematicsExcelDiffSetting.RevisionTarget _after_revision = vm.UseSimpleSetting.Value
                    ? _convert_revision_type(vm.AfterRecord.Value)
                    : _convert_revision_type(vm.ComparisonRecordItems.First(record => record.IsSelectedAsAfter.Value));



                ExportSchematicsExcelDiffSetting _setting = new ExportSchematicsExcelDiffSetting(
                        exportPath: vm.ExportFilePath.Value,
                        formatFilePath: vm.FormatFilePath.Value,
                        useSimpleSetting: vm.UseSimpleSetting.Value,
                        beforeTarget: _before_revision,
                        afterTarget: _after_revision,
                        diffAttributes: vm.DiffAttributes.Select(attribute =>
                            new DiffAttribute(attribute.AttributeName.Value, attribute.IsUniqueLibraryAttribute.Value
                                    ? DiffAttribute.AttributeType.UniqueKey
                                    : DiffAttribute.AttributeType.DifferenceDetector)).ToArray(),
                        isCountNoMountLibrary: vm.IsCountNoMountParts.Value,
                        isExportNoMountLibrary: vm.IsExportNoMountLibrary.Value,
                        isGroupingSameAttribute: vm.IsGroupingSameAttribute.Value,
                        isGroupingViewFormatListing: vm.IsGroupingViewFormatListing.Value,
                        isExportPCB: vm.IsExportPCB.Value,
                        isExportNoDiffLibrary: vm.IsExportNoDiffLibrary.Value,
                        resultReplaceKeyword: vm.ResultReplaceKeyWord.Value,
                        beforeRevisionIndex: _get_revison_index(_before_revision),
                        afterRevisionIndex: _get_revison_index(_after_revision),
                        isFetchSecretAttribute: vm.IsFetchSecretAttribute.Value,
                        isUsedLatestAttribute: vm.IsUseLatestAttribute.Value
                    );

                // When the exporter reports false, the method returns without a completion
                // message; only a successful write shows it.
                if (!new ModelExporter<ExportSchematicsExcelDiffSetting>(FileDialog.CreateSaveExportSettingSchExcelDiffFileDialog).Export(_setting))
                {
                    // エクスポート失敗時は何もしない
                    return;
                }
                // 保存完了
                UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.DialogMcsIoSave), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>  
        /// モデルのデータで表示を更新  
        /// </summary>  
        private void _update_vm(ExportSchematicsExcelDiffSetting model)
        {
            // Writes the imported values into the control view model. UseDetailSetting is set to
            // the opposite of UseSimpleSetting, so exactly one of the two flags is true after an
            // import.
            var vm = CtrlExportExcelViewModel.Value;

            vm.ExportFilePath.Value = model.ExportPath;
            vm.FormatFilePath.Value = model.FormatFilePath;
            vm.UseSimpleSetting.Value = model.UseSimpleSetting;
            vm.UseDetailSetting.Value = !model.UseSimpleSetting;

            #region 差分基準の取得
            // Simple mode reads only BeforeTarget, and each case selects an adjacent pair of
            // record types. For example, Second sets ModifiedRevisionItem as before and
            // DefaultRevisionItem as after. AfterTarget is not read in this branch.
            if (vm.UseSimpleSetting.Value)
            {
                switch (model.BeforeTarget)
                {
                    case ExportSchematicsExcelDiffSetting.RevisionTarget.First:
                        vm.BeforeRecord.Value = vm.ComparisonRecordItems.First(record => record is BaseRevisionItem);
                        vm.AfterRecord.Value = vm.ComparisonRecordItems.First(record => record is ModifiedRevisionItem);
                        break;
                    case ExportSchematicsExcelDiffSetting.RevisionTarget.Second:
                        vm.BeforeRecord.Value = vm.ComparisonRecordItems.First(record => record is ModifiedRevisionItem);
                        vm.AfterRecord.Value = vm.ComparisonRecordItems.First(record => record is DefaultRevisionItem);
                        break;
                    case ExportSchematicsExcelDiffSetting.RevisionTarget.Third:
                        vm.BeforeRecord.Value = vm.ComparisonRecordItems.First(record => record is DefaultRevisionItem);
                        vm.AfterRecord.Value = vm.ComparisonRecordItems.First(record => record is ColumnRevisionItem);
                        break;
                    // Any other target, including Fourth, breaks into an attached debugger and
                    // leaves both selectors as they were.
                    default:
                        System.Diagnostics.Debugger.Break();
                        break;
                }
            }
            else
            {
                #region *** 差分基準の全解除 ***
                // All flags are cleared first so that only the imported targets end up selected.
                // Otherwise earlier selections would remain, and First in UpdateSource could pick
                // one of them.
                foreach (RevisionItemBase record in vm.ComparisonRecordItems)
                {
                    record.IsSelectedAsBefore.Value = false;
                    record.IsSelectedAsAfter.Value = false;
                }
                #endregion
                #region *** 差分基準の復帰 ***
                switch (model.BeforeTarget)
                {
                    case ExportSchematicsExcelDiffSetting.RevisionTarget.First:
                        // First throws InvalidOperationException when no record of the required
                        // type is listed. That exception reaches the catch in _event_import.
                        vm.ComparisonRecordItems.First(record => record is BaseRevisionItem).IsSelectedAsBefore.Value = true;
                        break;
                    case ExportSchematicsExcelDiffSetting.RevisionTarget.Second:
                        vm.ComparisonRecordItems.First(record => record is ModifiedRevisionItem).IsSelectedAsBefore.Value = true;
                        break;
                    case ExportSchematicsExcelDiffSetting.RevisionTarget.Third:
                        vm.ComparisonRecordItems.First(record => record is DefaultRevisionItem).IsSelectedAsBefore.Value = true;
                        break;
                    case ExportSchematicsExcelDiffSetting.RevisionTarget.Fourth:
                        vm.ComparisonRecordItems.First(record => record is ColumnRevisionItem).IsSelectedAsBefore.Value = true;
                        break;
                }
                // The after side is restored independently of the before side. Each case flags
                // only the first record of the matching type.
                switch (model.AfterTarget)
                {
                    case ExportSchematicsExcelDiffSetting.RevisionTarget.First:
                        vm.ComparisonRecordItems.First(record => record is BaseRevisionItem).IsSelectedAsAfter.Value = true;
                        break;
                    case ExportSchematicsExcelDiffSetting.RevisionTarget.Second:
                        vm.ComparisonRecordItems.First(record => record is ModifiedRevisionItem).IsSelectedAsAfter.Value = true;
                        break;
                    case ExportSchematicsExcelDiffSetting.RevisionTarget.Third:
                        vm.ComparisonRecordItems.First(record => record is DefaultRevisionItem).IsSelectedAsAfter.Value = true;
                        break;
                    case ExportSchematicsExcelDiffSetting.RevisionTarget.Fourth:
                        vm.ComparisonRecordItems.First(record => record is ColumnRevisionItem).IsSelectedAsAfter.Value = true;
                        break;
                }
                #endregion
                #region *** 差分属性の復帰 ***
                ((System.Collections.ObjectModel.Collection<DiffAttributeViewItem>)vm.DiffAttributes).Clear();
                ((System.Collections.ObjectModel.Collection<DiffAttributeViewItem>)vm.DiffAttributes).AddRange(model.DiffAttributes.Select(attr => new DiffAttributeViewItem(attr)));
                #endregion
            }
            #endregion
            // These flags are copied in both modes. IsCountNoMountParts pairs with
            // IsCountNoMountLibrary, matching the mapping used when the setting is built.
            vm.IsCountNoMountParts.Value = model.IsCountNoMountLibrary;
            vm.IsExportNoMountLibrary.Value = model.IsExportNoMountLibrary;
            vm.IsGroupingSameAttribute.Value = model.IsGroupingSameAttribute;
            vm.IsGroupingViewFormatListing.Value = model.IsGroupingViewFormatListing;
            vm.IsExportPCB.Value = model.IsExportPCB;
            vm.IsExportNoDiffLibrary.Value = model.IsExportNoDiffLibrary;
            vm.ResultReplaceKeyWord.Value = model.ResultReplaceKeyword;
            vm.IsFetchSecretAttribute.Value = model.IsFetchSecretAttribute;
            vm.IsUseLatestAttribute.Value = model.IsUsedLatestAttribute;
        }

        /// <summary>  
        /// リビジョン種別の変換  
        /// </summary>  
        /// <param name="record_item">比較レコード</param>
        /// <returns>リビジョン種別</returns>  
        private ExportSchematicsExcelDiffSetting.RevisionTarget _convert_revision_type(RevisionItemBase record_item)
        {
            // Arms are tried from top to bottom, and the first type that matches decides the
            // target. A property pattern with empty braces matches only a non-null instance.
            return record_item switch
            {
                BaseRevisionItem { } => ExportSchematicsExcelDiffSetting.RevisionTarget.First,
                ModifiedRevisionItem { } => ExportSchematicsExcelDiffSetting.RevisionTarget.Second,
                DefaultRevisionItem { } => ExportSchematicsExcelDiffSetting.RevisionTarget.Third,
                ColumnRevisionItem { } => ExportSchematicsExcelDiffSetting.RevisionTarget.Fourth,
                _ => ExportSchematicsExcelDiffSetting.RevisionTarget.Fourth,  //! 上記以外としてnullが来たときもここに該当する
            };
        }

        /// <summary>  
        /// リビジョンのインデックスを取得  
        /// </summary>  
        /// <param name="target_type">リビジョンの種別</param>
        /// <returns>指定されたリビジョンのインデックス</returns>  
        private int _get_revison_index(ExportSchematicsExcelDiffSetting.RevisionTarget target_type)
        {
            // The index depends on the current number of comparison records. With four records,
            // First gives 0, Second gives 2, Third gives 3 and Fourth gives -1.
            var _items = CtrlExportExcelViewModel.Value.ComparisonRecordItems.ToList();
            // With one record, Second is clamped to 0 and Third also gives 0. With no records,
            // Third gives -1, the same as Fourth.
            return target_type switch
            {
                ExportSchematicsExcelDiffSetting.RevisionTarget.First => 0,
                ExportSchematicsExcelDiffSetting.RevisionTarget.Second => (_items.Count - 2) < 0 ? 0 : (_items.Count - 2),  //! リストの要素が1つ以下の場合は強制的に先頭にいることにする
                ExportSchematicsExcelDiffSetting.RevisionTarget.Third => (_items.Count - 1),
                _ => -1,
            };
        }

        #endregion
    }
}
