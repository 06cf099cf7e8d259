/*
 * Derives the through-board positions of the silk, solder, pad and board surfaces on both sides
 * from one thickness, builds the Material set for the chosen rendering type, and places electric
 * layers between the two pad surfaces. The constructor stores the rendering type and thickness,
 * then calls SetPos, which fills every position and finishes by calling MakeMaterials, so all
 * getters are ready once construction returns. MakeInnerPosition fills a private dictionary that
 * GetInnerPosition reads, so it must run first. The Make*Material methods return a new Material on
 * each call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using OpenTK.Graphics.OpenGL;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Data.Solid.DrawData
{
    public class BoardManager
    {
        /// <summary>
        /// Field initializers run before the constructor body, so these values are already in place
        /// when SetPos reads THICKNESS_PAD; changing them later does not recompute any stored
        /// position.
        /// </summary>
        public float THICKNESS_BOARD = 1.6f;    // ボード層のｘ軸方向の高さ
        public float THICKNESS_SILK;            // シルク層のｘ軸方向の高さ
        public float THICKNESS_PAD = 0.05f;     // ランド層のｘ軸方向の高さ
        public float THICKNESS_LINE = 0.05f;     // ランド層のｘ軸方向の高さ

        /// <summary>
        /// Keyed by a layer's SharedNo and never cleared in this class, so a second
        /// MakeInnerPosition call with the same layer numbers makes Dictionary.Add throw
        /// ArgumentException.
        /// </summary>
        private Dictionary<int,float> InnerPosDic = new Dictionary<int, float>();

        private SolidRenderingType RenderingType;

        public BoardManager(float thick,SolidRenderingType type)
        {
            // Both fields must be set before SetPos runs: it reads boardthick, and MakeMaterials,
            // which it calls, reads RenderingType.
            RenderingType = type;
            boardthick = thick;
            SetPos();
        }

        private float boardthick;           // ボードの厚さ
        private float boardsidethick;       // ボードの縁の厚さ

        private float board_top;            // ボードの表面までのｘ軸方向の高さ(SJ側が正)
        private float solder_top;           // ソルダ層のｘ軸方向の高さ(SJ側が正)
        private float silk_top;             // シルク層のｘ軸方向の高さ(SJ側が正)
        private float pad_top;              // ランド層のｘ軸方向の高さ(SJ側が正)


        private float board_bottom;          // ボードの裏面までｘ軸方向の高さ(SJ側が正)
        private float solder_bottom;         // ソルダ層のｘ軸方向の高さ(SJ側が正)
        private float silk_bottom;           // シルク層のｘ軸方向の高さ(SJ側が正)
        private float pad_bottom;            // ランド層のｘ軸方向の高さ(SJ側が正)

        public float BoardThick
        {
            get { return boardthick; }
        }
        public float BoardSideThick
        {
            get { return boardsidethick; }
        }
        public float pos_board_top
        {
            get { return board_top; }
        }
        public float pos_solder_top
        {
            get { return solder_top; }
        }
        public float pos_silk_top
        {
            get { return silk_top; }
        }
        public float pos_pad_top
        {
            get { return pad_top; }
        }
        public float pos_board_bottom
        {
            get { return board_bottom; }
        }
        public float pos_solder_bottom
        {
            get { return solder_bottom; }
        }
        public float pos_silk_bottom
        {
            get { return silk_bottom; }
        }
        public float pos_pad_bottom
        {
            get { return pad_bottom; }
        }

        // マテリアルオブジェクト取得
        public Material Color_solder
        {
            // This is the only material property with a setter, so callers can replace the solder
            // material after construction.
            get { return color_solder; }
            set { color_solder = value; }

        }
        public Material Color_board
        {
            get { return color_board; }
        }
        public Material Color_boardside
        {
            get { return color_boardside; }
        }
        public Material Color_silk
        {
            get { return color_silk; }
        }
        public Material Color_parts
        {
            get { return color_parts; }
        }
        public Material Color_drill
        {
            get { return color_drill; }
        }
        public Material Color_pad
        {
            get { return color_pad; }
        }
        public Material Color_route
        {
            get { return color_route; }
        }
        public Material Color_Penetration
        {
            get { return color_Penetration; }
        }
        public Material Color_Penetration_Board
        {
            get { return color_Penetration_Board; }
        }

        public Material Color_Contour
        {
            get { return color_Contour; }
        }
        public Material Color_DummyDrill
        {
            get { return color_dummydrill; }
        }
        public Material Color_shadow
        {
            get { return color_shadow; }
        }

        /// <summary>
        /// Loaded only in PCB mode and attached only to the solder material; it stays null
        /// otherwise.
        /// </summary>
        private Texture2D texture;

        private Material color_solder;
        private Material color_board;
        private Material color_boardside;
        private Material color_silk;
        private Material color_parts;
        private Material color_drill;
        private Material color_pad;
        private Material color_route;  // 配線
        private Material color_Penetration;  // 貫通色
        private Material color_Penetration_Board;  // 貫通色
        private Material color_Contour;                 //外形ライン
        private Material color_dummydrill;  // ダミードリル穴
        private Material color_shadow;		// 過渡状態の色

        private void SetPos()
        {
            // ボード原点位置設定
            silk_top = 0.01f;
            // Tops are fixed offsets around zero: silk 0.01, solder 0, pad minus half of
            // THICKNESS_PAD (-0.025 with 0.05), and board surface -0.05.
            solder_top = 0f;
            pad_top = 0 - (THICKNESS_PAD / 2);
            board_top = -0.05f;

            // Each bottom mirrors its top through the board as -(top + thickness), so an offset
            // above zero lands below -thickness; with thickness 1.6, silk_bottom = -1.61,
            // solder_bottom = -1.6 and board_bottom = -1.55.
            silk_bottom = 0 - (silk_top + boardthick);
            solder_bottom = 0 - (solder_top + boardthick);
            board_bottom = 0 - (board_top + boardthick);

            // 側面はすべて同じ厚み
            boardsidethick = Math.Abs(board_bottom - board_top);

            // With thickness 1.6, boardsidethick = 1.5 and pad_bottom = -(-0.025 + 1.6) = -1.575.
            pad_bottom = 0 - (pad_top + boardthick);

            MakeMaterials();
        }

        private void MakeMaterials()
        {
            // テクスチャを読み込む
            if(RenderingType==SolidRenderingType.PCB)
            {
                // The PNG is read from the assembly's embedded resources by its full manifest
                // name; if the name does not match, GetManifestResourceStream returns null and the
                // Bitmap constructor throws.
                var img = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Renrano.Data.Solid.BoardDesign.png"));
                texture = new Texture2D(img, "BoardDesign", false);
                // Object-linear generation makes OpenGL derive the S and T texture coordinates
                // from object-space vertex positions, so the geometry needs no texture coordinates
                // of its own.
                texture.TexGenMode = TextureGenMode.ObjectLinear;
                texture.TexGenS_Enabled = true;
                texture.TexGenT_Enabled = true;

                // マテリアルを生成する
                color_solder = new Material("Normal-Solder", System.Drawing.Color.White, 0.9f, 0.5f, 1.0f, 0.3f, 1.0f, 100, texture);
                color_board = new Material("Normal-Board", 199 / 255f, 163 / 255f, 170 / 255f, 1.0f, 0.5f, 1.0f, 0.3f, 1.0f, 100);
                color_boardside = new Material("Normal-Boardside", 36 / 255f, 68 / 255f, 117 / 255f, 0.9f, 0.5f, 1.0f, 0.3f, 1.0f, 100);
                color_silk = new Material("Normal-Silk", Color.White, 1.0f, 0.5f, 1.0f, 0.3f, 1.0f, 100);
                color_parts = new Material("Normal-Parts", Color.Black, 1.0f, 0.5f, 1.0f, 0.3f, 0.2f, 60);
                color_drill = new Material("Normal-Drill", 164 / 255f, 106 / 255f, 50 / 255f, 1.0f, 0.5f, 1.0f, 0.3f, 1.0f, 120);
                color_pad = new Material("Normal-Pad", 164 / 255f, 106 / 255f, 50 / 255f, 1.0f, 0.5f, 1.0f, 0.3f, 1.0f, 120);
                color_route = new Material("Normal-Route", 164 / 255f, 106 / 255f, 50 / 255f, 1.0f, 0.5f, 1.0f, 0.3f, 1.0f, 120);
            }
            else
            {
                // Outside PCB mode no texture is loaded, and solder, board and board side receive
                // identical material values.
                color_solder = new Material("Normal-Solder", 0, 0.2f, 0, 1.0f, 0.5f, 1.0f, 0.3f, 1.0f, 100);
                color_board = new Material("Normal-Board", 0, 0.2f, 0, 1.0f, 0.5f, 1.0f, 0.3f, 1.0f, 100);
                color_boardside = new Material("Normal-Boardside", 0, 0.2f, 0, 1.0f, 0.5f, 1.0f, 0.3f, 1.0f, 100);
                color_silk = new Material("Normal-Silk", Color.Black, 1.0f, 0.5f, 1.0f, 0.3f, 1.0f, 100);
                color_parts = new Material("Normal-Parts", Color.DarkMagenta, 1.0f, 0.5f, 1.0f, 0.3f, 0.2f, 60);
                color_drill = new Material("Normal-Drill", Color.Silver, 1.0f, 0.5f, 1.0f, 0.3f, 0.9f, 120);
                color_pad = new Material("Normal-Pad", Color.Silver, 1.0f, 0.5f, 1.0f, 0.3f, 0.9f, 120);
                color_route = new Material("Normal-Route", Color.Silver, 1.0f, 0.5f, 1.0f, 0.3f, 0.9f, 120);
            }

            color_Penetration = new Material("Penetration-Silver", Color.Black, 0.1f, 0.0f, 0.0f, 0.0f,0.1f,0.0f);
            color_Penetration_Board = new Material("Penetration-Silver", Color.Black, 0.0f, 0.0f, 0.0f, 0.0f,0.0f,0.0f);
            color_Contour = new Material("Contour", Color.Black, 1.0f, 0.0f, 0, 0f, 0f, 0f);

            color_dummydrill = new Material("DummyDrill", Color.Black, 0.0f, 0.0f, 0.0f, 0.0f, 0, 0f);
            color_shadow = new Material("Shadow", Color.Black, 0.5f, 0.0f, 0f, 0f, 0f, 0f);
        }
        /// <summary>
        /// 電気層用フリー領域位置計算
        /// </summary>
        public void MakeInnerPosition(IEnumerable<AbstractPhysicalLayer> ElectricLayers)
        {
            // ElectricLayers is enumerated twice, once to count and once to place, so it must
            // yield the same items in the same order both times.
            int TotalLayerCount = ElectricLayers.Count(); //表面裏面及び内部層の総数
            // 層間分割の計算
            int LayerCount = TotalLayerCount;
            // With no layers nothing is added, and the dictionary keeps whatever it held before.
            if (LayerCount <= 0)
                return;
            // With one layer the divisor is zero, and float division then gives infinity or NaN
            // instead of throwing. Example: thickness 1.6 spans pad_top -0.025 to pad_bottom
            // -1.575, so four layers are spaced 1.55 / 3 ≈ 0.5167 apart.
            float InnerSpace = (pad_top - pad_bottom) / (LayerCount - 1); //分割結果

            int RoopCount = 0;
            foreach (var item in ElectricLayers)
            {
                // Layers 1 and 255 are pinned to the two pad surfaces, and every other layer is
                // placed by its index in the sequence rather than its number, so the sequence must
                // run from the top side down. In the example, layers 1, 2, 3 and 255 land at
                // -0.025, -0.5417, -1.0583 and -1.575.
                if (item.SharedNo == 1)
                    InnerPosDic.Add(item.SharedNo, pos_pad_top);
                else if (item.SharedNo == 255)
                    InnerPosDic.Add(item.SharedNo, pos_pad_bottom);
                else
                {
                    float place = -1 * (InnerSpace * RoopCount) + pad_top;
                    InnerPosDic.Add(item.SharedNo, place);
                }
                // The index also advances for layers 1 and 255, so an inner layer's position
                // counts any pinned layer enumerated before it.
                RoopCount++;
            }
        }
        /// <summary>
        /// 電気的レイヤーの位置を取得に取得する
        /// </summary>
        /// <param name="layerNo">レイヤーNo</param>
        /// <returns>レイヤーのX位置</returns>
        public float GetInnerPosition(int layerNo)
        {
            // A layer number not added by MakeInnerPosition throws KeyNotFoundException.
            return InnerPosDic[layerNo];
        }


        /// <summary>
        /// 記録されているRGBからマテリアルを作成する
        /// </summary>
        /// <param name="ucolor">色情報</param>
        public Material MakeLayerMaterial(uint ucolor)
        {
            // The stored uint is converted by the ToDrawingColor extension, and the result is used
            // only in PCB mode.
            System.Drawing.Color cl = ucolor.ToDrawingColor();

            Color color = cl;
            if (RenderingType == SolidRenderingType.PCB)
            {
                return new Material("Layer-Color", color, 1.0f, 0.5f, 1.0f, 0.3f, 1.0f, 120);
            }
            else
            {
                // Outside PCB mode the stored color is ignored, and every layer gets the same
                // silver material with the values used for pads and routes in that mode.
                return new Material("Layer-Color", System.Drawing.Color.Silver, 1.0f, 0.5f, 1.0f, 0.3f, 0.9f, 120);
            }
        }
        /// <summary>
        /// 色情報をもとに３次元用部品マテリアルを作成する
        /// </summary>
        /// <param name="ucolor">色情報</param>
        public Material MakePartsMaterial(uint ucolor)
        {
            System.Drawing.Color cl = ucolor.ToDrawingColor();
            Color color = cl;

            // Uses the same parameters as color_parts with the given color in place of the fixed
            // one; the Color overload below does the same without the uint conversion.
            return new Material("Parts-Color", color, 1.0f, 0.5f, 1.0f, 0.3f, 0.2f, 60);
        }
        public Material MakePartsMaterial(Color color)
        {
            return new Material("Parts-Color", color, 1.0f, 0.5f, 1.0f, 0.3f, 0.2f, 60);
        }
    }
}
