// Namespaces that files of the first commit import but that hold nothing of their own.
namespace Sylevia.Client.ARLibrary.Mgr { }
namespace Sylevia.Client.ARLibrary.Transmission { }
namespace Sylevia.Client.ARLibrary.Update { }
namespace Sylevia.Client.ARLibrary.UPGrade { }
namespace Sylevia.Client.ARLibrary.LuaAdapter { }
namespace Sylevia.Client.ARLibrary.Experienced { }
namespace Sylevia.Client.ARLibrary.Component { }
namespace Sylevia.Client.ARLibrary.Common.GameConfig { }
namespace Sylevia.Client.ARLibrary.AR.Component.Interactable { }
