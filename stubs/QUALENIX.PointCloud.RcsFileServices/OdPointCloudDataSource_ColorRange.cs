// Stand-in for a wrapper type of the native CAD kernel's module that this program's files call but do not
// hold (its native library is the host's): written from its callers, with only the members they call; each
// member calls the module's glue class.
namespace QUALENIX.PointCloud.RcsFileServices {

public enum OdPointCloudDataSource_ColorRange {
}

}
