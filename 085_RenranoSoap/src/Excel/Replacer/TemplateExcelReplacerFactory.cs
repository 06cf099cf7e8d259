/*
 * Builds a new TemplateExcelReplacer on each New call from the stored project provider router, so
 * every replacer starts with an empty per-sheet range queue.
 */
using Renrano.Soap.Interface;

namespace Renrano.Soap.Excel.Replacer
{
    public class TemplateExcelReplacerFactory
    {
        private readonly IProjectProviderRouter project_provider_router;

        public TemplateExcelReplacerFactory(IProjectProviderRouter project_provider_router)
        {
            this.project_provider_router = project_provider_router;
        }

        public TemplateExcelReplacer New()
        {
            return new TemplateExcelReplacer(project_provider_router);
        }
    }
}
