/*
 * Defines thirteen SPICE source kinds, seven current and six voltage, as static singletons built
 * on QType, each with a name, a description key, a bit and a BitType member. Each constructor
 * first stores its bit and BitType and then, through _init, derives two things from that BitType:
 * a pin order (the node tokens with their minimum and maximum counts) and a list of device
 * headers. The static constructor registers every instance by ToString() and by bit. Callers
 * resolve a kind with GetType or BigIntDictionary, then read ToDeviceTypeHeader and
 * ToSpicePinOrder for netlist output.
 */
using System.Numerics;
using System.Text.RegularExpressions;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Renrano;

namespace Renrano.Type{
  /// <summary>
  /// Describes the node tokens of a source. PinNodes holds the tokens in order, MaxPinNum counts
  /// every token, and MinPinNum counts only the tokens that are not plain numbers.
  /// </summary>
  public struct SpicePinOrder{
    public int MinPinNum {get; set;}
    public int MaxPinNum {get; set;}
    public string[] PinNodes {get; set;}
  }

  /// <summary>
  /// Name and description go to QType through the base call. ToString() and ToDescription() come
  /// from QType and are used here for the dictionary keys and the display list.
  /// </summary>
  public abstract class SpicePowerSupplyType : QType{

    public static SpicePowerSupplyType CS_Normal;
    public static SpicePowerSupplyType CS_PULSE;
    public static SpicePowerSupplyType CS_SINE;
    public static SpicePowerSupplyType CS_EXP;
    public static SpicePowerSupplyType CS_SFFM;
    public static SpicePowerSupplyType CS_PWL;
    public static SpicePowerSupplyType CS_TABLE;

    public static SpicePowerSupplyType VS_Normal;
    public static SpicePowerSupplyType VS_PULSE;
    public static SpicePowerSupplyType VS_SINE;
    public static SpicePowerSupplyType VS_EXP;
    public static SpicePowerSupplyType VS_SFFM;
    public static SpicePowerSupplyType VS_PWL;

    protected BigInteger _bit;
    protected BitType _bitType;
    public enum BitType{
      CS_Normal,CS_PULSE,CS_SINE,CS_EXP,CS_SFFM,CS_PWL,CS_TABLE,VS_Normal,VS_PULSE,VS_SINE,VS_EXP,VS_SFFM,VS_PWL,
      __END_OF_ENUM
    }

    /// <summary>
    /// Filled once per instance by _init. Each of the thirteen BitType cases adds exactly one
    /// entry, such as "IPULSE".
    /// </summary>
    private List<string> _deviceTypeHeaders;
    private SpicePinOrder _pinOrder;

    public string ToDeviceTypeHeader(){
      // Returns the first character of the first header. Every CS_ kind yields "I" (for example
      // "ISIN" gives "I") and every VS_ kind yields "V".
      return _deviceTypeHeaders.FirstOrDefault().Substring(0,1);
    }

    /// <summary>
    /// The struct itself is returned as a copy, but PinNodes is an array, so the copy shares it.
    /// Changing its elements alters this instance's stored order.
    /// </summary>
    public SpicePinOrder ToSpicePinOrder(){
      return _pinOrder;
    }

    //引数は0.0 0.0など数値指定
    string GetSpicePinOrderText(SpicePowerSupplyType type){
      // Every one of the thirteen kinds returns the same two tokens, "+ -", so all sources share
      // this node layout.
      switch(type._bitType){
          case BitType.CS_Normal:
          case BitType.CS_PULSE:
          case BitType.CS_SINE:
          case BitType.CS_EXP:
          case BitType.CS_SFFM:
          case BitType.CS_PWL:
          case BitType.CS_TABLE:
          case BitType.VS_Normal:
          case BitType.VS_PULSE:
          case BitType.VS_SINE:
          case BitType.VS_EXP:
          case BitType.VS_SFFM:
          case BitType.VS_PWL:
            return "+ -";
          default:
            return "";
      }
    }

