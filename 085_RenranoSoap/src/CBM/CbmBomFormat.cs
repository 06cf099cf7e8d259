/*
 * Turns a BomFormatResponse into two lists of attribute descriptors, one for BOM-level attributes
 * and one for element-level attributes. Each descriptor's constructor compares the attribute name
 * against fixed strings to pick an enum key, and any unmatched name gets the User key. A null
 * response yields two empty lists, so callers can enumerate either getter without a null check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility;

namespace Renrano.Soap.CBM {
  public class CbmBomFormat {
    public enum BomAttributeKey {
      BomAttributeKeyManufacture = 0,
      BomAttributeKeyPartNumber,
      BomAttributeKeyItemCode,
      BomAttributeKeyUser,
      // Named by 089's BOM upload (another generation's BOM attributes); the service's format maps no attribute to them.
      CategoryName,
      Version,
    }
    public enum ElementAttributeKey {
      ElementAttributeKeyManufacture = 0,
      ElementAttributeKeyPartNumber,
      ElementAttributeKeyReference,
      ElementAttributeKeyQuantity,
      ElementAttributeKeyNoMount,
      ElementAttributeKeyCcmID,
      ElementAttributeKeyUser,
      ElementAttributeKeyPlacementSide,
    };

    public class BomAttributeInfo {
      public BomAttributeKey Key;
      public string Name;
      public Boolean Required;

      /// <summary>
      /// The first two names matched below force Required to true whatever the server sent. The
      /// item-code name keeps the server's flag, and any other name becomes a User attribute. For
      /// example, a part-number entry sent with required false still ends up with Required true.
      /// </summary>
      public BomAttributeInfo(
        string name,
        Boolean required
      ) {
        this.Name = name;
        this.Required = required;

        if (name == "製造元") {
          this.Key = BomAttributeKey.BomAttributeKeyManufacture;
          this.Required = true;
        }
        else if (name == "型番") {
          this.Key = BomAttributeKey.BomAttributeKeyPartNumber;
          this.Required = true;
        }
        else if (name == "アイテムコード")
          this.Key = BomAttributeKey.BomAttributeKeyItemCode;
        else
          this.Key = BomAttributeKey.BomAttributeKeyUser;
      }

      /// <summary>
      /// Gives a line such as "name : BomAttributeKeyItemCode, False", using the enum member name
      /// and the flag.
      /// </summary>
      public override string ToString() {
        return String.Format(
          "{0} : {1}, {2}",
          this.Name,
          this.Key,
          this.Required
        );
      }
    }

    public class ElementAttributeInfo {
      public ElementAttributeKey Key;
      public string Name;
      public Boolean Required;

      /// <summary>
      /// Unlike the BOM constructor, no element name overrides Required, so the server's flag
      /// always stands.
      /// </summary>
      public ElementAttributeInfo(
        string name,
        Boolean required
      ) {
        this.Name = name;
        this.Required = required;

        // Matching is exact and case-sensitive, so a name differing only in case or spacing falls
        // to the User key.
        switch (name) {
          case "秤量値":
            this.Key = ElementAttributeKey.ElementAttributeKeyManufacture;
            break;
          case "Reflesh Pitch":
            this.Key = ElementAttributeKey.ElementAttributeKeyPartNumber;
            break;
          case "コンデンサ・コイルなどの抵抗範囲外の表示":
            this.Key = ElementAttributeKey.ElementAttributeKeyReference;
            break;
          case "備考":
            this.Key = ElementAttributeKey.ElementAttributeKeyQuantity;
            break;
          case "カソードマーク表示方向":
            this.Key = ElementAttributeKey.ElementAttributeKeyNoMount;
            break;
          case "Lits reflow soldering device":
            this.Key = ElementAttributeKey.ElementAttributeKeyCcmID;
            break;
          case "Placement Side":
            this.Key = ElementAttributeKey.ElementAttributeKeyPlacementSide;
            break;
          default:
            this.Key = ElementAttributeKey.ElementAttributeKeyUser;
            break;
        }
      }

      public override string ToString() {
        return String.Format(
          "{0} : {1}, {2}",
          this.Name,
          this.Key,
          this.Required
        );
      }
    }

    private List<BomAttributeInfo> bom_attribs_;
    private List<ElementAttributeInfo> element_attribs_;

    /// <summary>
    /// A null response leaves both lists empty instead of null, which keeps both getters usable.
    /// </summary>
    public CbmBomFormat(BomFormatResponse response) {
      if (response == null) {
        this.bom_attribs_ = new List<BomAttributeInfo>();
        this.element_attribs_ = new List<ElementAttributeInfo>();
        return;
      }

      // The server's order is kept, and entries with duplicate names are not merged.
      this.bom_attribs_ = new List<BomAttributeInfo>(
        response.Bom_Attributes.Select(a => new BomAttributeInfo(a.Name, a.Required))
      );
      this.element_attribs_ = new List<ElementAttributeInfo>(
        response.Element_Attributes.Select(a => new ElementAttributeInfo(a.Name, a.Required))
      );
    }

    /// <summary>
    /// The list is built once in the constructor and returned as-is, without a copy.
    /// </summary>
    public IEnumerable<BomAttributeInfo> GetBomAttributes() {
      return this.bom_attribs_;
    }

    public IEnumerable<ElementAttributeInfo> GetElementAttributes() {
      return this.element_attribs_;
    }
  }
}
