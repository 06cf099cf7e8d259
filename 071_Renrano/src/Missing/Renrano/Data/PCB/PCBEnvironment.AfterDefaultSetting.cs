namespace Renrano.Data.PCB
{
    public partial class PCBEnvironment
    {
        /// <summary>
        /// Called right after the default environment has been copied in (063 new board and panel,
        /// 062 new footprint): the modes take their default settings (the reference text's align among
        /// them), which the copied defaults do not carry.
        /// </summary>
        public void SetAfterDefaultSetting()
        {
            Mode.ApplyDefaultSettings();
        }
    }
}
