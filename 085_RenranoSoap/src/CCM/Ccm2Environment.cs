using Renrano.Soap.Interface;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// Ccm2EnvironmentのCCM2用クラス
    /// </summary>
    public class Ccm2Environment
    {
        internal Ccm2StdAttributes StdAttributes;
        public string AppURL;
        public Ccm2Attributes Attributes;
        public Ccm2Categories Categories;
        
        public Ccm2SpatialOption SpatialOption;

        /// <summary>
        /// Members whose source data is null stay null, except StdAttributes, which is always created.
        /// </summary>
        public Ccm2Environment(Environment environment)
        {
            if (environment.AppUrl != null)
            {
                this.AppURL = environment.AppUrl;
            }
            if (environment.Attributes != null)
                this.Attributes = new Ccm2Attributes(environment.Attributes);
            if (environment.StdAttributes != null)
            {
                // Both branches pass the current and all workspace IDs and save, so StdAttributes is
                // built the same way whether or not the server sent standard attributes.
                this.StdAttributes = new Ccm2StdAttributes(
                    environment.StdAttributes,
                    Helper.Workspace.GetCurrentWorkspaceID(),
                    Helper.Workspace.GetAllWorkspaceIDs()
                );
                this.StdAttributes.Save();
            }
            else
            {
                this.StdAttributes = new Ccm2StdAttributes(
                    Helper.Workspace.GetCurrentWorkspaceID(),
                    Helper.Workspace.GetAllWorkspaceIDs()
                );
                this.StdAttributes.Save();
            }
            if (environment.Categories != null)
                this.Categories = new Ccm2Categories(environment.Categories);
            // The alerts of the environment are not kept here: their cache (Ccm2Alerts) reads the
            // attribute types through the CCM API, which is not in this library.
            // SpatialOtpion is used as spelled on Environment.
            if (environment.SpatialOtpion != null)
                this.SpatialOption = new Ccm2SpatialOption(environment.SpatialOtpion);
        }
    }
}
