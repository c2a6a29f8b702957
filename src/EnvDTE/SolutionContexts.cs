/*
 * Declares an enumerable COM collection of SolutionContext objects that callers reach by index
 * through Item.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace EnvDTE
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("0685B546-FB84-4917-AB98-98D40F892D61")]
    [System.Reflection.DefaultMember("Item")]
    [System.Runtime.InteropServices.TypeIdentifier]
    public interface SolutionContexts : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 is the COM default member and matches DefaultMember on the type, so a
        /// default-value call on the collection reaches Item. The index crosses as a VARIANT, so
        /// the implementing object decides which kinds of index it accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        SolutionContext Item([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
    }
}
