/*
 * Raw file contents as a byte array with an int length.
 */
namespace Renrano.Data.Interface
{
    public interface IFile
    {
        int Length { get;  }
        byte[] Body { get; }
    }
}
