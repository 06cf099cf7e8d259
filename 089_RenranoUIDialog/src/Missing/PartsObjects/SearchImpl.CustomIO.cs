namespace Renrano.UI.Dialog.PartsObjects
{
    public partial class SearchImpl
    {
        /// <summary>The search's own parts storage (IO) when one is set, else what its owner uses.</summary>
        public override Renrano.Data.Interface.IPartsIO GetCustomIO()
        {
            return this.IO ?? base.GetCustomIO();
        }
    }
}
