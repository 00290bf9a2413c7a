/*
 * Declares a COM dual interface through which managed code reads and changes a light object that
 * lives in the native host. No member has a managed body: every accessor and method is marked
 * InternalCall with runtime code type, so the CLR forwards each call through COM interop.
 * Early-bound calls go through vtable slots, which follow declaration order. Late-bound calls go
 * through IDispatch using the DispId on each member. Strings cross as BSTR, arguments marked
 * Struct cross as VARIANT, and object results marked IDispatch come back as late-bound COM
 * objects. The generic object and entity members, numbered from 0x400 upward, come first; the
 * light members, numbered from 1 to 0x29, follow.
 */
namespace CydeVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID used when a runtime-callable wrapper is cast to this type; if
    /// the native object does not answer that ID, the cast throws InvalidCastException. FDual means
    /// callers may use either the vtable or IDispatch. FNonExtensible tells dispatch clients that
    /// no members are added at run time beyond those listed here.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("0370B70A-6C67-45FD-A247-B2457AEE6ABC")]
    public interface IDalvivoLight3 : IDalvivoLight2
    {
        /// <summary>
        /// The generic members start here and are declared again even though the interface derives
        /// from IDalvivoLight2. A ComImport interface builds its vtable only from the members it
        /// declares itself, in order, after the IDispatch slots. Inserting, removing or reordering
        /// any member below shifts every later slot, and early-bound calls would then reach the
        /// wrong native function.
        /// </summary>
        [DispId(0x400)]
        string Handle { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400)] get; }

        /// <summary>
        /// Read-only, with no setter slot, so assigning to it from managed code will not compile.
        /// </summary>
        [DispId(0x401)]
        string ObjectName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x401)] get; }

        /// <summary>
        /// Both results come back as VARIANTs through out parameters. The caller must inspect their
        /// runtime types, because nothing on the managed side fixes their shape. AppName is passed
        /// in as a BSTR.
        /// </summary>
        [DispId(0x402), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Takes a type and value pair as VARIANT inputs, matching the two outputs of GetXData, but
        /// unlike GetXData it takes no application name.
        /// </summary>
        [DispId(0x403), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        /// <summary>
        /// Acts on the native object directly; the managed wrapper stays reachable afterwards, and
        /// any later behaviour of its calls is up to the native side.
        /// </summary>
        [DispId(0x404), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();

        /// <summary>
        /// C# long is 64 bits wide, so the native getter must return a 64-bit value. Declaring it
        /// as int would misread the returned data.
        /// </summary>
        [DispId(0x405)]
        long ObjectID { [DispId(0x405), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Marshalled as IDispatch, so managed code receives an untyped COM object and must cast it
        /// or call it late-bound.
        /// </summary>
        [DispId(0x406)]
        object Application { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x406)] get; }

        /// <summary>
        /// FHidden only hides the property from type-library browsers and IntelliSense; it remains
        /// callable through both the vtable and IDispatch.
        /// </summary>
        [DispId(0x407)]
        DalvivoDatabase Database { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x407), TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }

        [DispId(0x408)]
        bool HasExtensionDictionary { [DispId(0x408), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Returns a typed interface pointer rather than IDispatch, so the result can be used
        /// early-bound without a cast.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x409)]
        DalvivoDictionary GetExtensionDictionary();

        /// <summary>
        /// Same 64-bit width rule as ObjectID.
        /// </summary>
        [DispId(0x40a)]
        long OwnerID { [DispId(0x40a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Like Application, it arrives as an IDispatch object without a static type.
        /// </summary>
        [DispId(0x40b)]
        object Document { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(0x40b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// DispId 0x475 sits between 0x40b and 0x516 here. The numbers do not set slot order,
        /// declaration order does, so this member must keep its position even though its DispId is
        /// out of numeric sequence.
        /// </summary>
        [DispId(0x475), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Erase();

        /// <summary>
        /// TrueColor (0x516) is declared before Layer (0x501). Sorting members by DispId would move
        /// its slot and break early-bound calls, so the declared order must be kept. It has both a
        /// getter and a setter, which take two consecutive vtable slots, getter first.
        /// </summary>
        [DispId(0x516)]
        DalvivoAcCmColor TrueColor { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x516)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x516)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// The layer is passed by name as a BSTR in both directions.
        /// </summary>
        [DispId(0x501)]
        string Layer { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x501), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x501), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x502)]
        string Linetype { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x502)] get; [DispId(0x502), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// ComAliasName only records the type-library alias on the property and on each accessor;
        /// the value still marshals as a plain double.
        /// </summary>
        [DispId(0x503), ComAliasName("CydeVel.DALVIVO_NOUNITS")]
        double LinetypeScale { [return: ComAliasName("CydeVel.DALVIVO_NOUNITS")] [DispId(0x503), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x503), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("CydeVel.DALVIVO_NOUNITS")] set; }

        /// <summary>
        /// Managed bool marshals as VARIANT_BOOL by default in COM calls, so true and false cross
        /// as the COM boolean values.
        /// </summary>
        [DispId(0x504)]
        bool Visible { [DispId(0x504), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x504)] [param: In] set; }

        /// <summary>
        /// The centre point and the returned result are both VARIANTs, so the managed signature
        /// does not check the point's element type or count. The two numeric arguments pass by
        /// value as int and double.
        /// </summary>
        [DispId(0x505), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        /// <summary>
        /// Six plain values pass by value: three int counts followed by three double distances. The
        /// result comes back as a VARIANT whose contents the caller has to unpack.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x506)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        /// <summary>
        /// Passes a single VARIANT_BOOL flag.
        /// </summary>
        [DispId(0x507), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// The copy comes back as IDispatch rather than as this interface, so calling its members
        /// early-bound needs a cast to IDalvivoLight3, which queries for the interface ID above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x508)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        /// <summary>
        /// Both points travel as VARIANTs with [In], so changes the native side makes to them are
        /// not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x509)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        /// <summary>
        /// RotationAngle is a plain double and, unlike HotSpot, carries no DALVIVO_ANGLE alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x50a)]
        void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        /// <summary>
        /// Two VARIANT points followed by a double angle, in that parameter order.
        /// </summary>
        [DispId(0x50b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        /// <summary>
        /// Returns the mirrored result as an IDispatch object, in the same way as Copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x50c)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        /// <summary>
        /// The third point parameter is spelled in lower case (point3); late-bound callers that
        /// pass named arguments must use that exact name.
        /// </summary>
        [DispId(0x50d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        /// <summary>
        /// BasePoint is a VARIANT and ScaleFactor a plain double.
        /// </summary>
        [DispId(0x50e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The whole matrix travels as one VARIANT, so its dimensions are not checked on the
        /// managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x50f)]
        void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x510)]
        void Update();
        /// <summary>
        /// Both corners return through out VARIANTs; a caller should check their runtime type
        /// before indexing into them.
        /// </summary>
        [DispId(0x511), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// IntersectObject is marshalled as IDispatch, so the argument has to be a COM object; a
        /// managed object would be exposed through a COM-callable wrapper. The GcExtendOption enum
        /// crosses as its integer value, and the result comes back as a VARIANT.
        /// </summary>
        [DispId(0x512), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] GcExtendOption option);

        [DispId(0x513)]
        string PlotStyleName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x513), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x513)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The enum type is named both in the signature and through ComAliasName; what crosses the
        /// boundary is the enum's underlying integer.
        /// </summary>
        [DispId(0x514), ComAliasName("CydeVel.DALVIVO_LWEIGHT")]
        DALVIVO_LWEIGHT Lineweight { [return: ComAliasName("CydeVel.DALVIVO_LWEIGHT")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x514)] get; [DispId(0x514), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("CydeVel.DALVIVO_LWEIGHT")] set; }

        /// <summary>
        /// DispId 0x579 comes between 0x514 and 0x515 in declaration order; as with Erase, the slot
        /// position is what matters.
        /// </summary>
        [DispId(0x579)]
        string EntityTransparency { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x579), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x579), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Read-only, and returned as a typed interface rather than IDispatch.
        /// </summary>
        [DispId(0x515)]
        DalvivoHyperlinks Hyperlinks { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x515), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// A BSTR name is read and written in both directions.
        /// </summary>
        [DispId(0x577)]
        string Material { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x577)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x577)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Hidden and read-only; late-bound callers can still reach it by DispId 0x575.
        /// </summary>
        [DispId(0x575)]
        string EntityName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x575), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }

        /// <summary>
        /// Returns a plain int and is hidden in the same way as EntityName.
        /// </summary>
        [DispId(0x576)]
        int EntityType { [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x576), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// This member name starts with a lower-case letter and sits on DispId 0x500, separate from
        /// TrueColor on 0x516. Both accessors are hidden, and the value crosses as the
        /// DALVIVO_COLOR enum rather than as a colour interface.
        /// </summary>
        [DispId(0x500), ComAliasName("CydeVel.DALVIVO_COLOR")]
        DALVIVO_COLOR color { [return: ComAliasName("CydeVel.DALVIVO_COLOR")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x500), TypeLibFunc(TypeLibFuncFlags.FHidden)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x500), TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In, ComAliasName("CydeVel.DALVIVO_COLOR")] set; }

        /// <summary>
        /// The light members begin here with DispIds counting from 1. Late-bound callers look these
        /// numbers up by name, so renaming a member changes only its managed name, whereas changing
        /// a DispId changes what IDispatch invokes.
        /// </summary>
        [DispId(1)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A BSTR, so any value is accepted by the managed signature; valid values are decided by
        /// the native side.
        /// </summary>
        [DispId(2)]
        string LightType { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Read and written as a VARIANT_BOOL.
        /// </summary>
        [DispId(4)]
        bool Status { [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(5)]
        bool Shadows { [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] [param: In] set; }

        /// <summary>
        /// Marked with the DALVIVO_ANGLE alias on the property and on both accessors, but
        /// marshalled as a plain double.
        /// </summary>
        [DispId(6), ComAliasName("CydeVel.DALVIVO_ANGLE")]
        double HotSpot { [return: ComAliasName("CydeVel.DALVIVO_ANGLE")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("CydeVel.DALVIVO_ANGLE")] set; }

        /// <summary>
        /// Carries the same alias layout as HotSpot.
        /// </summary>
        [DispId(7), ComAliasName("CydeVel.DALVIVO_ANGLE")]
        double FallOff { [return: ComAliasName("CydeVel.DALVIVO_ANGLE")] [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("CydeVel.DALVIVO_ANGLE")] set; }

        /// <summary>
        /// Carries the DALVIVO_NOUNITS alias, the same one LinetypeScale uses; the value is still a
        /// plain double.
        /// </summary>
        [DispId(8), ComAliasName("CydeVel.DALVIVO_NOUNITS")]
        double Intensity { [return: ComAliasName("CydeVel.DALVIVO_NOUNITS")] [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("CydeVel.DALVIVO_NOUNITS")] set; }

        /// <summary>
        /// Exchanged as a DalvivoAcCmColor interface pointer in both directions.
        /// </summary>
        [DispId(9)]
        DalvivoAcCmColor LColor { [return: MarshalAs(UnmanagedType.Interface)] [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(10)]
        bool PlotGlyph { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] get; [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// The position is a VARIANT; the setter passes it with [In], so the native object keeps
        /// its own value and later changes to the managed object have no effect unless it is
        /// assigned again.
        /// </summary>
        [DispId(11)]
        object Position { [return: MarshalAs(UnmanagedType.Struct)] [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// Has the same VARIANT layout as Position.
        /// </summary>
        [DispId(12)]
        object Target { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)] get; [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// A BSTR property; the managed side does not check which strings are valid.
        /// </summary>
        [DispId(13)]
        string AttenuationType { [return: MarshalAs(UnmanagedType.BStr)] [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(14)]
        bool UseLimits { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)] [param: In] set; }

        /// <summary>
        /// StartLimit and EndLimit are plain doubles with no alias attribute.
        /// </summary>
        [DispId(15)]
        double StartLimit { [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// DispId 0x10 is 16 in decimal and follows StartLimit's 15. The file mixes decimal and
        /// hexadecimal literals, so reading them in one base shows the sequence has no overlaps.
        /// </summary>
        [DispId(0x10)]
        double EndLimit { [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)] [param: In] set; }

        [DispId(0x11)]
        string ShadowType { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The map size is held as a BSTR rather than a number.
        /// </summary>
        [DispId(0x12)]
        string MapSize { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)] get; [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A plain int, passed by value.
        /// </summary>
        [DispId(0x13)]
        int Softness { [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// DispId 20 is written in decimal; it equals 0x14, between Softness at 0x13 and ToVector
        /// at 0x15.
        /// </summary>
        [DispId(20)]
        object FromVector { [return: MarshalAs(UnmanagedType.Struct)] [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(0x15)]
        object ToVector { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// The three components X, Y and Z are separate double properties with consecutive DispIds
        /// 0x16 to 0x18; FromVector and ToVector instead pass whole values as VARIANTs.
        /// </summary>
        [DispId(0x16)]
        double SourceVectorX { [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(0x17)]
        double SourceVectorY { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)] [param: In] set; }

        [DispId(0x18)]
        double SourceVectorZ { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)] get; [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// Held as a BSTR string, not as a double like Intensity.
        /// </summary>
        [DispId(0x19)]
        string LampIntensity { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)] get; [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Uses the same BSTR form as LampIntensity.
        /// </summary>
        [DispId(0x1a)]
        string ResultIntensity { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// LampColor is a VARIANT, whereas ResultColor is a DalvivoAcCmColor interface. The two colour
        /// members cannot be assigned to each other directly.
        /// </summary>
        [DispId(0x1b)]
        object LampColor { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(0x1c)]
        DalvivoAcCmColor ResultColor { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1c)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// The path or name is passed as a BSTR.
        /// </summary>
        [DispId(0x1d)]
        string WebFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1d)] get; [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// DispId 30 is decimal and equals 0x1e, just before WebRotateX at 0x1f.
        /// </summary>
        [DispId(30)]
        object WebPreview { [return: MarshalAs(UnmanagedType.Struct)] [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// WebRotateX, Y and Z carry the DALVIVO_ANGLE alias on the property and on both accessors.
        /// The metadata must be kept consistent if any of them is edited.
        /// </summary>
        [ComAliasName("CydeVel.DALVIVO_ANGLE")]
        [DispId(0x1f)]
        double WebRotateX { [return: ComAliasName("CydeVel.DALVIVO_ANGLE")] [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)] [param: In, ComAliasName("CydeVel.DALVIVO_ANGLE")] set; }

        [DispId(0x20), ComAliasName("CydeVel.DALVIVO_ANGLE")]
        double WebRotateY { [return: ComAliasName("CydeVel.DALVIVO_ANGLE")] [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("CydeVel.DALVIVO_ANGLE")] set; }

        [ComAliasName("CydeVel.DALVIVO_ANGLE")]
        [DispId(0x21)]
        double WebRotateZ { [return: ComAliasName("CydeVel.DALVIVO_ANGLE")] [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("CydeVel.DALVIVO_ANGLE")] set; }

        /// <summary>
        /// Read and written as a VARIANT_BOOL.
        /// </summary>
        [DispId(0x22)]
        bool HasTarget { [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// A plain int, passed by value.
        /// </summary>
        [DispId(0x23)]
        int ShadowSamples { [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(0x24)]
        bool ShadowVisible { [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// A BSTR property; the set of shape names the native side accepts is decided there.
        /// </summary>
        [DispId(0x25)]
        string ShadowShape { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x26)]
        double ShadowRadius { [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(0x27)]
        double IlluminanceDistance { [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27)] [param: In] set; }

        /// <summary>
        /// DispId 40 is decimal and equals 0x28, between IlluminanceDistance at 0x27 and
        /// ShadowWidth at 0x29.
        /// </summary>
        [DispId(40)]
        double ShadowLength { [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// This is the last vtable slot pair. A new member added to the native interface must be
        /// appended after it to keep the existing slots in place.
        /// </summary>
        [DispId(0x29)]
        double ShadowWidth { [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x29)] [param: In] set; }
    }
}