    private SpicePinOrder GetSpicePinOrder(SpicePowerSupplyType type){
      var spicePinOrder = new SpicePinOrder();
      spicePinOrder.MaxPinNum = 0;
      spicePinOrder.MinPinNum = 0;
      // Splitting "+ -" on a single space gives ["+", "-"].
      spicePinOrder.PinNodes = GetSpicePinOrderText(type).Split(' ');

      // Matches digit runs with an optional decimal part, such as "0", "0.0" or "12.5". A token
      // matching this pattern counts toward MaxPinNum only.
      Regex regex = new Regex(@"^\d+\.*\d*$");
      foreach(var n in spicePinOrder.PinNodes){
        // Neither "+" nor "-" is numeric, so each kind ends with MinPinNum 2 and MaxPinNum 2. A
        // string like "+ - 0.0" would give Min 2 and Max 3.
        if(!regex.Match(n).Success) spicePinOrder.MinPinNum++;
        spicePinOrder.MaxPinNum++;
      }
      return spicePinOrder;
    }

    private List<string> GetDeviceTypeHeaders(SpicePowerSupplyType type){
      var headers = new List<string>();
      // Switches on the BitType already stored by the constructor, adding the full header name for
      // that kind.
      switch(type._bitType){
        case BitType.CS_Normal: headers.Add("I"); break;
        case BitType.CS_PULSE: headers.Add("IPULSE"); break;
        case BitType.CS_SINE: headers.Add("ISIN"); break;
        case BitType.CS_EXP: headers.Add("IEXP"); break;
        case BitType.CS_SFFM: headers.Add("ISFFM"); break;
        case BitType.CS_PWL: headers.Add("IPWL"); break;
        case BitType.CS_TABLE: headers.Add("ITABLE"); break;

        case BitType.VS_Normal: headers.Add("V"); break;
        case BitType.VS_PULSE: headers.Add("VPULSE"); break;
        case BitType.VS_SINE: headers.Add("VSIN"); break;
        case BitType.VS_EXP: headers.Add("VEXP"); break;
        case BitType.VS_SFFM: headers.Add("VSFFM"); break;
        case BitType.VS_PWL: headers.Add("VPWL"); break;

      }
      return headers;
    }

    /// <summary>
    /// Each constructor call below runs _init, so the pin order and headers are ready before the
    /// dictionaries are built. The two dictionaries need unique names and unique bits, otherwise
    /// type initialisation throws.
    /// </summary>
    static SpicePowerSupplyType(){

      //電流源
      CS_Normal = new CsNormalSupply();
      CS_PULSE = new CsPulseSupply();
      CS_SINE = new CsSineSupply();
      CS_EXP = new CsExpSupply();
      CS_SFFM = new CsSffmSupply();
      CS_PWL = new CsPwlSupply();
      CS_TABLE = new CsTableSupply();

      //電圧源
      VS_Normal = new VsNormalSupply();
      VS_PULSE = new VsPulseSupply();
      VS_SINE = new VsSineSupply();
      VS_EXP = new VsExpSupply();
      VS_SFFM = new VsSffmSupply();
      VS_PWL = new VsPwlSupply();

      SpicePowerSupplyType[] types = {CS_Normal,CS_PULSE,CS_SINE,CS_EXP,CS_SFFM,CS_PWL,CS_TABLE,
      VS_Normal,VS_PULSE,VS_SINE,VS_EXP,VS_SFFM,VS_PWL};

      Dictionary = types.ToDictionary(n => n.ToString());
      // Bits run from 1 << 0 = 1 (CS_Normal) to 1 << 12 = 4096 (VS_PWL). Each shift count equals
      // the BitType ordinal, for example VS_Normal is 7 and its bit is 128.
      BigIntDictionary = types.ToDictionary(n => n.ToBit());

      Init();
    }
    protected SpicePowerSupplyType(string name,string description,BigInteger bit,BitType bitType) : base(name,description){
      _bit = bit;
      _bitType = bitType;
      // Must run after _bitType is set, because both helpers switch on it. Called earlier, they
      // would see the default value CS_Normal (0).
      _init();
    }

    private static void Init(){
    }
    private void _init(){
      _pinOrder = GetSpicePinOrder(this);
      _deviceTypeHeaders = GetDeviceTypeHeaders(this);
    }

