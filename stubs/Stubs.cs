// Stands in for the host application's interop assemblies: the types that src/ names, no members.
namespace ESRI.ArcGIS.ArcMapUI
{
    public interface IContentsView
    {
    }

    public interface IMxDocument
    {
    }
}

namespace ESRI.ArcGIS.Framework
{
    public interface IDocument
    {
    }
}

namespace ESRI.ArcGIS.esriSystem
{
    public struct OLE_HANDLE
    {
    }
}
