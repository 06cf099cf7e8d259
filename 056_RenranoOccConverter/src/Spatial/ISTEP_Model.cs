/*
 * STEP model that is at once a triangle storage with geometry and an IModel. It adds TDF linked,
 * instanced and colored labels, plus its own Visible and Color properties.
 */
namespace Renrano.OccConverter.Spatial {
  using Renrano.OccConverter.Occ.Core;
  using Renrano.OccConverter.Occ.Geom;
  using Renrano.OccConverter.Occ.Spatial;
  using System.Drawing;
  using TDF;
  using TDocStd;

  /// <summary>
  /// STEPファイルのモデルを表現できるようにするクラスです．
  /// </summary>
  /// <remarks>
  /// Occ.Spatial.IGeometry のうち，IsReadOnlyをtrue
  /// にしているかのようにし
  /// STEPのフォーマットを実現している場合のもののみ
  /// 適用可能です．
  /// </remarks>
  public interface ISTEP_Model : ISTEP_Element, ITriangleSoup, IModel {

    Label LinkedLabel { get; }

    Label InstancedLabel { get; }

    Label ColoredLabel { get; }

    bool Visible { get; set; }

    Color Color { get; set; }
  }
}
