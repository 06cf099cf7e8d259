/*
 * Holds a view model with one reactive flag for bottom footprint use, an enum of source database
 * kinds, and a data-contract entity that stores pin assignments as two parallel comma-separated
 * strings, one of gates and one of pin numbers. The entity turns those strings into gate/pin
 * pairs, and its add, remove and contains methods work on that pair list. Add and remove rebuild
 * both strings from the list. The setters raise before/after notifications when the stored value
 * is null or differs from the new one.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

internal sealed class BottomFootprintViewModel : AbstractReactivePropertyViewModel
{
 private ReactiveProperty<bool> useBottomFootprint;
 internal ReactiveProperty<bool> UseBottomFootprint
 {
  get
  { return useBottomFootprint; }
  private set
  { useBottomFootprint = value; }
 }
 /// <summary>
 /// UseBottomFootprint is assigned only in _create_property, so that must have run before this line
 /// can set Value.
 /// </summary>
 internal BottomFootprintViewModel(bool use_bottom_footprint)
 {
  UseBottomFootprint.Value = use_bottom_footprint;
 }
 protected override void _create_property()
 {
  UseBottomFootprint = new ReactiveProperty<bool>().AddTo(_cd);
 }
 protected override void _create_command()
 {
 }
}
namespace Renrano.UI.Dialog.PartsObjects
{
 using System;
 using System.Collections.Generic;
 using System.Data;
 using System.Linq;
 using System.Runtime.Serialization;
 using System.Reactive;
 using System.Reactive.Linq;
 using Renrano.Utility;
 public class SourceDBType
 {
  public enum DBType
  {
   All, CCM, Master, Local, 
  }
 }
}
namespace Renrano.UI.Dialog.PartsObjects
{
 using System;
 using System.Collections.Generic;
 using System.Data;
 using System.Linq;
 using System.Runtime.Serialization;
 using System.Reactive;
 using System.Reactive.Linq;
 using Renrano.Utility;
 using Renrano.Utility.Extension;
 [DataContract(Name = "LibraryHasPinAssign", Namespace = "http://schema.vendor.example/2011")]
 public class LibraryHasPinAssign : Entity
 {
  public override string ToString()
  {
   return AssignPinNumber;
  }
  /// <summary>
  /// Pairs entries by shape. With equal counts they go by position: "A,B" with "1,2" gives
  /// (A,1),(B,2). With one pin number, every gate gets it: "A,B" with "3" gives (A,3),(B,3). With
  /// one gate, it goes with every pin: "A" with "1,2" gives (A,1),(A,2). Otherwise the shorter list
  /// is padded with empty strings. An empty or null string still splits into one empty entry.
  /// </summary>
  public IEnumerable<Pair<string, string>> GetGateNumberAndPinNumbers()
  {
   var array_gate = AssignGate.ToStringOrEmpty().Split(',').Select((s) =>
   {
    return s.Trim();
   }).ToArray();
   var array_pin_number = AssignPinNumber.ToStringOrEmpty().Split(',').Select((s) =>
   {
    return s.Trim();
   }).ToArray();
   if (array_gate.Count() == array_pin_number.Count())
   {
    foreach (var n in array_gate.Zip(array_pin_number))
    {
     // The joined text is empty only when both sides are empty, so a pair with one blank side is
     // still returned.
     if (!(n.Type1 + n.Type2).IsEmpty())
     {
      yield return Pair.New(n.Type1, n.Type2);
     }
    }
   }
   //pin_number は1つで、gate は複数格納されている.
   else if (array_pin_number.Count() == 1)
   {
    foreach (var gate in array_gate)
    {
     if (!(gate + array_pin_number[0]).IsEmpty())
     {
      yield return Pair.New(gate, array_pin_number[0]);
     }
    }
   }
   //gate は1つで、pin_number は複数格納されている.
   else if (array_gate.Count() == 1)
   {
    foreach (var pin_number in array_pin_number)
    {
     if (!(array_gate[0] + pin_number).IsEmpty())
     {
      yield return Pair.New(array_gate[0], pin_number);
     }
    }
   }
   else
   {
    // For example, "A,B,C" with "1,2,3,4" runs four times, and the last pair is ("",4).
    var cnt = array_pin_number.Count() < array_gate.Count() ? array_gate.Count() : array_pin_number.Count();
    for (int i = 0; i < cnt; i++)
    {
     var gate = array_gate.At(i) ?? string.Empty;
     var pin_number = array_pin_number.At(i) ?? string.Empty;
     if (!(gate + pin_number).IsEmpty())
     {
      yield return Pair.New(gate, pin_number);
     }
    }
   }
  }
  /// <summary>
  /// Matches on the trimmed entry, but entries that are not replaced keep their spacing. The string
  /// is rewritten only on a match, so no notification fires otherwise.
  /// </summary>
  public void ReplaceGateNumber(string from, string to)
  {
   var is_replaced = false;
   var array = AssignGate.ToStringOrEmpty().Split(',');
   foreach (var pair in array.ToIndexPair())
   {
    if (pair.Type2.Trim()==from)
    {
     is_replaced = true;
     array[pair.Type1] = to;
    }
   }
   if (is_replaced)
   {
    AssignGate = string.Join(",", array);
   }
  }
  /// <summary>
  /// Compares exactly and by case against the trimmed parsed pairs. The arguments themselves are
  /// not trimmed.
  /// </summary>
  public bool ContainsAssign(string assign_gate, string assign_pin_number)
  {
   foreach (var a in GetGateNumberAndPinNumbers())
   {
    if (a.Type1 != assign_gate)
    {
     continue;
    }
    if (a.Type2 != assign_pin_number)
    {
     continue;
    }
    return true;
   }
   return false;
  }
  public void AddAssign(string assign_gate, string assign_pin_number)
  {
   if (ContainsAssign(assign_gate, assign_pin_number))
   {
    return;
   }
   // The new gate is stored trimmed and upper-cased, though the duplicate check above used the raw
   // arguments.
   var gate = assign_gate.ToStringOrEmpty().Trim().ToUpper();
   var pin_number = assign_pin_number.ToStringOrEmpty().Trim();
   var pairs = GetGateNumberAndPinNumbers().ToList();
   var gates = (pairs.Type1s()).Concat(new[] { gate });
   var pin_numbers = (pairs.Type2s()).Concat(new[] { pin_number });
   // Collapsing identical values to one lets parsing rebuild the same pairs. (A,1) plus (A,2) is
   // stored as "A" and "1,2", which parses back as (A,1),(A,2).
   if (gates.Distinct().Count() == 1)
   {
    AssignGate = gates.FirstOrDefault();
   }
   else
   {
    AssignGate = string.Join(",", gates.ToArray());
   }
   if (pin_numbers.Distinct().Count() == 1)
   {
    AssignPinNumber = pin_numbers.FirstOrDefault();
   }
   else
   {
    AssignPinNumber = string.Join(",", pin_numbers.ToArray());
   }
  }
  /// <summary>
  /// Removes every matching pair, duplicates included, then rebuilds both strings the same way
  /// AddAssign does.
  /// </summary>
  public void RemoveAssign(string assign_gate, string assign_pin_number)
  {
   if (!ContainsAssign(assign_gate, assign_pin_number))
   {
    return;
   }
   var pairs = GetGateNumberAndPinNumbers().ToList();
   foreach (var pair in pairs.ToArray())
   {
    if (pair.Type1 == assign_gate && pair.Type2 == assign_pin_number)
    {
     pairs.Remove(pair);
    }
   }
   var gates = pairs.Type1s();
   var pin_numbers = pairs.Type2s();
   // If no pairs remain, the distinct count is zero, so both strings become empty through Join.
   if (gates.Distinct().Count() == 1)
   {
    AssignGate = gates.FirstOrDefault();
   }
   else
   {
    AssignGate = string.Join(",", gates.ToArray());
   }
   if (pin_numbers.Distinct().Count() == 1)
   {
    AssignPinNumber = pin_numbers.FirstOrDefault();
   }
   else
   {
    AssignPinNumber = string.Join(",", pin_numbers.ToArray());
   }
  }
  private string assignGate;
  [DataMember]
  public virtual string AssignGate
  {
   get
   { return assignGate; }
   set
   {
    // While the field is null, assigning raises notifications even when the new value is also
    // null.
    if (this.assignGate == null || !this.assignGate.Equals(value))
    {
     OnBeforePropertyChanged("AssignGate", this);
     this.assignGate = value;
     OnAfterPropertyChanged("AssignGate", this);
    }
   }
  }
  private string assignPinNumber;
  [DataMember]
  public virtual string AssignPinNumber
  {
   get
   { return assignPinNumber; }
   set
   {
    if (this.assignPinNumber == null || !this.assignPinNumber.Equals(value))
    {
     OnBeforePropertyChanged("AssignPinNumber", this);
     this.assignPinNumber = value;
     OnAfterPropertyChanged("AssignPinNumber", this);
    }
   }
  }
 }
}
