// Stand-in for the rest of the CAD host's type library that the CydeVel part declares: the types that
// its members only name, as parameters or results. Their members and values live in the host,
// which is not rebuilt; nothing here calls them.
namespace CydeVel
{
    public interface IDalvivoObjectEvents_Event
    {
    }

    public interface IDalvivoLight
    {
    }

    public interface DalvivoDictionary
    {
    }

    public interface DalvivoDatabase
    {
    }

    public interface DalvivoAcCmColor
    {
    }

    public interface DalvivoHyperlinks
    {
    }

    public enum GcExtendOption
    {
    }

    public enum GcUnderlayLayerOverrideType
    {
    }

    public enum DALVIVO_LWEIGHT
    {
    }

    public enum DALVIVO_COLOR
    {
    }
}
