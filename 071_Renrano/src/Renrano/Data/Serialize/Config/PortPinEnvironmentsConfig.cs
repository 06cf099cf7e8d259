/*
 * After deserialization, fills in a new SchematicEnvironment with preset colour values if no
 * Environments object was loaded, then runs the base AfterDeserialize step.
 */
using Renrano.Type;

namespace Renrano.Data.Serialize.Config
{
    public class PortPinEnvironmentsConfig : PinEnvironmentsConfig
    {
        public PortPinEnvironmentsConfig() : base("PortPinEnvironmentsConfig") { }

        public override void AfterDeserialize()
        {
            if (Environments == null)
            {
                Environments = new SchematicEnvironment();
                // The chained assignments give the line colours one value and the fill colours
                // another. The text colours below reuse the line value.
                Environments.Colors.PinLineColor = Environments.Colors.PortPinLineColor = Environments.Colors.DrawLineColor = 7208960;
                Environments.Colors.PinFilledColor = Environments.Colors.PortPinFilledColor = Environments.Colors.DrawFilledColor = 16775863;
                Environments.Colors.PortPinTextColor = Environments.Colors.TextColor = Environments.Colors.PinTextColor = 7208960;
            }

            // Runs after the defaults are filled, so the base step always sees a non-null
            // Environments.
            base.AfterDeserialize();
        }
    }
}
