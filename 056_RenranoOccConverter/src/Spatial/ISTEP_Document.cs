/*
 * STEP document backed by a TDocStd.Document, with TDF labels for shapes, colors, DGTs, layers and
 * materials. ReadStepFile and WriteStepFile return a success flag. ColorElements and ModelElements
 * enumerate its contents, and it also carries a file name and a local coordinate system.
 */
namespace Renrano.OccConverter.Spatial {
  using Renrano.OccConverter.Occ.Core;
  using Renrano.OccConverter.Occ.Geom;
  using System.Collections.Generic;
  using TDF;
  using TDocStd;

  /// <summary>
  /// STEPファイルで使用するドキュメントのクラスです
  /// </summary>
  public interface ISTEP_Document : ISTEP_Element, IBreath, ILocal3d {

    TDocStd.Document Document { get; }

    #region Labels
    Label ShapesLabel { get; }
    Label ColorsLabel { get; }
    Label DGTsLabel { get; }
    Label LayersLabel { get; }
    Label MaterialsLabel { get; }
    #endregion

    bool IsOriginal { get; set; }
    string FileName { get; }

    bool ReadStepFile(string filename);

    bool WriteStepFile(string file);

    IEnumerable<ISTEP_Color> ColorElements { get; }
    IEnumerable<ISTEP_Model> ModelElements { get; }
    void BuildToReAssembly();

  }
}
