namespace Renrano.OccConverter.Spatial {
  using Renrano.OccConverter.Occ.Core;
  using System.Collections.Generic;
  using TDataStd;
  using TDF;
  using TDocStd;

  /// <summary>
  /// AP214文書に含まれる1ノードを示します
  /// </summary>
  public interface ISTEP_Element {

    /// <summary>
    /// 所属先のドキュメントを示します．
    /// </summary>
    ISTEP_Document ParentDocument { get; }

    /// <summary>
    /// 親要素を返します．
    /// </summary>
    ISTEP_Element Parent { get; }

    /// <summary>
    /// 名称を取得します．
    /// </summary>
    string GetCaption();

    /// <summary>
    /// 子ノードに存在するアセンブリの列挙を返します．
    /// </summary>
    /// <returns>アセンブリノードのコレクションを返します．</returns>
    IEnumerable<ISTEP_Element> ChildAssemblies();

    /// <summary>
    /// Rebuilds the child assemblies.
    /// </summary>
    void ResetAssemblies();

    /// <summary>
    /// Applies pending edits and returns whether it succeeded.
    /// </summary>
    bool UpdateEdit();
  }
}
