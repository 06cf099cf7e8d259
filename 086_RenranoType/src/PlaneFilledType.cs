/*
 * Defines the two plane fill styles, Grid and Pattern, as static singletons of private subclasses
 * that fix name, resource key, bit and BitType. The static constructor registers both by name, and
 * GetType and GetDescriptions read that registry.
 */
using System.Numerics;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Renrano;
using System;

namespace Renrano.Type{
  public abstract class PlaneFilledType{
    //タイプ一覧
    public static PlaneFilledType Grid;
    public static PlaneFilledType Pattern;

    private string _name;
    private string _description;

    protected BigInteger _bit;
    /// <summary>
    /// __END_OF_ENUM is 2, which equals the number of fill styles, with Grid at 0 and Pattern at 1.
    /// </summary>
    public enum BitType{Grid,Pattern,__END_OF_ENUM}
    protected BitType _bitType;

    static PlaneFilledType(){
      Grid = new GridFilledType();
      Pattern = new PatternFilledType();

      PlaneFilledType[] types = {Grid, Pattern};
      // Registers the keys "GRID" and "PATTERN". Both instances must exist before this line,
      // because the key is read from each one's ToString().
      Dictionary = types.ToDictionary(n => n.ToString());
    } 

    /// <summary>指定された値をnameとdescriptionに割り当てる物以外、各変数を初期化し、インスタンスを返します</summary>
    protected PlaneFilledType(string name,string description){
      _name = name;
      _description = description;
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

    #region "格子"
    /// <summary>PlaneFilledType.Grid用の特殊化クラス。</summary>
    private class GridFilledType : PlaneFilledType{
      public GridFilledType() : 
      base("GRID","Ctg_PlaneFilledType_Grid"){
        // Grid gets 1 << 0 = 1 and Pattern gets 1 << 1 = 2, so a mask of 3 means both.
        _bit = 1 << 0;
        _bitType = BitType.Grid;
      }
    }
    #endregion

    #region "柄"
    /// <summary>PlaneFilledType.Pattern用の特殊化クラス。</summary>
    private class PatternFilledType : PlaneFilledType{
      public PatternFilledType() : 
      base("PATTERN","Ctg_PlaneFilledType_Pattern"){
        _bit = 1 << 1;
        _bitType = BitType.Pattern;
      }
    }
    #endregion

    /// <summary>タイプ名から対応するPlaneFilledTypeを返します。</summary>
    /// <param name="type">タイプ名</param>
    public static PlaneFilledType GetType(string type){
      // Throws KeyNotFoundException for any name other than "GRID" or "PATTERN", including
      // lowercase forms.
      return Dictionary[type];
    }

    /// <summary>
    /// Creates a new two-item collection of display texts on every call.
    /// </summary>
    public static ObservableCollection<string> GetDescriptions(){
      return new ObservableCollection<string>(
        Dictionary.Keys.Select(type => Dictionary[type].ToDescription()).ToList()
      );
    }

    /// <summary>タイプ名をキー、PlaneFilledTypeを要素とした辞書を取得します。</summary>
    public static Dictionary<string,PlaneFilledType> Dictionary{get;private set;}
  }
}
