/*
 * Provides a singleton of AbstractNavigaterCommand without overrides, so Execute behaves exactly
 * like the base hover navigation. The Instance property creates the object on first read without
 * locking, and the private constructor stops any other code from creating one.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.SchemaData;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Document;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;

namespace Renrano.Command.Schematic.DetailCommand
{
    /// <summary>
    /// マウスでオブジェクトをナビゲートする機能をサポート
    /// 既存の選択機能は、つぶしてこちら側に適合させた
    /// </summary>
    public class NoneSelectNavigaterCommand : AbstractNavigaterCommand
    {
        private static NoneSelectNavigaterCommand instance;

        private NoneSelectNavigaterCommand()
        {
        }

        /// <summary>
        /// Lazily created on first access; there is no thread synchronisation.
        /// </summary>
        public static NoneSelectNavigaterCommand Instance
        {
            get
            {
                if (NoneSelectNavigaterCommand.instance == null)
                {
                    NoneSelectNavigaterCommand.instance = new NoneSelectNavigaterCommand();
                }
                return NoneSelectNavigaterCommand.instance;
            }
        }
    }
}
