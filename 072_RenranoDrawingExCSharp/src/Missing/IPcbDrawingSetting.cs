namespace Renrano.Drawing.Ex.CSharp
{
    /// <summary>
    /// The drawing setting a PCB draw engine is given (SetDrawSetting): every part setting the engines read through one
    /// reference, and the print options. PcbDrawingSetting, PcbCustomDrawingSetting and PcbDiffPreviewDrawingSetting implement it.
    /// </summary>
    public interface IPcbDrawingSetting : IPcbDrawingSystemSetting, IPcbDrawingPadSetting, IPcbDrawingViaSetting,
        IPcbDrawingFillingShapeSetting, IPcbDrawingDynamicCopperSetting, IPcbDrawingRouteSetting, IPcbDrawingFootprintSetting,
        IPcbDrawingAssemlbyAreaSetting, IPcbDrawingHeightLimitAreaSetting, IPCBPrinterSetting
    {
    }
}
