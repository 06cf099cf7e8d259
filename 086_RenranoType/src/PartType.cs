/*
 * Defines the part kinds the system handles as five static singletons, one per private subclass,
 * each carrying a save/load name, a resource key for display, a single-bit value and a BitType
 * member. The static constructor indexes the five instances twice: by name for GetType, and by bit
 * for BigIntDictionary. As a result, both a stored name and a stored bit value can be turned back
 * into the same instance. ToDescription passes the resource key to LM.GetTypeResource to get the
 * shown text.
 */
using System.Numerics;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Renrano;
using System;

namespace Renrano.Type{
  #region "部品タイプ"
  /// <summary>部品のタイプです。
  /// システムは以下の部品タイプで動作します。それ意外は全てOtherとして判定します。
  /// Resistor:抵抗素子。
  /// Capacitor:キャパシタ。
  /// Inductor:インダクタ。
  /// Resistor_Array:抵抗アレイ（コンデンサ・インダクタは未対応です）。
  /// Other:上記の4種類以外の全て。
  /// </summary>
  public abstract class PartType{
    //タイプ一覧
    /// <summary>抵抗素子です。</summary>
    public static PartType Resistor;
    /// <summary>コンデンサです。</summary>
    public static PartType Capacitor;
    /// <summary>インダクタです。</summary>
    public static PartType Inductor;
    /// <summary>抵抗アレイです。</summary>
    public static PartType Resistor_Array;
    /// <summary>上記タイプ以外の総称です。</summary>
    public static PartType Other;

    
    /// <summary>読み込み・保存時に使用するタイプ名です。</summary>
    private string _name;
    /// <summary>描画時に表示するタイプ名です</summary>
    private string _description;

    /// <summary>ビット演算を効率化する為、タイプの固有値に対して1桁分ビットシフトした値を格納します。</summary>
    protected BigInteger _bit;

    /// <summary>ビット演算で単一ビットを求める際に使用します。このタイプのインスタンスに特有なビットシフトを行った数値を取得します。</summary>
    public enum BitType{Resistor,Capacitor,Inductor,Resistor_Array,Other,__END_OF_ENUM,
            // Names the PCB commands (062) use.
            Coil,
            /// <summary>
            /// Coil is 6 and IC is 7, placed after __END_OF_ENUM (5). No PartType instance here is
            /// given either value, so ToBitType only returns Resistor through Other.
            /// </summary>
            IC
}
    protected BitType _bitType;

    static PartType(){
      Resistor = new ResistorPart();
      Capacitor = new CapacitorPart();
      Inductor = new InductorPart();
      Resistor_Array = new ResistorArrayPart();
      Other = new OtherPart();

      PartType[] types = {Resistor, Capacitor, Inductor, Resistor_Array, Other};

      // Both dictionaries require unique keys. A repeated name or bit makes ToDictionary throw
      // during type initialisation.
      Dictionary = types.ToDictionary(n => n.ToString());
      // Maps each bit back to its instance, for example 1 << 3 = 8 gives Resistor_Array. A
      // combined mask such as 3 is not a key and throws if indexed.
      BigIntDictionary = types.ToDictionary(n => n.ToBit());
    }

    /// <summary>指定された値をnameとdescriptionに割り当てる物以外、各変数を初期化し、インスタンスを返します</summary>
    protected PartType(string name,string description){
      _name = name;
      _description = description;
      // Subclass constructors overwrite this 0 after the base body runs. Each shift count matches
      // the BitType ordinal, from Resistor 1 << 0 = 1 to Other 1 << 4 = 16.
      _bit = 0;
    }
    /// <summary>区分名を返します</summary>
    public override string ToString(){
      return _name;
    }
    /// <summary>区分名に対応するアプリケーションリソースを返します。</summary>
    public string ToDescription(){
      return LM.GetTypeResource(_description);
    }

    /// <summary>区分名からビットを返します。</summary>
    public BigInteger ToBit(){
      return _bit;
    }
    /// <summary>区分名からビットと対応する列挙値を返します。</summary>
    public BitType ToBitType(){
      return _bitType;
    }
    #region "抵抗素子"
    /// <summary>PartType.Resistor用の特殊化クラス。</summary>
    private class ResistorPart : PartType{
      public ResistorPart() : 
      base("RESISTOR","Ctg_PartType_Resistor"){
        _bit = 1 << 0;
        _bitType = BitType.Resistor;
      }
    }
    #endregion

    #region "コンデンサ"
    /// <summary>PartType.Capacitor用の特殊化クラス。</summary>
    private class CapacitorPart : PartType{
      public CapacitorPart() : 
      base("CAPACITOR","Ctg_PartType_Capacitor"){
        _bit = 1 << 1;
        _bitType = BitType.Capacitor;
      }
    }
    #endregion

    #region "インダクタ"
    /// <summary>PartType.Inductor用の特殊化クラス。</summary>
    private class InductorPart : PartType{
      public InductorPart() : 
      base("INDUCTOR","Ctg_PartType_Inductor"){
        _bit = 1 << 2;
        _bitType = BitType.Inductor;
      }
    }
    #endregion

    #region "抵抗アレイ"
    /// <summary>PartType.Resistor_Array用の特殊化クラス。</summary>
    private class ResistorArrayPart : PartType{
      public ResistorArrayPart() : 
      base("RESISTOR_ARRAY","Ctg_PartType_Resistor_Array"){
        _bit = 1 << 3;
        _bitType = BitType.Resistor_Array;
      }
    }
    #endregion

    #region "その他"
    /// <summary>PartType.Other用の特殊化クラス。</summary>
    private class OtherPart : PartType{
      public OtherPart() : 
      base("OTHER","Ctg_Other"){
        _bit = 1 << 4;
        _bitType = BitType.Other;
      }
    }
    #endregion 

    /// <summary>タイプ名から対応するPartTypeを返します。</summary>
    /// <param name="type">タイプ名</param>
    public static PartType GetType(string type){
      // Looks the name up directly, so only the five registered names resolve. Any other name
      // throws KeyNotFoundException instead of returning Other.
      return Dictionary[type];
    }

    /// <summary>
    /// Returns a fresh collection of display texts each call, in the dictionary's key order.
    /// </summary>
    public static ObservableCollection<string> GetDescriptions(){
      return new ObservableCollection<string>(
        Dictionary.Keys.Select(type => Dictionary[type].ToDescription()).ToList()
      );
    }

    /// <summary>タイプ名をキー、PartTypeを要素とした辞書を取得します。</summary>
    public static Dictionary<string,PartType> Dictionary{get;private set;}

    /// <summary>ビットをキー、PartTypeを要素とした辞書を取得します。</summary>
    public static Dictionary<BigInteger,PartType> BigIntDictionary{get;private set;}
  }
  #endregion
}
