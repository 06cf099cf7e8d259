/*
 * Turns an RTE board file into a DocumentNode: the file's encoding is detected, its text is read
 * as nested brackets, and the first bracket named "rte" is built into a ConfigNode. An
 * undetectable encoding throws FormatException, and a file with no such bracket yields null.
 */
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using System;
using System.IO;
using System.Text;

internal sealed class BoardLoader
{
    internal DocumentNode Load(string filepath)
    {
        var data = GetDatas(filepath);
        if (data == null)
            return null;

        return data.CreateNode(string.Empty) as DocumentNode;
    }
    private ConfigNode GetDatas(string filepath)
    {
        TextCleaner.ResetStrip();
        var encode = BigTextHelper.get_encoding(filepath);
        if (encode == null)
            throw new FormatException("Encoding did not match.");
        using (StreamReader sr = new StreamReader(filepath, encode))
        {
            foreach (var b in BigTextHelper.static_bracket.ReadBrackets(new BigTextHelper(BigTextHelper.CADType.RTE), sr))
            {
                // The return inside the loop means only the first top-level bracket is searched,
                // and later ones are never read.
                return GetData(b);
            }
        }
        return null;
    }

    private static ConfigNode GetData(BigTextHelper.static_bracket bracket)
    {
        BigTextHelper.static_bracket entity = bracket;
        if (entity != null)
        {
            if (bracket.BracketName.ToLower() == "rte")
                return ConfigNode.FromEntity(bracket);
            // The search is depth-first: if this bracket is not named rte in any letter case, each
            // child is tried in order and the first match wins.
            foreach (var b in bracket.Cdr.Tap())
            {
                var dat = GetData(b as BigTextHelper.static_bracket);
                if (dat != null)
                    return dat;
            }
        }
        return null;
    }
}
