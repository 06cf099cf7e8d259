namespace Renrano.Data
{
    /// <summary>
    /// Copies of web entities held as Entity (the auto backup copies document headers this way).
    /// </summary>
    public static class WebEntity_
    {
        /// <summary>
        /// A deep copy of self made through the data-contract XML of its own type, as WebSerializableObject_.Clone does.
        /// </summary>
        public static Web.Entity Clone(this Web.Entity self)
        {
            var serializer = Renrano.Utility.IO.XmlDataContractSerializer.Create(self.GetType());
            return serializer.Deserialize(serializer.Serialize(self)) as Web.Entity;
        }
    }
}
