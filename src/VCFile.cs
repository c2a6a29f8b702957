/*
 * Declares a COM interface for a project file. It extends VCProjectItem and adds access to the
 * file's settings for each configuration.
 */
namespace Microsoft.VisualStudio.VCProjectEngine
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("6EB8DCB9-F64B-471E-A295-14A41E3C099F")]
    [System.Runtime.InteropServices.TypeIdentifier]
    public interface VCFile : Microsoft.VisualStudio.VCProjectEngine.VCProjectItem
    {
        /// <summary>
        /// The value is returned as an untyped IDispatch object, so a caller has to cast it before
        /// use. A cast succeeds only if the object answers for the target interface's GUID.
        /// </summary>
        [System.Runtime.InteropServices.DispId(400)]
        object FileConfigurations
        {
            [System.Runtime.InteropServices.DispId(400)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
