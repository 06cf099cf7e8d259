/*
 * Settable PCB image ID and referenced PCB ID strings.
 */
namespace Renrano.Data.Interface
{
    public interface IPcbImageKey
    {
        string PcbImageId { get; set; }
        string RefPcbID { get; set; }
    }
}
