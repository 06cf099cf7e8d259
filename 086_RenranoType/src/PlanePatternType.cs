/*
 * Defines three plane pattern shapes (Round, Square and Rhombus) as static singletons of private
 * subclasses carrying a name, a resource key, a bit and a BitType member. After creating them, the
 * static constructor indexes them by name for GetType and GetDescriptions.
 */
using System.Numerics;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Renrano;
using System;

namespace Renrano.Type{
  public abstract class PlanePatternType{
    //タイプ一覧
    public static PlanePatternType Round;
    public static PlanePatternType Square;
    public static PlanePatternType Rhombus;

    private string _name;
    private string _description;

    protected BigInteger _bit;
    /// <summary>
    /// Round, Square and Rhombus take 0 to 2, and __END_OF_ENUM is 3. The three members after it
    /// are not given to any instance in this class, so ToBitType returns only the first three.
    /// </summary>
    public enum BitType{Round,Square,Rhombus,__END_OF_ENUM,S46_S24,S88_S46,S1616_S816}
    protected BitType _bitType;

    static PlanePatternType(){
      Round = new RoundPatternType();
      Square = new SquarePatternType();
      Rhombus = new RhombusPatternType();

      PlanePatternType[] types = {Round, Square, Rhombus};
      // Keys come from each instance's ToString(): "ROUND", "SQUARE" and "RHOMBUS". Duplicate
      // names would make this line throw at type initialisation.
      Dictionary = types.ToDictionary(n => n.ToString());
    } 

    /// <summary>指定された値をnameとdescriptionに割り当てる物以外、各変数を初期化し、インスタンスを返します</summary>
    protected PlanePatternType(string name,string description){
      _name = name;
      _description = description;
      // Starts at 0. Each subclass then sets 1 << ordinal, so Round is 1, Square is 2 and Rhombus
      // is 4.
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
    public BigInteger ToBit() => _bit;
    /// <summary>区分名からビットと対応する列挙値を返します。</summary>
    public BitType ToBitType() => _bitType;

    #region "丸"
    /// <summary>PlanePatternType.Round用の特殊化クラス。</summary>
    private class RoundPatternType : PlanePatternType{
      public RoundPatternType() : 
      base("ROUND","Ctg_PlanePatternType_Round"){
        _bit = 1 << 0;
        _bitType = BitType.Round;
      }
    }
    #endregion

    #region "正方形"
    /// <summary>PlanePatternType.Square用の特殊化クラス。</summary>
    private class SquarePatternType : PlanePatternType{
      public SquarePatternType() : 
      base("SQUARE","Ctg_PlanePatternType_Square"){
        _bit = 1 << 1;
        _bitType = BitType.Square;
      }
    }
    #endregion

    #region "ひし形"
    /// <summary>PlanePatternType.Rhombus用の特殊化クラス。</summary>
    private class RhombusPatternType : PlanePatternType{
      public RhombusPatternType() : 
      base("RHOMBUS","Ctg_PlanePatternType_Rhombus"){
        _bit = 1 << 2;
        _bitType = BitType.Rhombus;
      }
    }
    #endregion

    /// <summary>タイプ名から対応するPlanePatternTypeを返します。</summary>
    /// <param name="type">タイプ名</param>
    public static PlanePatternType GetType(string type){
      // Exact, case-sensitive lookup: any name other than the three keys throws
      // KeyNotFoundException.
      return Dictionary[type];
    }

    /// <summary>
    /// Builds a fresh collection of display texts per call, in the dictionary's key order.
    /// </summary>
    public static ObservableCollection<string> GetDescriptions(){
      return new ObservableCollection<string>(
        Dictionary.Keys.Select(type => Dictionary[type].ToDescription()).ToList()
      );
    }

    /// <summary>タイプ名をキー、PlanePatternTypeを要素とした辞書を取得します。</summary>
    public static Dictionary<string,PlanePatternType> Dictionary{get;private set;}
  }
}
