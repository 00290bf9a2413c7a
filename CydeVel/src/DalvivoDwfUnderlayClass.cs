/*
 * Declares a managed wrapper for a COM object that has no managed bodies at all: every member is
 * an extern marked InternalCall, so the runtime forwards each call to the native object behind the
 * wrapper. Public members carry DispIds for late-bound dispatch and cover the entity operations
 * (extended data, copies, transforms, bounding box, intersection and clipping), while the explicit
 * IDalvivoDwfUnderlay members add the property surface. Strings cross as BSTRs, points and other
 * loose values as VARIANTs, and returned objects as IDispatch or typed interface pointers. A
 * failing HRESULT from the native side reaches the caller as a managed exception, not as a return
 * code.
 */
namespace CydeVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because of ComImport with this Guid, constructing the class asks COM to create the object
    /// with that CLSID, so creation works only where COM can resolve it. ClassInterfaceType.None
    /// means no class interface is generated. The ComSourceInterfaces string is a NUL-separated
    /// list naming the event source, which is what IDalvivoObjectEvents_Event connects to.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("CydeVel.IDalvivoObjectEvents\0\0"), Guid("B8E04FA2-2C8E-4EAE-873C-9ECC978E1628"), ComImport]
    public class DalvivoDwfUnderlayClass : IDalvivoUnderlay, DalvivoDwfUnderlay, IDalvivoObjectEvents_Event, IDalvivoDwfUnderlay
    {
        /// <summary>
        /// AppName goes in as a BSTR, and both out VARIANTs are filled by the native side, so their
        /// element shape is set there, not by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x402)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Takes the type and value VARIANTs as inputs, the reverse direction of GetXData's outs;
        /// marshalling only wraps them and does not check that the two agree.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x403)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        /// <summary>
        /// Takes no arguments and returns nothing, so the only sign of failure is an exception from
        /// a failing HRESULT.
        /// </summary>
        [DispId(0x404), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// Returns a typed interface pointer rather than IDispatch, so the result can be used
        /// directly as DalvivoDictionary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x409)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DalvivoDictionary GetExtensionDictionary();
        /// <summary>
        /// FHidden hides Erase from type-library browsers only; it is still callable through this
        /// class.
        /// </summary>
        [DispId(0x475), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Erase();
        /// <summary>
        /// Returns a VARIANT whose contents the caller must inspect; the counts and angle cross
        /// unchanged as int and double.
        /// </summary>
        [DispId(0x505), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        /// <summary>
        /// Three int counts and three double distances pass by value in this order, so swapping
        /// rows and columns at a call site compiles without complaint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x506)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        /// <summary>
        /// Without a MarshalAs, the flag crosses using the COM interop default for bool, a
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(0x507), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// The result is typed only as IDispatch, so the caller casts it to the interface it
        /// expects or uses late binding.
        /// </summary>
        [DispId(0x508), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Copy();
        /// <summary>
        /// Both points travel as VARIANTs built from whatever managed objects the caller passes.
        /// </summary>
        [DispId(0x509), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        /// <summary>
        /// RotationAngle is a plain double; no unit conversion happens on the managed side.
        /// </summary>
        [DispId(0x50a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        /// <summary>
        /// The two points and the angle are passed unchanged in declaration order.
        /// </summary>
        [DispId(0x50b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        /// <summary>
        /// Like Copy, the returned object comes back as IDispatch and needs a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50c)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        /// <summary>
        /// The third point is passed the same way as the first two, each as its own VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50d)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        /// <summary>
        /// ScaleFactor is a plain double passed by value; nothing on this side checks it.
        /// </summary>
        [DispId(0x50e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The matrix travels as one VARIANT, so its layout is decided entirely by the native
        /// implementation.
        /// </summary>
        [DispId(0x50f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        /// <summary>
        /// Update takes no arguments and returns nothing.
        /// </summary>
        [DispId(0x510), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        /// <summary>
        /// Both corners come back through out VARIANTs in one call, so the caller receives them
        /// together.
        /// </summary>
        [DispId(0x511), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// IntersectObject is marshalled as IDispatch, so the argument must expose IDispatch to
        /// COM; the GcExtendOption value crosses as its underlying integer.
        /// </summary>
        [DispId(0x512), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] GcExtendOption option);
        /// <summary>
        /// The single boundary argument is wrapped as a VARIANT; the explicit interface version
        /// below has the same signature.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClipBoundary([In, MarshalAs(UnmanagedType.Struct)] object boundry);
        /// <summary>
        /// Explicit interface implementations from here down share their native entry points with
        /// the public members above, so they are reachable only through an IDalvivoDwfUnderlay
        /// reference.
        /// </summary>
        extern string IDalvivoDwfUnderlay.Handle { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Handle and ObjectName are read-only BSTR getters with no managed storage behind them.
        /// </summary>
        extern string IDalvivoDwfUnderlay.ObjectName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Same signature as the public GetXData, so a call through an IDalvivoDwfUnderlay
        /// reference lands here instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDalvivoDwfUnderlay.GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDalvivoDwfUnderlay.SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDalvivoDwfUnderlay.Delete();
        /// <summary>
        /// ObjectID is a read-only 64-bit value.
        /// </summary>
        extern long IDalvivoDwfUnderlay.ObjectID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Application is returned as IDispatch, so callers cast it before typed use.
        /// </summary>
        extern object IDalvivoDwfUnderlay.Application { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// Database is hidden from browsers but still returns a typed DalvivoDatabase pointer.
        /// </summary>
        extern DalvivoDatabase IDalvivoDwfUnderlay.Database { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// HasExtensionDictionary is a read-only flag, separate from the GetExtensionDictionary
        /// call below.
        /// </summary>
        extern bool IDalvivoDwfUnderlay.HasExtensionDictionary { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern DalvivoDictionary IDalvivoDwfUnderlay.GetExtensionDictionary();
        /// <summary>
        /// OwnerID has the same 64-bit type as ObjectID, and Document returns IDispatch like
        /// Application.
        /// </summary>
        extern long IDalvivoDwfUnderlay.OwnerID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern object IDalvivoDwfUnderlay.Document { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void IDalvivoDwfUnderlay.Erase();
        /// <summary>
        /// TrueColor is read and written as an interface pointer, so the setter hands the native
        /// side a DalvivoAcCmColor object rather than a number.
        /// </summary>
        extern DalvivoAcCmColor IDalvivoDwfUnderlay.TrueColor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Layer and Linetype are read and written as BSTR strings.
        /// </summary>
        extern string IDalvivoDwfUnderlay.Layer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IDalvivoDwfUnderlay.Linetype { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// ComAliasName records the type-library typedef name (DALVIVO_NOUNITS, a plain double) for
        /// tooling; marshalling is an ordinary double.
        /// </summary>
        [ComAliasName("CydeVel.DALVIVO_NOUNITS")]
        extern double IDalvivoDwfUnderlay.LinetypeScale { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("CydeVel.DALVIVO_NOUNITS")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("CydeVel.DALVIVO_NOUNITS")] set; }
        /// <summary>
        /// Visible is a separate property from UnderlayVisibility further down; each has its own
        /// getter and setter.
        /// </summary>
        extern bool IDalvivoDwfUnderlay.Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// This and the following explicit methods repeat the public signatures exactly, so both
        /// routes reach the same kind of native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IDalvivoDwfUnderlay.ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IDalvivoDwfUnderlay.ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDalvivoDwfUnderlay.Highlight([In] bool HighlightFlag);
        /// <summary>
        /// As with the public Copy, the result is typed as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IDalvivoDwfUnderlay.Copy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDalvivoDwfUnderlay.Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDalvivoDwfUnderlay.Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDalvivoDwfUnderlay.Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        /// <summary>
        /// The explicit Mirror and Mirror3D also return IDispatch objects that need a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IDalvivoDwfUnderlay.Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IDalvivoDwfUnderlay.Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDalvivoDwfUnderlay.ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDalvivoDwfUnderlay.TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDalvivoDwfUnderlay.Update();
        /// <summary>
        /// The explicit GetBoundingBox fills the same pair of out VARIANTs as the public one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDalvivoDwfUnderlay.GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IDalvivoDwfUnderlay.IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] GcExtendOption option);
        /// <summary>
        /// PlotStyleName is a settable BSTR property.
        /// </summary>
        extern string IDalvivoDwfUnderlay.PlotStyleName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Lineweight uses the DALVIVO_LWEIGHT enum, so values cross as its underlying integer.
        /// </summary>
        [ComAliasName("CydeVel.DALVIVO_LWEIGHT")]
        extern DALVIVO_LWEIGHT IDalvivoDwfUnderlay.Lineweight { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("CydeVel.DALVIVO_LWEIGHT")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("CydeVel.DALVIVO_LWEIGHT")] set; }
        /// <summary>
        /// Transparency is exchanged as a string, not as a number.
        /// </summary>
        extern string IDalvivoDwfUnderlay.EntityTransparency { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern DalvivoHyperlinks IDalvivoDwfUnderlay.Hyperlinks { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern string IDalvivoDwfUnderlay.Material { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// EntityName and EntityType are hidden, read-only getters.
        /// </summary>
        extern string IDalvivoDwfUnderlay.EntityName { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern int IDalvivoDwfUnderlay.EntityType { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }
        /// <summary>
        /// The lowercase color property is hidden and exchanged as the DALVIVO_COLOR enum, distinct
        /// from the TrueColor interface above.
        /// </summary>
        [ComAliasName("CydeVel.DALVIVO_COLOR")]
        extern DALVIVO_COLOR IDalvivoDwfUnderlay.color { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: ComAliasName("CydeVel.DALVIVO_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In, ComAliasName("CydeVel.DALVIVO_COLOR")] set; }
        /// <summary>
        /// Contrast and Fade are plain ints with no range check on the managed side; any limits are
        /// enforced natively.
        /// </summary>
        extern int IDalvivoDwfUnderlay.Contrast { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern int IDalvivoDwfUnderlay.Fade { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Position is read and written as a VARIANT, so the caller chooses what object to pass.
        /// </summary>
        extern object IDalvivoDwfUnderlay.Position { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Rotation carries the DALVIVO_ANGLE alias; the value goes across as a double in the
        /// application's angle units.
        /// </summary>
        [ComAliasName("CydeVel.DALVIVO_ANGLE")]
        extern double IDalvivoDwfUnderlay.Rotation { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("CydeVel.DALVIVO_ANGLE")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("CydeVel.DALVIVO_ANGLE")] set; }
        /// <summary>
        /// Width and Height are separate settable doubles, with no managed code tying them to
        /// ScaleFactor.
        /// </summary>
        extern double IDalvivoDwfUnderlay.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern double IDalvivoDwfUnderlay.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// UnderlayName and ItemName are both settable BSTRs.
        /// </summary>
        extern string IDalvivoDwfUnderlay.UnderlayName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IDalvivoDwfUnderlay.ItemName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern bool IDalvivoDwfUnderlay.Monochrome { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IDalvivoDwfUnderlay.AdjustForBackground { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Explicit counterpart of the public ClipBoundary, with the same VARIANT argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDalvivoDwfUnderlay.ClipBoundary([In, MarshalAs(UnmanagedType.Struct)] object boundry);
        /// <summary>
        /// ScaleFactor carries the same alias as LinetypeScale and also crosses as a double.
        /// </summary>
        [ComAliasName("CydeVel.DALVIVO_NOUNITS")]
        extern double IDalvivoDwfUnderlay.ScaleFactor { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("CydeVel.DALVIVO_NOUNITS")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("CydeVel.DALVIVO_NOUNITS")] set; }
        /// <summary>
        /// File is read and written as a BSTR string.
        /// </summary>
        extern string IDalvivoDwfUnderlay.File { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern bool IDalvivoDwfUnderlay.UnderlayVisibility { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// ClippingEnabled is a flag independent of the ClipBoundary call.
        /// </summary>
        extern bool IDalvivoDwfUnderlay.ClippingEnabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// The GcUnderlayLayerOverrideType value crosses as its underlying integer in both
        /// directions.
        /// </summary>
        extern GcUnderlayLayerOverrideType IDalvivoDwfUnderlay.UnderlayLayerOverrideApplied { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
