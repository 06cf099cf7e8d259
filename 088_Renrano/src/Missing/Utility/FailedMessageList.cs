namespace Renrano.DesignConverter.Utility
{
    public partial class FailedMessageList
    {
        /// <summary>The text between a layer name and its layer type in a message (as CreateSection_CurrentRenranoLayerName joins them).</summary>
        public static string LayerSeparator => bn.bef(33015);
    }
}
