/*
 * Declares a COM interface that exposes only a tool's name, so an untyped tool object can be cast
 * to it to read toolName.
 */
namespace Microsoft.VisualStudio.VCProjectEngine
{
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [System.Runtime.InteropServices.ComImport]
    [System.Reflection.DefaultMember("toolName")]
    [System.Runtime.InteropServices.Guid("023DE234-7E71-4FD3-9D29-F82EDFDCE51D")]
    [System.Runtime.InteropServices.TypeIdentifier]
    public interface VCNMakeTool
    {
        /// <summary>
        /// This read-only property uses DispId 0 to make it the default member, matching
        /// DefaultMember on the type, so late-bound access to the object's value yields this name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        string toolName
        {
            [System.Runtime.InteropServices.DispId(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
