// Stand-in for the program's board view renderer (it draws a board data core into an image; in no file of the first
// commit), with the members 089's BoardViewExportWrapper calls. A board renderer is not rebuilt here: it draws nothing.
// Export answers no image, which the wrapper hands on as "no image" (the board image commands then show their own
// "cannot draw" message), and the side view gives no outline lines.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renrano.Interface.Data;
using Renrano.Interface.Manager;

namespace Renrano.UserControlLibrary
{
    public class BoardViewExporter
    {
        private readonly IBoardViewExporterOptions _options;
        private readonly IPCBDataCore _core;

        public BoardViewExporter(IBoardViewExporterOptions options, IPCBDataCore core)
        {
            _options = options;
            _core = core;
        }

        /// <summary>
        /// The image of the board (format, scale and direction from the options); null: nothing is drawn here.
        /// </summary>
        public Stream Export(IAssemblyDrawFilter filter) => null;

        /// <summary>
        /// The outline lines of the assembly areas seen from the side; none here.
        /// </summary>
        public IEnumerable<Renrano.Data.PCB.Line> ExportSideViewLine(IAssemblyDrawFilter filter) => Enumerable.Empty<Renrano.Data.PCB.Line>();
    }
}
