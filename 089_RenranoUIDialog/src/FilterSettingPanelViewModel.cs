/*
 * Exposes two filter item lists, three commands and two cell widths for a filter settings panel,
 * and ties all of them to one CompositeDisposable. The constructor wraps each incoming
 * ObservableCollection in a read-only reactive collection that follows later changes to its
 * source. This lets the owner keep editing the original collections while the panel binds to the
 * wrappers. The class subscribes nothing to the three commands; it only creates and exposes them.
 */
using Renrano.QFileCreator;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.ObjectModel;
using System.Reactive.Linq;
using static Renrano.UI.Dialog.FilterSettingPanel;

namespace Renrano.UI.Dialog
{
    public class FilterSettingPanelViewModel
        :
        IDisposable
    {
        //=====================================================================
        // protected field 
        //=====================================================================

        protected readonly System.Reactive.Disposables.CompositeDisposable Disposables =
            new System.Reactive.Disposables.CompositeDisposable();

        //=====================================================================
        // private field for property
        //=====================================================================

        private readonly ReactiveCommand _all_on_command;
        private readonly ReactiveCommand _all_off_command;
        private readonly ReactiveCommand _reverse_command;

        private readonly ReadOnlyReactiveCollection<FilterItem> _filter_items_1;
        private readonly ReadOnlyReactiveCollection<FilterItem> _filter_items_2;

        private readonly ReactiveProperty<double> _cell_width_1;
        private readonly ReactiveProperty<double> _cell_width_2;

        //=====================================================================
        // property 
        //=====================================================================

        public ReactiveCommand AllOnCommand
        {
            get { return _all_on_command; }
        }

        public ReactiveCommand AllOffCommand
        {
            get { return _all_off_command; }
        }

        public ReactiveCommand ReverseCommand
        {
            get { return _reverse_command; }
        }

        public ReadOnlyReactiveCollection<FilterItem> FilterItems1
        {
            get { return _filter_items_1; }
        }

        public ReadOnlyReactiveCollection<FilterItem> FilterItems2
        {
            get { return _filter_items_2; }
        }

        public ReactiveProperty<double> CellWidth1
        {
            get { return _cell_width_1; }
        }

        public ReactiveProperty<double> CellWidth2
        {
            get { return _cell_width_2; }
        }

        //=====================================================================
        // constructor 
        //=====================================================================

        public FilterSettingPanelViewModel(
            ObservableCollection<FilterItem> filter_imtes1,
            ObservableCollection<FilterItem> filter_imtes2)
        {
            // Created with no can-execute source, so each command starts out enabled.
            _all_on_command = new ReactiveCommand().AddTo(Disposables);
            _all_off_command = new ReactiveCommand().AddTo(Disposables);
            _reverse_command = new ReactiveCommand().AddTo(Disposables);

            // Each wrapper stays subscribed to its source collection until it is disposed, so
            // items added to or removed from filter_imtes1 show up in FilterItems1.
            _filter_items_1 = filter_imtes1.ToReadOnlyReactiveCollection().AddTo(Disposables);
            _filter_items_2 = filter_imtes2.ToReadOnlyReactiveCollection().AddTo(Disposables);

            // Created without an initial value, so both widths start at 0.0 until something sets
            // them.
            _cell_width_1 = new ReactiveProperty<double>().AddTo(Disposables);
            _cell_width_2 = new ReactiveProperty<double>().AddTo(Disposables);
        }

        //=====================================================================
        // method IDisposable 
        //=====================================================================

        public void Dispose()
        {
            Disposables.SafeDispose();
        }
    }
}
