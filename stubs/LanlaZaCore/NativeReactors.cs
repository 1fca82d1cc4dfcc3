/*
 * Stand-in for the host's native side: the native reactor, filter and guard objects that the
 * module's callbacks (006 Module1) receive by pointer. They stay opaque.
 */
namespace LanlaZa.ApplicationServices
{
	internal struct EditorReactors { }
}

namespace LanlaZa.ApplicationServices.Core
{
	internal struct AppEditorReactors { }
	internal struct AppActivityTypeReactor { }
}

namespace LanlaZa.EditorInput
{
	internal struct IcTypedValueConverter { }
	internal struct MakeSafeCurrentEditor { }
	internal struct MakeSafeCurrentPromptSelectionOptions { }
	internal struct InputPointFilter { }
	internal struct InputPointMonitor { }
	internal struct InputSelectionFilter { }
}
