/*
 * Keeps the list of items a dialog can still assign. Each item from the argument is wrapped once
 * and stored in a map keyed by itself, and Source shows only the mapped items whose IsAssign flag
 * is false. Remove sets the flag and Add clears it. Both rebuild Source from the map and then push
 * a new selection to the view.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Resources;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace Renrano.UI.Dialog
{
    internal sealed class AssignDialogViewModel : AbstractReactivePropertyViewModel
    {
        /// <summary>
        /// Maps each wrapped item to itself, so an item handed back by the view is resolved,
        /// through AssignItem's equality, to the instance held here.
        /// </summary>
        Dictionary<AssignItem, AssignItem> _item_map = null;

        #region Property
        public ReactiveProperty<ReactiveCollection<AssignItem>> Source { get;  private set; }

        public ReactiveProperty<string> FileName { get;  private set; }

        public ReactiveProperty<AssignItem> SelectedItem { get;  private set; }

        public ReactiveProperty<IEnumerable<AssignItem>> SelectedItems { get;  private set; }

        public ReactiveProperty<string> Title { get;  private set; }

        internal ReactiveProperty<AssignItem> SelectedItemByViewModel { get;  private set; }
        #endregion

        internal AssignDialogViewModel(DiffAssignArgument argument)
        {
            Title.Value = argument.Title;
            FileName.Value = argument.FileName;

            SelectedItems.Value = new AssignItem[] { };

            Source.Value.AddRange( argument.Source.Select( src => new AssignItem(src) ) );

            // Dictionary.Add throws if two wrapped items compare equal, so the source must yield
            // distinct items.
            _item_map = new Dictionary<AssignItem, AssignItem>();
            foreach( var item in Source.Value )
            {
                _item_map.Add(item, item);
            }
        }

        internal AssignItem At( AssignItem item )
        {
            return _item_map.At( item );
        }

        internal void Add( AssignItem item )
        {
            AssignItem data = _item_map.At(item);
            // An item the map cannot resolve ends the call without touching Source or the
            // selection.
            if( data == null )
            {
                return;
            }

            // Clearing the flag brings the item back into Source on the rebuild, where it becomes
            // the selection.
            data.IsAssign = false;
            _update_source();

            SelectedItem.Value = data;
            // Writing null first turns the next write into a real change, so subscribers are
            // notified even when the same item was already selected.
            SelectedItemByViewModel.Value = null;
            SelectedItemByViewModel.Value = SelectedItem.Value;
        }

        internal void Remove( AssignItem item )
        {
            AssignItem data = _item_map.At(item);
            if( data == null )
            {
                return;
            }

            // Setting the flag drops the item from Source, and the selection moves to the first
            // remaining item, or to null when none remain.
            data.IsAssign = true;
            _update_source();

            // 選択アイテムの更新
            SelectedItem.Value = Source.Value.FirstOrDefault();
            SelectedItemByViewModel.Value = null;
            SelectedItemByViewModel.Value = SelectedItem.Value;
        }


        protected override void _create_property()
        {
            Source = new ReactiveProperty<ReactiveCollection<AssignItem>>( new ReactiveCollection<AssignItem>() )
                .AddTo( _cd );
            Title = new ReactiveProperty<string>()
                .AddTo( _cd );
            FileName = new ReactiveProperty<string>()
                .AddTo( _cd );
            SelectedItem = new ReactiveProperty<AssignItem>()
                .AddTo( _cd );
            SelectedItems = new ReactiveProperty<IEnumerable<AssignItem>>()
                .AddTo( _cd );
            SelectedItemByViewModel = new ReactiveProperty<AssignItem>()
                .AddTo( _cd );
        }

        protected override void _create_command()
        {
        }

        private void _update_source()
        {
            // Source is rebuilt from scratch, so its contents match the current flags in the map.
            Source.Value.Clear();
            foreach( var val in _item_map.Values.Where( val => val.IsAssign == false ) )
            {
                Source.Value.Add( val );
            }
        }
    }
}
