/*
 * Wraps one netlist component's spice item and dispatches on its item type, to SpiceDevice for
 * devices and to SpicePowerSupply for power supplies. This happens both for validation and for
 * producing netlist text. Validation messages collect in a list owned by this object and can be
 * read through GetErrors after Validate.
 */
using System;
using System.Collections.Generic;


namespace Renrano.Data.Spice
{
    public class SpiceItem
    {
        private Netlist.Component _component;
        private List<string> _errors;

        private SpiceLib _spice_lib;
        private SpiceGndNetName _gnd_net_name;

        public SpiceItem(Netlist.Component component, SpiceLib spice_lib, SpiceGndNetName gnd_net_name)
        {
            _component = component;
            // Created once and never cleared, so repeated Validate calls append duplicate
            // messages.
            _errors = new List<string>();
            _spice_lib = spice_lib;
            _gnd_net_name = gnd_net_name;
        }

        public bool Validate()
        {
            var item_type = new SpiceItemType(_component.SpiceItem);

            switch (item_type.ToEnum())
            {
                case SpiceItemType.SpiceItemTypeIdentify.SpiceItemTypeDevice:
                    {
                        var device_identify = new SpiceDeviceIdentify(_component.SpiceItem);

                        // An undefined device identifier is reported once, and the device's own
                        // checks are skipped.
                        if (device_identify.IsUndefined())
                        {
                            AddSpiceIdError();
                            return false;
                        }

                        var device = new SpiceDevice(_component.SpiceItem, _spice_lib, _gnd_net_name);

                        return device.Validate(_component, _errors);
                    }
                case SpiceItemType.SpiceItemTypeIdentify.SpiceItemTypePowerSupply:
                    {
                        var power_supply = new SpicePowerSupply(_component.SpiceItem, _gnd_net_name);

                        return power_supply.Validate(_component, _errors);
                    }
                // Undefined item types get the same undefined-item message.
                default:
                    {
                        AddSpiceIdError();
                        return false;
                    }
            }
        }

        /// <summary>
        /// Performs no validation itself.
        /// </summary>
        public SpiceNetString ToSpiceNetList()
        {
            var item_type = new SpiceItemType(_component.SpiceItem);

            switch (item_type.ToEnum())
            {
                case SpiceItemType.SpiceItemTypeIdentify.SpiceItemTypeDevice:
                    {
                        var device = new SpiceDevice(_component.SpiceItem, _spice_lib, _gnd_net_name);
                        return device.ToSpiceNetListString(_component);
                    }
                case SpiceItemType.SpiceItemTypeIdentify.SpiceItemTypePowerSupply:
                    {
                        var power_supply = new SpicePowerSupply(_component.SpiceItem, _gnd_net_name);
                        return power_supply.ToSpiceNetListString(_component);
                    }
            }

            // An undefined item type yields null rather than an empty SpiceNetString, so callers
            // must check for null.
            return null;
        }

        /// <summary>
        /// Returns the live list, not a copy, so messages from later Validate calls also show up
        /// through an earlier result.
        /// </summary>
        public IEnumerable<string> GetErrors()
        {
            return _errors;
        }

        private void AddSpiceIdError()
        {
            _errors.Add(Renrano_.Message(LM.String.Str_SpiceNetListError_UndefinedItem));
        }
    }
}
