/*
 * Declares the managed view of a dual COM interface for a light object, so .NET code can drive it
 * through a runtime callable wrapper. No member has a managed body: the runtime forwards each call
 * to the COM object, through vtable slots in declaration order for early binding or by DispId
 * through IDispatch for late binding. Points, vectors, matrices and extended data cross as
 * VARIANTs and surface as object, strings cross as BSTRs and plain bool as VARIANT_BOOL. Nothing
 * is cached on the managed side, so every property get or set is a round trip to the COM object.
 */
namespace CydeVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the IID the runtime passes to QueryInterface when a wrapper is cast to this
    /// interface, and a failed query throws InvalidCastException. Because the interface is
    /// ComImport, vtable slots follow the order members are declared here, so reordering or
    /// inserting members misroutes early-bound calls even when DispIds stay correct.
    /// </summary>
    [Guid("2B8F45C4-3CE8-482C-918E-ECD39EC2B86D"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDalvivoLight2 : IDalvivoLight
    {
        /// <summary>
        /// AppName goes in as a BSTR and both outputs come back as VARIANTs converted to object; an
        /// empty VARIANT becomes null and a SAFEARRAY becomes a managed array, so callers must
        /// check and cast each output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x402)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Managed values are converted to VARIANTs on the way in, so a double[] becomes a
        /// SAFEARRAY of doubles and a short[] a SAFEARRAY of 2-byte integers; the array element
        /// type chosen by the caller is what the COM side receives.
        /// </summary>
        [DispId(0x403), MethodImpl(MethodImplOptions.InternalCall)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        /// <summary>
        /// Delete and the hidden Erase below carry different DispIds, so they are separate calls on
        /// the COM side and not aliases of each other.
        /// </summary>
        [DispId(0x404), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// The dictionary comes back as a typed interface pointer rather than IDispatch, so the
        /// runtime casts it to DalvivoDictionary.
        /// </summary>
        [DispId(0x409), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DalvivoDictionary GetExtensionDictionary();
        /// <summary>
        /// FHidden only hides this member from type browsers; it stays callable early-bound and
        /// late-bound.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x475), MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();
        /// <summary>
        /// The result is a VARIANT converted to object, so the caller casts it to whatever shape
        /// the COM side returns; CenterPoint is converted to a VARIANT the same way SetXData
        /// converts its inputs.
        /// </summary>
        [DispId(0x505), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        /// <summary>
        /// The six arguments are passed by value in this exact order; swapping two int or two
        /// double parameters still compiles but sends rows, columns and levels to the wrong slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x506)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        /// <summary>
        /// The bool is sent as a VARIANT_BOOL, where true is -1 and false is 0.
        /// </summary>
        [DispId(0x507), MethodImpl(MethodImplOptions.InternalCall)]
        void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// The returned IDispatch pointer is wrapped in a new runtime callable wrapper; casting it
        /// to a typed interface triggers a QueryInterface on the new object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x508)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        /// <summary>
        /// Both points are passed as VARIANTs and are not changed by the call.
        /// </summary>
        [DispId(0x509), MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [DispId(0x50a), MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50b)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        /// <summary>
        /// Unlike Move, Rotate and Rotate3D, this returns an IDispatch object, which the caller
        /// receives as a separate wrapper from the one it called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50c)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        /// <summary>
        /// Takes three VARIANT points where Mirror takes two; the lowercase point3 name matters
        /// only to callers that use named arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50d)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50e)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The matrix travels as a single VARIANT, so a managed multidimensional double array
        /// becomes a multidimensional SAFEARRAY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50f)]
        void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [DispId(0x510), MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        /// <summary>
        /// Both corners come back as out VARIANTs converted to object; an empty VARIANT yields
        /// null.
        /// </summary>
        [DispId(0x511), MethodImpl(MethodImplOptions.InternalCall)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// IntersectObject is marshaled as IDispatch, so the argument must expose IDispatch or
        /// marshaling fails; the enum option crosses as its underlying integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x512)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] GcExtendOption option);

        /// <summary>
        /// Read-only, so assigning Handle does not compile; the getter returns a new managed string
        /// copied from the BSTR on each call.
        /// </summary>
        [DispId(0x400)]
        string Handle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x401)]
        string ObjectName { [DispId(0x401), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// C# long is 64 bits, so this identifier crosses as an 8-byte integer.
        /// </summary>
        [DispId(0x405)]
        long ObjectID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x405)] get; }

        /// <summary>
        /// Returned as a plain IDispatch object, unlike Database, which is marshaled as a typed
        /// interface pointer.
        /// </summary>
        [DispId(0x406)]
        object Application { [DispId(0x406), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// Hidden from type browsers but callable; the typed return means the runtime wraps the
        /// pointer and casts it to DalvivoDatabase.
        /// </summary>
        [DispId(0x407)]
        DalvivoDatabase Database { [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x407), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Arrives as a VARIANT_BOOL converted to bool.
        /// </summary>
        [DispId(0x408)]
        bool HasExtensionDictionary { [DispId(0x408), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x40a)]
        long OwnerID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40a)] get; }

        [DispId(0x40b)]
        object Document { [DispId(0x40b), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// Get and set share DispId 0x516 and are told apart by the invoke kind, property get or
        /// property put; the setter passes the color object's interface pointer, not a copy.
        /// </summary>
        [DispId(0x516)]
        DalvivoAcCmColor TrueColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x516)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(0x516), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x501)]
        string Layer { [DispId(0x501), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x501), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x502)]
        string Linetype { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x502)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x502)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// ComAliasName only records the type library alias; at run time the value still crosses as
        /// a plain 8-byte double.
        /// </summary>
        [ComAliasName("CydeVel.DALVIVO_NOUNITS"), DispId(0x503)]
        double LinetypeScale { [DispId(0x503), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("CydeVel.DALVIVO_NOUNITS")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x503)] [param: In, ComAliasName("CydeVel.DALVIVO_NOUNITS")] set; }

        [DispId(0x504)]
        bool Visible { [DispId(0x504), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x504)] [param: In] set; }

        [DispId(0x515)]
        DalvivoHyperlinks Hyperlinks { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x515)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x577)]
        string Material { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x577)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x577), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x513)]
        string PlotStyleName { [DispId(0x513), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x513), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The alias does not change marshaling; the enum crosses as its underlying integer.
        /// </summary>
        [ComAliasName("CydeVel.DALVIVO_LWEIGHT"), DispId(0x514)]
        DALVIVO_LWEIGHT Lineweight { [DispId(0x514), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("CydeVel.DALVIVO_LWEIGHT")] get; [DispId(0x514), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("CydeVel.DALVIVO_LWEIGHT")] set; }

        [DispId(0x579)]
        string EntityTransparency { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x579)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x579)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x575)]
        string EntityName { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x575)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x576)]
        int EntityType { [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(0x576)] get; }

        /// <summary>
        /// Hidden, and its DispId 0x500 is distinct from TrueColor at 0x516 and LColor at 9, so the
        /// three are separate COM members.
        /// </summary>
        [ComAliasName("CydeVel.DALVIVO_COLOR"), DispId(0x500)]
        DALVIVO_COLOR color { [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(0x500)] [return: ComAliasName("CydeVel.DALVIVO_COLOR")] get; [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(0x500)] [param: In, ComAliasName("CydeVel.DALVIVO_COLOR")] set; }

        /// <summary>
        /// The light-specific members use small DispIds starting at 1, a range kept separate from
        /// the 0x400 and 0x500 DispIds above, so late-bound callers cannot confuse the two groups.
        /// </summary>
        [DispId(1)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(2)]
        string LightType { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(4)]
        bool Status { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(5)]
        bool Shadows { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }

        /// <summary>
        /// Like FallOff below, the DALVIVO_ANGLE alias is metadata only; the value crosses as an
        /// 8-byte double with no conversion.
        /// </summary>
        [DispId(6), ComAliasName("CydeVel.DALVIVO_ANGLE")]
        double HotSpot { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: ComAliasName("CydeVel.DALVIVO_ANGLE")] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("CydeVel.DALVIVO_ANGLE")] set; }

        [ComAliasName("CydeVel.DALVIVO_ANGLE"), DispId(7)]
        double FallOff { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: ComAliasName("CydeVel.DALVIVO_ANGLE")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In, ComAliasName("CydeVel.DALVIVO_ANGLE")] set; }

        [DispId(8), ComAliasName("CydeVel.DALVIVO_NOUNITS")]
        double Intensity { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: ComAliasName("CydeVel.DALVIVO_NOUNITS")] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("CydeVel.DALVIVO_NOUNITS")] set; }

        /// <summary>
        /// Uses DispId 9 and is a different member from TrueColor; the setter passes the interface
        /// pointer of the given color object.
        /// </summary>
        [DispId(9)]
        DalvivoAcCmColor LColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(10)]
        bool PlotGlyph { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In] set; }

        /// <summary>
        /// Each get converts a fresh VARIANT, so changing elements of a returned array does not
        /// change the light; the modified array must be assigned back to take effect.
        /// </summary>
        [DispId(11)]
        object Position { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// Same rule as Position: read, modify and assign back, since the getter's result is a
        /// copy.
        /// </summary>
        [DispId(12)]
        object Target { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(13)]
        string AttenuationType { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(14)]
        bool UseLimits { [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] get; [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// StartLimit and EndLimit carry no alias and cross as plain doubles, independent of the
        /// UseLimits flag at the interface level.
        /// </summary>
        [DispId(15)]
        double StartLimit { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] get; [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x10)]
        double EndLimit { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [param: In] set; }

        [DispId(0x11)]
        string ShadowType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x12)]
        string MapSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A 4-byte integer passed by value with no alias or range attribute on the managed side.
        /// </summary>
        [DispId(0x13)]
        int Softness { [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// FromVector and ToVector are VARIANT properties like Position, so each returned value is
        /// a fresh copy that must be assigned back after editing.
        /// </summary>
        [DispId(20)]
        object FromVector { [DispId(20), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(20), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(0x15)]
        object ToVector { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// Each component is its own property and its own round trip, so setting X, Y and Z takes
        /// three separate COM calls.
        /// </summary>
        [DispId(0x16)]
        double SourceVectorX { [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Works like SourceVectorX, as a separate round trip for the Y component.
        /// </summary>
        [DispId(0x17)]
        double SourceVectorY { [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Works like SourceVectorX, as a separate round trip for the Z component.
        /// </summary>
        [DispId(0x18)]
        double SourceVectorZ { [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
