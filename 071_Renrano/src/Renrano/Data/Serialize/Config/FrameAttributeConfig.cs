/*
 * Stores the list of frame attribute names and makes every read of it start with the required
 * attributes in a fixed order. The getter compares the front of the list with
 * GetNecessaryAttributes. On any mismatch it removes those names and inserts them again at the
 * front, with user-added names after them in their old order. The setter only replaces the list
 * and raises a change notification; the reordering happens at the next read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.Serialize.Config
{
    public class FrameAttributeConfig : ConfigSupport
    {
        List<string> _Attributes;

        public FrameAttributeConfig()
            : base("FrameAttributeConfig")
        {
            
        }

        /// <summary>
        /// Nothing is done here, because the getter already creates and reorders the list whenever
        /// it is read.
        /// </summary>
        public override void AfterDeserialize()
        {
            
        }

        public List<string> Attributes
        {
            // Each read may change the stored list, and the same list instance is returned, so a
            // caller's edits go straight into the config.
            get
            {
                if (_Attributes == null)
                    _Attributes = new List<string>();

                var nAttrs = GetNecessaryAttributes();

                //必須属性があったら除去する
                bool isRemovable = false;
                // Reordering is skipped only when the first 10 entries exactly match the required
                // names in order. Example: ["Custom"] has Count 1 < 10, so it is rebuilt into the
                // 10 required names followed by "Custom".
                if (_Attributes.Count < nAttrs.Length)
                    isRemovable = true;
                else
                {
                    for (int i = 0; i < nAttrs.Length; i++)
                    {
                        if (_Attributes[i] != nAttrs[i])
                        {
                            isRemovable = true;
                            break;
                        }
                    }
                }

                if (isRemovable)
                {
                    // List.Remove drops only the first match, so a required name listed twice
                    // keeps one copy after the front block.
                    foreach (var v in nAttrs)
                        _Attributes.Remove(v);

                    //先頭に戻す
                    foreach (var v in Enumerable.Reverse(nAttrs))
                        _Attributes.Insert(0, v); //先頭から順に格納する
                }


                return _Attributes;
            }
            set
            {
                // The value is stored without being checked or reordered, and a null value becomes
                // a new empty list on the next read.
                _Attributes = value;
                OnPropertyChanged(AttributesProperty);
            }
        }
        public const string AttributesProperty = "Attributes";

        /// <summary>
        /// 必須のフレーム属性配列を返す
        /// </summary>
        /// <returns></returns>
        public static string[] GetNecessaryAttributes()
        {
            // The array order sets the order of the required prefix, and a new array is built on
            // every call, so callers may change the result without affecting later calls.
            return new string[]
            {
                Type.DefinitionedAttribute.Frame_SheetName.ToString(),
                Type.DefinitionedAttribute.Frame_DirectoryAndSheetName.ToString(),
                Type.DefinitionedAttribute.Frame_MaxSheetNo.ToString(),
                Type.DefinitionedAttribute.Frame_SheetNo.ToString(),
                Type.DefinitionedAttribute.Frame_ProjectName.ToString(),
                Type.DefinitionedAttribute.Frame_UpdateDate.ToString(),
                Type.DefinitionedAttribute.Frame_PrintDate.ToString(),
                Type.DefinitionedAttribute.Frame_ColumnNumber.ToString(),
                Type.DefinitionedAttribute.Frame_RowNumber.ToString(),
                Type.DefinitionedAttribute.Frame_PaperSize.ToString(),
            };
        }
    }
}
