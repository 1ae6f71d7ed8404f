/*
 * Supplies the marker type that C# init-only setters need on this target.
 */
using System.ComponentModel;

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Keeps this helper out of editor completion lists.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class IsExternalInit
    {
    }
}
