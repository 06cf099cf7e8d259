/*
 * Gives EditLibraryViewModel short private names for the parts of the spice power supply: the
 * supply kind, and for the voltage and the current source their kind, shared values and one
 * settings object per waveform. Each name is a getter-only expression that walks
 * SpiceItem.PowerSupply on every read. A null SpiceItem or PowerSupply therefore throws at the
 * read, not when the view model is built.
 */
using Renrano.Data.Interface;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// The names the spice attribute writers of EditLibraryViewModel.SpiceAttributeWriters read the part's spice groups under: each is
    /// the group of SpiceItem that the reader of EditLibraryViewModel.FiltersAndSpiceReading fills.
    /// </summary>
    public partial class EditLibraryViewModel : MementoBase, ICcm2UpdatedAt
    {
        /// <summary>
        /// The current-source kind; SpiceCurrentSourceType reads the same object by the same path.
        /// </summary>
        private SpiceCsType SpiceCSType => SpiceItem.PowerSupply.CurrentSource.Type;

        private SpicePowType SpicePowerSupplyType => SpiceItem.PowerSupply.Type;

        private SpiceVsType SpiceVoltageSourceType => SpiceItem.PowerSupply.VoltageSource.Type;

        private SpiceCsType SpiceCurrentSourceType => SpiceItem.PowerSupply.CurrentSource.Type;

        /// <summary>
        /// No value is cached: if any level of the chain is replaced, the next read returns the new
        /// object.
        /// </summary>
        private SpiceVsCommonValue SpiceVSCommonValue => SpiceItem.PowerSupply.VoltageSource.CommonValue;

        private SpiceVsNormal SpiceVSNormal => SpiceItem.PowerSupply.VoltageSource.VsNormal;

        private SpiceVsPULSE SpiceVSPULSE => SpiceItem.PowerSupply.VoltageSource.VsPULSE;

        private SpiceVsSINE SpiceVSSINE => SpiceItem.PowerSupply.VoltageSource.VsSINE;

        private SpiceVsEXP SpiceVSEXP => SpiceItem.PowerSupply.VoltageSource.VsExp;

        private SpiceVsSFFM SpiceVSSFFM => SpiceItem.PowerSupply.VoltageSource.VsSFFM;

        private SpiceVsPWL SpiceVSPWL => SpiceItem.PowerSupply.VoltageSource.VsPWL;

        private SpiceCsCommonValue SpiceCSCommonValue => SpiceItem.PowerSupply.CurrentSource.CommonValue;

        private SpiceCsNormal SpiceCSNormal => SpiceItem.PowerSupply.CurrentSource.CsNormal;

        private SpiceCsPULSE SpiceCSPULSE => SpiceItem.PowerSupply.CurrentSource.CsPulse;

        private SpiceCsSINE SpiceCSSINE => SpiceItem.PowerSupply.CurrentSource.CsSINE;

        private SpiceCsEXP SpiceCSEXP => SpiceItem.PowerSupply.CurrentSource.CsExp;

        private SpiceCsSFFM SpiceCSSFFM => SpiceItem.PowerSupply.CurrentSource.CsSFFM;

        private SpiceCsPWL SpiceCSPWL => SpiceItem.PowerSupply.CurrentSource.CsPWL;

        private SpiceCsTABLE SpiceCSTABLE => SpiceItem.PowerSupply.CurrentSource.CsTable;
    }
}
