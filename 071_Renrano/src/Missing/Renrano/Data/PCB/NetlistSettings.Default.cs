namespace Renrano.Data.PCB
{
    public partial class PCBNetlistSetting
    {
        /// <summary>Back to the defaults of a new setting: no jumpers, no test lands.</summary>
        public void SetDefaultSetting()
        {
            ContainsJumper = false;
            ContainsTestLand = false;
        }
    }

    public partial class PCBReverseNetlistSetting
    {
        /// <summary>Back to the defaults of a new setting: no jumpers, no test lands, nets not fixed.</summary>
        public void SetDefaultSetting()
        {
            ContainsJumper = false;
            ContainsTestLand = false;
            IsUseFixNet = false;
        }
    }
}
