/*
 * Defines a closed set of eight area kinds, each a static singleton of a private subclass that
 * fixes its name, resource key, single-bit value and BitType member. The static constructor
 * creates every instance before building the name-keyed Dictionary, so GetType and GetDescriptions
 * work as soon as the class is first touched. Callers look a kind up by its name string, turn it
 * into a display text through LM.GetTypeResource, or use its bit and BitType for flag tests and
 * switches.
 */
using System.Numerics;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Renrano;
using System;

namespace Renrano.Type{
  public abstract class PCBObjectDRAreaType{
    //タイプ一覧
    public static PCBObjectDRAreaType Line;
    public static PCBObjectDRAreaType PolyLine;
    public static PCBObjectDRAreaType Polygon;
    public static PCBObjectDRAreaType Arc;
    public static PCBObjectDRAreaType Padstack;
    public static PCBObjectDRAreaType Copper;
    public static PCBObjectDRAreaType None;
    public static PCBObjectDRAreaType Area;

    private string _name;
    private string _description;

    /// <summary>
    /// Holds one power-of-two bit per kind, where the shift count equals the BitType ordinal: for
    /// example, Copper is 1 &lt;&lt; 5 = 32 and BitType.Copper is 5. Because the bits are distinct,
    /// kinds can be OR-ed into one mask (Line | Arc = 1 | 8 = 9) and tested with AND.
    /// </summary>
    protected BigInteger _bit;
    /// <summary>
    /// Line through Area take ordinals 0 to 7 and __END_OF_ENUM is 8, which equals the count of
    /// instances. Rectangle is 9. Normal and Path are aliases with values 0 and 2, so
    /// Line.ToBitType() == BitType.Normal and Polygon.ToBitType() == BitType.Path are both true.
    /// </summary>
    public enum BitType{Line,PolyLine,Polygon,Arc,Padstack,Copper,None,Area,__END_OF_ENUM,
            // Names the PCB commands (062) use.
            Rectangle,
            Normal = Line,
            Path = Polygon
}
    protected BitType _bitType;

    /// <summary>
    /// Builds the instances first and the dictionary second, because ToDictionary reads each
    /// instance's ToString(). If two subclasses share a name, ToDictionary throws, and the first
    /// use of the class then fails with a TypeInitializationException.
    /// </summary>
    static PCBObjectDRAreaType(){
      Line = new LineAreaType();
      PolyLine = new PolyLineAreaType();
      Polygon = new PolygonAreaType();
      Arc = new ArcAreaType();
      Padstack = new PadstackAreaType();
      Copper = new CopperAreaType();
      None = new NoneAreaType();
      Area = new GeneralAreaType();

      PCBObjectDRAreaType[] types = {Line, PolyLine, Polygon, Arc, Padstack, Copper, None, Area};
      // Keys are the names passed to the base constructor, for example "LINE", "POLY_LINE" and
      // "VOID". They are not the field names.
      Dictionary = types.ToDictionary(n => n.ToString());
    } 

    /// <summary>指定された値をnameとdescriptionに割り当てる物以外、各変数を初期化し、インスタンスを返します</summary>
    protected PCBObjectDRAreaType(string name,string description){
      _name = name;
      _description = description;
      // The base constructor runs before the subclass body, so this 0 is only a starting value
      // that each subclass overwrites. _bitType keeps its default of 0 (Line) unless the subclass
      // sets it.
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

    #region "線"
    /// <summary>PCBObjectDRAreaType.Line用の特殊化クラス。</summary>
    private class LineAreaType : PCBObjectDRAreaType{
      public LineAreaType() : 
      base("LINE","Ctg_PCBObjectAreadType_Line"){
        _bit = 1 << 0;
        _bitType = BitType.Line;
      }
    }
    #endregion

    #region "折線"
    /// <summary>PCBObjectDRAreaType.PolyLine用の特殊化クラス。</summary>
    private class PolyLineAreaType : PCBObjectDRAreaType{
      public PolyLineAreaType() : 
      base("POLY_LINE","Ctg_PCBObjectAreadType_Poly_Line"){
        _bit = 1 << 1;
        _bitType = BitType.PolyLine;
      }
    }
    #endregion

    #region "多角形"
    /// <summary>PCBObjectDRAreaType.Polygon用の特殊化クラス。</summary>
    private class PolygonAreaType : PCBObjectDRAreaType{
      public PolygonAreaType() : 
      base("POLYGON","Ctg_PCBObjectAreadType_Polygon"){
        _bit = 1 << 2;
        _bitType = BitType.Polygon;
      }
    }
    #endregion

    #region "弧"
    /// <summary>PCBObjectDRAreaType.Arc用の特殊化クラス。</summary>
    private class ArcAreaType : PCBObjectDRAreaType{
      public ArcAreaType() : 
      base("ARC","Ctg_PCBObjectAreadType_Arc"){
        _bit = 1 << 3;
        _bitType = BitType.Arc;
      }
    }
    #endregion

    #region "パッドスタック"
    /// <summary>PCBObjectDRAreaType.Padstack用の特殊化クラス。</summary>
    private class PadstackAreaType : PCBObjectDRAreaType{
      public PadstackAreaType() : 
      base("PADSTACK","Ctg_PCBObjectAreadType_Padstack"){
        _bit = 1 << 4;
        _bitType = BitType.Padstack;
      }
    }
    #endregion

    #region "銅"
    /// <summary>PCBObjectDRAreaType.Copper用の特殊化クラス。</summary>
    private class CopperAreaType : PCBObjectDRAreaType{
      public CopperAreaType() : 
      base("COPPER","Ctg_PCBObjectAreadType_Copper"){
        _bit = 1 << 5;
        _bitType = BitType.Copper;
      }
    }
    #endregion

    #region "None"
    /// <summary>PCBObjectDRAreaType.None用の特殊化クラス。</summary>
    private class NoneAreaType : PCBObjectDRAreaType{
      public NoneAreaType() : 
      base("NONE","Ctg_PCBObjectAreadType_None"){
        _bit = 1 << 6;
        _bitType = BitType.None;
      }
    }
    #endregion

    #region "エリア"
    /// <summary>PCBObjectDRAreaType.Area用の特殊化クラス。</summary>
    private class GeneralAreaType : PCBObjectDRAreaType{
      public GeneralAreaType() : 
      base("VOID","Ctg_PCBObjectAreadType_Void"){
        _bit = 1 << 7;
        _bitType = BitType.Area;
      }
    }
    #endregion

    /// <summary>タイプ名から対応するPCBObjectDRAreaTypeを返します。</summary>
    /// <param name="type">タイプ名</param>
    public static PCBObjectDRAreaType GetType(string type){
      // Uses the dictionary indexer with the default ordinal, case-sensitive comparer: "LINE" is
      // found, while "Line", null or any other unknown name throws.
      return Dictionary[type];
    }

    /// <summary>
    /// Builds a new collection on each call in the dictionary's key order, so editing the result
    /// never changes the registered kinds.
    /// </summary>
    public static ObservableCollection<string> GetDescriptions(){
      return new ObservableCollection<string>(
        Dictionary.Keys.Select(type => Dictionary[type].ToDescription()).ToList()
      );
    }

    /// <summary>タイプ名をキー、PCBObjectDRAreaTypeを要素とした辞書を取得します。</summary>
    public static Dictionary<string,PCBObjectDRAreaType> Dictionary{get;private set;}
  }
}
