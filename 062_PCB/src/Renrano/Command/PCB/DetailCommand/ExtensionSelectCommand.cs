/*
 * Clicks at a stored mouse point through the regular mouse-up selection, then compares the
 * selection before and after to split the change into newly selected ids and deselected sub_ids.
 * In Item mode, or with no mode, the click is the whole effect. In Linkage mode each changed
 * object is spread along its connected route with SpreadHelper.SelectRouteOneStroke, and the
 * objects reached are passed to SelectObjects.Exucecute. Any other mode returns before clicking.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand
{
    public class ExtensionSelectCommand
    {
        private IPCBDataCore m_window;
        private Point m_mouse_point;

        public ExtensionSelectCommand(IPCBDataCore window, int x, int y)
        {
            m_window = window;
            m_mouse_point = new Point(x, y);
        }

        public void Select(SelectModeType select_mode_type)
        {
            HashSet<int> ids = new HashSet<int>();
            HashSet<int> sub_ids = new HashSet<int>();
            if (select_mode_type == null || select_mode_type == SelectModeType.Item)
            {
                Select(ids, sub_ids);
                return;
            }
            if (select_mode_type != SelectModeType.Linkage) return;

            Select(ids, sub_ids);
            HashSet<int> result_ids;
            // With Control held, spreading starts from both added and removed objects, and those
            // starting objects are then removed from the result; without it, only added objects
            // are spread and they stay in the result.
            if (KeyState.Instance.IsControlKeyDown)
            {
                result_ids = new HashSet<int>();
                foreach (int id in ids.Concat(sub_ids))
                {
                    if (result_ids.Contains(id)) continue;
                    result_ids.AddRange(SpreadHelper.SelectRouteOneStroke(m_window, m_window.DataManager.Objects[id], true));
                }

                result_ids = new HashSet<int>(result_ids.Except(ids.Concat(sub_ids)));
                m_window.CommandManager.Commands.SelectObjects.Exucecute(false, true, result_ids.ToArray());
            }
            else
            {
                var all_delta_ids = new HashSet<int>();
                foreach (int id in ids)
                {
                    if (all_delta_ids.Contains(id)) continue;
                    all_delta_ids.AddRange(SpreadHelper.SelectRouteOneStroke(m_window, m_window.DataManager.Objects[id], true));
                }
                m_window.CommandManager.Commands.SelectObjects.Exucecute(false, true, all_delta_ids.ToArray());
            }
        }

        private void Select(HashSet<int> ids, HashSet<int> sub_ids)
        {
            // The snapshot must be taken before the click, because the three-argument Select diffs
            // against it.
            HashSet<int> old_selected = new HashSet<int>(m_window.TempDataManager.SelectedObjects.Objects.Select(p => p.ID));
            MouseUpSelectCommand.Instance.Execute(m_window, m_mouse_point.X, m_mouse_point.Y, true);
            m_window.Environment.IsLeftMouseDown = false;
            m_window.Environment.IsUnCheck_StartArea2MoveObject = false;
            m_window.ActiveDocument.ClearSelectedArea();
            m_window.ActiveDocument.SetDevice();
            Select(old_selected, ids, sub_ids);
        }

        void Select(HashSet<int> old_selected, HashSet<int> ids, HashSet<int> sub_ids)
        {
            HashSet<int> new_selected = new HashSet<int>(m_window.TempDataManager.SelectedObjects.Objects.Select(p => p.ID));
            // Example: a selection of {1,2} before and {2,3} after gives ids {3} and sub_ids {1};
            // entries already in the sets are kept.
            ids.AddRange(new_selected.Except(old_selected));
            sub_ids.AddRange(old_selected.Except(new_selected));
        }
    }
}
