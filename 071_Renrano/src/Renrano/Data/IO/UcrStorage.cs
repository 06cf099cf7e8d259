/*
 * Declares UcrStorage, a public class with no members or behavior.
 */
namespace Renrano.Data.IO
{
    public class UcrStorage
    {
    }
}
