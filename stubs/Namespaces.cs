// Stand-in for the page runtime: namespaces the page imports but takes nothing from.
// A `using` needs the namespace to exist, and an empty namespace declaration does not
// create one, so each gets one internal placeholder type.
namespace GeneXus.Procedure { internal static class StandInNamespaceMarker { } }
namespace GeneXus.Reorg { internal static class StandInNamespaceMarker { } }
namespace GeneXus.Resources { internal static class StandInNamespaceMarker { } }
namespace GeneXus.Configuration { internal static class StandInNamespaceMarker { } }
namespace GeneXus.Web { internal static class StandInNamespaceMarker { } }
namespace GeneXus.Web.Security { internal static class StandInNamespaceMarker { } }
namespace GeneXus.XML { internal static class StandInNamespaceMarker { } }
namespace GeneXus.Cache { internal static class StandInNamespaceMarker { } }
namespace GeneXus.Db { internal static class StandInNamespaceMarker { } }
namespace GeneXus.Http.Client { internal static class StandInNamespaceMarker { } }
namespace GeneXus.Http.Server { internal static class StandInNamespaceMarker { } }
namespace GeneXus.Notifications { internal static class StandInNamespaceMarker { } }
namespace GeneXus.Search { internal static class StandInNamespaceMarker { } }
namespace GeneXus.Images { internal static class StandInNamespaceMarker { } }
namespace GeneXus.Metadata { internal static class StandInNamespaceMarker { } }
namespace GeneXus.Security { internal static class StandInNamespaceMarker { } }
namespace GeneXus.WebComponents { internal static class StandInNamespaceMarker { } }
namespace GeneXus.Data.NTier.ADO { internal static class StandInNamespaceMarker { } }
