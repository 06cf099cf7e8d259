/*
 * Validates and renders one SPICE device entry for a netlist component from the library item's
 * spice attributes. Both methods split the item into five readers: identifier, pins, value, model
 * and parameters. Each reader is built fresh on every call, and the identifier object is passed to
 * the pin and value readers when the line is produced.
 */
using System.Collections.Generic;

namespace Renrano.Data.Spice
{
    public class SpiceDevice : SpiceValueObject
    {
        /// <summary>
        /// The library and the ground net name are only passed on to SpicePin.
        /// </summary>
        private SpiceLib _spice_lib;

        private SpiceGndNetName _gnd_net_name;


        public SpiceDevice(LibraryHasSpiceItem item, SpiceLib spice_lib, SpiceGndNetName gnd_net_name) : base(item)
        {
            _spice_lib = spice_lib;
            _gnd_net_name = gnd_net_name;
        }

        public bool Validate(Netlist.Component component, List<string> errors)
        {
            var device_identify = new SpiceDeviceIdentify(_spice_item);
            var pin = new SpicePin(_spice_item, component, _gnd_net_name, _spice_lib);
            var value = new SpiceValue(_spice_item);
            var model = new SpiceModel(_spice_item);
            var parameter = new SpiceParameter(_spice_item);

            // Every check runs even after one fails, so errors collects the messages from all five
            // readers rather than stopping at the first.
            var all_check = true;

            if (!device_identify.Validate(component, errors))
            {
                all_check = false;
            }

            if (!pin.Validate(errors))
            {
                all_check = false;
            }

            if (!value.Validate(component, errors))
            {
                all_check = false;
            }

            if (!model.Validate(component, errors))
            {
                all_check = false;
            }

            if (!parameter.Validate(component, errors))
            {
                all_check = false;
            }

            return all_check;
        }



        public SpiceNetString ToSpiceNetListString(Netlist.Component component)
        {
            SpiceNetString net_list = new SpiceNetString();

            var device_identify = new SpiceDeviceIdentify(_spice_item);
            var dev_identify = device_identify.ToSpiceNetListString(component.Reference);

            // The identifier and the pins are required. If either renders empty, the whole line is
            // dropped and a new empty SpiceNetString is returned, discarding anything already
            // added.
            if (dev_identify.IsEmpty())
            {
                return new SpiceNetString();
            }

            net_list.Add(dev_identify.ToString());

            var pin = new SpicePin(_spice_item, component, _gnd_net_name, _spice_lib);
            var pin_nets = pin.ToSpiceNetListStringForPinOrder(device_identify);

            if (pin_nets.IsEmpty())
            {
                return new SpiceNetString();
            }

            net_list.Add(pin_nets.ToString());

            // Value, model and parameters are optional and are added only when non-empty. The
            // order of these Add calls sets their order on the line.
            var value = new SpiceValue(_spice_item);
            var val = value.ToSpiceNetListString(device_identify);

            if (!val.IsEmpty())
            {
                net_list.Add(val.ToString());
            }

            var model = new SpiceModel(_spice_item);
            var mdl = model.ToSpiceNetListString();

            if (!mdl.IsEmpty())
            {
                net_list.Add(mdl.ToString());
            }

            var parameter = new SpiceParameter(_spice_item);
            var param = parameter.ToSpiceNetListString();

            if (!param.IsEmpty())
            {
                net_list.Add(param.ToString());
            }

            return net_list;
        }
    }
}
