/*
 * Option telling ObjectBaseKey whether to key a port pin by its shared net name.
 */
namespace Renrano.Data.QID
{
    public class PortPinObjectBaseKeyOption : IObjectBaseKeyOption
    {
        public bool IsNetName { get; private set; }


        public PortPinObjectBaseKeyOption(bool is_netname)
        {
            this.IsNetName = is_netname;
        }
    }
}
