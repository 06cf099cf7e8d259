/*
 * Wraps a SOAP category list in Ccm2Category objects and builds name and ID lookups over them. The
 * constructor takes each top-level category and fills three dictionaries from the GetAllCategory
 * enumeration. GetCategory, GetCategoryID and GetCategoryViewName read from those dictionaries or
 * from ParentCategory links. All lookups are ready as soon as construction finishes.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM
{
    public class Ccm2Categories
    {
        public List<Ccm2Category> Categories;
        public Dictionary<string, string> NameToId;
        public Dictionary<Ccm2CategoryNameKey, Ccm2Category> NameToCategoryDictionary;
        public Dictionary<int, Ccm2Category> IdToCategoryDictionary;

        public Ccm2Categories(Renrano.Soap.CCM.Categories categories)
        {
            // With a null input or null collection, the dictionaries are still created empty, so
            // lookups work. Categories itself stays null here, and also for an empty collection.
            if (categories?.CategoryCollection != null)
            {
                foreach (var cat in categories.CategoryCollection)
                {
                    this.Categories = this.Categories ?? new List<Ccm2Category>();
                    // A null parent marks these as top-level categories.
                    this.Categories.Add(new Ccm2Category(cat, null));
                }
                NameToId = new Dictionary<string, string>();
                // When several categories share a key, GroupBy keeps every one and Last picks the
                // one enumerated latest. For example, two categories with equal keys at top level
                // and in a child list resolve to the child-list one.
                NameToCategoryDictionary = GetAllCategory().GroupBy(j => j.GetKey()).ToDictionary(k => k.Key, v => v.Last());
                IdToCategoryDictionary = GetAllCategory().GroupBy(j => j.ID).ToDictionary(k => k.Key, v => v.Last());
                foreach (var cat in GetAllCategory())
                {
                    // Name collisions overwrite, so the last category with a given name in
                    // GetAllCategory order supplies the ID.
                    NameToId[cat.Name] = cat.ID.ToString();
                }
            }
            else
            {
                NameToId = new Dictionary<string, string>();
                NameToCategoryDictionary = new Dictionary<Ccm2CategoryNameKey, Ccm2Category>();
                IdToCategoryDictionary = new Dictionary<int, Ccm2Category>();
            }
        }

        public IEnumerable<Ccm2Category> GetAllLeafCategory()
        {
            if (Categories != null)
            {
                foreach (var c in Categories)
                {
                    // A category counts as a leaf when Subcategories is null or empty.
                    if ((c.Subcategories == null) || (c.Subcategories.Count == 0))
                    {
                        yield return c;
                    }
                }
                // Categories from each top-level category's own GetAllCategory follow, checked by
                // the same leaf test.
                foreach (var c in Categories)
                {
                    foreach (var d in c.GetAllCategory())
                    {
                        if ((d.Subcategories == null) || (d.Subcategories.Count == 0))
                        {
                            yield return d;
                        }
                    }
                }
            }
        }

        public IEnumerable<Ccm2Category> GetAllHeadCategory()
        {
            if (Categories != null)
            {
                foreach (var c in Categories)
                {
                    yield return c;
                }
            }
        }

        public IEnumerable<Ccm2Category> GetAllCategory()
        {
            if (Categories != null)
            {
                foreach (var c in Categories)
                {
                    yield return c;
                }
                // Top-level categories come first, then each one's GetAllCategory results, grouped
                // by top-level category.
                foreach (var c in Categories)
                {
                    foreach (var d in c.GetAllCategory())
                    {
                        yield return d;
                    }
                }
            }
        }

        public Ccm2Category GetCategory(int id)
        {
            return IdToCategoryDictionary.At(id);
        }

        public Ccm2Category GetCategory(Ccm2CategoryNameKey name)
        {
            return NameToCategoryDictionary.At(name);
        }

        public string GetCategoryViewName(Ccm2Category target_category)
        {
            string ret = string.Empty;

            var target_paths = new Stack<Ccm2Category>();
            GetCategoryPath(target_paths, target_category);
            target_paths.Push(target_category);

            foreach (var c in target_paths)
            {
                if (ret.IsEmpty())
                {
                    ret = c.Name;
                }
                else
                {
                    ret = $"{ret}/{c.Name}";
                }
            }

            return ret;
        }

        public string GetCategoryID(string target_category_name)
        {
            var ret = NameToId.At(target_category_name);
            // A missing name gives an empty string instead of null.
            return ret ?? string.Empty;
        }

        private Stack<Ccm2Category> GetCategoryPath(Stack<Ccm2Category> paths, Ccm2Category target)
        {
            // Walks up the ParentCategory chain, pushing the nearest parent first. The outermost
            // ancestor therefore ends on top of the stack, and the walk stops at a category with
            // no parent.
            var target_parent = target.ParentCategory;

            if (target_parent != null)
            {
                paths.Push(target_parent);

                GetCategoryPath(paths, target_parent);
            }

            return paths;
        }
    }
}
