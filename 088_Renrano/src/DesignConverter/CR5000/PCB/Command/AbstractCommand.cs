/*
 * Base for commands that each convert one kind of parsed node; a command is picked by its
 * lowercase key and is given its parent node's key.
 */
using System;

namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public  abstract class AbstractCommand
    {
        abstract public Renrano.DesignConverter.CR5000.PCB.ConvertData.AbstractParsecData Excecute(ParsecData data,string parent = "");

        /// <summary>
        /// パレントが取れない場合があるので、どこでも使える色々スペックのキーで判別する
        /// </summary>
        abstract protected string _key { get; }
        /// <summary>
        /// 小文字に変換
        /// </summary>
        public string Key => _key.ToLower();
    }
}
