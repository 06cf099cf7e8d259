/*
 * A marker attribute with no data of its own, deriving from PluginAttribute.
 */
namespace Renrano.OccConverter.Occ.Core {
    public class StorageBlockAttribute : PluginAttribute {
        public StorageBlockAttribute() {
        }
    }
}
