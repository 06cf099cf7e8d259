/*
 * Answers the drawing and printing setting interfaces from three live sources: the
 * PCBDesignSetting handed in through SetPCBDesignSetting, the application-wide
 * PCBDrawSettingConfig under AbstractConfig, and the print dialog's PCBPrinterSettingData. Nothing
 * is cached, since each getter reads its source on every call, so later changes to those objects
 * show up at once. SetPCBDesignSetting must run before any property backed by the design setting
 * is read, because the field starts out null. VisibleCutout is fixed instead.
 */
namespace Renrano.Drawing.Ex.CSharp
{
    /// <summary>
    /// PCBのProperty設定をオーバーライドさせ、見栄えをよくするためのクラスです
    /// </summary>
    public class PcbDrawingSetting : IPcbDrawingSetting, IPcbDrawingSystemSetting, IPcbDrawingPadSetting, IPcbDrawingViaSetting,
        IPcbDrawingFillingShapeSetting, IPcbDrawingDynamicCopperSetting, IPcbDrawingRouteSetting, IPcbDrawingFootprintSetting, IPcbDrawingAssemlbyAreaSetting, IPcbDrawingHeightLimitAreaSetting, IPCBPrinterSetting
    {
        #region 	private
        /// <summary>
        /// Holds the reference passed in, not a copy, so the getters see changes made to that
        /// object later.
        /// </summary>
        private Renrano.Data.PCB.PCBDesignSetting m_PCBDesignSetting; //PCB Property

        #endregion

        /// <summary>
        /// Propertyの値を設定し、Propertyフォームから開いている場合は
        /// 手動で更新してください
        /// </summary>
        /// <param name="setting"></param>
        public void SetPCBDesignSetting(Renrano.Data.PCB.PCBDesignSetting setting)
        {
            // A null argument is replaced by a new default PCBDesignSetting. Once this has run,
            // the design-backed getters always have an object to read.
            this.m_PCBDesignSetting = setting?? new Renrano.Data.PCB.PCBDesignSetting();
        }

        #region impl

        /// <summary>
        /// The cursor values and the selection handle come from the application-wide draw config,
        /// not from the design.
        /// </summary>
        public Renrano.Data.Serialize.Config.PCBDrawSettingConfig.CursorTypes CursorType
        {
            get
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.PCBDrawSettingConfig.CursorType;
            }
        }

