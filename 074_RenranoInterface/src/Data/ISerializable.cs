namespace Renrano.Interface.Data
{
    /// <summary>
    /// Each method reports its outcome as a bool; the generic variant adds a typed State that can
    /// be read and written.
    /// </summary>
    public interface ISerializable
    {
        bool DoSerialize();

        bool DoDeserialize();
    }

    public interface ISerializable<T> : ISerializable
    {
        T State { get; set; }
    }
}
