/*
 * Polls "/cad_files/peek" on the current workspace with a timeout of 1000 × 17 = 17000.
 */
namespace Renrano.Soap.CPM
{
    internal sealed class PeekRequest
        : CpmRequest
    {
        public override string ToUri()
        {
            return $"{GetCpmHostUri()}/cad_files/peek";
        }

        internal PeekRequest()
        {
            this.Timeout = 1000 * 17;
        }
    }
}
