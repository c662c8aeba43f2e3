// Stand-in for the Unity engine: namespaces that the files import but take nothing from.
namespace UnityEngine.UI { }
namespace UnityEngine.SceneManagement { }
namespace UnityEngine.EventSystems { }
namespace TexturePacker { }
namespace TexturePacker_Loader { }
