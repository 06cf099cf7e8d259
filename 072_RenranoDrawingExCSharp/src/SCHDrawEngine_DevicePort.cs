using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Drawing;
using Renrano.Win32;
using System.ComponentModel;
using System.Drawing;
using static Renrano.Win32.GDI32;

namespace Renrano.Drawing.Ex.CSharp
{
    /// <summary>
    /// 論理ポートオリジナル描画
    /// </summary>
    public unsafe partial class SCHDrawEngine : INotifyPropertyChanged
    {
        #region 論理ポートオリジナル描画

        /// <summary>
        /// 座標情報に矩形を描画
        /// </summary>
        /// <param name="obj">論理ポートオブジェクト</param>
        /// <param name="state">描画状態</param>
        public void DrawDevicePort(DevicePort obj, DrawState state)
        {
            // Hidden ports draw nothing, and the shared colour fields are not touched before this
            // return.
            if (!obj.SharedVisible) { return; }
            RectangleLClass area = obj.GetArea(AbstractData.AreaStates.SHOW_MASK);
            if (!IntersectsActiveAreaClass(area)) return;
            // The line, fill and text colours are saved here so they can be restored at the end.
            // Inner objects drawn below read the port pin colours from these same fields.
            var hasBackup = false; uint lineColorBackup = ActiveFrameColor, filledColorBackup = FrameColorCache, textColorBackup = DefaultMemoColor;
            // This flag is put back at the end. DrawFreeLine reads it to pick
            // DefaultMemoColor for lines with a default colour.
            var pinColorsFlagBackup = HasPortPinColors;
            hasBackup = HasPortPinColors = true;
            ActiveFrameColor = environment.Colors.PortPinLineColor; FrameColorCache = environment.Colors.PortPinFilledColor; DefaultMemoColor = environment.Colors.PortPinTextColor;
            var pixels = (uint*)surface_.PtrPixel.ToPointer();
            LPRECT clip = GetClipArea(); int width = surface_.Size.Width; switch (state)
            {
                // Select and reverse layout are drawn as a normal paste draw with the state
                // changed to SELECT, so the inner objects get the selection colour.
                case DrawState.REVERSE_LAYOUT: case DrawState.Selected:
                    state = DrawState.Selected; goto case DrawState.PASTE_DRAW;
                case DrawState.AREA_OBJECT: case DrawState.AREA_OBJECT_DOTTED:
                    // Inner objects are drawn dotted first so that a hit test can still find them
                    // even when the port itself is filtered out.
                    DrawInnerObjects(obj.InnerObjects, DrawState.AREA_OBJECT_DOTTED);
                    if (!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj)) break;
                    var pinArea = obj.GetArea(AbstractData.AreaStates.SHOW_MASK | AbstractData.AreaStates.IS_PIN);
                    Point topLeft = ConvertPoint(pinArea.Left, pinArea.Top), bottomRight = ConvertPoint(pinArea.Right, pinArea.Bottom);
                    // The pin area is filled with a colour encoded from the object ID for hit
                    // testing. The backed-up colours are restored after the switch.
                    AsmDrawRectangle.FillRectangle(pixels, width, clip.left, clip.top, clip.right, clip.bottom, topLeft.x, topLeft.y, bottomRight.x, bottomRight.y, ToDrawColor(obj.ID)); AddPic(); break;
                case DrawState.PASTE: case DrawState.PASTE_DRAW: case DrawState.TEMP_PEINT: case DrawState.TEMP_PEINT_SELECT:
                    // The existing net colour override and backup are kept so that a nested
                    // override can be undone once the inner objects are drawn.
                    bool applied = NetColorApplied = false; var overrideBackup = NetColorOverride; var colorBackup = NetColorBackup;
                    // The parent project's environment is used when one exists; otherwise the data
                    // manager's environments are used. The net colour is only applied when there
                    // is a parent project.
                    var environment = dataCore?.ParentProject != null ? dataCore.ParentProject.ProjectEnvironment : dataManager.ProjectEnvironments;
                    if (environment != null && environment.ProjectDesignSetting.VisibleNetColorSch && dataCore?.ParentProject != null)
                    {
                        var netName = dataCore.ParentProject.GetNetCalculator(false).ToDefinedNetName(obj.SharedNetName);
                        var netColor = environment.PCBDirection.GetNetColor(netName);
                        // A null netColor means the net has no assigned colour, and the inner
                        // objects then keep their own colours.
                        if (netColor != null) { applied = NetColorApplied = true; NetColorOverride = netColor.Value; NetColorBackup = null; }
                    }
                    DrawInnerObjects(obj.InnerObjects, state);
                    // The net colour state is restored only when this call changed it, so an
                    // override set by a caller is left in place.
                    if (applied) { NetColorApplied = false; NetColorOverride = overrideBackup; NetColorBackup = colorBackup; }
                    if (!hasBackup) return;
                    break;
                // Any other state draws nothing; the backed-up colours are restored below.
                default: break;
            }
            // Every state reaches this point, which puts back the three colours
            // saved at the start.
            ActiveFrameColor = lineColorBackup; FrameColorCache = filledColorBackup; DefaultMemoColor = textColorBackup;
            HasPortPinColors = pinColorsFlagBackup;
        }

        /// <summary>
        /// The state argument is ignored, and the port is always drawn as TEMP_PEINT.
        /// </summary>
        public void TempDrawDevicePort(DevicePort obj, DrawState state) => DrawDevicePort(obj, DrawState.TEMP_PEINT);

        #endregion


    }
}
