/*
 * Turns a placed footprint into an IOFootPrint ready for import by working only on the object
 * returned by Clone(true). ToIOFootprint runs a fixed sequence of private steps on that clone. It
 * clears library and instance identity, rebuilds attributes and reference texts, and resets flags,
 * pad swap IDs, position and net names. It then builds a footprint header placed in the temporary
 * import directory. The attribute helpers share one pattern: they collect the attribute texts to
 * keep, remove every attribute text and clear Attributes, then re-add the chosen values and texts.
 * A failed clone or a rejected header or name yields null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Utility;
using Renrano.Type;
using Renrano.Utility.Extension;

using Renrano.Data.Extension;

namespace Renrano.Data.Extension
{
    using AttributeText = Renrano.Data.PCB.AttributeText;
    public static class Renrano_PCB_Data_Footprint_Extension_
    {
        /// <summary>
        /// Returns null when the clone is null, when the header made from the clone's Path is null
        /// or has an ID starting with "3", or when foot_name is empty. Otherwise every step below
        /// runs in the order shown.
        /// </summary>
        public static IOFootPrint ToIOFootprint
        (
            this FootPrint self, 
            string foot_name, 
            PCBEnvironment env,
            bool with_attribute_text,
            InputValidator<string> input_restriction_attribute_validator
        )
        {
            var cloned_footprint = self.clone();

            if (cloned_footprint != null)
            {
                var header = IO.Parts.Header.Create(cloned_footprint.Path, null);

                if (_check_clone(header) && !foot_name.IsEmpty())
                {
                    // Clears library path and instance IDs so the result is no longer tied to its
                    // source library entry or placed instance.
                    _reset_footprint(cloned_footprint);

                    // Must run before _setup_footprint because _update_reference builds the
                    // reference from footprint.Reference, which _setup_footprint leaves alone.
                    _insert_footprint_attribute(env, with_attribute_text, input_restriction_attribute_validator, cloned_footprint);

                    _setup_footprint(foot_name, cloned_footprint);
                    _remove_net_relation_data(cloned_footprint);
                    cloned_footprint.ResetFootprintPosition(true);
                    _clear_net_names(cloned_footprint);

                    cloned_footprint.SharedInnerObjects.AddNoneExistLayer(env.LayerSetting);

                    // The header is rebuilt so that it carries foot_name and a footprint subtype
                    // instead of whatever the clone's Path produced.
                    header = _change_header(foot_name, header);

                    Web.PartsBase created = _create_header_data(header);

                    return new IOFootPrint
                    {
                        FootPrint = cloned_footprint,
                        Environment = env,
                        Header = created
                    };
                }
            }

            return null;
        }
        private static FootPrint clone(this FootPrint footprint)
        {
            return (FootPrint)footprint.Clone(true);
        }

        /// <summary>
        /// Accepts a header only when it exists and its ID does not start with "3"; a null header
        /// fails here rather than throwing.
        /// </summary>
        private static bool _check_clone(IO.Parts.Header header)
        {
            if (header != null && !header.ID.StartsWith("3"))
            {
                return true;
            }

            return false;
        }

        private static void _reset_footprint(FootPrint footprint)
        {
            footprint.LibraryPath = null;
            footprint.LibraryInstanceID = null;
            footprint.InstanceID = null;
        }

        /// <summary>
        /// Forces the clone into a plain footprint that exports to BOM and netlist, is unlocked and
        /// shows silk, and drops any top and bottom footprint assignments.
        /// </summary>
        private static void _setup_footprint(string foot_name, FootPrint footprint)
        {
            footprint.SharedFootPrintType = FootPrintType.FootPrint;
            footprint.Name = foot_name;
            footprint.IsExportBom = true;
            footprint.IsExportNetlist = true;
            footprint.IsUnAnnotateReference = false;
            footprint.IsLocked = false;
            footprint.VisibleSilk = true;

            footprint.TopFootprints.ClearAssignFootprints();
            footprint.BottomFootprints.ClearAssignFootprints();
        }

        /// <summary>
        /// Blanks the pad swap ID of each pin so no swap grouping carries over from the source
        /// board.
        /// </summary>
        private static void _remove_net_relation_data(FootPrint footprint)
        {
            foreach (var item in footprint.GetPins())
            {
                item.PadSwapID = string.Empty;
            }
        }

        private static void _clear_net_names(FootPrint footprint)
        {
            foreach (var item in footprint.SharedInnerObjects.AllObjects)
            {
                item.SharedNetName = string.Empty;
            }
        }

        /// <summary>
        /// A symbols subtype is first replaced by a foot_prints header with the same spatial, ID
        /// and version. Create is then called on the Path of whichever header results, with
        /// foot_name as the name.
        /// </summary>
        private static IO.Parts.Header _change_header(string foot_name, IO.Parts.Header header)
        {
            switch(header.SubType)
            {
                case IO.Parts.Header.SubTypes.symbols:
                    header = new IO.Parts.Header_objs(header.Spatial, IO.Parts.Header.SubTypes.foot_prints, header.ID, header.Version);
                    break;
            }

            header = IO.Parts.Header.Create(header.Path, foot_name);

            return header;
        }

        /// <summary>
        /// Starts from the header's not-found placeholder object, then files it under the temporary
        /// import directory and clears IsNotFound so it is treated as an existing part.
        /// </summary>
        private static Web.PartsBase _create_header_data(IO.Parts.Header header)
        {
            var r = header.CreateNotFoundObject() as Web.PartsBase;

            r.Directory = Web.Directory.TemporaryImportDirectory;
            r.IsNotFound = false;

            return r;
        }

        /// <summary>
        /// With attribute texts, the allowed header attributes and their values are kept; without
        /// them, only the Reference attribute survives. Both paths then pass through
        /// _update_reference.
        /// </summary>
        private static void _insert_footprint_attribute
        (
            PCBEnvironment env, 
            bool with_attribute_text,
            InputValidator<string> input_restriction_attribute_validator,
            FootPrint footprint
        )
        {
            if (with_attribute_text)
            {
                _load_attributes(footprint, input_restriction_attribute_validator);
            }
            else
            {
                _execute_at_footprint_reference_clear(footprint);
            }

            _update_reference(env, footprint);
        }

        /// <summary>
        /// Ensures at least one Reference attribute text exists and creates a silk text from the
        /// environment's reference mode if none does. It then writes the digit-free reference into
        /// footprint.Reference and into every Reference text.
        /// </summary>
        private static void _update_reference
        (
            PCBEnvironment env, 
            FootPrint footprint
        )
        {
            var attribute_texts = footprint.GetInnerAttributeTexts(DefinitionedAttribute.Reference.ToString()).ToList();

            if (attribute_texts.IsEmpty())
            {
                var attribute_text = _create_reference_attribute_text(env, footprint);

                footprint.SharedInnerObjects.Add(attribute_text);
                // The new text is added to the inner objects before its draw data is refreshed.
                attribute_text.RefreshDrawData();

                attribute_texts.Add(attribute_text);
            }

            string reference = _create_reference2(footprint);

            footprint.Reference = reference;

            foreach (var item in attribute_texts)
            {
                item.Content = reference;
            }
        }

        /// <summary>
        /// Removes every digit from the current reference and falls back to "U" when it is empty.
        /// For example, "R12" becomes "R" and "IC3A" becomes "ICA". A reference made only of
        /// digits, such as "42", comes back empty.
        /// </summary>
        private static string _create_reference2(FootPrint footprint)
        {
            string reference = footprint.Reference;

            if (reference.IsEmpty())
            {
                reference = "U";
            }

            string number_char = "0123456789";

            for (int i = 0; i < number_char.Length; i++)
            {
                reference = reference.Replace(number_char[i].ToString(), "");
            }

            return reference;
        }

        /// <summary>
        /// The content set here is a first value only, because _update_reference overwrites it with
        /// the digit-free reference right after adding the text.
        /// </summary>
        private static AttributeText _create_reference_attribute_text(PCBEnvironment env, FootPrint footprint)
        {
            var mode = env.Mode.ReferenceMode;
            var content_reference = Renrano.Utility.Math.Instance.GetReferenceString(footprint.Reference);

            var attt = new AttributeText(DefinitionedAttribute.Reference.ToString(),
                                            content_reference,
                                            mode.SharedFont,
                                            true,
                                            0,
                                            0,
                                            mode.SharedWidth,
                                            mode.SharedHeight,
                                            0,
                                            mode.TextThickness,
                                            false,
                                            mode.IsItalic,
                                            mode.IsReversal,
                                            TextType.Outline,
                                            mode.Pitch,
                                            mode.Align.ToAlignType(),
                                            1,
                                            "Silk");
            return attt;
        }

        /// <summary>
        /// The attribute texts to keep are gathered before _remove_silk_attribute_text runs,
        /// because that call removes them from the inner objects. They are re-added afterwards by
        /// _reset_attributes together with the stored values.
        /// </summary>
        private static void _load_attributes(FootPrint footprint, InputValidator<string> input_restriction_attribute_validator)
        {
            var _ref_qid = footprint.Path.PathToQID();

            var attributes = _create_header_default_attributes(input_restriction_attribute_validator, footprint);

            //属性付き部品生成のとき
            //既存の属性値を読み込む
            var pcb_c = _create_exist_attributes(footprint, attributes, _ref_qid);

            var attribute_texts = new List<AttributeText>();

            var texts = footprint.SharedInnerObjects.AllAttributeTextIDs.ToArray();

            for (int i = 0; i < texts.Length; i++)
            {
                var text = footprint.SharedInnerObjects[texts[i]] as AttributeText;

                if (text != null)
                {
                    // This rewrites each text's Attribute to its view name in place, so the later
                    // lookups in attributes and pcb_c compare view names on both sides.
                    text.Attribute = DefinitionedAttribute.ToViewName(text.Attribute);

                    if (attributes.Contains(text.Attribute))
                    {
                        attribute_texts.Add(text);
                    }
                }
            }

            _remove_silk_attribute_text(footprint);

            footprint.Attributes.Clear();

            _reset_attributes(footprint, attribute_texts, pcb_c);
        }

        /// <summary>
        /// Builds the allowed attribute names: Reference when the footprint has it, then each
        /// header attribute read for the footprint's own QID. Names are converted to view names.
        /// </summary>
        private static string[] _create_header_default_attributes
        (
            InputValidator<string> input_restriction_attribute_validator,
            FootPrint footprint
        )
        {
            var result = new List<string>();

            //リファレンスの属性を追加
            if (footprint.GetSymbolHasAttribute(DefinitionedAttribute.Reference.ToString()) != null)
            {
                result.Add(DefinitionedAttribute.Reference.ToString());
            }

            var p = footprint.Path.PathToQID();

            //ヘッダーの属性を取得する
            foreach (var item in footprint.GetAttributesFromQID((string)p))
            {
                // A null validator accepts every header attribute.
                if (input_restriction_attribute_validator == null || input_restriction_attribute_validator.IsValid(item.Name))
                {
                    result.Add(DefinitionedAttribute.ToViewName(item.Name));
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Values read with a null QID win. Values for ref_qid only fill names that are allowed and
        /// not yet present. Each attribute's Name is rewritten to its view name as it is read.
        /// </summary>
        private static Dictionary<string, FootPrintHasAttribute> _create_exist_attributes
        (
            FootPrint footprint,
            string[] result_attribute,
            QID.QID ref_qid
        )
        {
            var pcb_data = new Dictionary<string, FootPrintHasAttribute>();

            //部品情報シンボルの属性を代入
            foreach (var a in footprint.GetAttributesFromQID(null))
            {
                a.Name = DefinitionedAttribute.ToViewName(a.Name);

                if (result_attribute.Contains(a.Name))
                {
                    pcb_data[a.Name] = a;
                }
            }

            foreach (var a in footprint.GetAttributesFromQID((string)ref_qid))
            {
                a.Name = DefinitionedAttribute.ToViewName(a.Name);

                if (!result_attribute.Contains(a.Name) || pcb_data.ContainsKey(a.Name))
                {
                    continue;
                }

                pcb_data[a.Name] = a;
            }

            return new Dictionary<string, FootPrintHasAttribute>(pcb_data);
        }

        /// <summary>
        /// Keeps only the Reference attribute and its texts; every other attribute and attribute
        /// text is dropped.
        /// </summary>
        private static void _execute_at_footprint_reference_clear(FootPrint footprint)
        {
            string n = DefinitionedAttribute.Reference.ToString();

            //属性付き部品生成でないとき
            //既存の属性値を削除し、リファレンスの属性値を部品名にする
            var d_v = new Dictionary<string, FootPrintHasAttribute>();

            var reference_attribute = footprint.GetSymbolHasAttribute(n);

            if (reference_attribute != null)
            {
                d_v[n] = reference_attribute;
            }

            // Captured before removal so the Reference texts can be re-added by _reset_attributes.
            var at_ts = footprint.GetInnerAttributeTexts(n).ToList();

            _remove_silk_attribute_text(footprint);

            footprint.Attributes.Clear();

            _reset_attributes(footprint, at_ts, d_v);
        }

        /// <summary>
        /// Removes every attribute text from the inner objects, skipping IDs that resolve to null.
        /// </summary>
        private static void _remove_silk_attribute_text(FootPrint footprint)
        {
            var texts = footprint.SharedInnerObjects.AllAttributeTextIDs.ToArray();

            for (int i = 0; i < texts.Length; i++)
            {
                var text_id = texts[i];

                var data = footprint.SharedInnerObjects[text_id];

                if (data != null)
                {
                    footprint.SharedInnerObjects.Remove(data);
                }
            }
        }

        /// <summary>
        /// Writes each stored attribute back onto the footprint, then re-adds each text. A text
        /// whose attribute has a stored entry takes that value and visibility; a text without one
        /// is re-added unchanged.
        /// </summary>
        private static void _reset_attributes
        (
            FootPrint footprint,
            List<AttributeText> attribute_texts,
            Dictionary<string, FootPrintHasAttribute> attributes
        )
        {
            //属性を元に戻す
            foreach (var item in attributes.Values)
            {
                footprint.SetSymbolHasAttribute(item.Name, item.Value, item.Visible, item.QID);
            }

            foreach (var item in attribute_texts)
            {
                if (attributes.TryGetValue(item.Attribute, out var a))
                {
                    item.Content = a.Value;
                    item.Visible = a.Visible;
                }

                footprint.SharedInnerObjects.Add(item);
            }
        }
    }
}
