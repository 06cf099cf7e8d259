/*
 * Defines seven fixed results, None through AllNo, each built once in the static constructor with
 * a name and description from EmbeddedStringTable and its own bit. Two lookup dictionaries, by
 * string and by bit, are filled from those instances during type initialisation.
 */
using Renrano.Resources;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type {
  public abstract class MessageAllResult : QType {
    #region Constructor & Instance

    #region Static Instance

    /// <summary>
    /// Each private subclass only fixes the base constructor arguments for one result and adds no
    /// behaviour.
    /// </summary>
    private class NoneResult : MessageAllResult {
      public NoneResult() : base(EmbeddedStringTable.Lookup(25598), EmbeddedStringTable.Lookup(25595), new BigInteger(1) << 0, BitType.None) { }
    }

    private class OkResult : MessageAllResult {
      public OkResult() : base(EmbeddedStringTable.Lookup(25569), EmbeddedStringTable.Lookup(25500), new BigInteger(1) << 1, BitType.OK) { }
    }

    private class CancelResult : MessageAllResult {
      public CancelResult() : base(EmbeddedStringTable.Lookup(25480), EmbeddedStringTable.Lookup(25479), new BigInteger(1) << 2, BitType.Cancel) { }
    }

    private class YesResult : MessageAllResult {
      public YesResult() : base(EmbeddedStringTable.Lookup(25519), EmbeddedStringTable.Lookup(25515), new BigInteger(1) << 3, BitType.Yes) { }
    }

    private class NoResult : MessageAllResult {
      public NoResult() : base(EmbeddedStringTable.Lookup(25168), EmbeddedStringTable.Lookup(25171), new BigInteger(1) << 4, BitType.No) { }
    }

    private class AllYesResult : MessageAllResult {
      public AllYesResult() : base(EmbeddedStringTable.Lookup(25215), EmbeddedStringTable.Lookup(25206), new BigInteger(1) << 5, BitType.AllYes) { }
    }

    private class AllNoResult : MessageAllResult {
      public AllNoResult() : base(EmbeddedStringTable.Lookup(25118), EmbeddedStringTable.Lookup(25108), new BigInteger(1) << 6, BitType.AllNo) { }
    }

    public static MessageAllResult None;
    public static MessageAllResult OK;
    public static MessageAllResult Cancel;
    public static MessageAllResult Yes;
    public static MessageAllResult No;
    public static MessageAllResult AllYes;
    public static MessageAllResult AllNo;

    #endregion

    #region Extend Instance

    protected BigInteger _bit;
    protected BitType _bitType;

    #endregion

    #region Constructor

    static MessageAllResult() {
      None = new NoneResult();
      OK = new OkResult();
      Cancel = new CancelResult();
      Yes = new YesResult();
      No = new NoResult();
      AllYes = new AllYesResult();
      AllNo = new AllNoResult();

      // The array is built only after all seven instances exist; a null entry would make the
      // ToString call below throw.
      MessageAllResult[] allResults = new MessageAllResult[]
      {
        None,
        OK,
        Cancel,
        Yes,
        No,
        AllYes,
        AllNo
      };
      // ToDictionary throws on a duplicate key, and inside a static constructor that surfaces as a
      // TypeInitializationException on first use of the type, so every result needs a distinct
      // ToString and bit.
      Dictionary = allResults.ToDictionary(a => a.ToString());
      // Bits run from 1<<0 = 1 for None to 1<<6 = 64 for AllNo, so the seven keys are distinct
      // powers of two.
      BigIntDictionary = allResults.ToDictionary(a => a.ToBit());
    }

    protected MessageAllResult(string name, string description, BigInteger bit, BitType bitType) : base(name, description) {
      _bit = bit;
      _bitType = bitType;
    }

    #endregion

    #region Accessor

    public BigInteger ToBit() => _bit;

    public BitType ToBitType() => _bitType;

    public enum BitType {
      None,
      OK,
      Cancel,
      Yes,
      No,
      AllYes,
      AllNo,
      /// <summary>
      /// Ordinals line up with the shift amounts, None = 0 for bit 1 through AllNo = 6 for bit 64,
      /// and __END_OF_ENUM = 7 equals the number of results.
      /// </summary>
      __END_OF_ENUM,
    }

    #endregion

    #endregion

    #region Static Method & Accessor

    /// <summary>
    /// An unknown string throws KeyNotFoundException and null throws ArgumentNullException; nothing
    /// returns null.
    /// </summary>
    public static MessageAllResult GetType(string type) => Dictionary[type];
    /// <summary>
    /// Builds a new collection on every call, one description per key, in the dictionary's
    /// enumeration order.
    /// </summary>
    public static ObservableCollection<string> GetDescriptions() => new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());

    public static Dictionary<string, MessageAllResult> Dictionary { get; private set; }

    public static Dictionary<BigInteger, MessageAllResult> BigIntDictionary { get; private set; }

    #endregion
  }
}
