/*
 * Stand-in for the host's native side: the C++/CLI attribute namespaces that files of 010 import
 * and whose attribute classes the compiler of the native toolkit would have emitted.
 */
namespace vc.cppcli.attributes.je { }
namespace vc.cppcli.attributes.jg { }
namespace vc.cppcli.attributes.ld { }
namespace vc.cppcli.attributes.md { }
namespace vc.cppcli.attributes.ng { }
namespace vc.cppcli.attributes.rv { }
namespace vc.cppcli.attributes.sd { }
