/*
 * Defines four plane grid directions as static singletons of private subclasses, each with a name,
 * a resource key, a single bit and a BitType member. The static constructor builds the four
 * instances and then indexes them by name. GetType resolves a stored name and GetDescriptions
 * lists display texts through LM.GetTypeResource.
 */
using System.Numerics;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Renrano;
using System;

namespace Renrano.Type{
  public abstract class PlaneGridType{
    //タイプ一覧
    public static PlaneGridType Horizontal;
    public static PlaneGridType Vertical;
    public static PlaneGridType Grid;
    public static PlaneGridType Skew;

    private string _name;
    private string _description;

    protected BigInteger _bit;
    /// <summary>
    /// Horizontal to Skew are 0 to 3 and __END_OF_ENUM is 4. Cross (5) through Solid (13) lie past
    /// that marker, and no instance here is built with them, so ToBitType never returns them.
    /// </summary>
    public enum BitType{Horizontal,Vertical,Grid,Skew,__END_OF_ENUM,Cross,Diversion,Gamma,Orthogonal,Parallel,Grid1,Grid2,Grid3,Solid}
    protected BitType _bitType;

    static PlaneGridType(){
      Horizontal = new HorizontalGridType();
      Vertical = new VerticalGridType();
      // The Grid field holds a CrossGridType whose name is "GRID". This key lives only in this
      // class's dictionary, apart from PlaneFilledType's own "GRID".
      Grid = new CrossGridType();
      Skew = new SkewGridType();

      PlaneGridType[] types = {Horizontal, Vertical, Grid, Skew};
      // Keys are "HORIZONTAL", "VERTICAL", "GRID" and "SKEW". Adding a subclass with a repeated
      // name makes type initialisation throw.
      Dictionary = types.ToDictionary(n => n.ToString());
    } 

    /// <summary>指定された値をnameとdescriptionに割り当てる物以外、各変数を初期化し、インスタンスを返します</summary>
    protected PlaneGridType(string name,string description){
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

    #region "水平"
    /// <summary>PlaneGridType.Horizontal用の特殊化クラス。</summary>
    private class HorizontalGridType : PlaneGridType{
      public HorizontalGridType() : 
      base("HORIZONTAL","Ctg_PlaneGridType_Horizontal"){
        _bit = 1 << 0;
        _bitType = BitType.Horizontal;
      }
    }
    #endregion

    #region "垂直"
    /// <summary>PlaneGridType.Vertical用の特殊化クラス。</summary>
    private class VerticalGridType : PlaneGridType{
      public VerticalGridType() : 
      base("VERTICAL","Ctg_PlaneGridType_Vertical"){
        _bit = 1 << 1;
        _bitType = BitType.Vertical;
      }
    }
    #endregion

    #region "格子"
    /// <summary>PlaneGridType.Grid用の特殊化クラス。</summary>
    private class CrossGridType : PlaneGridType{
      public CrossGridType() : 
      base("GRID","Ctg_PlaneGridType_Grid"){
        _bit = 1 << 2;
        _bitType = BitType.Grid;
      }
    }
    #endregion

    #region "斜線"
    /// <summary>PlaneGridType.Skew用の特殊化クラス。</summary>
    private class SkewGridType : PlaneGridType{
      public SkewGridType() : 
      base("SKEW","Ctg_PlaneGridType_Skew"){
        // The shift count matches the ordinal: Skew is 1 << 3 = 8, so Horizontal | Skew is 9.
        _bit = 1 << 3;
        _bitType = BitType.Skew;
      }
    }
    #endregion

    /// <summary>タイプ名から対応するPlaneGridTypeを返します。</summary>
    /// <param name="type">タイプ名</param>
    public static PlaneGridType GetType(string type){
      // Only the four registered names resolve, and any other string throws KeyNotFoundException.
      return Dictionary[type];
    }

    /// <summary>
    /// Returns a new collection each call, so callers may bind or edit it freely.
    /// </summary>
    public static ObservableCollection<string> GetDescriptions(){
      return new ObservableCollection<string>(
        Dictionary.Keys.Select(type => Dictionary[type].ToDescription()).ToList()
      );
    }

    /// <summary>タイプ名をキー、PlaneGridTypeを要素とした辞書を取得します。</summary>
    public static Dictionary<string,PlaneGridType> Dictionary{get;private set;}
  }
}
