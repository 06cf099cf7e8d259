/*
 * Schematic-only variant of the observing command: it keeps the last schematic document in
 * _preview and a separate flag saying whether the active document is a schematic. Switching to a
 * schematic re-hooks its selection set and replays its command type; switching to any other
 * document hides the command but keeps the old schematic and its subscription. Type, selection and
 * state-property changes then recompute the flags, with visibility read from the parent window's
 * current data core.
 */
using System;
using Microsoft.Win32;

using Renrano.Type;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;

using Renrano.Data;


namespace Renrano.UI
{
    public abstract class SCHObserveCommandAttribute : CommandAttribute
    {
        protected ISchDrawingDocument _preview;
        protected DetailCmdExecuteType _type;
        /// <summary>
        /// Gates every recomputation, because _preview keeps pointing at the last schematic after
        /// another document kind becomes active.
        /// </summary>
        private bool _is_sch_active;

        protected abstract bool _get_is_enable();


        public SCHObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame)
        {
            IsVisible = false;

        }

        protected SelectedObjectDictionary SelectedObjects
        {
            get { return _preview.LibraryManager.TempDataManager.SelectedObjects; }
        }

        /// <summary>
        /// Only IsEnabled is refreshed here, and only once a type has been recorded; visibility and
        /// the active-document flag are not checked.
        /// </summary>
        internal override void OnStatePropertyChanged()
        {
            base.OnStatePropertyChanged();

            if (_type == null) return;

            IsEnabled = DetailCmdExecuteType.IsEnable(_type) && _get_is_enable();
        }

        internal override void OnDetailCmdExecuteTypeChange(DetailCmdExecuteType type)
        {
            _type = type;

            // With no schematic document active, the command is forced hidden and disabled.
            if (_preview != null && _is_sch_active)
            {
                var is_visible = DetailCmdExecuteType.IsVisible(_type) && _get_is_visible();
                IsVisible = is_visible;
                if (is_visible)
                {
                    IsEnabled = DetailCmdExecuteType.IsEnable(_type) && _get_is_enable();
                    IsSelected = DetailCmdExecuteType.IsSelect(type);
                }
            }
            else
            {
                IsVisible = false;
                IsEnabled = false;
            }
        }

        internal override void OnActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
        {
            base.OnActiveDocumentChanged(sender, e);

            // Hiding first means a switch to a non-schematic document leaves the command hidden.
            IsVisible = false;
            _is_sch_active = e.NewDocument is ISchDrawingDocument;

            // The old schematic keeps its subscription here; its selection events then reach the
            // handler, which hides the command because the flag is false.
            if (e.NewDocument is ISchDrawingDocument == false) return;

            if (_preview != null)
            {
                _preview.LibraryManager.TempDataManager.SelectedObjects.SelectionChanged -= _selected_objects_selection_changed;
            }

            _preview = e.NewDocument as ISchDrawingDocument;
            // Removing before adding keeps the handler attached once when the same schematic is
            // reactivated.
            _preview.LibraryManager.TempDataManager.SelectedObjects.SelectionChanged -= _selected_objects_selection_changed;
            _preview.LibraryManager.TempDataManager.SelectedObjects.SelectionChanged += _selected_objects_selection_changed;
            OnDetailCmdExecuteTypeChange(_preview.CommandManager.CurrentType);

        }

        /// <summary>
        /// Same decision as the type-change handler but leaves IsSelected untouched.
        /// </summary>
        private void  _selected_objects_selection_changed(object sender, EventArgs e)
        {
            if(_preview != null && _is_sch_active)
            {
                var is_visible = DetailCmdExecuteType.IsVisible(_type) && _get_is_visible();
                IsVisible = is_visible;
                if (is_visible)
                {
                    IsEnabled = DetailCmdExecuteType.IsEnable(_type) && _get_is_enable();
                }
            }
            else
            {
                IsVisible = false;
                IsEnabled = false;
            }
        }

        /// <summary>
        /// Returns false when there is no preview, no library manager or no current data core.
        /// </summary>
        protected virtual bool _get_is_visible()
        {
            if (_preview == null) return false;

            // The library manager is cast to IDataCoreBase to reach its parent window's current
            // data core.
            var library = _preview.LibraryManager;

            if (library == null) return false;

            //コア読んだ時点で，Document切り替わったら内容変わる
            var _core = ((IDataCoreBase)library).ParentWindow.CurrentDataCore;
            if (_core == null) return false;
            var _edit_type = _core.CommandManager.EditType.ToBit();
            var _current_type = _core.CommandManager.CurrentType.ToBit();

            //Allow中でないとき
            if ((EditType.Allow & _edit_type) == 0) return false;

            //コマンドが許可されない状況
            if ((DetailCmdExecuteType.Allow & _current_type) == 0) return false;

            return true;
        }


    }
}
