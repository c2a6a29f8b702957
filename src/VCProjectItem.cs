namespace Microsoft.VisualStudio.VCProjectEngine
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Base interface of the items of a C++ project, such as VCProject and VCFile. It declares no
    /// members here; the GUID makes it the engine's own type.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("60DDDAB8-1862-477F-8995-BB83FB33FCDA")]
    [System.Runtime.InteropServices.TypeIdentifier]
    public interface VCProjectItem
    {
    }
}
