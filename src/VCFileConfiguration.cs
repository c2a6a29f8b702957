/*
 * Declares a COM interface for one file's settings under one configuration: the tool applied to
 * the file, whether the file is left out of the build, and string evaluation. Tool is exchanged as
 * an untyped IDispatch object in both directions. Readers therefore cast the result to a tool
 * interface, and whatever object a writer passes is handed over as a dispatch pointer.
 */
namespace Microsoft.VisualStudio.VCProjectEngine
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("78875336-DFD3-4958-8296-E770BC369404")]
    [System.Runtime.InteropServices.TypeIdentifier]
    public interface VCFileConfiguration
    {
        /// <summary>
        /// The getter and setter both use DispId 500 and marshal as IDispatch, so late-bound and
        /// early-bound access reach the same property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(500)]
        object Tool
        {
            [System.Runtime.InteropServices.DispId(500)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(500)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// This bool has no MarshalAs attribute, so it crosses as a VARIANT_BOOL, which is the COM
        /// interop default. Both accessors share DispId 501.
        /// </summary>
        [System.Runtime.InteropServices.DispId(501)]
        bool ExcludedFromBuild
        {
            [System.Runtime.InteropServices.DispId(501)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(501)]
            [param: System.Runtime.InteropServices.In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Evaluates the input against this file configuration rather than against the project-wide
        /// VCConfiguration, with input and result passed as BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(513)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string Evaluate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrIn);
    }
}
