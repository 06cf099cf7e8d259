/*
 * Holds font settings from a parsed schematic and passes them on to text objects. SetDatasToText
 * copies the name, size and style flags onto an existing Text, and ToDataFont builds a new Font
 * from the same values. Both scale Size by three quarters, with a floor of 1, before converting
 * through Pt2Du. FontID and Rotation are stored and raise change notifications, but neither
 * conversion reads them.
 */
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Data;
using Renrano.Utility.Converter;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    /// <summary>
    /// 回路図用フォント
    /// </summary>
    [DataContract(Name = "FontData")]
    public class FontData : AbstractParsecData
    {
        /// <summary>
        /// フォントID
        /// </summary>
        private string fontId;
        /// <summary>
        /// フォント名
        /// </summary>
        private string name;
        /// <summary>
        /// サイズ
        /// </summary>
        private int size;
        /// <summary>
        /// 回転角
        /// </summary>
        private double rotation;
        /// <summary>
        /// 太字かどうか
        /// </summary>
        private bool bold;
        /// <summary>
        /// 斜体かどうか
        /// </summary>
        private bool italic;
        /// <summary>
        /// 下線かどうか
        /// </summary>
        private bool underline;
        /// <summary>
        /// 取り消し線かどうか
        /// </summary>
        private bool strikeout;

        /// <summary>
        /// 意味をなしていない
        /// </summary>
        /// <returns></returns>
        public override List<AbstractData> ToObjects()
        {
            // Returns null rather than an empty list, so any caller that handles every parsed item
            // the same way must check for null.
            return null;
        }

        /// <summary>
        /// フォントをテキスト用に設定する処理
        /// </summary>
        /// <param name="textData"></param>
        public void SetDatasToText(Text textData)
        {
            // Size is scaled by 3/4 in floating point: 10 gives 7.5 and 12 gives 9. Anything below
            // 1, such as Size 1 giving 0.75, or Size 0, or a negative size, is raised to 1, so
            // Pt2Du always receives at least 1.
            var sizeNum = Size * 3d / 4d;
            if (sizeNum < 1)
            {
                sizeNum = 1;
            }
            // Only the name, size and the four style flags are copied. Rotation and FontID stay
            // behind.
            textData.FontName = Name;
            textData.Size = UnitConverterD.Pt2Du(sizeNum);
            textData.Bold = Bold;
            textData.Italic = Italic;
            textData.Underline = Underline;
            textData.Strikeout = Strikeout;
        }
        /// <summary> 
        /// DataFont型のオブジェクトを生成する
        /// </summary>
        /// <returns></returns>
        public Font ToDataFont()
        {
            // Same scaling and floor as SetDatasToText, so the two give equal sizes for the same
            // font and should be changed together.
            var sizeNum = Size * 3d / 4d;
            if (sizeNum < 1)
            {
                sizeNum = 1;
            }
            // Builds a new Font on each call, so callers get separate instances.
            Font f = new Font();

            f.Name = Name;
            f.emSize = UnitConverterD.Pt2Du(sizeNum);
            f.Bold = Bold;
            f.Itatic = Italic;
            f.Underline = Underline;
            f.Strikeout = Strikeout;

            return f;
        }

        /// <summary>
        /// デフォルトのコンストラクタ
        /// </summary>
        public FontData()
        {
            // Starts Name from ao.ase(8150) so it is not null before any setter runs.
            name = ao.ase(8150);
        }

        /// <summary>
        /// フォントID
        /// </summary>
        [DataMember]
        public string FontID
        {
            get
            {
                return fontId;
            }
            set
            {
                // Notifies whenever the field is null or Equals finds a different string, so
                // assigning an equal string is a no-op.
                if (fontId == null || fontId.Equals(value) == false)
                {
                    //　nullかインスタンスが違っていたら
                    OnBeforePropertyChanged(ao.ase(8156), this);

                    fontId = value;

                    OnAfterPropertyChanged(ao.ase(8156), this);
                }
            }
        }

        /// <summary>
        /// フォント名
        /// </summary>
        [DataMember]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Same null-or-different rule as FontID.
                if (name == null || name.Equals(value) == false)
                {
                    //　nullかインスタンスが違っていたら
                    OnBeforePropertyChanged(ao.ase(8155), this);

                    name = value;

                    OnAfterPropertyChanged(ao.ase(8155), this);
                }
            }
        }

        /// <summary>
        /// サイズ
        /// </summary>
        [DataMember]
        public int Size
        {
            get
            {
                return size;
            }
            set
            {
                // Returns early on an equal value, so no notification fires when the size is
                // unchanged.
                if (size.Equals(value))
                    return;

                OnBeforePropertyChanged(ao.ase(8160), this);

                size = value;

                OnAfterPropertyChanged(ao.ase(8160), this);
            }
        }

        /// <summary>
        /// 回転角
        /// </summary>
        [DataMember]
        public double Rotation
        {
            get
            {
                return rotation;
            }
            set
            {
                // Uses double.Equals, so the same angle assigned again raises nothing.
                if (rotation.Equals(value))
                    return;

                OnBeforePropertyChanged(ao.ase(8173), this);

                rotation = value;

                OnAfterPropertyChanged(ao.ase(8173), this);
            }
        }

        /// <summary>
        /// 太字
        /// </summary>
        [DataMember]
        public bool Bold
        {
            get
            {
                return bold;
            }
            set
            {
                // The four style setters share this early return on an unchanged value.
                if (bold.Equals(value))
                    return;

                OnBeforePropertyChanged(ao.ase(8182), this);

                bold = value;

                OnAfterPropertyChanged(ao.ase(8182), this);
            }
        }

        /// <summary>
        /// 斜体
        /// </summary>
        [DataMember]
        public bool Italic
        {
            get
            {
                return italic;
            }
            set
            {
                if (italic.Equals(value))
                    return;

                OnBeforePropertyChanged(ao.ase(8179), this);

                italic = value;

                OnAfterPropertyChanged(ao.ase(8179), this);
            }
        }

        /// <summary>
        /// 下線
        /// </summary>
        [DataMember]
        public bool Underline
        {
            get
            {
                return underline;
            }
            set
            {
                if (underline.Equals(value))
                    return;

                OnBeforePropertyChanged(ao.ase(8186), this);

                underline = value;

                OnAfterPropertyChanged(ao.ase(8186), this);
            }
        }

        /// <summary>
        /// 取り消し線
        /// </summary>
        [DataMember]
        public bool Strikeout
        {
            get
            {
                return strikeout;
            }
            set
            {
                if (strikeout.Equals(value))
                    return;

                OnBeforePropertyChanged(ao.ase(7180), this);

                strikeout = value;

                OnAfterPropertyChanged(ao.ase(7180), this);
            }
        }

        /// <summary>
        /// The fields declared here are strings and value types, so reassigning them on the clone
        /// leaves the original unchanged.
        /// </summary>
        public virtual FontData Clone()
        {
            return (FontData)MemberwiseClone();
        }
    }
}
