/*
 * Declares a COM interface for one project configuration. It hands out the configuration's tools
 * as an untyped IDispatch object and its rules as an IVCCollection, evaluates strings against the
 * configuration, and reads or sets the build log file path. Because Tools is typed as object, a
 * caller has to cast it before use. Such a cast succeeds only if the COM object answers for the
 * target interface's GUID.
 */
namespace Microsoft.VisualStudio.VCProjectEngine
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("921DD76B-A230-4028-8DAE-7FC88A605676")]
    [System.Runtime.InteropServices.TypeIdentifier]
    public interface VCConfiguration
    {
        /// <summary>
        /// The value is typed as object and marshaled as IDispatch, so nothing here promises a
        /// collection type, and the caller decides the cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(707)]
        object Tools
        {
            [System.Runtime.InteropServices.DispId(707)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Sends the input string to the configuration and returns the evaluated result as a BSTR.
        /// The implementing object alone decides what the input expands to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(709)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string Evaluate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string In);
        /// <summary>
        /// Both accessors share DispId 760, so late-bound get and set reach one property. The
        /// setter passes its string in only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(760)]
        string BuildLogFile
        {
            [System.Runtime.InteropServices.DispId(760)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(760)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Unlike Tools, this value comes back already typed as IVCCollection and marshaled as an
        /// interface pointer, so it can be enumerated or indexed directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(781)]
        IVCCollection Rules
        {
            [System.Runtime.InteropServices.DispId(781)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

    }
}
