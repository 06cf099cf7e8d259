/*
 * Supplies the drawing setting interfaces with fixed answers for a diff preview. Every getter
 * returns a constant, and there are no setters or fields, so every instance reports the same
 * values whatever the design or application config holds. Most values hide pin numbers, net names,
 * reference links, lock marks, no-mount marks and height areas.
 */
namespace Renrano.Drawing.Ex.CSharp
{
    /// <summary>
    /// PCBのProperty設定をオーバーライドさせ、見栄えをよくするためのクラスです
    /// </summary>
    public partial class PcbDiffPreviewDrawingSetting :IPcbDrawingSetting,IPcbDrawingSystemSetting,IPcbDrawingPadSetting,IPcbDrawingViaSetting,
        IPcbDrawingFillingShapeSetting ,IPcbDrawingDynamicCopperSetting, IPcbDrawingRouteSetting, IPcbDrawingFootprintSetting, IPcbDrawingAssemlbyAreaSetting, IPcbDrawingHeightLimitAreaSetting,IPCBPrinterSetting
    {
        #region private

        #endregion

        #region impl

        /// <summary>
        /// The cursor type and visual type match the initial values in PcbCustomDrawingSetting, so
        /// copying from this object into one leaves those two unchanged.
        /// </summary>
        public Renrano.Data.Serialize.Config.PCBDrawSettingConfig.CursorTypes CursorType
        {
            get
            {
                return Renrano.Data.Serialize.Config.PCBDrawSettingConfig.CursorTypes.Default;
            }
        }

        public Renrano.Data.Serialize.Config.PCBDrawSettingConfig.CursorVisualTypes CursorVisualType
        {
            get
            {
                return Renrano.Data.Serialize.Config.PCBDrawSettingConfig.CursorVisualTypes.Ellipse;
            }
        }

        public bool VisibleSelectHandle
        {
            get
            {
                return true;
            }
        }


        /// <summary>
        /// Cutouts are hidden here, whereas PcbDrawingSetting always reports them as visible.
        /// </summary>
        public bool VisibleCutout
        {
            get
            {
                return false;
            }
        }

        public bool IsAllObjectsOutline
        {
            get
            {
                return false;
            }
        }

        public bool VisibleNetColorPCB
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// False, where PcbCustomDrawingSetting starts at true.
        /// </summary>
        public bool VisibleBalloonOnDirectedComponent
        {
            get
            {
                return false;
            }
        }

        public Renrano.Data.PCB.NoMountMarkSetting NoMountMarkSetting
        {
            get
            {
                // No no-mount mark settings are supplied, so callers get null; VisibleNoMountMark
                // below is false to match.
                return null;
            }
        }
        public bool VisibleNoMountMark
        {
            get
            {
                return false;
            }
        }

        //Pad
        public bool IsHidePinNumber
        {
            get
            {
                return true;
            }
        }

        public bool IsHidePadNetName
        {
            get
            {
                return true;
            }
        }

        //Via
        public bool IsHideViaNetName
        {
            get
            {
                return true;
            }
        }

        //Route
        public bool IsHideRouteNetName
        {
            get
            {
                return true;
            }
        }


        public bool IsHidePinLayer
        {
            get
            {
                return true;
            }
        }


        /// <summary>
        /// The clearance targets are the name text of PCBElectricalClearanceType.None, as produced
        /// by the enum's ToString, not the enum value itself.
        /// </summary>
        public string ViaClearanceAuxiliaryLineTarget
        {
            get
            {
                return Renrano.Type.PCBElectricalClearanceType.None.ToString();
            }
        }

        /// <summary>
        /// All copper outlines are reported visible even though the dynamic outline below is off.
        /// </summary>
        public Renrano.Type.CopperOutLineVisualType IsCopperOutline
        {
            get
            {
                return Renrano.Type.CopperOutLineVisualType.AllVisible;
            }
        }

        public bool VisibleDynamicCopperOutline
        {
            get
            {
                return false;
            }
        }

        public string ClearanceAuxiliaryLineTarget
        {
            get
            {
                return Renrano.Type.PCBElectricalClearanceType.None.ToString();
            }
        }
        // 参照文字

        public bool IsHideReference
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Both IsHideReference and VisibleReference are true; they are separate values and this
        /// class does not reconcile them.
        /// </summary>
        public bool VisibleReference
        {
            get
            {
                return true;
            }
        }

        public bool VisibleReferenceToFootprintLink
        {
            get
            {
                return false;
            }
        }

        public bool VisibleFootprintLockMark
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The assembly height and height limit areas are both hidden.
        /// </summary>
        public bool IsHideAssemblyHeight
        {
            get
            {
                return true;
            }
        }
        public bool IsHideHeightLimit
        {
            get
            {
                return true;
            }
        }

        #endregion
    }
}
