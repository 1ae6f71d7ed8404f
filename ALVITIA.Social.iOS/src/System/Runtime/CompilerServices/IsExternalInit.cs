/*
 * Supplies the type the C# compiler needs for init accessors when the target framework lacks it.
 */
using System.ComponentModel;

namespace System.Runtime.CompilerServices
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class IsExternalInit
	{
	}
}
