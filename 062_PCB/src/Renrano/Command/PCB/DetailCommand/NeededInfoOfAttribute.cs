/*
 * Plain holder for one attribute's name, value, visibility and QID, set once by the constructor.
 */
using Renrano.Data.PCB;
using Renrano.Data.QID;

namespace Renrano.Command.PCB.DetailCommand {
    public class NeededInfoOfAttribute {
        public string Name;
        public string Value;
        public bool Visible;
        public string QID;
        public NeededInfoOfAttribute(string name,string value,bool visible,string qid) {
            Name = name;
            Value = value;
            Visible = visible;
            QID = qid;
        }
    }
}
