using System.ComponentModel;

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Enables the use of init-only setters on this target framework.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class IsExternalInit
    {
    }
}
