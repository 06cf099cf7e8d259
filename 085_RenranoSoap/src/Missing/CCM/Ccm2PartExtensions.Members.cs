using System.Collections.Generic;
using System.Linq;

namespace Renrano.Soap.CCM
{
    internal sealed partial class Ccm2StdAttributes
    {
        /// <summary>
        /// The standard attribute of that key in the active group, or null.
        /// </summary>
        internal Ccm2StdAttribute GetByKey(string key) => GetCacheAttribute(key);
    }
}

namespace Renrano.Soap.CCM.PartExtension
{
    public static partial class Ccm2PartExtensions
    {
        /// <summary>
        /// The standard attributes of the workspace with the part's values (keyed and named by the
        /// standard key); nothing while no environment was read.
        /// </summary>
        static IEnumerable<Ccm2Attribute> GetStdAttributes(Ccm2PartLatest part)
        {
            var std_env = API.CurrentObserver.GetCurrentExtAttrCategory();
            if (std_env == null) yield break;
            foreach (var std_attr in std_env.EnumerateStdAttributes())
            {
                yield return new Ccm2Attribute
                {
                    Key = std_attr.Key,
                    Name = std_attr.Key,
                    Value = part.GetStdAttributeValue(std_attr.Key),
                    Visible = true
                };
            }
        }

        /// <summary>
        /// The extended attribute values of the part, named by their attribute type; values whose
        /// type the environment does not know are left out.
        /// </summary>
        static IEnumerable<Ccm2Attribute> GetCategoryAttributes(Ccm2PartLatest part)
        {
            var types = API.CurrentObserver.GetCurrentSelectedDataCategorys();
            if (types == null || part.ExtAttributes?.Attributes == null) yield break;
            foreach (var ext in part.ExtAttributes.Attributes)
            {
                var type = types.At(ext.ID);
                if (type == null) continue;
                yield return new Ccm2Attribute
                {
                    Key = ext.ID?.ToString(),
                    Name = type.Name,
                    Value = ext.Value,
                    Visible = !type.IsSecret
                };
            }
        }
    }
}
