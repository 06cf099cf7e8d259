/*
 * Option telling ObjectBaseKey whether to key a power pin by its shared net name.
 */
namespace Renrano.Data.QID
{
    public class PowerPinObjectBaseKeyOption : IObjectBaseKeyOption
    {
        public bool IsNetName { get; private set; }

        public PowerPinObjectBaseKeyOption(bool is_netname)
        {
            this.IsNetName = is_netname;
        }
    }
}
