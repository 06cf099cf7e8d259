/*
 * These are parts of the project manager: migration steps run by a nested helper, a scope object
 * that defers layout updates of PCB data, and items that describe nets whose names must be
 * corrected. The migration steps check for inconsistent nets and convert a ProjectBone header.
 * They also relink every sheet and add necessary attributes to libraries when the stored model
 * list is old. DelayConvertSection registers itself on its owner for as long as it lives.
 * CorruptedNetItem subclasses each give a message row, an action that pans to the affected
 * objects, and the rename they apply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Command.MainFrame.DetailCommand;
using Renrano.Command.Schematic;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Extension;

namespace Renrano.UI.Manager
{
    public abstract partial class ProjectManager : IPanableToProjectCommand, IOblIfAttributeProvider, IGetableProjectNode, IProjectManager, IDisposable, IProjectManagerData, IGetableProjectName, IGetableProjectID, IProjectKeyProvider
    {
        #region 後方互換

        private partial class MigrationHelper
        {
            /// <summary>
            /// When lazyErrorMessages is null, errors are shown at once in a dialog. Otherwise they
            /// are stored per project for later. The checker's flag is true only in the immediate
            /// case, and result receives the answer it records.
            /// </summary>
            private void _migration_sch_netname()
            {
                MessageBoxResult result = MessageBoxResult.None;

                var errors = NetChecker.InspectInconsistentNet(box, lazyErrorMessages == null, out result);

                if (!errors.Any()) return;

                // Immediate mode: the dialog uses an Information caption and MESSAGE0862 when the
                // recorded answer was Yes. Any other answer gives a Warning caption and
                // MESSAGE1224. Each error becomes one row.
                if (lazyErrorMessages == null)
                {
                    bool user_is_fixed = result == MessageBoxResult.Yes;

                    var dialog = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK, user_is_fixed ? MessageCaptionType.Information : MessageCaptionType.Warning);
                    dialog.TopMessage = user_is_fixed ? Resource.Message.MESSAGE0862 : Resource.Message.MESSAGE1224;

                    foreach (var error in errors)
                        dialog.AddMessage(MessageCaptionType.None, error.ErrorMessage);

                    dialog.ShowDialog();
                    return;
                }

                string p_id = box.Project.Header.Name;

                // A fresh list replaces any earlier entry for this project, so a repeated run
                // keeps only the latest messages.
                lazyErrorMessages.projectsToRemove[box.Project] = new List<string>();
                foreach (var error in errors)
                    lazyErrorMessages.projectsToRemove[box.Project].Add(error.ErrorMessage);
            }

            /// <summary>
            /// Returns null without converting when the header is not a ProjectBone. Otherwise the
            /// body is converted in place inside the box's none-entry section, with progress
            /// reported through a sub-navigator, and the same body is returned.
            /// </summary>
            private ProjectBone _migration_project_node(Renrano.Utility.CSharp.ProgressNavigator.IClient progress)
            {
                if (box.Project.Header is not ProjectBone body) return null;

                using (box.CreateSection_NoneEntryCommand())
                    using (progress.CreateSubNavigator(0.9, 100))
                        body.ConvrtBodyWithProjectManager(box.Project, box);

                return body;
            }

            private void _migration_sch_link()
            {
                // All sheets share one error handler, and its dialog appears only when at least
                // one error was collected.
                using (var handler = Helper.CreateSchematicErrorHandler())
                {
                    foreach (var sheet in box.Sheets.Tap())
                        Helper.LinkedProject(box, sheet, handler);

                    if (0 < handler.Count) handler.ShowDialog();
                }
            }

            /// <summary>
            /// 部品表をアップデートする
            /// </summary>
            private void _migration_library()
            {
                // The header must be a PartsBase here, or this cast throws InvalidCastException.
                string old_models = ((PartsBase)box.Project.Header).GetOriginalModel();

                // A null model list counts as needing conversion. Otherwise the loop returns true
                // at the first qualifying entry and false when none qualifies. For example, a list
                // whose only entry parses to _Bigin returns false.
                static bool try_convert_bk(string old_models)
                {
                    if (old_models is null) return true;

                    foreach (string txt in old_models.Split(','))
                    {
                        var identifier = Data.Web.ProjectNode.Models_SchematicFileIdentifier.Parse(txt);

                        // Conversion is needed as soon as any comma-separated entry is a model
                        // older than the one that brought the library's necessary attributes (Value5:
                        // the model at which 071's library conversion adds them too), other than no model (_Bigin).
                        if (Data.Web.ProjectNode.Models_SchematicFileIdentifier.IsConvertModel(Data.Web.ProjectNode.SchematicFileIdentifier_Model.Value5, identifier) &&
                            Data.Web.ProjectNode.SchematicFileIdentifier_Model._Bigin != identifier)
                        {
                            return true;
                        }
                    }

                    return false;
                }

                if (!try_convert_bk(old_models)) return; 

                // Every library receives its necessary attributes first. Then each sheet is marked
                // dirty so all of them count as changed.
                foreach (var lib in box.Libraries)
                    lib.AddNecessaryAttributes();

                foreach (var sheet in box.Sheets)
                    sheet.IsDirty = true;
            }
        }

        #endregion

        #region 部品配置レイアウト更新

        /// <summary>
        /// The constructor stores this instance in the owner's delayConvertSection field, replacing
        /// whatever was there. A nested section therefore overwrites an outer one, and disposing
        /// the inner one leaves the field null.
        /// </summary>
        private class DelayConvertSection : IDisposable
        {
            private ProjectManager owner;

            public List<IPCBDataCore> Targets { get; private set; }

            public DelayConvertSection(ProjectManager pm)
            {
                owner = pm;
                owner.delayConvertSection = this;
                Targets = new List<IPCBDataCore>();
            }

            public void Dispose()
            {
                // The field is cleared before the loop, so each UpToDate call runs with no section
                // registered. Targets are then processed in the order they were added.
                owner.delayConvertSection = null;

                foreach (var target in Targets)
                    owner.UpToDate(target);
            }
        }

        #endregion

        #region NetName補正機能

        /// <summary>
        /// Window, project path and sheet name are captured once in the constructor. The bounding
        /// area of the objects is computed on demand and cached.
        /// </summary>
        private abstract class CorruptedNetItem
        {
            protected List<AbstractData> objects;
            protected IRenranoWindow window;
            protected IDataCore sheet;
            protected RectangleLClass objectArea;
            protected string afterNetName, beforeNetName, projectPath, sheetName;
            public abstract void ExecuteResetNetName();

            public abstract string[] GetMessageList();

            public CorruptedNetItem(IProjectManager project, IDataCore sheet, List<AbstractData> objects, string before_net_name, string after_net_name)
            {
                window = project.ParentWindow;
                projectPath = project.ProjectPath;
                this.sheet = sheet;
                this.objects = objects;
                afterNetName = after_net_name;
                beforeNetName = before_net_name;
                sheetName = sheet.DocumentName;
            }

            public virtual Action GetPanCommand()
            {
                // The returned action does nothing when no window was captured. Any exception from
                // measuring the area or panning is swallowed, so invoking it never throws.
                return () =>
                {
                    try
                    {
                        RectangleLClass bounds = _get_object_area();

                        var window = this.window;
                        if (window == null) return;

                        PointL left_top = new PointL(bounds.X, bounds.Y);
                        PointL right_bottom = new PointL(bounds.Right, bounds.Bottom);

                        // The pan covers the top-left and bottom-right corners of the combined
                        // object area on this item's sheet.
                        new PanCommand(window).Excecute(new PanInfomationProvider(sheet, left_top, right_bottom, true));
                    }
                    catch { }
                };
            }

            /// <summary>
            /// 回路シートの座標を取得
            /// </summary>
            /// <returns></returns>
            protected string _get_sheet_address()
            {
                var frame = sheet.DataManager.Objects.Frame;

                // The result is an empty string when the sheet has no frame. It is also empty when
                // the frame's inner texts lack the row or the column shared attribute. Both must
                // be present for a reference to exist.
                if (frame is null) return string.Empty;

                HashSet<string> hashes = new HashSet<string>();

                foreach (var text in frame.GetInnerAttributeTexts())
                {
                    if (text.SharedAttribute is null) continue;

                    hashes.Add(text.SharedAttribute);
                }

                if (!hashes.Contains(DefinitionedAttribute.Frame_RowNumber.ToString())) return string.Empty;
                if (!hashes.Contains(DefinitionedAttribute.Frame_ColumnNumber.ToString())) return string.Empty;

                var bound = _get_object_area();

                // The reference is taken at the top-left corner of the combined object area.
                return frame.GetFrameReference(bound.X, bound.Y);
            }

            /// <summary>
            /// 対象物の最大座標サイズを取得
            /// </summary>
            /// <returns></returns>
            protected RectangleLClass _get_object_area()
            {
                // The area is computed only on the first call. Objects added to the list afterward
                // do not change the cached rectangle.
                if (objectArea == null)
                {
                    var builder = new MaximalAreaBuilder();

                    foreach (var data in objects)
                        builder.AddArea(data.GetArea());

                    objectArea = builder.BuildClass();
                }

                return objectArea;
            }
        }

        private class CorruptedPinNetItem : CorruptedNetItem
        {
            public CorruptedPinNetItem(IProjectManager project, IDataCore sheet, List<AbstractData> objects, string before_net_name, string after_net_name)
                : base(project, sheet, objects, before_net_name, after_net_name)
            {
            }

            public override void ExecuteResetNetName()
            {
                // Each object's net name is changed from beforeNetName to afterNetName through the
                // sheet's object collection, and the sheet is then marked dirty.
                foreach (var board in objects)
                {
                    sheet.DataManager.Objects.ResetNetName(board, beforeNetName, afterNetName);
                }

                sheet.IsDirty = true;
            }

            public override string[] GetMessageList()
            {
                // The row holds the sheet name, the frame reference, the before/after pair
                // formatted into MESSAGE0266, and MESSAGE0611.
                return new string[]
                {
                    sheetName, _get_sheet_address(), string.Format(Resource.Message.MESSAGE0266, beforeNetName, afterNetName), Resource.Message.MESSAGE0611,
                };
            }
        }

        /// <summary>
        /// 回路側
        /// </summary>
        private class DuplicateNetNameItem : CorruptedNetItem
        {
            public DuplicateNetNameItem(IProjectManager project, IDataCore sheet, List<AbstractData> objects, string before_net_name, string after_net_name)
                : base(project, sheet, objects, before_net_name, after_net_name)
            {
            }

            /// <summary>
            /// ネットラベルをリネームする
            /// シンボル付きの信号線がある場合、ネットを手動で設定する
            /// </summary>
            public override void ExecuteResetNetName()
            {
                // The renames run inside the sheet's none-entry section and a cached-net-points
                // section. The sheet's NetNameLogic must be a NetNameLogic, or the cast throws.
                using (sheet.CreateSection_NoneEntryCommand())
                {
                    using (((NetNameLogic)sheet.NetNameLogic).CreateSection_CachedNetPoints())
                    {
                        foreach (var obj in objects)
                            sheet.CommandManager.Commands.SetNetName.Exucecute(obj.ID, afterNetName);

                        // Only the first signal wire in the list gets beforeNetName back with a
                        // label, so the old name survives there while every object was first set
                        // to afterNetName.
                        var signal_line = objects.Where(obj => obj.ObjectType == ItemType.SignalWireItem).FirstOrDefault();

                        if (signal_line != null)
                            sheet.CommandManager.Commands.SetNetNameWithLabel.Exucecute(signal_line.ID, beforeNetName);
                    }
                }

                // This runs after both sections have closed, and its return value is discarded.
                sheet.ParentProject.GetNetCalculator(false);

                sheet.IsDirty = true;
            }

            public override string[] GetMessageList()
            {
                // Unlike the pin item, this row shows only the old net name, followed by
                // MESSAGE0507.
                return new string[]
                {
                    sheetName, _get_sheet_address(), beforeNetName, Resource.Message.MESSAGE0507
                };
            }
        }

        #endregion
    }
}
