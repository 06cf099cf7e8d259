namespace Renrano.Data.Serialize
{
    /// <summary>
    /// Names shared by the serialized settings.
    /// </summary>
    public static class CommonDefine
    {
        /// <summary>
        /// The data contract namespace of the configuration classes (the one most of them in
        /// Serialize.Config name directly).
        /// </summary>
        public const string NameSpace = "http://schema.vendor.example/2011";
    }
}
