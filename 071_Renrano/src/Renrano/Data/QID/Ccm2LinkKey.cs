/*
 * Builds a single key string, Keyword, from a Library or a FootPrint, but only when
 * Parts.UseCcm2IO is true; otherwise the key stays empty. A non-empty mapping_attribute takes
 * precedence, and the key is that attribute's value. Without it, the link attribute's Type picks
 * the object's name, a QID, or the value of the attribute found by the link's view name. The key
 * is fixed once the constructor finishes.
 */
using System;
using Renrano.Utility;
using Renrano.Data.PCB;

using Renrano.Utility.Extension;
using Renrano.Data.IO;

namespace Renrano.Data.QID
{
    /// <summary>
    /// Immutable holder for a lookup key; both constructors share the same selection order and
    /// differ only in how the object is queried.
    /// </summary>
    public class Ccm2LinkKey
    {
        #region

        /// <summary>
        /// キー文字列

        /// </summary>
        public string Keyword { get; private set; }
        #endregion

        #region Constructor

        /// <summary>
        /// Derives the key from a Library: its Name, its header ID as the QID, or an attribute
        /// value looked up by view name or by mapping_attribute.
        /// </summary>
        public Ccm2LinkKey(PartsCcm2IO.Ccm2LinkAttribute ccm2_link_attribute, string mapping_attribute, Library lib)
        {
            string keyword = string.Empty;

            // When the flag is off, no lookup runs and Keyword ends as string.Empty rather than
            // null.
            if (Parts.UseCcm2IO == true)
            {
                if (mapping_attribute.IsEmpty())
                {
                    //指定ライブラリ名

                    if (ccm2_link_attribute.Type == PartsCcm2IO.Ccm2LinkAttribute.LinkAttributeType.TypeName)
                    {
                        keyword = lib.Name;
                    }
                    //QID

                    else if (ccm2_link_attribute.Type == PartsCcm2IO.Ccm2LinkAttribute.LinkAttributeType.TypeQID)
                    {
                        keyword = lib.Header.ID;
                    }
                    //指定属性

                    else
                    {
                        // If no attribute matches the view name, the null-conditional yields null,
                        // so Keyword becomes null, unlike the empty string used when the flag is
                        // off.
                        keyword = lib.GetLibraryHasAttributeByViewName(ccm2_link_attribute.ViewName, null)?.Value;
                    }
                }
                else
                {
                    // The mapping attribute overrides the link Type entirely; a missing attribute
                    // again gives null.
                    keyword = lib.GetLibraryHasAttribute(mapping_attribute, (string)null)?.Value;
                }
            }
            // Keyword is assigned only here, so its value depends on the constructor's branch
            // choice alone.
            Keyword = keyword;
        }

        /// <summary>
        /// Same selection as the Library constructor, but IsLibrary decides which path the QID is
        /// taken from.
        /// </summary>
        public Ccm2LinkKey(PartsCcm2IO.Ccm2LinkAttribute ccm2_link_attribute, string mapping_attribute, FootPrint lib)
        {
            string keyword = string.Empty;
            if (lib.IsLibrary == true)
            {
                if (Parts.UseCcm2IO == true)
                {
                    if (mapping_attribute.IsEmpty())
                    {
                        //指定ライブラリ名

                        if (ccm2_link_attribute.Type == PartsCcm2IO.Ccm2LinkAttribute.LinkAttributeType.TypeName)
                        {
                            keyword = lib.Name;
                        }
                        //QID

                        else if (ccm2_link_attribute.Type == PartsCcm2IO.Ccm2LinkAttribute.LinkAttributeType.TypeQID)
                        {
                            // The cast result is turned back into a string by ValueObject's
                            // implicit conversion to T, which returns null for a null object.
                            keyword = (ValueObject<string>)Exception_.PathToQID(lib.LibraryPath);
                        }
                        //指定属性

                        else
                        {
                            keyword = lib.GetSymbolHasAttributeByViewName(ccm2_link_attribute.ViewName, null)?.Value;
                        }
                    }
                    else
                    {
                        keyword = lib.GetSymbolHasAttribute(mapping_attribute, (string)null)?.Value;
                    }
                }
            }
            else
            {
                if (Parts.UseCcm2IO == true)
                {
                    if (mapping_attribute.IsEmpty())
                    {
                        //指定ライブラリ名

                        if (ccm2_link_attribute.Type == PartsCcm2IO.Ccm2LinkAttribute.LinkAttributeType.TypeName)
                        {
                            keyword = lib.Name;
                        }
                        //QID

                        else if (ccm2_link_attribute.Type == PartsCcm2IO.Ccm2LinkAttribute.LinkAttributeType.TypeQID)
                        {
                            // Non-library footprints use Path instead of LibraryPath; every other
                            // branch matches the IsLibrary case.
                            keyword = (ValueObject<string>)Exception_.PathToQID(lib.Path);
                        }
                        //指定属性

                        else
                        {
                            keyword = lib.GetSymbolHasAttributeByViewName(ccm2_link_attribute.ViewName, null)?.Value;
                        }
                    }
                    else
                    {
                        keyword = lib.GetSymbolHasAttribute(mapping_attribute, (string)null)?.Value;
                    }
                }
            }
            // Possible final values are string.Empty (flag off), null (attribute not found), or
            // the chosen name, QID or attribute value.
            Keyword = keyword;
        }
        #endregion
    }
}
