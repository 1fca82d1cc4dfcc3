/*
 * Stand-in for the host's native side: the namespaces of the host's native libraries and of the
 * toolkit's native kernel wrappers (and the C++/CLI runtime's Microsoft.VisualC) that files of 006 import and whose types the native build
 * would have provided.
 */
namespace DotNetArx { }
namespace DotNetArxEbool { }
namespace IcCoreLibNet.Utilities { }
namespace IcEdSelectionSetDef { }
namespace Teigha.Core { }
namespace Teigha.Customization { }
namespace Teigha.Visualize { }
namespace Microsoft.VisualC { }
