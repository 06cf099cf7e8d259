/*
 * Converts cache objects to and from bytes and creates new ones, with T choosing the concrete
 * type.
 */
namespace Renrano.Soap.Force
{
    public interface IForceChacheObjectSerializer
    {
        byte[] Serialize<T>(IForceChacheObject cache_object) where T : IForceChacheObject;
        IForceChacheObject Deserialize<T>(byte[] data) where T : IForceChacheObject;
        IForceChacheObject Create<T>() where T : IForceChacheObject;
    }
}
