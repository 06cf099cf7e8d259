/*
 * Keeps one command's visibility, enabled and selected flags in step with the active schematic or
 * PCB drawing document. On a document change it unhooks the selection-changed handler from the old
 * document, stores the new document in one of the two preview fields, hooks that document's
 * selection set and replays its current command type. Later type changes and selection changes
 * recompute the flags from the stored type, the shared edit-mode and command-allowed bit tests,
 * and the subclass's enable test. After any document change, at most one of the two preview fields
 * is non-null.
 */
using System;
using Microsoft.Win32;

using Renrano.Type;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;

using Renrano.Data;
using Renrano.Data.PCB;
using DataDictionary = Renrano.Data.DataDictionary;

using Renrano.Utility.Extension;


namespace Renrano.UI
{
    /// <summary>
    /// Subclasses supply the enable tests for each document kind and may override the visibility
    /// tests; the base class decides when each test is consulted.
    /// </summary>
    public abstract class AllObserveCommandAttribute : CommandAttribute
    {
        /// <summary>
        /// Only set while the active document is a schematic; cleared on every document change.
        /// </summary>
        protected ISchDrawingDocument _sch_preview;
        /// <summary>
        /// Only set while the active document is a PCB document; cleared on every document change.
        /// </summary>
        protected IPCBDrawingDocument _pcb_preview;
        /// <summary>
        /// Last schematic command type received, kept even while no schematic is active and reused
        /// by selection-change recomputation.
        /// </summary>
        protected DetailCmdExecuteType _sch_type;
        protected PCBDetailCmdExecuteType _pcb_type;

        /// <summary>
        /// Consulted only after the command has been judged visible, so a subclass can assume a
        /// schematic document is active here.
        /// </summary>
        protected abstract bool _get_is_enable_sch();
        protected abstract bool _get_is_enable_pcb();

        public AllObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame)
        {
            // Stays hidden until a document is activated and a command type is replayed for it.
            IsVisible = false;
        }
        /// <summary>
        /// These four accessors dereference the preview field without a null check, so they may
        /// only be used while the matching document kind is active.
        /// </summary>
        protected SelectedObjectDictionary SelectedSCHObjects
        {
            get { return _sch_preview.LibraryManager.TempDataManager.SelectedObjects; }
        }
        protected PCBSelectedObjectDictionary SelectedPCBObjects
        {
            get { return _pcb_preview.LibraryManager.TempDataManager.SelectedObjects; }
        }
        protected DataDictionary TempSCHObjects
        {
            get { return _sch_preview.LibraryManager.TempDataManager.Objects; }
        }
        protected AbstractDataDictionary TempPCBObjects
        {
            get { return _pcb_preview.LibraryManager.TempDataManager.Objects; }
        }

