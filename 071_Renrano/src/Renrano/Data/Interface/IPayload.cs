/*
 * Byte body together with a stated length.
 */
namespace Renrano.Data.Interface
{
    public interface IPayload
    {
        int Length { get; }
        byte[] Body { get; }
    }
}
