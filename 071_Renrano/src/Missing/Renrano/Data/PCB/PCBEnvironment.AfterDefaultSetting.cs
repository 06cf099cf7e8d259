namespace Renrano.Data.PCB
{
    public partial class PCBEnvironment
    {
        /// <summary>
        /// Called right after the default environment has been copied in (063 new board and panel,
        /// 062 new footprint). Nothing is left to complete: every setting block is made on its first
        /// read, so the copied defaults stand as they are.
        /// </summary>
        public void SetAfterDefaultSetting()
        {
        }
    }
}
