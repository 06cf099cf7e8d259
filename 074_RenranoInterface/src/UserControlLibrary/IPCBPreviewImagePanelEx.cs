/*
 * Declares the contract for a PCB preview image panel. The panel holds one document's state: dirty
 * flag, path, PCB objects and environment. It exposes read-only maps, history and the Catetaker
 * store, and settable drawing and text options for pads, references and the title. It also offers
 * cloning, highlighting, image capture and string command sending. Implementers must also support
 * IDisposable and IFactoryProduct.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.UI;
using Renrano.Interface.UserControlLibrary.Type;
using Renrano.Type;
using Renrano.Utility.Type;
using System;

namespace Renrano.Interface.UserControlLibrary
{
    /// <summary>
    /// ISSUE用にリリースされた最新のPCBプレビューイメージパネルインタフェース
    /// </summary>
    public interface IPCBPreviewImagePanelEx : IDisposable, IFactoryProduct
    {
        #region core

        bool IsDirty { get; set; }
        string DocumentPath { get; set; }
        string DoucmentName { get; set; }
        PCBObjects DataManager { get; set; }
        PCBEnvironment Environment { get; set; }
        /// <summary>
        /// NetMap, ClearanceMap, DesignRuleMap, StackViaMap and Catetaker are get-only, so callers
        /// can read them but cannot replace them through this interface.
        /// </summary>
        NetMap NetMap { get; }
        ClearanceMap ClearanceMap { get; }
        DesignRuleMap DesignRuleMap { get; }
        StackViaMap StackViaMap { get; }
        ICatetaker<string> Catetaker { get; }
        PCBTempDataManager TempDataManager { get; set; }
        IProjectManagerData ParentProject { get; set; }
        bool UseDefaultEnvironment { get; set; }
        PCBDetailCmdExecuteType DetailType { get; }
        EditType EditType { get; }
        bool IsViewMode { get; set; }
        PCBPrintPreviewControlPrintMode Mode { get; set; }
        string SelectedVisibleLayer { get; set; }
        bool IsMargeOutline { get; set; }
        bool IsDrawPad { get; set; }
        bool IsDrawDrill { get; set; }
        bool IsDrawTitle { get; set; }
        bool IsDrawPadNo { get; set; }
        bool IsDrawRats { get; set; }
        bool IsDrawNoMountFootprint { get; set; }
        bool IsDrawNoMountMark { get; set; }
        bool IsDrawReference { get; set; }
        Renrano.Core.History History { get; }
        string PadNoFontName { get; set; }
        uint PadNoColor { get; set; }
        long PadNoSize { get; set; }
        string ReferenceFontName { get; set; }
        uint ReferenceColor { get; set; }
        long ReferenceSize { get; set; }
        long OptionAngle { get; set; }
        string TitleFontName { get; set; }
        uint TitleColor { get; set; }
        long TitleSize { get; set; }
        Renrano.Data.PrinterSettingData.PrintReferenceAngleType ReferenceAngle { get; set; }
        IPCBDataCoreInfo Clone(bool refreshID);
        //ISSUE用にデータ追加
        IPCBDataCoreInfo Clone(bool refreshID, IFilterablePcbAbstractData filter);

        IPCBDataCoreInfo CloneExceptDataObjects();
        void FitToSpacifiedAreaSize(RectangleL area);
        PointL GetCursorPoint();
        AbstractData GetData(int id);
        PCBEnvironment GetPreviewEnvironment(PCBEnvironment baseEnv);
        void PreviewEnvironmentClear();
        bool IsContainsAlternateDrill();
        string Shadow { get; }
        string PCBID { get; }
        string VariationName { get; set; }
        void InitializeAsInnerPanelObjects();
        void InitializeEnvironment();
        bool isCacheEnvUpdate { get; set; }
        /// <summary>
        /// Both section methods return IDisposable, so a caller can scope a section with a using
        /// block, and the returned object's Dispose runs when the block exits, even on an
        /// exception.
        /// </summary>
        IDisposable CreateSectionLazyRefresh();
        IDisposable CreateSection_SheetMultiEntryCommand();
        void Rename(string path);
        CommandResponse Send(string command);
        /// <summary>
        /// Overload that passes extra arguments as an object array; both overloads return a
        /// CommandResponse for the caller to inspect.
        /// </summary>
        CommandResponse Send(string command, object[] args);
        void SetHighlightsColor(uint highlights_color);
        void ClearHighlights();
        void AddHighlights(AbstractData obj);
        void Clear();
        /// <summary>
        /// The out parameter must be assigned on every return path, so callers should check the
        /// bool before using the stream.
        /// </summary>
        bool CaptureToStream(out System.IO.Stream stream);
        void SourceChanged();
        /// <summary>
        /// The ImageFormat argument selects the file encoding, and the bool result reports success.
        /// </summary>
        bool SaveCapture(string path, System.Drawing.Imaging.ImageFormat image);
        void Refresh();
        void Saved();
        void SuppressGcCollect();
        #endregion

    }

}
