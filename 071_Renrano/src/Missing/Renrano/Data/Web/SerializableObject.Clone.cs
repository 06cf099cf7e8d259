namespace Renrano.Data
{
    /// <summary>
    /// Copies of web entities (headers, libraries).
    /// </summary>
    public static class WebSerializableObject_
    {
        /// <summary>
        /// A deep copy of self made through the data-contract XML of its own type.
        /// </summary>
        public static Web.SerializableObject Clone(this Web.SerializableObject self)
        {
            var serializer = Renrano.Utility.IO.XmlDataContractSerializer.Create(self.GetType());
            return serializer.Deserialize(serializer.Serialize(self)) as Web.SerializableObject;
        }
    }
}
