using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Utility.Extension;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;

namespace Renrano.UI.Document
{
    public abstract partial class PCBDrawingDocument
    {
        /// <summary>Between the project name and the caption in a document's tooltip (PanelDocument).</summary>
        protected const string ToolTipDelimiter = " - ";

        /// <summary>
        /// キー押下 (IDrawingDocument): the document's KeyDown handler and the drawing panel's keys (raised on the document)
        /// reach it. System keys go to the command manager's SystemKeyDown as the bare key name, as OnKeyUp sends them to
        /// SystemKeyUp (IPCBCommands: system keys are kept apart from KeyDown); other keys go to _razy_keydown in the
        /// combined key-state format, which hands them to KeyDown unless a text or list control has the focus.
        /// </summary>
        public void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key.IsSystemKey())
            {
                CommandManager.Commands.SystemKeyDown.Exucecute(_get_key_string(e));
                return;
            }
            _razy_keydown(KeyState.Instance.GetNowStateKeyFormat(_get_key_string(e)), e);
        }

        /// <summary>As the schematic documents: the board document is shown by its container.</summary>
        public void Show()
        {
        }

        /// <summary>As the schematic documents: no caller measures text through the document.</summary>
        public System.Drawing.Point GetTextSize(PCBEnvironment envs, PCBTempDataManager tempDataManager, AbstractData text, int index)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Appends the picked objects of one layer to the ordered pick list: first the objects on that layer, then the
        /// objects on no single layer (dict[-1]), each once. Outside footprint edit mode a footprint comes after the
        /// other objects of its layer, so its pads, texts and tracks are picked first.
        /// </summary>
        private static void _get_sorted_obj(int z_index, List<AbstractData> array_area, int layer, List<AbstractData> layer_objects, List<AbstractData> all_layer_objects, bool is_editable_foot_print_mode)
        {
            IEnumerable<AbstractData> ordered = layer_objects;
            if (!is_editable_foot_print_mode)
                ordered = layer_objects.Where(a => !(a is FootPrint)).Concat(layer_objects.Where(a => a is FootPrint));

            foreach (var obj in ordered.Concat(all_layer_objects))
            {
                if (!array_area.Contains(obj))
                    array_area.Add(obj);
            }
        }
    }
}
