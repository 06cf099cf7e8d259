namespace Renrano.Data.PCB
{
    public partial class PCBEnvironment
    {
        /// <summary>
        /// Joins the environment to the data core (document or preview panel) that draws with it
        /// (087 PCBDataCore, 096 PCBPreviewImagePanelEx and PcbCaptureDrawing).
        /// </summary>
        public void Initialize(IPCBDataCoreInfo core)
        {
            BelongDataCore = core;
        }
    }
}
