namespace Renrano.Interface.UI.Dialog.Type
{
    /// <summary>
    /// 設定ダイアログで使う列挙型
    /// </summary>
    public enum AbstractSettingDialog_SettingType
    {
        /// <summary>
        /// Members have no explicit values: SchematicHeader is 0 and each later member adds 1, so
        /// inserting or reordering a member shifts every value after it.
        /// </summary>
        SchematicHeader,
        PCBHeader,
        PrintHeader,
        ProjectHeader,
        Startup,
        Language,
        Draw,
        PCBRouting,
        Draw_SCH,
        Draw_PCB,
        DrawPriorityHeader,
        SchematicDrawPriority,
        PCBDrawPriority,
        CSV,
        AutoBackup,
        ColorHeader,
        DefaultColor,
        DefaultSize,
        Grid,
        Memo,
        PCBDirectionHeader,
        PCBDirection,
        LibraryAttribute,
        ShortCutKey,
        Strage,
        /// <summary>
        /// Default is 25, an ordinary page and not the zero value;
        /// default(AbstractSettingDialog_SettingType) is SchematicHeader.
        /// </summary>
        Default,
        StrokeCircleHeader,
        SchematicStrokeCircle,
        DeviceBlockStrokeCircle,
        PCBStrokeCircle,
        PanelStrokeCircle,
        SolidStrokeCircle,
        FootPrintStrokeCircle,
        FrameStrokeCircle,
        PinStrokeCircle,
        SymbolStrokeCircle,
        PropertyWindowLibraryAttribute,
        PCBExportHeader,
        EditableBom,
        DisplayAttributeSetting,
        Bom,
        PCBPrint,
        Gerber,
        PinMatrix,
        AllowableVoltage,
        BusRuleSetting,
        ProjectDesign,
        PrintBatch,
        BatchSettingV2,
        Printer,
        NCDrill,
        NCDrillChart,
        PartCoordinate,
        PCBOpacity,
        Odb,
        IPC,
        PCBNetlist,
        ReverseNetlist,
        ConditionalAttributeUpdateSetting,
        SchExportHeader,
        CustomReportHeader,
        RevisionHistory,
        BoardInfo,
        KeywordAttributeMapping,
        SCHRuleCheckHeader,
        SOLDAFENHeader,
        SOLDAFENDuplication,
        SOLDAFENInconsistent,
        SOLDAFENUndefined,
        DRCHeader,
        DRCLibrary,
        DRCClearance,
        DRCDistance,
        DRCPCBDirection,
        FRCHeader,
        FRCUseOFUnauthorizedParts,
        Frame,
        NetClass,
        PCBView,
        PCBCanvas,
        PCBLayer,
        PCBVisibleLayer,
        PCBLibrary,
        PCBGrid,
        PCBFileHeader,
        PCBRuleCheckHeader,
        PCBDRHeader,
        PCBDRCHeader,
        PCBDRCSubHeaderRoute,
        PCBDRCSubHeaderClearance,
        PCBDRCSubHeaderPadAndVia,
        PCBDRCSubHeaderRestrictedArea,
        PCBDRC,
        PCBDiffrentNetClearance,
        PCBSameNetClearance,
        PCBRoute,
        PCBRouteLength,
        PCBRouteMatchedLength,
        PCBDRCTearDrop,
        PCBDRCCopperConnect,
        PCBDRCPadOnVia, // Padのviaオン
        PCBDRCLibraryClearance, // ライブラリ間クリアランス
        PCBDRCRestrictedArea,
        PCBDifferentialPair,
        /// <summary>
        /// テストランドの設定を司る
        /// </summary>
        TestLand,
        /// <summary>
        /// ジャンパの設定を司る
        /// </summary>
        Jumper,
        /// <summary>
        /// PCBDRCOther is 106: PCBDifferentialPair is 103, followed by TestLand at 104 and Jumper
        /// at 105.
        /// </summary>
        PCBDRCOther,
        PCBMRCHeader,
        PCBMRC,
        PCBMRCClearance,
        PCBMRCAttributeCount,
        PCBMRCReferenceAngle,
        PCBMRCAnnularring,
        PCBMRCMinimumLineWidth,
        PCBMRCResistMaskExistence,
        DataSymbolHeader,
        DataSymbolGlobalSettings,
        DataSymbolLayers,
        DataSymbolFiducials,
        DataSymbolSMDSettings,
        DataSymbolPTHSettings,
        DataSymbolCONSettings,
        DataSymbolBGA,
        DataSymbolCHIP,
        DataSymbolQFP,
        /// <summary>
        /// DataSymbolSOP is 125, the highest value; pages added after it leave all earlier values
        /// unchanged.
        /// </summary>
        DataSymbolSOP,
        // Pages that the property panels' edit buttons name; added after the last value so the others keep theirs.
        Attribute,
        SymbolAttribute,
        // Names the PCB commands (062) use.
        DRCSETTING,
        Library,
        SETTING,
        // Page the project-attribute panel's edit button names.
        Custom,
        // Named by the setting dialog of 089 (AbstractSettingDialog): the display group, the PCB draw and default-environment pages of
        // the system category, and LastShowed, which asks for the page last shown in the category.
        Display,
        PCBDraw,
        DefaultEnvironments,
        LastShowed,
        // Pages, group headers and start pages the dialogs deriving from it (089) name, with no member of the same meaning above:
        // the edit-mode page of the schematic and footprint editors, each dialog's own start page, the data-symbol kinds, the
        // net-class group and the PCB design, reference and text pages.
        Mode,
        AppearanceSetting,
        TargetElements,
        PartsAllSetting,
        PCBDesignSetting,
        PCB,
        ProjectSetting,
        PrintSetting,
        PCBDesign,
        EditDataSymbolEnvironment,
        EditDataSymbolEnvironment_Symbol,
        EditDataSymbolEnvironment_LGA,
        EditDataSymbolEnvironment_CGA,
        NetClassSetting,
        ReferenceSetting,
        TextSetting,
        // The footprint page that 089's footprint editor asks the setting command to open (another generation's name).
        Footprint
    }
}
