/*
 * Pairs a layer's ID with the name shown for it. The constructor fixes both values, because the
 * setters are private.
 */
namespace Renrano.UI.Dialog
{
    public class LayerName
    {
        public LayerName(string id, string view_name)
        {
            this.ID = id;
            this.ViewName = view_name;
        }

        private string id;
        public string ID
        {
            get { return this.id; }
            private set { this.id = value; }
        }

        private string view_name;
        public string ViewName
        {
            get { return this.view_name; }
            private set { this.view_name = value; }
        }

        /// <summary>
        /// Makes an exact, case-sensitive match on ID; ViewName plays no part.
        /// </summary>
        public bool IsElectric => this.ID == "Electric";

        public override string ToString()
        {
            return "ID:" + this.ID + " ViewName:" + this.ViewName;
        }
    }
}
