/*
 * Supplies the marker type that C# init accessors and records require.
 */
namespace System.Runtime.CompilerServices;

using System.ComponentModel;

[EditorBrowsable(EditorBrowsableState.Never)]
internal class IsExternalInit
{
}
