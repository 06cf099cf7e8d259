// Namespaces that files of this part import but that no part of the first commit holds (nor any served package);
// declared empty so the imports resolve. They add no types.
namespace Renrano.Data.CompareResourceKey { }
namespace Renrano.Data.GermCode { }
namespace Renrano.Data.Gerber.Extentions { }
namespace Renrano.Data.Gerber.RS274X.Sub { }
namespace Renrano.Data.PowerPlane { }
namespace Renrano.Data.PowerPlane.Segment { }
namespace Renrano.Data.Structs { }
namespace Renrano.Data.Structs.PadShape { }
namespace Renrano.Utility.Functions { }
namespace Renrano.Utility.Library { }
namespace QUALENIX.Drawings.TD_RootIntegrated { }
