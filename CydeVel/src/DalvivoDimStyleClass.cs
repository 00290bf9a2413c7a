/*
 * Exposes a COM-created object with the same shared members, at the same DispIds, as the other
 * classes here, plus CopyFrom. Each method is an extern stub that the runtime forwards to the COM
 * object.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace CydeVel
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("CydeVel.IDalvivoObjectEvents\0\0")]
    [Guid("67211CB3-E07C-4585-B521-CD8F5840BD8D")]
    public class DalvivoDimStyleClass : IDalvivoDimStyle, DalvivoDimStyle, IDalvivoObjectEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [Out][MarshalAs(UnmanagedType.Struct)] out object XDataType, [Out][MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        public virtual extern void Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DalvivoDictionary GetExtensionDictionary();

        [DispId(1141)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Erase();

        /// <summary>
        /// CopyFrom takes its source as an IDispatch pointer, so any COM object compiles as an
        /// argument and the COM side decides whether to accept it. DispId 2 here does not clash
        /// with DispId 2 on the collection class, because dispatch IDs are scoped per interface.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyFrom([In][MarshalAs(UnmanagedType.IDispatch)] object StyleSource);
    }
}
