/*
 * Declaring this type lets C# init accessors and records compile on frameworks lacking it.
 */
using System.ComponentModel;

namespace System.Runtime.CompilerServices;

[EditorBrowsable(EditorBrowsableState.Never)]
internal class IsExternalInit { }
