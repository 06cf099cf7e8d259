/*
 * Builds the summary text for extracting objects into the library cache and sets up the dialog's
 * initial state. GetOptionName picks its flag set by ExtractStyle: the QDB-side flags for QDB
 * extraction, the sheet-side flags for in-memory extraction, and anything else throws. Setup sets
 * the target fields, derives the enabled flags from the project's sheets, PCBs and panels, calls
 * CheckedInit, and then sets a default output file name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// ExtractToLibraryCacheSettingModel の要約の説明
    /// </summary>
    [DataContract(Name = "ExtractToLibraryCacheSettingViewModel", Namespace ="http://schema.example/2011")]
    public class ExtractToLibraryCacheSettingViewModel : ExtractObjectsSettingViewModel
    {
        public static ExtractToLibraryCacheSettingViewModel LoadView()
        {
            return new ExtractToLibraryCacheSettingViewModel();
        }

        /// <summary>
        /// 抽出オプションのテキスト情報を作成します。
        /// </summary>
        /// <returns></returns>
        public string GetOptionName()
        {
            List<string> options = new List<string>();

            // Case labels are constants from Strings, so ExtractStyle must match one of them
            // exactly to get a summary.
            switch (ExtractStyle)
            {
                //QDBから抽出
                case Strings.ComponentFromQDB:

                    /*部品*/
                    if (ComponentFromQdb && !ComponentWithLinkFromQdb) /*リンク図形以外の部品だけが選択されました*/
                    {
                        options.Add("部品");
                    }
                    if (ComponentFromQdb && ComponentWithLinkFromQdb)/*部品に付属するリンク図形*/
                    {
                        options.Add("部品(リンク図形を含む)");
                    }
                    if (SymbolFromQdb && !SymbolWithAttributeTextFromQdb)
                    {
                        options.Add("シンボル図形の属性図形が除く");
                    }
                    if (SymbolFromQdb && SymbolWithAttributeTextFromQdb)
                    {
                        options.Add("シンボル図形の属性図形を含む");
                    }
                    if (FootPrintFromQdb)
                    {
                        options.Add("フットプリント図形");
                    }

                    // Placeholder {1} is filled from the string table, and {2} is filled with
                    // Target.
                    return String_.F("QDBの「{0}」を選択モードから「{1}」のライブラリ「{2}」に抽出します。", new object[] { string.Join(", ", options.ToArray()), StringTable.GetString(228966), Target, GetOutputType().ToString() });
                
                //オンメモリから抽出
                case Strings.ComponentFromDataCore:
                   
                    /*部品*/
                    if (ComponentFromSheet && !ComponentWithLinkFromSheet) /*リンク図形以外の部品だけが選択されました*/
                    {
                        options.Add("部品");
                    }
                    if (ComponentFromSheet && ComponentWithLinkFromSheet)/*部品に付属するリンク図形*/
                    {
                        options.Add("部品(リンク図形を含む)");
                    }
                    if (SymbolFromSheet && !SymbolWithAttributeTextFromSheet)
                    {
                        options.Add("シンボル図形の属性図形が除く");
                    }
                    if (SymbolFromSheet && SymbolWithAttributeTextFromSheet)
                    {
                        options.Add("シンボル図形の属性図形を含む");
                    }
                    // Unlike the QDB branch, footprints here also have an attribute-text variant,
                    // so exactly one of the two footprint entries is added when FootPrintFromSheet
                    // is set.
                    if (FootPrintFromSheet && !FootPrintWithAttributeTextFromSheet)
                    {
                        options.Add("フットプリント図形");
                    }
                    if (FootPrintFromSheet && FootPrintWithAttributeTextFromSheet)
                    {
                        options.Add("フットプリント図形の属性図形を含む");
                    }

                    // Here {1} is the ComponentFromDataCore constant itself, not a string table
                    // entry.
                    return String_.F("QDBの「{0}」を選択モードから「{1}」のライブラリ「{2}」に抽出します。", new object[] { string.Join(", ", options.ToArray()), Strings.ComponentFromDataCore, Target, GetOutputType().ToString() });
                default:
                    // Any other ExtractStyle value throws instead of producing partial text.
                    throw new ArgumentException("引数が想定外の値です。");
            }
        }

        /// <summary>
        /// ビューモデルの初期値を設定
        /// </summary>
        /// <param name="project"></param>
        public void Setup(IProjectManager project, Renrano.Data.AbstractDataIdentifier identifier)
        {
            Target = string.Empty;
            TargetTitle = identifier.Name;
            // After Setup, Target always ends as Strings.DefaultTarget.
            Target = Strings.DefaultTarget;

            // Components are enabled by any sheet, PCB or panel, symbols only by sheets, and
            // footprints by PCBs or panels. The QDB and sheet flags of each kind are given the
            // same value.
            this.IsEnabledComponentFromQdb = this.IsEnabledComponentFromSheet = project.Sheets.Any() || ((IProjectManagerData)project).PCBs().Any() || ((IProjectManagerData)project).Panels().Any();
            this.IsEnabledSymbolFromQdb = this.IsEnabledSymbolFromSheet = project.Sheets.Any();
            this.IsEnabledFootPrintFromQdb = this.IsEnabledFootPrintFromSheet = ((IProjectManagerData)project).PCBs().Any() || ((IProjectManagerData)project).Panels().Any();
            CheckedInit();

            // This is set after CheckedInit, so the default name is in place once Setup returns.
            this.Output = "undefined.ppd";
        }
    }
}
