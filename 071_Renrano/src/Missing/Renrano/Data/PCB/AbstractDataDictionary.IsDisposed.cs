namespace Renrano.Data.PCB
{
    public partial class AbstractDataDictionary
    {
        /// <summary>
        /// Whether the dictionary was released (read by 096 PCBPreviewImagePanelEx before it draws). The board's
        /// dictionaries of this version hold no unmanaged resources and have no Dispose, so it stays false.
        /// </summary>
        public bool IsDisposed { get; protected set; }
    }
}
