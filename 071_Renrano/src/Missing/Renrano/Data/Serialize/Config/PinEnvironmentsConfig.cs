namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// The schematic environment (colours and the like) used to draw and edit pins, stored under the
    /// name its kind gives (PortPinEnvironmentsConfig for port pins). AfterDeserialize of the kind
    /// fills in the environment when the stored data carried none.
    /// </summary>
    public class PinEnvironmentsConfig : ConfigSupport
    {
        protected PinEnvironmentsConfig(string name) : base(name)
        {
        }

        public SchematicEnvironment Environments { get; set; }
    }
}
