/*
 * Declares a COM interface for a project. It extends VCProjectItem and hands out the project's
 * active configuration as a typed VCConfiguration.
 */
namespace Microsoft.VisualStudio.VCProjectEngine
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("DBF177F2-06DB-4A47-8AAD-C8E12BFD6C86")]
    [System.Runtime.InteropServices.TypeIdentifier]
    public interface VCProject : Microsoft.VisualStudio.VCProjectEngine.VCProjectItem
    {
        /// <summary>
        /// Late-bound callers must use this same DispId. The result is marshaled as an interface
        /// pointer, so Tools, Rules and Evaluate can be reached on it without a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809432)]
        Microsoft.VisualStudio.VCProjectEngine.VCConfiguration ActiveConfiguration
        {
            [System.Runtime.InteropServices.DispId(1610809432)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
