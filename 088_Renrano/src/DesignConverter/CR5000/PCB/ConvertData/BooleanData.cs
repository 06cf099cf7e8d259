/*
 * Holds a Boolean read from parsed CR-5000 data. SetDatas takes the value from the first child
 * whose registered command yields BooleanData. When the node has no children, it instead matches
 * the node's lowercased text against the true and on words. SetTrue and SetFalse set the value
 * directly.
 */
using Renrano.Type;
using System;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// CR-5000のBoolean情報
    /// </summary>
    public class BooleanData : AbstractParsecData
    {
        public static String Key => Command.BooleanCommand.Key;

        public bool Value;

        public BooleanData() : base()
        {
            Value = false;
        }

        public void SetDatas(ParsecData data)
        {
            if (data.Propertys.Count > 0)
            {
                foreach (var item in data.Propertys)
                {
                    string name = item.GetTypeName();
                    // Children that carry the node's own type name are skipped.
                    if (name != data.GetTypeName())
                    {
                        if (ParsecData.Commands.ContainsKey(name))
                        {
                            // The first child that produces BooleanData decides the value and ends
                            // the loop. If none does, Value keeps its previous state and each
                            // failing child reports an error against the parent node.
                            if (ParsecData.Commands[name].Excecute(item, string.Empty) is BooleanData datas)
                            {
                                Value = datas.Value;
                                return;
                            }
                            else
                            {
                                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                            }
                        }
                        else
                        {
                            DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                        }
                    }
                }
            }
            else
            {
                string value = data.Data.ToLower();
                // Any text other than these four words, including empty text, yields false.
                Value = value.Equals(Utility.EnvDatas.ParseWords.True) || value.Equals(Utility.EnvDatas.ParseWords.TrueParenthesis) || value.Equals(Utility.EnvDatas.ParseWords.On) || value.Equals(Utility.EnvDatas.ParseWords.OnParenthesis);
            }
        }

        public void SetTrue()
        {
            Value = true;
        }

        public void SetFalse()
        {
            Value = false;
        }
    }
}
