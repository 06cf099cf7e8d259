/*
 * Turns a drill-coordinate line such as "X-0125Y+0300" and a tool number into an element holding X
 * "-0125" and Y "+0300" as text, with signs and leading zeros kept; a line not wholly in that
 * X-then-Y form yields null.
 */
using System;
using System.Text.RegularExpressions;

namespace Renrano.Data.Gerber.NC
{
    public class DrillElement
    {
        public DrillElement(int id, string x, string y)
        {
            this.ToolID = id;
            this.X = x;
            this.Y = y;
        }

        public static DrillElement Create(int id, string line)
        {

            Regex regex_X = new Regex(@"^[X][-|+|0-9]+");
            Regex regex_Y = new Regex(@"[Y][-|+|0-9]+$");

            // Checking the whole line first means both partial matches below are sure to exist, so
            // indexing [0] cannot fail.
            Regex regex = new Regex(@"^[X][-|+|0-9]+[Y][-|+|0-9]+$");
            if (regex.IsMatch(line))
                return new DrillElement(id, regex_X.Matches(line)[0].Value.Replace("X", ""), regex_Y.Matches(line)[0].Value.Replace("Y", ""));
            else
                return null;

        }

        public int ToolID { get; private set; }
        public string X { get; private set; }
        public string Y { get; private set; }


    }
}
