/*
 * Declares a COM interface for a solution context, through which managed code reads and sets its
 * configuration name and reads its platform name. Calls go through COM interop to the implementing
 * object, and each string crosses as a BSTR.
 */
namespace EnvDTE
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("FC6A1A82-9C8A-47BB-A046-6E965DF5A99B")]
    [System.Runtime.InteropServices.TypeIdentifier]
    public interface SolutionContext
    {
        /// <summary>
        /// The getter and setter share DispId 4, so late-bound get and set reach the same property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        string ConfigurationName
        {
            [System.Runtime.InteropServices.DispId(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(4)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// This property is read-only because no setter is declared, so assigning it does not
        /// compile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        string PlatformName
        {
            [System.Runtime.InteropServices.DispId(5)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

    }
}
