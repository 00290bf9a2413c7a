/*
 * Presents a COM collection object to managed code: Item indexes it, Add takes a name, and
 * GetEnumerator lets foreach walk it. The runtime forwards every call to the COM object, and the
 * shared members at the top use the same DispIds as the other classes.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace CydeVel
{
    /// <summary>
    /// DefaultMember names Item, and Item's DispId 0 is the COM default value member, so late-bound
    /// callers can index the object directly without naming Item.
    /// </summary>
    [DefaultMember("Item")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("CydeVel.IDalvivoObjectEvents\0\0")]
    [Guid("187BD9EB-18F0-40A0-BEA1-4B53AE20A161")]
    public class DalvivoDimStylesClass : IDalvivoDimStyles, DalvivoDimStyles, IDalvivoObjectEvents_Event, global::System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [Out][MarshalAs(UnmanagedType.Struct)] out object XDataType, [Out][MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

        [DispId(1028)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DalvivoDictionary GetExtensionDictionary();

        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Erase();

        /// <summary>
        /// Index is passed as a VARIANT, so the COM side receives whatever value the caller boxes
        /// into object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DalvivoDimStyle Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// DispId -4 is the standard enumerator ID. The custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator, which lets the class satisfy IEnumerable and work with
        /// foreach. FRestricted and FHidden keep the member out of browsers and scripting.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DalvivoDimStyle Add([In][MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
