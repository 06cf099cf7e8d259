/*
 * Holds the data behind the 3D view and creates the scene that draws it. It keeps the loaded mesh
 * models, the draw entries that point into that model list by index, a default material list, a
 * working model, an axis model, and PCB and IDF related settings. The constructor builds all of
 * these once. ClearModel and AllClear dispose and reset the model state.
 * DrawModelSortDrawModelOrder is a comparison for putting highlighted draw entries ahead of the
 * rest.
 */
using Renrano.Data.Solid.DrawData;
using System;
using System.Collections.Generic;

namespace Renrano.Data.Solid
{
    /// <summary>
    /// 立体モデルおよびゲーム用3DCGライブラリのレンダリングの制御を行うオブジェクトです
    /// </summary>
    public partial class SolidDataManager : ICloneable
    {
        /// <summary>
        /// オブジェクトの初期化
        /// </summary>
        /// <param name="ParentLibrary"></param>
        public SolidDataManager(ISolidDataCoreInfo ParentLibrary)
        {
            // The parent is stored first because the scene created below is handed the same
            // reference.
            _Parent = ParentLibrary;
            _ModelList = new List<MeshModel>();
            _DrawModelManagerList = new List<DrawModelManager>();
            // Fills the material list before anything else can read MaterialList.
            SetDefaultMaterial();
            // Both models start as empty meshes; ClearModel later swaps the working model for
            // another empty one.
            _LocalModel = new MeshModel(new Mesh(), "Model", OpenTK.Graphics.OpenGL.ShadingModel.Smooth, true, true);
            _AxisModel = new MeshModel(new Mesh(), "Axis", OpenTK.Graphics.OpenGL.ShadingModel.Smooth, true, true);

            // The scene keeps its own copy of the parent reference, so assigning ParentLibrary
            // later does not change what the scene reads.
            _SolidScene = new SolidScene(this._Parent);
            _PcbDocumentPath = "";
            // Null until a PCB data source is assigned; nothing in this class reads it.
            _PcbDataCore = null;
            _Environment = new SolidEnvironment();
            // Null means no fit target has been set.
            _FitTarget = null;

            _IdfDrawParameter = new IDF.IdfDrawParameter();
        }

        private ISolidDataCoreInfo _Parent;
        /// <summary>
        /// 3DCGライブラリのレンダリング制御対象となるCGライブラリ
        /// </summary>
        public ISolidDataCoreInfo ParentLibrary
        {
            get { return _Parent; }
            set { _Parent = value; }
        }

        private List<MeshModel> _ModelList;
        /// <summary>
        /// MQOファイルを格納します
        /// </summary>
        public List<MeshModel> ModelList
        {
            get { return _ModelList; }
            set { _ModelList = value; }
        }

        /// <summary>
        /// Each entry selects a model by its position in ModelList, so removing or reordering
        /// ModelList entries shifts what every entry draws.
        /// </summary>
        private List<DrawModelManager> _DrawModelManagerList;
        /// <summary>
        /// Pcbファイル生成のために使用されるPcbModelデータ
        /// </summary>
        public List<DrawModelManager> DrawModelManagerList
        {
            get { return _DrawModelManagerList; }
            set { _DrawModelManagerList = value; }
        }

        private List<Material> _MaterialList;
        /// <summary>
        /// 座標と基板表面レイヤからの距離情報によるマテリアルリストを得る
        /// </summary>
        public List<Material> MaterialList
        {
            get { return _MaterialList; }
            set { _MaterialList = value; }
        }

        private MeshModel _LocalModel;
        public MeshModel LocalModel
        {
            get { return _LocalModel; }
            set { _LocalModel = value; }
        }

        private MeshModel _AxisModel;
        public MeshModel AxisModel
        {
            get { return _AxisModel; }
            set { _AxisModel = value; }
        }

        private SolidScene _SolidScene;
        /// <summary>
        /// 立体形状モデルであるModel管理を行う
        /// </summary>
        public SolidScene SolidScene
        {
            get { return _SolidScene; }
            set { _SolidScene = value; }
        }

        private string _PcbDocumentPath;
        /// <summary>
        /// Pcbファイルの保存パスを格納
        /// </summary>
        public string PcbDocumentPath
        {
            get { return _PcbDocumentPath; }
            set { _PcbDocumentPath = value; }
        }

