/*
 * Drives a dialog that pairs items from a source list with items from a target list. Each side is
 * an AssignDialogViewModel, and the pairs live in an AssignResultViewModel. Making a pair moves
 * both items out of their side lists into the result pane and records a DiffAssignResult in
 * AssignResults. Removing a pair reverses all three steps. Command enablement comes from the
 * current selections and from collection-change streams. An optional automatic pass pairs items by
 * key and then by name. The constructor body assumes the property and command overrides below have
 * already created every reactive member it touches.
 */
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.UserControlLibrary;

using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Reactive.Linq;
using System.Collections.Specialized;
using Renrano.Utility.Extension;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Owns three child view models (two side lists and one result list) and keeps them consistent
    /// with the shared AssignResults collection.
    /// </summary>
    sealed class AssignDialogViewModel2 : AbstractReactivePropertyViewModel
    {
        #region Property

        /// <summary>
        /// True only while the corresponding PCB data's parent project is among the application
        /// window's open projects.
        /// </summary>
        public ReactiveProperty<bool> EnableAssignSource1LayerSetting { get; private set; }
        public ReactiveProperty<bool> EnableAssignSource2LayerSetting { get; private set; }

        /// <summary>
        /// Collapsed when the argument carries no PCB data for that side.
        /// </summary>
        public ReactiveProperty<Visibility> VisibleAssignSource1LayerSetting { get; private set; }
        public ReactiveProperty<Visibility> VisibleAssignSource2LayerSetting { get; private set; }
        public ReactiveProperty<Visibility> VisibleSplitElectricInner { get; private set; }
        public ReactiveProperty<Visibility> VisiblePcbAppearanceCompare { get; private set; }


        /// <summary>
        /// Shared with the caller when the argument supplies Results, so each pair added or removed
        /// here is visible to that caller.
        /// </summary>
        public ReactiveProperty<ReactiveCollection<DiffAssignResult>> AssignResults { get; set; }

        public ReactiveProperty<AssignDialogViewModel> AssignSource1 { get; private set; }

        public ReactiveProperty<AssignDialogViewModel> AssignSource2 { get; private set; }

        public ReactiveProperty<AssignResultViewModel> AssignResult { get; private set; }
        #endregion

        #region Command

        public ReactiveCommand OKCommand { get; private set; }
        public ReactiveCommand CancelCommand { get; private set; }
        public ReactiveCommand AssignCommand { get; private set; }
        public ReactiveCommand RemoveAssignCommand { get; private set; }
        public ReactiveCommand AllAssignDifferenceCommand { get; private set; }
        public ReactiveCommand AssignSource1OpenSettingDialogCommand { get; private set; }
        public ReactiveCommand AssignSource2OpenSettingDialogCommand { get; private set; }

        #endregion

        /// <summary>
        /// Snapshot of the automatically made pairs, filled only when UseIfAssign is set.
        /// </summary>
        public ReactiveProperty<(AssignItem Source, AssignItem Target)[]> IfAssignItems { get; private set; }

        internal AssignDialogViewModel2(DiffAssignControlArgument argument)
        {
            // A null Results falls back to a private empty collection, so later Add and Remove
            // calls never hit null.
            if (argument.Results == null) {
                AssignResults.Value = new ReactiveCollection<DiffAssignResult>();
            } else {
                AssignResults.Value = argument.Results;
            }

            var _app = Application.Current as IRenranoApplication;
            // With null PCB data the `?.` yields null and the comparison is against null, so the
            // flag is normally false.
            EnableAssignSource1LayerSetting.Value = _app.IRenranoWindow.Projects.Values.Any((x) => x == argument.SourcePcbDataCore?.ParentProject);
            EnableAssignSource2LayerSetting.Value = _app.IRenranoWindow.Projects.Values.Any((x) => x == argument.TargetPcbDataCore?.ParentProject);

            VisibleAssignSource1LayerSetting.Value = argument.SourcePcbDataCore == null ? Visibility.Collapsed : Visibility.Visible;
            VisibleAssignSource2LayerSetting.Value = argument.TargetPcbDataCore == null ? Visibility.Collapsed : Visibility.Visible;
            VisibleSplitElectricInner.Value = argument.VisibleSplitElectricInner;
            VisiblePcbAppearanceCompare.Value = argument.VisiblePcbAppearanceCompare;

            AssignSource1.Value = new AssignDialogViewModel(argument.SourceArgument);
            AssignSource2.Value = new AssignDialogViewModel(argument.TargetArgument);
            AssignResult.Value = new AssignResultViewModel();

            // Each StartWith seeds a single null event so CombineLatest can emit before either
            // list changes. Afterwards the collection streams only force re-evaluation; enablement
            // needs both selections to be non-null.
            AssignCommand = AssignSource1.Value.SelectedItem.CombineLatest(AssignSource2.Value.SelectedItem, AssignSource1.Value.Source.Value.CollectionChangedAsObservable().StartWith(new NotifyCollectionChangedEventArgs[1]), AssignSource2.Value.Source.Value.CollectionChangedAsObservable().StartWith(new NotifyCollectionChangedEventArgs[1]), (x, y, evt1, evt2) => x != null && y != null).ToReactiveCommand().AddTo(_cd);
            RemoveAssignCommand = AssignResult.Value.SelectedItems.Select((items) => items != null && items.Any()).ToReactiveCommand().AddTo(_cd);
            // Combines the Source property with change events of the collection it holds at
            // construction, so the command is enabled whenever the result list has at least one
            // pair.
            AllAssignDifferenceCommand = AssignResult.Value.Source.CombineLatest(AssignResult.Value.Source.Value.CollectionChangedAsObservable().StartWith(new NotifyCollectionChangedEventArgs[1]), (x, y) => x.Any()).ToReactiveCommand().AddTo(_cd);
            AssignSource1OpenSettingDialogCommand.Subscribe(() => {
                // Rechecks at click time, because the project may have been closed after the
                // dialog opened.
                var _app0 = argument.SourcePcbDataCore?.ParentProject != null && _app.IRenranoWindow.Projects.Values.Any((x) => x == argument.SourcePcbDataCore?.ParentProject);
                if (_app0) {
                    // Gerber mode opens the PCB layer settings; otherwise the project settings
                    // open.
                    if (argument.IsGerberMode) {
                        argument.SourcePcbDataCore.CommandManager.Commands.Setting.Exucecute(AbstractSettingDialog_SettingType.PCBLayer.ToString());
                    } else {
                        argument.SourcePcbDataCore.CommandManager.Commands.Setting.Exucecute(AbstractSettingDialog_SettingType.ProjectSetting.ToString());
                    }
                } else {
                    // The project is gone, so the button is disabled instead of opening settings
                    // for a closed project.
                    EnableAssignSource1LayerSetting.Value = false;
                }
            });

            AssignSource2OpenSettingDialogCommand.Subscribe(() => {
                var _app0 = argument.TargetPcbDataCore?.ParentProject != null && _app.IRenranoWindow.Projects.Values.Any((x) => x == argument.TargetPcbDataCore?.ParentProject);
                if (_app0) {
                    if (argument.IsGerberMode) {
                        argument.TargetPcbDataCore.CommandManager.Commands.Setting.Exucecute(AbstractSettingDialog_SettingType.PCBLayer.ToString());
                    } else {
                        argument.TargetPcbDataCore.CommandManager.Commands.Setting.Exucecute(AbstractSettingDialog_SettingType.ProjectSetting.ToString());
                    }
                } else {
                    EnableAssignSource2LayerSetting.Value = false;
                }
            });

            AssignCommand.Subscribe(a => {
                // Both selections are read before any Remove, since removing an item from a side
                // list may change that list's selection.
                AssignItem source1Value = AssignSource1.Value.SelectedItem.Value, source2Value = AssignSource2.Value.SelectedItem.Value;
                // The side lists and AssignResults change only if the result pane accepts the
                // pair.
                if (AssignResult.Value.Assign(source1Value, source2Value)) {
                    AssignSource1.Value.Remove(source1Value);
                    AssignSource2.Value.Remove(source2Value);
                    AssignResults.Value.Add(new DiffAssignResult(source1Value, source2Value));
                }
            });
            AllAssignDifferenceCommand.Subscribe(a => {
                argument.ExecuteAllDifferenceCommand?.Execute(this);
            });

            RemoveAssignCommand.Subscribe(a => {
                foreach (AssignResultItem resultItem in AssignResult.Value.SelectedItems.Value) {
                    AssignResult.Value.RemoveAssign(resultItem);
                    AssignSource1.Value.Add(resultItem.Target1.Value);
                    AssignSource2.Value.Add(resultItem.Target2.Value);
                    // A fresh DiffAssignResult is passed to Remove, so the recorded entry is found
                    // only if DiffAssignResult compares by value.
                    AssignResults.Value.Remove(new DiffAssignResult(resultItem.Target1.Value, resultItem.Target2.Value));
                }
            });

            // The strict pass runs first, so exact name matches are claimed before the loose pass
            // pairs any single leftover candidates.
            if (argument.UseIfAssign) {
                _if_assign(true);
                _if_assign(false);

                // Reads every pair now in the result pane, including pairs supplied through the
                // argument, not only the automatic ones.
                IfAssignItems.Value = AssignResult.Value.Source.Value.Select(item => (item.Target1.Value, item.Target2.Value)).ToArray();
            }
        }

        /// <summary>
        /// Deferred query: pairs are read from the result pane when the caller enumerates, not when
        /// this method is called.
        /// </summary>
        internal IEnumerable<(AssignItem Source, AssignItem Target)> GetAssigns()
        {
            return AssignResult.Value.Source.Value.Select(result => (result.Target1.Value, result.Target2.Value));
        }

        public override void Dispose()
        {
            // The child view models are only held as property values, so they are disposed here
            // before the base disposal.
            AssignSource1.Value.SafeDispose();
            AssignSource2.Value.SafeDispose();
            AssignResult.Value.SafeDispose();

            base.Dispose();
        }
        /// <summary>
        /// Creates the commands that the constructor subscribes to; the other commands are derived
        /// from observables in the constructor.
        /// </summary>
        protected override void _create_command()
        {
            OKCommand = new ReactiveCommand().AddTo(_cd);
            CancelCommand = new ReactiveCommand().AddTo(_cd);
            AssignSource1OpenSettingDialogCommand = new ReactiveCommand().AddTo(_cd);
            AssignSource2OpenSettingDialogCommand = new ReactiveCommand().AddTo(_cd);
        }
        /// <summary>
        /// Every property is registered in _cd, so the base disposal releases their subscriptions.
        /// </summary>
        protected override void _create_property()
        {
            EnableAssignSource1LayerSetting = new ReactiveProperty<bool>().AddTo(_cd);
            EnableAssignSource2LayerSetting = new ReactiveProperty<bool>().AddTo(_cd);

            VisibleAssignSource1LayerSetting = new ReactiveProperty<Visibility>().AddTo(_cd);
            VisibleAssignSource2LayerSetting = new ReactiveProperty<Visibility>().AddTo(_cd);
            VisibleSplitElectricInner = new ReactiveProperty<Visibility>().AddTo(_cd);
            VisiblePcbAppearanceCompare = new ReactiveProperty<Visibility>().AddTo(_cd);

            AssignResults = new ReactiveProperty<ReactiveCollection<DiffAssignResult>>().AddTo(_cd);

            AssignSource1 = new ReactiveProperty<AssignDialogViewModel>().AddTo(_cd);
            AssignSource2 = new ReactiveProperty<AssignDialogViewModel>().AddTo(_cd);
            AssignResult = new ReactiveProperty<AssignResultViewModel>().AddTo(_cd);

            IfAssignItems = new ReactiveProperty<(AssignItem Source, AssignItem Target)[]>().AddTo(_cd);
        }

        /// <summary>
        /// Pairs unassigned items whose AssignItemKey values are equal. With is_full_match set, a
        /// pair also needs equal OrgItem.Name. Otherwise a key with exactly one candidate is paired
        /// regardless of name.
        /// </summary>
        private void _if_assign(bool is_full_match)
        {
            // Materialized as an array so the Remove calls inside the loop do not alter the
            // sequence being iterated.
            var _source1s = AssignSource1.Value.Source.Value.Where(item => !item.IsAssign)
                .Select(s => new AssignItemKey(s))
                .ToArray();

            // Groups target keys by AssignItemKey equality, so each key maps to a mutable list of
            // its still-unpaired candidates.
            var _source2_dic =
                AssignSource2.Value.Source.Value.Where(item => !item.IsAssign)
                .Select(s => new AssignItemKey(s))
                    .GroupBy(s => s)
                    .ToDictionary(grp => grp.Key, grp => grp.ToList());

            foreach (AssignItemKey _source1 in _source1s) {
                // A null result means this key has no remaining candidates.
                var _source2s = _source2_dic.At(_source1);

                if (_source2s == null) {
                    continue;
                }

                AssignItemKey match_source2 = null;
                if (is_full_match) {
                    // Indexes candidates by name, with the last candidate winning for duplicate
                    // names. For example, source "R1" against candidates [B "R1", C "R2"] matches
                    // B, while against [C "R2"] alone it matches nothing.
                    var _dic = _source2s
                        .Select(item => (item, item.AssignItem))
                        .GroupBy(item => item.AssignItem.OrgItem.Name)
                        .ToDictionary(grp => grp.Key, grp => grp.Last());

                    if (_dic.ContainsKey(_source1.AssignItem.OrgItem.Name) && _dic[_source1.AssignItem.OrgItem.Name].item != null) {
                        match_source2 = _dic[_source1.AssignItem.OrgItem.Name].item;
                    }
                } else {
                    // Several candidates are ambiguous, so only a same-name candidate is taken,
                    // exactly as in the strict pass.
                    if (_source2s.Count > 1) {
                        var _dic = _source2s
                            .Select(item => (item, item.AssignItem))
                            .GroupBy(item => item.AssignItem.OrgItem.Name)
                            .ToDictionary(grp => grp.Key, grp => grp.Last());

                        if (_dic.ContainsKey(_source1.AssignItem.OrgItem.Name) && _dic[_source1.AssignItem.OrgItem.Name].item != null) {
                            match_source2 = _dic[_source1.AssignItem.OrgItem.Name].item;
                        }
                    } else {
                        // A single candidate is taken even if its name differs: in the loose pass,
                        // source "R1" against [C "R2"] pairs with C.
                        match_source2 = _source2s.First();
                    }
                }

                if (match_source2 != null) {
                    AssignSource1.Value.Remove(_source1.AssignItem);
                    AssignSource2.Value.Remove(match_source2.AssignItem);

                    AssignResult.Value.Assign(_source1.AssignItem, match_source2.AssignItem);
                    AssignResults.Value.Add(new DiffAssignResult(_source1.AssignItem, match_source2.AssignItem));
                    // The used candidate is dropped so no later source key can claim it.
                    _source2s.Remove(match_source2);
                    if (!_source2s.Any()) {
                        // Emptied groups are removed by key; match_source2 equals the group key
                        // because the groups were formed by key equality.
                        _source2_dic.Remove(match_source2);
                    }
                }
            }
        }
    }
}
