/*
 * Builds a sample Text that reads ABC at the parameter's origin, sized by the creation rectangle.
 * It decodes TextShapeType into reversal and mirror flags and a font name. The mode setting
 * supplies line thickness, text line thickness and pitch, and Vector fonts then have their size
 * reduced by the line thickness down to a lower limit.
 */
using Renrano.Type;
using Renrano.Utility;
using System;
using System.Linq;

namespace Renrano.Data.PCB.Tester
{
    /// <summary>
    /// テキストオブジェクト情報クラス
    /// </summary>
    public class TesterText
    {
        /// <summary>
        /// テキストオブジェクトを生成する
        /// </summary>
        /// <param name="parameter">生成パラメータ</param>
        /// <returns>テキストオブジェクト</returns>
        public static AbstractData Create(PCBTesterParameter parameter)
        {
            // Each of the four switches tests one trait on its own, so a combined value such as
            // Vector_Reversal_Mirror sets reversal, mirror and vector together. A value that
            // appears in none of the lists leaves all four false.
            bool isReversal = false, isMirror = false, isVacter = false, isArial = false;
            switch (parameter.TextShapeType)
            {
                case TextShapeType.Arial_Reversal:
                case TextShapeType.Arial_Reversal_Mirror:
                case TextShapeType.Vector_Reversal:
                case TextShapeType.Vector_Reversal_Mirror:
                case TextShapeType.Unknown_Reversal:
                case TextShapeType.Unknown_Reversal_Mirror:
                    isReversal = true;
                    break;
            }
            // Mirroring applies to the Arial, Vector and Unknown variants alike.
            switch (parameter.TextShapeType)
            {
                case TextShapeType.Arial_Mirror:
                case TextShapeType.Arial_Reversal_Mirror:
                case TextShapeType.Vector_Mirror:
                case TextShapeType.Vector_Reversal_Mirror:
                case TextShapeType.Unknown_Mirror:
                case TextShapeType.Unknown_Reversal_Mirror:
                    isMirror = true;
                    break;
            }
            // Only the four Vector variants set this flag. The Unknown variants set neither this
            // nor isArial.
            switch (parameter.TextShapeType)
            {
                case TextShapeType.Vector:
                case TextShapeType.Vector_Mirror:
                case TextShapeType.Vector_Reversal:
                case TextShapeType.Vector_Reversal_Mirror:
                    isVacter = true;
                    break;
            }
            switch (parameter.TextShapeType)
            {
                case TextShapeType.Arial:
                case TextShapeType.Arial_Mirror:
                case TextShapeType.Arial_Reversal:
                case TextShapeType.Arial_Reversal_Mirror:
                    isArial = true;
                    break;
            }

            //テキストオブジェクトを生成する
            Text text = new Text()
            {
                Content = "ABC",
                PointX = parameter.OriginPoint.X,
                PointY = parameter.OriginPoint.Y,
                TextSizeX = parameter.CreateArea.Right - parameter.CreateArea.Left,
                TextSizeY = parameter.CreateArea.Bottom - parameter.CreateArea.Top,
                Layer = parameter.Layer,
                LayerType = parameter.LayerType,
                IsReversal = isReversal,
                IsMirror = isMirror,
                Align = Align.MiddleCenter.ToString(),
                TextType = TextType.Filled.ToString(),
            };

            // Vector is checked first, though no single value sets both flags. Everything else,
            // including the Unknown variants, gets the font name Unknown.
            if (isVacter)
            {
                text.FontName = "Vector";
            }
            else if (isArial)
            {
                text.FontName = "Arial";
            }
            else
            {
                text.FontName = "Unknown";
            }

            // Text has no Thickness override, so only the setting's shared thickness is used.
            // Without a setting, these three values stay at Text's defaults.
            if (parameter.Setting != null)
            {
                text.LineThickness = parameter.Setting.SharedThickness;
                text.SharedTextLineThickness = parameter.Setting.SharedTextThickness;
                text.TextPitch = parameter.Setting.SharedPitch;
            }

            //ベクター図形の場合、線幅分を考慮して幅を線幅の２倍、高さを線幅分小さくしている
            if (isVacter == true)
            {
                // Example: width 5,000,000,000 with line thickness 1,000,000,000 becomes
                // 3,000,000,000. Any result under 1,000,000,000 is raised to 1,000,000,000, so a
                // thick line cannot shrink the text to zero or below.
                text.TextSizeX = System.Math.Max(text.TextSizeX - (text.LineThickness * 2), 1000 * 1000 * 1000L);
                // The height loses one line thickness rather than two, and has the same lower
                // limit.
                text.TextSizeY = System.Math.Max(text.TextSizeY - text.LineThickness, 1000 * 1000 * 1000L);
            }

            return text;
        }
    }
}
