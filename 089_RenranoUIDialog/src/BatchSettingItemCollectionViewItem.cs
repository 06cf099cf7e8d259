/*
 * Wraps one batch setting collection for binding: Name starts from the wrapped item's SettingName,
 * writes every change back to it, and later changes set the inherited IsEdit flag.
 */
using Renrano.Data.Force;
using System;
using System.Linq;
using Reactive.Bindings;
using System.Reactive;
using System.Reactive.Linq;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog
{
    //Forceモジュールで設定できるバッチ設定の一項目をViewModelに変換したものです。
    public class BatchSettingItemCollectionViewItem
        : AbstractReactivePropertyViewModel
    {

        public ReactiveProperty<string> Name { get; private set; }
        public ReactiveProperty<bool> IsInEditMode { get; private set; }

        internal BatchSettingItemCollection OrgItem { get; private set; }

        internal BatchSettingItemCollectionViewItem(BatchSettingItemCollection item)
        {
            OrgItem = item;

            IsInEditMode.Value = false;

            Name.Value = item.SettingName;
            // ReactiveProperty replays its current value on subscribe, so this first writes the
            // unchanged name back; each later edit then updates the wrapped item.
            Name.Subscribe(name => item.SettingName = name);

            // Skip(1) drops that replayed initial value so loading alone never marks the item
            // edited; DistinctUntilChanged ignores repeated identical names.
            Observable.Merge(
                Observable.Skip(Name,1).DistinctUntilChanged().Select(_ => Unit.Default)
                ).Subscribe(_ => IsEdit.Value = true);

        }

        protected override void _create_property()
        {
            Name = new ReactiveProperty<string>();
            IsInEditMode = new ReactiveProperty<bool>();
        }

        protected override void _create_command()
        {
        }
    }
}