        private Renrano.Data.PCB.IPCBDataCoreInfo _PcbDataCore;
        /// <summary>
        /// Pcbファイルデータが手動で変更された際にソリッドモデルの変更を行うため、Pcbのデータのリストを保持
        /// </summary>
        public Renrano.Data.PCB.IPCBDataCoreInfo PcbDataCore
        {
            get { return _PcbDataCore; }
            set { _PcbDataCore = value; }
        }

        private SolidEnvironment _Environment;
        public SolidEnvironment Environment
        {
            get { return _Environment; }
            set { _Environment = value; }
        }

        private AABB _FitTarget;
        /// <summary>
        /// FitToWindowを行う対象物AABBを代入
        /// </summary>
        public AABB FitTarget
        {
            get { return _FitTarget; }
            set { _FitTarget = value; }
        }

        private IDF.IdfDrawParameter _IdfDrawParameter;
        /// <summary>
        /// Idf描画時のサイズ調整を行うパラメータ
        /// </summary>
        public IDF.IdfDrawParameter IdfDrawParameter
        {
            get { return _IdfDrawParameter; }
            set { _IdfDrawParameter = value; }
        }

        /// <summary>
        /// マテリアルを作成
        /// </summary>
        private void SetDefaultMaterial()
        {
            // Each call replaces the list rather than appending to it, leaving exactly three
            // materials in the order body, pin, see-through layer (positions 0, 1, 2).
            _MaterialList = new List<Material>();
            //樹脂部
            Material BodyNomalMaterial = new Material("Normal-PartsBody", 0f, 0f, 0.2f, 1f, 0.1f, 0.6f, 0.2f, 0.5f, 100f);

            //ピン部
            Material PinMaterial = new Material("Normal-PartsPin", System.Drawing.Color.Silver, 1, 0.1f, 0.6f, 0.2f, 0.9f, 20.0f);

            //抜け層用
            Material PenetrationSilverMaterial = new Material("Penetration-Silver", System.Drawing.Color.Black, 0.1f, 0f, 0f, 0f, 1f, 0f);

            //マテリアルをリストに格納
            _MaterialList.AddRange(new Material[] { BodyNomalMaterial, PinMaterial, PenetrationSilverMaterial });
        }

        /// <summary>
        /// 使用したデータを解放する
        /// </summary>
        public void AllClear()
        {
            // Runs ClearModel first, then also disposes the axis model and empties the document
            // path.
            ClearModel();
            this._AxisModel.Dispose();
            this._PcbDocumentPath = "";
        }

        /// <summary>
        /// モデルデータのみをクリアにする
        /// </summary>
        public void ClearModel()
        {
            // The old working model is disposed before the reference to it is replaced.
            _LocalModel.Dispose();//オブジェクト内に配置しているデータの削除
            _LocalModel = new MeshModel(new Mesh(), "", OpenTK.Graphics.OpenGL.ShadingModel.Smooth, true, true);
            _ModelList.Clear();//リストのクリア
            _DrawModelManagerList.Clear();
        }

        public void ClearWorkModel()
        {
            // Unlike ClearModel, this only swaps in a new empty working model; the previous one is
            // not disposed and both lists keep their contents.
            _LocalModel = new MeshModel(new Mesh(), "", OpenTK.Graphics.OpenGL.ShadingModel.Smooth, true, true);
        }

        /// <summary>
        /// データの複製
        /// </summary>
        /// <returns></returns>
        object ICloneable.Clone()
        {
            // The copy shares only the parent reference; models, draw entries, materials and the
            // path start fresh, as in a newly built manager.
            return new SolidDataManager(_Parent);
        }

        /// <summary>
        /// DrawModelListList ソート用
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        internal static int DrawModelSortDrawModelOrder(DrawModelManager a, DrawModelManager b)
        {
            // Highlighted entries compare as smaller, so they sort first. For example, a
            // highlighted and b not gives -1, and two entries with the same flag give 0. List.Sort
            // is not stable, so entries that compare equal may change their relative order.
            if (a.NetHighLight && b.NetHighLight)
            {
                return 0;
            }
            else if (!a.NetHighLight && !b.NetHighLight)
            {
                return 0;
            }
            else if (a.NetHighLight && !b.NetHighLight)
            {
                return -1;
            }
            else
            {
                return 1;
            }
        }
    }
}
