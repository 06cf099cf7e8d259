/*
 * Links the rule-check panel to the schematic side of the current project. It pans to or activates
 * the sheet holding an error, then draws an arrow mark there. SetParentWindow must run first,
 * because most methods use both _parent and _current_data_core. Clear drops only the data core:
 * RefreshOperation and ClearErrorMark then do nothing, while the other operations need
 * SetParentWindow called again. Pan and select both end in _visible_error_mark, which replaces the
 * target sheet's marks inside a OneTimer callback and refreshes that sheet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;

namespace Renrano.UI.RuleCheck
{
    using IRenranoService = Renrano.Interface.IRenranoService;
    public class SchRuleCheckModelAccesser : RuleCheckModelAccesser
    {
        /// <summary>
        /// Null before SetParentWindow and after Clear; only RefreshOperation and ClearErrorMark
        /// check for null.
        /// </summary>
        IDataCore _current_data_core;
        IRenranoWindow _parent;
        public SchRuleCheckModelAccesser()
        {
        }
        public override void Clear()
        {
            _current_data_core = null;
        }
        public override void SetParentWindow(IRenranoWindow window)
        {
            _parent = window;
            // Copies the reference at this moment, so a later change of the window's data core is
            // seen only after another SetParentWindow call.
            _current_data_core = window.CurrentDataCore;
        }
        public override void RefreshOperation()
        {
            // The null-conditional makes this a no-op when no data core is held.
            _current_data_core?.CommandManager.Commands.Refresh.Exucecute();
        }
        public override void ClearErrorMark()
        {
            // Clears the marks held by the data core's own TempDataManager; with no data core
            // nothing happens.
            if (_current_data_core != null)
            {
                _current_data_core.TempDataManager.Marks.Clear();
            }
        }
        public override void PanOperation(RectangleL pan_area, AbstractRcErrorDataView error_data_view)
        {
            // The view must be a SchRCErrorDataView: with as, any other type gives null and
            // reading Sheet throws.
            var instance = error_data_view as SchRCErrorDataView;
            var sheet = instance.Sheet;
            // The rectangle is passed as its corners, X and Y then Right and Bottom, together with
            // the project path and sheet path; the mark is placed only after the pan.
            _parent.Commands.Pan.Exucecute(_current_data_core.ParentProject.ProjectPath, sheet, pan_area.X, pan_area.Y, pan_area.Right, pan_area.Bottom);
            _visible_error_mark(error_data_view, sheet);
        }
        public override void SelectOperation(IEnumerable<AbstractRcErrorDataView> error_data_views)
        {
            // Only the first view decides the sheet and the mark, and the rest are ignored; First
            // throws on an empty sequence, so at least one view is required.
            var instance = error_data_views.First() as SchRCErrorDataView;
            var sheet = instance.Sheet;
            _active_document_change(sheet);

            _visible_error_mark(instance, sheet);
        }
        public override ISetableFilter GetSetableFilter()
        {
            return _current_data_core.ParentProject.ProjectEnvironment.SchRuleCheckFilter;
        }
        public override ICustomFilterCollection GetCustomFilters()
        {
            return AbstractConfig.SchRuleCheckFilterConfig;
        }
        /// <summary>
        /// An unknown sheet path does nothing. If the sheet has no active document, a schematic
        /// document is created for it and added to the document manager under the sheet's document
        /// path. Whatever sheet.ActiveDocument then holds is activated.
        /// </summary>
        private void _active_document_change(string sheet_path)
        {
            var sheet = _current_data_core.ParentProject.Sheet(sheet_path);
            if (sheet != null)
            {
                if (sheet.ActiveDocument == null)
                {
                    IDocument doc = _parent.DocumentFactory.CreateSchematicDocument(_parent, sheet);
                    ((IRenranoService)_parent).DocumentManager.AddDocument(doc, sheet.DocumentPath);
                }
                _parent.ActivateDocument((IDocument)sheet.ActiveDocument);
            }
        }
        /// <summary>
        /// An unknown sheet path does nothing. ErrorPoints must be non-empty, because both First
        /// and Last throw on an empty sequence.
        /// </summary>
        private void _visible_error_mark(AbstractRcErrorDataView error_data_view, string error_data_view_sheet)
        {
            var sheet = _current_data_core.ParentProject.Sheet(error_data_view_sheet);
            if (sheet != null)
            {
                AbstractRcErrorDataView instance = error_data_view;
                // With a single error point, First and Last return the same point, so the single
                // ArrowMark branch is taken.
                PointL point1 = instance.ErrorPoints.First();
                PointL point2 = instance.ErrorPoints.Last();

                OneTimer one_timer = new OneTimer();
                // The mark work runs in the callback given to OneTimer.SetAndStart, not inline.
                // The callback captures sheet, instance and both points.
                one_timer.SetAndStart(() =>
                {
                    var mark_dic = sheet.TempDataManager.Marks;
                    // Clearing first leaves only the newest mark on the sheet.
                    mark_dic.Clear();

                    if (point1.Equals(point2))
                    {
                        sheet.TempDataManager.Marks.Add(new ArrowMark(point1.X, point1.Y, _get_arrow_mark_type(instance)));
                    }
                    else
                    {
                        sheet.TempDataManager.Marks.Add(new DistanceArrowMark(point1.X, point1.Y, point2.X, point2.Y, _get_arrow_mark_type(instance)));
                    }

                    // Refreshes that sheet's command manager, not the data core's, so the new mark
                    // shows on the sheet it was added to.
                    sheet.CommandManager.Commands.Refresh.Exucecute();
                });
            }
        }
        /// <summary>
        /// Same points give an SoldafenError or SoldafenWarning arrow, different points a DrcDistance one.
        /// Only ErrorType "Error" counts as an error; any other text is a warning.
        /// </summary>
        private ArrowMarkType _get_arrow_mark_type(AbstractRcErrorDataView error_data_view)
        {
            // Repeats the caller's point comparison, so ArrowMark always receives a Soldafen type
            // and DistanceArrowMark always receives a DrcDistance type.
            var point1 = error_data_view.ErrorPoints.First();
            var point2 = error_data_view.ErrorPoints.Last();
            if(point1.Equals(point2))
            {
                // This is an ordinal, case-sensitive string comparison, so "Warning", "error" or
                // an empty string all take the warning branch.
                if (error_data_view.ErrorType == ErrorType.Error.ToString())
                {
                    return ArrowMarkType.SoldafenError;
                }
                else
                {
                    return ArrowMarkType.SoldafenWarning;
                }
            }
            else
            {
                if (error_data_view.ErrorType == ErrorType.Error.ToString())
                {
                    return ArrowMarkType.DrcDistanceError;
                }
                else
                {
                    return ArrowMarkType.DrcDistanceWarning;
                }
            }
        }
    }
}
