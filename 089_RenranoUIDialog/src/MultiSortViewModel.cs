/*
 * Backs a dialog for editing an ordered list of sort levels, where each level has a key from
 * KeySource and an order, and exactly the first level is flagged as top. Commands for adding,
 * removing and moving a level change the collection in place. Each edit builds a new ordered
 * array, reapplies the top flag through _recreate_top, then clears and refills Levels.Value. The
 * edit then moves SelectedIndex to the affected level. Whether each command can run is derived
 * from the level count, the key count and the selection.
 */
#nullable enable

using System;
using System.Linq;
using System.Collections.Generic;
using System.Reactive.Linq;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog
{
    internal sealed class MultiSortViewModel : AbstractReactivePropertyViewModel
    {
        #region Section Property
        public ReactiveProperty<MultiSortKeyCollection> KeySource { get; private set; } = default!;

        public ReactiveProperty<ReactiveCollection<MultiSortLevel>> Levels { get; private set; } = default!;
        
        public ReactiveProperty<int> SelectedIndex { get; private set; } = default!;
        #endregion

        #region Section Command
        public ReactiveCommand AddLevelCommand { get; private set; } = default!;

        public ReactiveCommand RemoveLevelCommand { get; private set; } = default!;

        public ReactiveCommand MoveUpperCommand { get; private set; } = default!;

        public ReactiveCommand MoveLowerCommand { get; private set; } = default!;

        public ReactiveCommand OKCommand { get; private set; } = default!;

        public ReactiveCommand CancelCommand { get; private set; } = default!;
        #endregion

        /// <summary>
        /// KeySource and Levels must already hold instances from _create_property before this runs,
        /// because their initializers leave them null.
        /// </summary>
        public MultiSortViewModel(
            IEnumerable<IMultiSortKey> multi_sort_keys,
            IEnumerable<IMultiSortLevel>? pre_load_levels)
        {
            KeySource.Value = new MultiSortKeyCollection(multi_sort_keys);

            if (pre_load_levels != null && !pre_load_levels.IsEmpty())
            {
                Levels.Value.AddRange(_recreate_top(pre_load_levels.Select(lv => new MultiSortLevel(lv.Key, lv.Order)).ToArray()));
            }
            else
            {
                // With nothing to preload, one empty level is created and flagged as top, so the
                // list never starts empty.
                Levels.Value.Add(new MultiSortLevel() { IsTop = { Value = true } });
            }

            SelectedIndex.Value = 0;

            _subscribe_command();
        }

        /// <summary>
        /// Inserts a new level just after the selection, or appends it when nothing is selected.
        /// For example, [A,B,C] with selection 1 becomes [A,B,new,C] with selection 2.
        /// </summary>
        private void _add_level()
        {
            var add_level_index = SelectedIndex.Value + 1;
            if(Levels.Value.Count == 0) add_level_index = 0;

            var levels = Levels.Value
                .Take(add_level_index)
                .Concat(new[] { new MultiSortLevel() })
                .Concat(Levels.Value.Skip(add_level_index))
                .ToArray();
            var selected_level = add_level_index;

            if (SelectedIndex.Value == -1)
            {
                // A selection of -1 overrides the insert position and appends at the end instead.
                levels = Levels.Value.Concat(new[] { new MultiSortLevel() }).ToArray();
                selected_level = levels.Length - 1;
            }
            _recreate_top(levels);
            // Edits clear and refill the same collection instance rather than assigning a new one,
            // so the change subscriptions built in _create_command keep observing it.
            Levels.Value.Clear();
            Levels.Value.AddRange(levels);
            SelectedIndex.Value = selected_level;
        }

        /// <summary>
        /// Removes the selected level and clamps the selection to the new end. For example, [A,B,C]
        /// with selection 2 becomes [A,B] with selection 1. An emptied list gets selection 0.
        /// </summary>
        private void _remove_leve()
        {
            var select_index = SelectedIndex.Value;
            if (select_index == -1) return;

            var temp = Levels.Value
                .Take(select_index)
                .Concat(Levels.Value.Skip(select_index + 1));
            // The ToArray call must run before Clear, because temp lazily reads Levels.Value and
            // would otherwise enumerate an already emptied collection.
            var levels = _recreate_top(temp).ToArray();

            Levels.Value.Clear();
            Levels.Value.AddRange(levels);
            
            var new_select_index = select_index;
            if (Levels.Value.Count < new_select_index + 1)
                new_select_index = Levels.Value.Count - 1;

            if (new_select_index < 0)
                new_select_index = 0;

            SelectedIndex.Value = new_select_index;
        }

        /// <summary>
        /// Swaps the selected level with the one above it and follows it. For example, [A,B,C,D]
        /// with selection 2 becomes [A,C,B,D] with selection 1. MoveUpperCommand only allows this
        /// when the index is above 0.
        /// </summary>
        private void _move_upper()
        {
            var select_index = SelectedIndex.Value - 1;

            var select_level = select_index;
            var up_index = select_level;
            var move_level = SelectedIndex.Value;
            
            var result = Levels.Value
                .Take(up_index)
                .Concat(new[] { Levels.Value.At(move_level) })
                .Concat(new[] { Levels.Value.At(select_level) })
                .Concat(Levels.Value.Skip(up_index + 2));
            result = _recreate_top(result).ToArray();
            Levels.Value.Clear();
            Levels.Value.AddRange(result);
            SelectedIndex.Value = select_index;
        }
        /// <summary>
        /// Swaps the selected level with the one below it. For example, [A,B,C,D] with selection 1
        /// becomes [A,C,B,D] with selection 2.
        /// </summary>
        private void _move_lower()
        {
            var select_index = SelectedIndex.Value + 1;

            var select_level = select_index;
            var lower_index = SelectedIndex.Value;
            var move_level = SelectedIndex.Value;

            var result = Levels.Value
                .Take(lower_index)
                .Concat(new[] { Levels.Value.At(select_level) })
                .Concat(new[] { Levels.Value.At(move_level) })
                .Concat(Levels.Value.Skip(lower_index + 2));
            result = _recreate_top(result).ToArray();
            Levels.Value.Clear();
            Levels.Value.AddRange(result);
            SelectedIndex.Value = select_index;
        }

        /// <summary>
        /// Enumerates new_levels several times, so a lazy sequence over Levels.Value must still be
        /// readable here and is materialized by the caller afterwards.
        /// </summary>
        private IEnumerable<MultiSortLevel> _recreate_top(IEnumerable<MultiSortLevel> new_levels)
        {
            // ToArray forces the Select so that its side effect of clearing every IsTop flag
            // actually runs.
            new_levels.Select(lv => lv.IsTop.Value = false).ToArray();
            
            var new_top = new_levels.FirstOrDefault();
            if (new_top is not null)
            {
                new_top.IsTop.Value = true;
            }

            return new_levels;
        }

        protected override void _create_property()
        {
            Levels = new ReactiveProperty<ReactiveCollection<MultiSortLevel>>(new ReactiveCollection<MultiSortLevel>())
                .AddTo(_cd);

            SelectedIndex = new ReactiveProperty<int>()
                .AddTo(_cd);

            KeySource = new ReactiveProperty<MultiSortKeyCollection>()
                .AddTo(_cd);
        }

        protected override void _create_command()
        {
            // CombineLatest yields nothing until the collection raises its first change. After
            // that, adding is allowed only while there are fewer levels than keys.
            AddLevelCommand = Levels
                .CombineLatest(Levels.Value.CollectionChangedAsObservable(), (x, y) => x.Count < KeySource.Value.Count)
                .ToReactiveCommand()
                .AddTo(_cd);

            RemoveLevelCommand = Levels
                .CombineLatest(Levels.Value.CollectionChangedAsObservable(), (x, y) => x.Count > 0)
                .ToReactiveCommand()
                .AddTo(_cd);

            MoveUpperCommand = SelectedIndex
                .CombineLatest(Levels, Levels.Value.CollectionChangedAsObservable(), (index, levels, evnt) => levels.Count > 1 && index > 0)
                .ToReactiveCommand()
                .AddTo(_cd);

            // Moving down needs a real selection that is not already the last level.
            MoveLowerCommand = SelectedIndex
                .CombineLatest(Levels, Levels.Value.CollectionChangedAsObservable(),
                (index, levels, evnt) => levels.Count > 1 && index != -1 && index < levels.Count - 1)
                .ToReactiveCommand()
                .AddTo(_cd);

            // OK is enabled only while at least one level exists.
            OKCommand = Levels
                .CombineLatest(Levels.Value.CollectionChangedAsObservable(), (x, y) => x.Count > 0)
                .ToReactiveCommand()
                .AddTo(_cd);

            CancelCommand = new ReactiveCommand()
                .AddTo(_cd);
        }

        private void _subscribe_command()
        {
            AddLevelCommand.Subscribe(_ => _add_level());
            RemoveLevelCommand.Subscribe(_ => _remove_leve());
            MoveUpperCommand.Subscribe(_ => _move_upper());
            MoveLowerCommand.Subscribe(_ => _move_lower());
        }
    }
}
