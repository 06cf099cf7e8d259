namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Files of this part call the program's factories as RenranoModule.UIDialog, .UI, .CommonServiceFactory,
    /// .StrategyFactory and .ModelFactory, which binds to this module class first: they hand on to the factories
    /// of Renrano.Interface.RenranoModule.
    /// </summary>
    public partial class RenranoModule
    {
        public static Renrano.Interface.UI.Dialog.IFactory UIDialog => Renrano.Interface.RenranoModule.UIDialog;

        public static Renrano.Interface.UI.IFactory UI => Renrano.Interface.RenranoModule.UI;

        public static Renrano.Interface.Manager.ICommonServiceFactory CommonServiceFactory => Renrano.Interface.RenranoModule.CommonServiceFactory;

        public static Renrano.Data.Interface.IStrategyFactory StrategyFactory => Renrano.Interface.RenranoModule.StrategyFactory;

        public static Renrano.Data.Interface.IModelFactory ModelFactory => Renrano.Interface.RenranoModule.ModelFactory;
    }
}
