namespace Renrano.Data.PCB
{
    public partial class DataDictionary
    {
        /// <summary>
        /// Builds now the indexed store (lookups by ID, layer and net) of every data dictionary that
        /// target holds, instead of on first use: a design just read is searched at once. Target is
        /// a data dictionary, the objects of a board or panel, a panel, or a clonable entity holding
        /// them; anything else is left as it is. Returns target.
        /// </summary>
        public static T UseHightPerformanceCollection<T>(T target) where T : class
        {
            switch (target)
            {
                case DataDictionary dictionary:
                    _ = dictionary.Store;
                    break;
                case PCBObjects objects:
                    UseHightPerformanceCollection(objects.DataDictionary);
                    break;
                case PanelEntity panel:
                    UseHightPerformanceCollection(panel.Objects);
                    break;
                case ClonableEntity clonable:
                    UseHightPerformanceCollection(clonable.AnyEntity);
                    foreach (var entity in clonable.AnyEntities)
                        UseHightPerformanceCollection(entity);
                    break;
            }
            return target;
        }
    }
}