        public Renrano.Data.Serialize.Config.PCBDrawSettingConfig.CursorVisualTypes CursorVisualType
        {
            get
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.PCBDrawSettingConfig.CursorVisualType;
            }
        }

        public bool VisibleSelectHandle
        {
            get
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.PCBDrawSettingConfig.VisibleSelectHandle;
            }
        }


        /// <summary>
        /// Always true, independent of both the design and the config.
        /// </summary>
        public bool VisibleCutout
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Reads the design setting on every call and fails if SetPCBDesignSetting has not been
        /// called yet, because the field is still null.
        /// </summary>
        public bool IsAllObjectsOutline
        {
            get
            {
                return this.m_PCBDesignSetting.IsAllObjectsOutline;
            }
        }

        public bool VisibleNetColorPCB
        {
            get
            {
                return this.m_PCBDesignSetting.VisibleNetColorPCB;
            }
        }

        public bool VisibleBalloonOnDirectedComponent
        {
            get
            {
                return this.m_PCBDesignSetting.VisibleBalloonOnDirectedComponent;
            }
        }
               
        public Renrano.Data.PCB.NoMountMarkSetting NoMountMarkSetting
        {
            get
            {
                return this.m_PCBDesignSetting.NoMountMarkSetting;
            }
        }
        public bool VisibleNoMountMark
        {
            get
            {
                return this.m_PCBDesignSetting.VisibleNoMountMark;
            }
        }

        //Pad
        public bool IsHidePinNumber
        {
            get
            {
                return this.m_PCBDesignSetting.IsHidePinNumber;
            }
        }

        public bool IsHidePadNetName
        {
            get
            {
                return this.m_PCBDesignSetting.IsHidePadNetName;
            }
        }

        //Via
        public bool IsHideViaNetName
        {
            get
            {
                return this.m_PCBDesignSetting.IsHideViaNetName;
            }
        }

        //Route
        public bool IsHideRouteNetName
        {
            get
            {
                return this.m_PCBDesignSetting.IsHideRouteNetName;
            }
        }


        public bool IsHidePinLayer
        {
            get
            {
                return this.m_PCBDesignSetting.IsHidePinLayer;
            }
        }


        /// <summary>
        /// The clearance line targets come from the application draw config as strings, while most
        /// visibility flags come from the design.
        /// </summary>
        public string ViaClearanceAuxiliaryLineTarget
        {
            get
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.PCBDrawSettingConfig.ViaClearanceAuxiliaryLineTarget;
            }
        }

        /// <summary>
        /// Maps to the design's IsCopperOutlineVisualType.
        /// </summary>
        public Renrano.Type.CopperOutLineVisualType IsCopperOutline
        {
            get
            {
                return this.m_PCBDesignSetting.IsCopperOutlineVisualType;
            }
        }

        /// <summary>
        /// Inverts the design's IsHideDynamicCopperOutline, so hidden in the design means false
        /// here.
        /// </summary>
        public bool VisibleDynamicCopperOutline
        {
            get
            {
                //非表示に設定されている場合は、印字もしない
                return !this.m_PCBDesignSetting.IsHideDynamicCopperOutline;
            }
        }

        public string ClearanceAuxiliaryLineTarget
        {
            get
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.PCBDrawSettingConfig.ClearanceAuxiliaryLineTarget;
            }
        }
        // 参照文字

        public bool IsHideReference
        {
            get
            {
                return this.m_PCBDesignSetting.IsHideReference;
            }
        }
        public bool VisibleReference
        {
            get
            {
                return this.m_PCBDesignSetting.VisibleReference;
            }
        }

        /// <summary>
        /// Unlike the neighbouring reference flags, the link line visibility comes from the
        /// application draw config rather than the design.
        /// </summary>
        public bool VisibleReferenceToFootprintLink
        {
            get
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.PCBDrawSettingConfig.VisibleReferenceToFootprintLink;
            }
        }

        public bool VisibleFootprintLockMark
        {
            get
            {
                return this.m_PCBDesignSetting.VisibleFootprintLockMark;
            }
        }

        public bool IsHideAssemblyHeight
        {
            get
            {
                return this.m_PCBDesignSetting.IsHideAssemblyHeight;
            }
        }
        public bool IsHideHeightLimit
        {
            get
            {
                return this.m_PCBDesignSetting.IsHideHeightLimit;
            }
        }

        /// <summary>
        /// From here on, the printing values are read from the print dialog's
        /// PCBPrinterSettingData, so they follow whatever the dialog last stored.
        /// </summary>
        public bool IsDrawReference
        {
            get
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.PrintDialog.PCBPrinterSettingData.IsDrawReference;
            }
        }

        public string ReferenceFontName
        {
            get
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.PrintDialog.PCBPrinterSettingData.ReferenceFontName;
            }
        }

        public long ReferenceSize
        {
            get
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.PrintDialog.PCBPrinterSettingData.ReferenceSize;
            }
        }

        public uint ReferenceColor
        {
            get
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.PrintDialog.PCBPrinterSettingData.ReferenceColor;
            }
        }

        public bool IsDrawPadNo
        {
            get
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.PrintDialog.PCBPrinterSettingData.IsDrawPadNo;
            }
        }

        public string PadNoFontName
        {
            get
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.PrintDialog.PCBPrinterSettingData.PadNoFontName;
            }
        }

        public long PadNoSize
        {
            get
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.PrintDialog.PCBPrinterSettingData.PadNoSize;
            }
        }

        public uint PadNoColor
        {
            get
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.PrintDialog.PCBPrinterSettingData.PadNoColor;
            }
        }

        public bool IsMargeOutline
        {
            get
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.PrintDialog.PCBPrinterSettingData.IsMargeOutline;
            }
        }

        public bool IsDrawPad
        {
            get
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.PrintDialog.PCBPrinterSettingData.IsDrawPad;
            }
        }

        public bool IsDrawDrill
        {
            get
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.PrintDialog.PCBPrinterSettingData.IsDrawDrill;
            }
        }

        public bool IsDrawRats
        {
            get
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.PrintDialog.PCBPrinterSettingData.IsDrawRats;
            }
        }

        public bool IsDrawNoMountFootprint
        {
            get
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.PrintDialog.PCBPrinterSettingData.IsDrawNoMountFootprint;
            }
        }

        public bool IsDrawNoMountMark
        {
            get
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.PrintDialog.PCBPrinterSettingData.IsDrawNoMountMark;
            }
        }

        /// <summary>
        /// The variation name is passed through unchanged, including null.
        /// </summary>
        public string VariationName
        {
            get
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.PrintDialog.PCBPrinterSettingData.VariationName;
            }
        }

        /// <summary>
        /// Passes both arguments unchanged to the print dialog's settings object and returns its
        /// result with no logic of its own.
        /// </summary>
        public long GetReferenceAngle(long angle, System.Drawing.RectangleL area)
        {
            return Renrano.Data.Serialize.Config.AbstractConfig.PrintDialog.PCBPrinterSettingData.GetReferenceAngle(angle, area);
        }

        #endregion
    }
}
