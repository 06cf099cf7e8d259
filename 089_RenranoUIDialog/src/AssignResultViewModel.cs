/*
 * Holds the list of assignments made in a dialog. Assign appends a pair of items as a new result
 * and selects it, and RemoveAssign drops one result and moves the selection to a neighbour.
 * _select_item writes the same item to SelectedItem and SelectedItemByViewModel, so both change
 * together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace Renrano.UI.Dialog
{
    internal sealed class AssignResultViewModel : AbstractReactivePropertyViewModel
    {
        #region Property
        public ReactiveProperty<ReactiveCollection<AssignResultItem>> Source { get; private set; }

        public ReactiveProperty<AssignResultItem> SelectedItem { get; private set; }

        internal ReactiveProperty<AssignResultItem> SelectedItemByViewModel { get;  private set; }

        public ReactiveProperty<IEnumerable<AssignResultItem>> SelectedItems { get; private set; }
        #endregion

        internal AssignResultViewModel()
        {
            Source.Value = new ReactiveCollection<AssignResultItem>();
            SelectedItems.Value = new AssignResultItem[] { };
        }

        /// <summary>
        /// Returns true on every call.
        /// </summary>
        internal bool Assign( AssignItem target1, AssignItem target2 )
        {
            var item = new AssignResultItem( target1, target2 );
            Source.Value.Add( item );

            _select_item( item );
            
            return true;
        }

        internal void RemoveAssign( AssignResultItem target )
        {
            // A null target changes nothing, not even the selection.
            if( target == null )
            {
                return;
            }

            // This picks the item just before the removed one. For example, with [A, B, C],
            // removing B gives index 0, so A is selected; removing A gives -1, so C, the last
            // item, is selected.
            var index = Source.Value.IndexOf(target) - 1;
            Source.Value.Remove( target );

            // This branch is also reached when the target is not in the list, since IndexOf then
            // yields -1. The last item is selected, or null for an empty list.
            if( index < 0 )
            {
                _select_item( Source.Value.LastOrDefault() );
                return;
            }

            var newItem = Source.Value.At(index);
            // If At yields nothing for the index, the selection falls back to the last remaining
            // item.
            if( newItem == null )
            {
                _select_item( Source.Value.LastOrDefault() );
                return;
            }

            _select_item( newItem );
        }

        protected override void _create_property()
        {
            Source = new ReactiveProperty<ReactiveCollection<AssignResultItem>>()
                .AddTo( _cd );
            SelectedItem = new ReactiveProperty<AssignResultItem>()
                .AddTo( _cd );
            SelectedItems = new ReactiveProperty<IEnumerable<AssignResultItem>>()
                .AddTo( _cd );
            SelectedItemByViewModel = new ReactiveProperty<AssignResultItem>()
                .AddTo( _cd );
        }

        protected override void _create_command()
        {
        }

        private void _select_item(AssignResultItem item)
        {
            SelectedItem.Value = item;
            SelectedItemByViewModel.Value = item;
        }
    }
}
