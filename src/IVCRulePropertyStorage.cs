/*
 * Declares a COM interface that reads one evaluated property value by its name, with both the name
 * and the result passed as BSTR.
 */
namespace Microsoft.VisualStudio.VCProjectEngine
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("E642C68E-B883-4F4F-B946-787A07FB3975")]
    [System.Runtime.InteropServices.TypeIdentifier]
    public interface IVCRulePropertyStorage
    {
        /// <summary>
        /// Calls bind by vtable position, so adding members before this one or reordering them
        /// would change which native method is reached.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetEvaluatedPropertyValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPropertyName);
    }
}
