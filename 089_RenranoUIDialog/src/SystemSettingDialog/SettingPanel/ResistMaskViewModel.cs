/*
 * Lets a settings dialog edit a ResistMaskRule's resist and paste (metal mask) checks through
 * bindable reactive properties, collections and commands. The constructor copies the rule's flags,
 * layer sets and reference lists into these properties, converting the layer sets with
 * env.LayerSetting. The view edits them, and SaveSetting writes the result into
 * env.ManufacturingRule.ResistMask. Dispose releases everything registered in _cd, so call it
 * after the dialog is done.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Utility.Collection;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel
{
    /// <summary>
    /// Inherits the unit, target-class, selection and IsLimited notifications from
    /// RuleBaseViewModel and adds the resist and paste settings.
    /// </summary>
    public class ResistMaskViewModel : RuleBaseViewModel, IDisposable
    {
        #region バインディング
        /// <summary>
        /// Each list property holds one ReactiveCollection created in the constructor, and the
        /// matching remove command tracks CollectionChanged of that instance only, so edits belong
        /// in that collection rather than in a replacement.
        /// </summary>
        private readonly ReactiveProperty<ReactiveCollection<SettingLayerDef>> _registLayerTypes;
        public ReactiveProperty<ReactiveCollection<SettingLayerDef>> RegistLayerTypes
        {
            get { return _registLayerTypes; }
        }

        private readonly ReactiveProperty<bool> _selectedExcludeRefHeadResist;
        public ReactiveProperty<bool> SelectedExcludeRefHeadResist
        {
            get { return _selectedExcludeRefHeadResist; }
        }

        private readonly ReactiveProperty<ReactiveCollection<string>> _registExcludeReference;
        public ReactiveProperty<ReactiveCollection<string>> RegistExcludeReference
        {
            get { return _registExcludeReference; }
        }

        private readonly ReactiveProperty<bool> _isCheckVia;
        public ReactiveProperty<bool> IsCheckVia
        {
            get { return _isCheckVia; }
        }

        private readonly ReactiveProperty<bool> _isCheckPad;
        public ReactiveProperty<bool> IsCheckPad
        {
            get { return _isCheckPad; }
        }

        /// <summary>
        /// Starts from the rule's IsCheckMetalMask flag, and SaveSetting writes it back to that
        /// flag.
        /// </summary>
        private readonly ReactiveProperty<bool> _isEnabledPaste;
        public ReactiveProperty<bool> IsEnabledPaste
        {
            get { return _isEnabledPaste; }
        }

        private readonly ReactiveProperty<ReactiveCollection<SettingLayerDef>> _pasteLayerTypes;
        public ReactiveProperty<ReactiveCollection<SettingLayerDef>> PasteLayerTypes
        {
            get { return _pasteLayerTypes; }
        }

        private readonly ReactiveProperty<bool> _selectedExcludeRefHeadMask;
        public ReactiveProperty<bool> SelectedExcludeRefHeadMask
        {
            get { return _selectedExcludeRefHeadMask; }
        }

        private readonly ReactiveProperty<ReactiveCollection<string>> _pasteExcludeReference;
        public ReactiveProperty<ReactiveCollection<string>> PasteExcludeReference
        {
            get { return _pasteExcludeReference; }
        }

        private readonly ReactiveCommand _addRegistLayer;
        public ReactiveCommand AddRegistLayer
        {
            get { return _addRegistLayer; }
        }

        private readonly ReactiveCommand _removeRegistLayer;
        public ReactiveCommand RemoveRegistLayer
        {
            get { return _removeRegistLayer; }
        }

        private readonly ReactiveCommand _addRegistReference;
        public ReactiveCommand AddRegistReference
        {
            get { return _addRegistReference; }
        }

        private readonly ReactiveCommand _removeRegistReference;
        public ReactiveCommand RemoveRegistReference
        {
            get { return _removeRegistReference; }
        }

        private readonly ReactiveCommand _addPasteLayer;
        public ReactiveCommand AddPasteLayer
        {
            get { return _addPasteLayer; }
        }

        private readonly ReactiveCommand _removePasteLayer;
        public ReactiveCommand RemovePasteLayer
        {
            get { return _removePasteLayer; }
        }

        private readonly ReactiveCommand _addPasteReference;
        public ReactiveCommand AddPasteReference
        {
            get { return _addPasteReference; }
        }

        private readonly ReactiveCommand _removePasteReference;
        public ReactiveCommand RemovePasteReference
        {
            get { return _removePasteReference; }
        }
        #endregion

        #region Disposable管理
        /// <summary>
        /// Holds every property and command created with AddTo so that Dispose can release them
        /// together; since it is protected, derived classes can register their own items in it.
        /// </summary>
        protected readonly System.Reactive.Disposables.CompositeDisposable _cd = new System.Reactive.Disposables.CompositeDisposable();
        #endregion

        public ResistMaskViewModel(PCBEnvironment env, AbstractRule rule)
          : base(env, rule)
        {
            // The rule must be a ResistMaskRule; with any other type the as cast gives null and
            // the first member access below throws NullReferenceException.
            var r = rule as ResistMaskRule;

            //レジスト
            _registLayerTypes = new ReactiveProperty<ReactiveCollection<SettingLayerDef>>(new ReactiveCollection<SettingLayerDef>()).AddTo(_cd);
            // Layer sets are normalized against env.LayerSetting before display, and each result
            // is added to the collection the property already holds.
            foreach (var def in SettingLayerDef.ToNormalizeSettingLayerDefs(r.RegistLayerSets, env.LayerSetting))
            {
                RegistLayerTypes.Value.Add(def);
            }

            _registExcludeReference = new ReactiveProperty<ReactiveCollection<string>>(new ReactiveCollection<string>()).AddTo(_cd);
            // Copying the strings one by one keeps this list apart from the rule's list until
            // SaveSetting replaces it.
            foreach (var def in r.ExcludeRefsResist)
            {
                RegistExcludeReference.Value.Add(def);
            }

            _selectedExcludeRefHeadResist = new ReactiveProperty<bool>(r.SelectedExcludeRefHeadResist);
            _isCheckVia = new ReactiveProperty<bool>(r.IsCheckVia);
            _isCheckPad = new ReactiveProperty<bool>(r.IsCheckPad);

            //ペースト
            _isEnabledPaste = new ReactiveProperty<bool>(r.IsCheckMetalMask).AddTo(_cd);
            // Paste settings are loaded the same way as the resist settings above, from the rule's
            // metal mask lists.
            _pasteLayerTypes = new ReactiveProperty<ReactiveCollection<SettingLayerDef>>(new ReactiveCollection<SettingLayerDef>()).AddTo(_cd);
            foreach (var def in SettingLayerDef.ToNormalizeSettingLayerDefs(r.MetalMaskLayerSets, env.LayerSetting))
            {
                PasteLayerTypes.Value.Add(def);
            }

            _pasteExcludeReference = new ReactiveProperty<ReactiveCollection<string>>(new ReactiveCollection<string>()).AddTo(_cd);
            foreach (var def in r.ExcludeRefsMask)
            {
                PasteExcludeReference.Value.Add(def);
            }
            _selectedExcludeRefHeadMask = new ReactiveProperty<bool>(r.SelectedExcludeRefHeadMask);

            // 状態変更通知コマンドの作成
            _addRegistLayer = new ReactiveCommand().AddTo(_cd);
            _addRegistReference = new ReactiveCommand().AddTo(_cd);
            _addPasteLayer = new ReactiveCommand().AddTo(_cd);
            _addPasteReference = new ReactiveCommand().AddTo(_cd);

            // 作成済みのコマンドから、新たに実行可否が変更された際に通知されるプロパティを伴うコマンドを作成する
            _removeRegistLayer = RegistLayerTypes
                .CombineLatest(RegistLayerTypes.Value.CollectionChangedAsObservable(),
                               (x, y) => x.Count > 0).ToReactiveCommand(RegistLayerTypes.Value.Count > 0).AddTo(_cd);
            _removeRegistReference = RegistExcludeReference
                .CombineLatest(RegistExcludeReference.Value.CollectionChangedAsObservable(),
                               (x, y) => x.Count > 0).ToReactiveCommand(RegistExcludeReference.Value.Count > 0).AddTo(_cd);
            _removePasteLayer = PasteLayerTypes
                .CombineLatest(PasteLayerTypes.Value.CollectionChangedAsObservable(),
                               (x, y) => x.Count > 0).ToReactiveCommand(PasteLayerTypes.Value.Count > 0).AddTo(_cd);
            _removePasteReference = PasteExcludeReference
                .CombineLatest(PasteExcludeReference.Value.CollectionChangedAsObservable(),
                               (x, y) => x.Count > 0).ToReactiveCommand(PasteExcludeReference.Value.Count > 0).AddTo(_cd);
        }

        /// <summary>
        /// Writes to the rule held by env rather than to the rule passed to the constructor,
        /// overwriting each resist and paste field with the current view model values.
        /// </summary>
        public void SaveSetting(PCBEnvironment env)
        {
            ResistMaskRule r = env.ManufacturingRule.ResistMask;
            // Each list is rebuilt as a new RaiseEventList, with every SettingLayerDef turned back
            // into a LayerDef, so the rule does not share the bound collections.
            r.RegistLayerSets = new RaiseEventList<LayerDef>(RegistLayerTypes.Value.Select(a => a.ToSetting()));
            // Select(a => a) yields a fresh sequence, so the saved list is a copy of the strings
            // and later edits in the dialog do not reach it.
            r.ExcludeRefsResist = new RaiseEventList<string>(RegistExcludeReference.Value.Select(a => a));
            r.SelectedExcludeRefHeadResist = SelectedExcludeRefHeadResist.Value;
            r.IsCheckVia = IsCheckVia.Value;
            r.IsCheckPad = IsCheckPad.Value;
            r.IsCheckMetalMask = IsEnabledPaste.Value;
            r.MetalMaskLayerSets = new RaiseEventList<LayerDef>(PasteLayerTypes.Value.Select(a => a.ToSetting()));
            r.ExcludeRefsMask = new RaiseEventList<string>(PasteExcludeReference.Value.Select(a => a));
            r.SelectedExcludeRefHeadMask = SelectedExcludeRefHeadMask.Value;
        }

        /// <summary>
        /// Releases only what was registered in _cd; the properties created without AddTo are not
        /// part of it.
        /// </summary>
        public void Dispose()
        {
            _cd.SafeDispose();
        }
    }
}
