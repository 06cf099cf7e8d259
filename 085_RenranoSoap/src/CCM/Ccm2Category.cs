/*
 * Builds a category tree from a Category object, wrapping its attribute options and linking each
 * node to its parent with a depth level. Callers then walk the tree with GetAllCategory, ask
 * whether an attribute is visible for a category, or take a name key from the outermost names on
 * its path, which Ccm2CategoryNameKey compares by equality.
 */
namespace Renrano.Soap.CCM;

using System.Collections.Generic;
using Renrano.Utility.Extension;

public class Ccm2Category
{
 private int id;

 private string name;

 private string reference;

 private List<Ccm2Category> subcategories;

 private Ccm2Category parentCategory;

 private Ccm2CategoryAttributes attributes;

 private Ccm2CategoryStdAttributes stdAttributeOptions;

 private int level;

 public int ID
  {
   get
    {
     return id;
    }

   set
    {
     id = value;
    }
  }

 public string Name
  {
   get
    {
     return name;
    }

   set
    {
     name = value;
    }
  }

 public string Reference
  {
   get
    {
     return reference;
    }

   set
    {
     reference = value;
    }
  }

 public List<Ccm2Category> Subcategories
  {
   get
    {
     return subcategories;
    }

   set
    {
     subcategories = value;
    }
  }

 public Ccm2Category ParentCategory
  {
   get
    {
     return parentCategory;
    }

   set
    {
     parentCategory = value;
    }
  }

 public Ccm2CategoryAttributes Attributes
  {
   get
    {
     return attributes;
    }

   set
    {
     attributes = value;
    }
  }

 public Ccm2CategoryStdAttributes StdAttributeOptions
  {
   get
    {
     return stdAttributeOptions;
    }

   set
    {
     stdAttributeOptions = value;
    }
  }

 public int Level
  {
   get
    {
     return level;
    }

   set
    {
     level = value;
    }
  }

 /// <summary>
 /// Recursively builds the child nodes, so constructing the root converts the whole subtree.
 /// Subcategories stays null, not empty, when the source has no subcategories.
 /// </summary>
 public Ccm2Category(Category category, Ccm2Category parent)
 {
  ID = category.Id;
  Name = category.Name;
  Reference = category.Reference;
  ParentCategory = parent;
  // A node with no parent is level 1, and a grandchild of such a node gets 3.
  Level = parent != null ? parent.Level + 1 : 1;
  Attributes = new Ccm2CategoryAttributes(category.AttributeOptions);
  StdAttributeOptions = new Ccm2CategoryStdAttributes(category.StdAttributeOptions);

  if (category != null && category.Subcategories != null)
   {
    foreach (var subcategory in category.Subcategories)
     {
      if (Subcategories == null)
       {
        Subcategories = new List<Ccm2Category>();
       }

      Subcategories.Add(new Ccm2Category(subcategory, this));
     }
   }
 }

 /// <summary>
 /// Yields the direct children first, then recurses into each child in order; for A with children B
 /// and C, where B has child D, the order is B, C, D.
 /// </summary>
 public IEnumerable<Ccm2Category> GetAllCategory()
 {
  if (Subcategories == null)
   {
    yield break;
   }

  foreach (var subcategory in Subcategories)
   {
    yield return subcategory;
   }

  foreach (var subcategory in Subcategories)
   {
    foreach (var descendant in subcategory.GetAllCategory())
     {
      yield return descendant;
     }
   }
 }

 public bool GetAttributeVisible(int? id)
 {
  if (!id.HasValue)
   {
    return false;
   }

  // An id with no option in the map counts as hidden.
  var option = this.Attributes.IdToOptionDictionary.At(id.Value);

  if (option == null)
   {
    return false;
   }

  return option.Visible;
 }

 public bool GetStdAttributeVisible(string key)
 {
  // When the lookup yields no option, only the key "PN2" counts as visible.
  bool defaultVisible = key == "PN2";

  var option = this.StdAttributeOptions.KeyToOptionDictionary.At(key);

  if (option == null)
   {
    return defaultVisible;
   }

  return option.Visible;
 }

 public override string ToString()
 {
  return string.Format("{0}: {1}", ID, Name);
 }

 /// <summary>
 /// Builds the key from the outermost names on the path. The stack holds this name plus up to ten
 /// ancestors, and pops return the root-most first; for root A &gt; B &gt; C &gt; D, called on D
 /// the key is (A, B, C) and called on B it is (A, B).
 /// </summary>
 public Ccm2CategoryNameKey GetKey()
 {
  var names = new Stack<string>();

  names.Push(Name);

  var category = ParentCategory;

  for (int level = 0; level <= 9 && category != null; level++)
   {
    names.Push(category.Name);
    category = category.ParentCategory;
   }

  int count = names.Count;

  switch (count - 1)
   {
    case 0:
     return new Ccm2CategoryNameKey(names.Pop());
    case 1:
     return new Ccm2CategoryNameKey(names.Pop(), names.Pop());
    default:
     return new Ccm2CategoryNameKey(names.Pop(), names.Pop(), names.Pop());
   }
 }
}