    public BigInteger ToBit(){
      return _bit;
    }
    public BitType ToBitType(){
      return _bitType;
    }

    ///<summary>登録名から対応するSpicePowerSupplyTypeを返します</summary>
    ///<param name="type">登録名</param>
    public static SpicePowerSupplyType GetType(string type){
      // Indexes by the key taken from ToString(), so unknown names throw KeyNotFoundException.
      return Dictionary[type];
    }

    /// <summary>
    /// Returns a new collection of the thirteen display texts each call, in the dictionary's key
    /// order.
    /// </summary>
    public static ObservableCollection<string> GetDescriptions(){
      return new ObservableCollection<string>(
        Dictionary.Keys.Select(type => Dictionary[type].ToDescription()).ToList()
      );
    }
    ///<summary>電流、電圧源素子を登録した辞書を取得します。</summary>
    public static Dictionary<string, SpicePowerSupplyType> Dictionary { get; private set; }
    ///<summary>電流、電圧源素子をビットで登録した辞書を取得します。</summary>
    public static Dictionary<BigInteger, SpicePowerSupplyType> BigIntDictionary { get; private set; }


    private class CsNormalSupply : SpicePowerSupplyType{
      public CsNormalSupply() : 
      base("CS_Normal","Ctg_SpicePower_Cs_Normal",1 << 0,BitType.CS_Normal) { }
    }
    private class CsPulseSupply : SpicePowerSupplyType{
      public CsPulseSupply() : 
      base("CS_PULSE", "Ctg_SpicePower_Cs_Pulse", 1 << 1, BitType.CS_PULSE) { }
    }
    private class CsSineSupply : SpicePowerSupplyType{
      public CsSineSupply() : 
      base("CS_SINE", "Ctg_SpicePower_Cs_Sine", 1 << 2, BitType.CS_SINE) { }
    }
    private class CsExpSupply : SpicePowerSupplyType{
      public CsExpSupply() : 
      base("CS_EXP", "Ctg_SpicePower_Cs_Exp", 1 << 3, BitType.CS_EXP) { }
    }
    private class CsSffmSupply : SpicePowerSupplyType{
      public CsSffmSupply() : 
      base("CS_SFFM", "Ctg_SpicePower_Cs_Sffm", 1 << 4, BitType.CS_SFFM) { }
    }
    private class CsPwlSupply : SpicePowerSupplyType{
      public CsPwlSupply() : 
      base("CS_PWL", "Ctg_SpicePower_Cs_Pwl", 1 << 5, BitType.CS_PWL) { }
    }
    private class CsTableSupply : SpicePowerSupplyType{
      public CsTableSupply() : 
      base("CS_TABLE","Ctg_SpicePower_Cs_Table",1 << 6,BitType.CS_TABLE) { }
    }

    private class VsNormalSupply : SpicePowerSupplyType{
      public VsNormalSupply() : 
      base("VS_Normal", "Ctg_SpicePower_Vs_Normal", 1 << 7, BitType.VS_Normal) { }
    }
    private class VsPulseSupply : SpicePowerSupplyType{
      public VsPulseSupply() : 
      base("VS_PULSE", "Ctg_SpicePower_Vs_Pulse", 1 << 8, BitType.VS_PULSE) { }
    }
    private class VsSineSupply : SpicePowerSupplyType{
      public VsSineSupply() : 
      base("VS_SINE", "Ctg_SpicePower_Vs_Sine", 1 << 9, BitType.VS_SINE) { }
    }
    private class VsExpSupply : SpicePowerSupplyType{
      public VsExpSupply() : 
      base("VS_EXP", "Ctg_SpicePower_Vs_Exp", 1 << 10, BitType.VS_EXP) { }
    }
    private class VsSffmSupply : SpicePowerSupplyType{
      public VsSffmSupply() : 
      base("VS_SFFM", "Ctg_SpicePower_Vs_Sffm", 1 << 11, BitType.VS_SFFM) { }
    }
    private class VsPwlSupply : SpicePowerSupplyType{
      public VsPwlSupply() : 
      base("VS_PWL", "Ctg_SpicePower_Vs_Pwl", 1 << 12, BitType.VS_PWL) { }
    }
  }
}