        /// <summary>
        /// Records the type first so a later selection change can reuse it; when hidden, IsEnabled
        /// and IsSelected keep their previous values.
        /// </summary>
        internal override void OnDetailCmdExecuteTypeChange(DetailCmdExecuteType type)
        {
            _sch_type = type;

            if (_sch_preview != null)
            {
                var is_visible = DetailCmdExecuteType.IsVisible(_sch_type) && _get_is_visible_sch();
                IsVisible = is_visible;
                if (is_visible)
                {
                    IsEnabled = DetailCmdExecuteType.IsEnable(_sch_type) && _get_is_enable_sch();
                    IsSelected = DetailCmdExecuteType.IsSelect(_sch_type);
                }
            }
            else
            {
                // No schematic is active, including the case where a PCB document is, so the
                // command is hidden and disabled.
                IsVisible = false;
                IsEnabled = false;
            }
        }
        /// <summary>
        /// Mirrors the schematic handler using the PCB type, PCB preview and PCB enable test.
        /// </summary>
        internal override void OnDetailCmdExecuteTypeChange(PCBDetailCmdExecuteType type)
        {
            _pcb_type = type;

            if (_pcb_preview != null)
            {
                var is_visible = DetailCmdExecuteType.IsVisible(_pcb_type) && _get_is_visible_pcb();
                IsVisible = is_visible;
                if (is_visible)
                {
                    IsEnabled = DetailCmdExecuteType.IsEnable(_pcb_type) && _get_is_enable_pcb();
                    IsSelected = DetailCmdExecuteType.IsSelect(_pcb_type);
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

            // Both old subscriptions are removed before the fields are cleared, otherwise a
            // document no longer active could still trigger recomputation.
            if (_sch_preview != null)
                _sch_preview.LibraryManager.TempDataManager.SelectedObjects.SelectionChanged -= _selected_objects_selection_changed;

            if (_pcb_preview != null)
                _pcb_preview.LibraryManager.TempDataManager.SelectedObjects.SelectionChanged -= _selected_objects_selection_changed;

            _sch_preview = null;
            _pcb_preview = null;

            // A document that is neither kind leaves both fields null and the flags unchanged by
            // this method.
            if (e.NewDocument is IPCBDrawingDocument)
            {
                _pcb_preview = e.NewDocument as IPCBDrawingDocument;
                // Removing before adding keeps the handler attached once even if the same document
                // is activated again.
                _pcb_preview.LibraryManager.TempDataManager.SelectedObjects.SelectionChanged -= _selected_objects_selection_changed;
                _pcb_preview.LibraryManager.TempDataManager.SelectedObjects.SelectionChanged += _selected_objects_selection_changed;
                // Replays the document's current type so the flags match the new document
                // immediately rather than on the next type change.
                OnDetailCmdExecuteTypeChange(_pcb_preview.CommandManager.CurrentType);
                return;
            }
            else if (e.NewDocument is ISchDrawingDocument)
            {
                _sch_preview = e.NewDocument as ISchDrawingDocument;
                _sch_preview.LibraryManager.TempDataManager.SelectedObjects.SelectionChanged -= _selected_objects_selection_changed;
                _sch_preview.LibraryManager.TempDataManager.SelectedObjects.SelectionChanged += _selected_objects_selection_changed;
                OnDetailCmdExecuteTypeChange(_sch_preview.CommandManager.CurrentType);
            }
        }

        /// <summary>
        /// Recomputes the flags only in selection-related modes: schematic NONE_SELECTED or
        /// SELECTED, and PCB SELECT, MOVE_OBJECT_REPEATEDLY or CREATE_ROUTEMULTIPLE; selection
        /// changes in any other mode are ignored.
        /// </summary>
        private void _selected_objects_selection_changed(object sender, EventArgs e)
        {     
            //SCHDocument
            if(_sch_preview != null)
            {
                if (_sch_type.EqualsAny(Renrano.Type.DetailCmdExecuteType.NONE_SELECTED, Renrano.Type.DetailCmdExecuteType.SELECTED))
                {
                    _is_visible_enabled();
                    return;
                }
            }
            if(_pcb_preview != null)
            {
                if (_pcb_type.EqualsAny(PCBDetailCmdExecuteType.SELECT,PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY,PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE))
                {
                    //SELECT
                    _is_visible_enabled();
                    return;
                }
            }
           
            //初回起動時などで，ドキュメントが上手く読めてない場合
        }

        /// <summary>
        /// Same decision as the type-change handlers but leaves IsSelected untouched; the schematic
        /// branch is tested first.
        /// </summary>
        protected void _is_visible_enabled()
        {
            if (_sch_preview != null)
            {
                var is_visible = DetailCmdExecuteType.IsVisible(_sch_type) && _get_is_visible_sch();
                IsVisible = is_visible;
                if (is_visible)
                {
                    IsEnabled = DetailCmdExecuteType.IsEnable(_sch_type) && _get_is_enable_sch();
                }
            }
            else if (_pcb_preview != null)
            {
                var is_visible = DetailCmdExecuteType.IsVisible(_pcb_type) && _get_is_visible_pcb();
                IsVisible = is_visible;
                if (is_visible)
                {
                    IsEnabled = DetailCmdExecuteType.IsEnable(_pcb_type) && _get_is_enable_pcb();
                }
            }
            else
            {
                IsVisible = false;
                IsEnabled = false;
            }
        }

        /// <summary>
        /// Both checks are bitmask overlaps: the document's edit type must share a bit with
        /// EditType.Allow and its current command type must share a bit with
        /// DetailCmdExecuteType.Allow, or the command is hidden.
        /// </summary>
        protected virtual bool _get_is_visible_sch()
        {
            if (_sch_preview == null) return false;

            //コア読んだ時点で，Document切り替わったら内容変わる
            var _edit_type = _sch_preview.CommandManager.EditType.ToBit();
            // Read from the document's command manager, not from the stored _sch_type.
            var _current_type = _sch_preview.CommandManager.CurrentType.ToBit();

            //Allow中でないとき
            if ((EditType.Allow & _edit_type) == 0) return false;

            //コマンドが許可されない状況
            if ((DetailCmdExecuteType.Allow & _current_type) == 0) return false;

            return true;
        }
        /// <summary>
        /// Same test as the schematic version on the PCB document, with the current type still
        /// masked by DetailCmdExecuteType.Allow.
        /// </summary>
        protected virtual bool _get_is_visible_pcb()
        {
            if (_pcb_preview == null) return false;

            //コア読んだ時点で，Document切り替わったら内容変わる
            var _edit_type = _pcb_preview.CommandManager.EditType.ToBit();
            var _current_type = _pcb_preview.CommandManager.CurrentType.ToBit();

            //Allow中でないとき
            if ((EditType.Allow & _edit_type) == 0) return false;

            //コマンドが許可されない状況
            if ((DetailCmdExecuteType.Allow & _current_type) == 0) return false;

            return true;
        }


    }
}
