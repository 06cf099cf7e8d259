/*
 * Holds the last-updated times of a CAD item, its revision, its file and its export, read from a
 * peek JSON token. An empty token yields no Peek at all, and CreateTest sets only the file time.
 */
using Renrano.Utility;
using System;

namespace Renrano.Soap.CPM
{
    public class Peek
    {
        public DateTime? CadFileUpdatedAt;
        public DateTime? CadItemRevisionUpdatedAt;
        public DateTime? CadItemUpdatedAt;
        public DateTime? CadExportUpdatedAt;

        public static Peek CreateTest(DateTime? cad_updated_at)
        {
            return new Peek(cad_updated_at);
        }

        public static Peek CreateOrNull(Utf8JsonToken token)
        {
            if (token.Empty())
            {
                return null;
            }
            return new Peek(token);
        }

        internal Peek(Utf8JsonToken token)
        {
            // A missing node leaves its times null, while a node whose time is missing gets the
            // default update time instead. So null means the whole section was absent.
            var item_node = token.In("ITEM_KEY");
            if (item_node != null)
            {
                this.CadItemUpdatedAt = item_node.In("UPDATED_AT_KEY").OrDefault<DateTime?>(null) ?? Helper.DEFAULT_UPDATE_TIME;
                this.CadItemRevisionUpdatedAt = item_node.In("REVISION_UPDATED_AT_KEY").OrDefault<DateTime?>(null) ?? Helper.DEFAULT_UPDATE_TIME;
            }
            var file_node = token.In("FILE_KEY");
            if (file_node != null)
            {
                // The file and export fallbacks use CBM.Helper's default time, while the item
                // fallbacks use Helper's.
                this.CadFileUpdatedAt = file_node.In("UPDATED_AT_KEY").OrDefault<DateTime?>(null) ?? CBM.Helper.DEFAULT_UPDATE_TIME;
            }
            var export_node = token.In("EXPORT_KEY");
            if (export_node != null)
            {
                this.CadExportUpdatedAt = export_node.In("UPDATED_AT_KEY").OrDefault<DateTime?>(null) ?? CBM.Helper.DEFAULT_UPDATE_TIME;
            }
        }

        private Peek(DateTime? cad_updated_at)
        {
            this.CadFileUpdatedAt = cad_updated_at;
        }
    }
}
