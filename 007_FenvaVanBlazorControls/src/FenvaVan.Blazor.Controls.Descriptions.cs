using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenvaVan.Blazor.Controls {
    /// <summary>
    /// This is the fixed 56-byte binary layout of one column. Every field sits at a set offset, so
    /// moving a field or changing Size changes what the other side of the boundary reads.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 56)]
    internal struct UnmarshalledColumn {
        /// <summary>
        /// This is a 4-byte int at offset 0. Bytes 4 to 7 are unused before the next field at 8.
        /// </summary>
        [FieldOffset(0)]
        public int ActualCount;

        [FieldOffset(8)]
        public string? DataSourceID;

        [FieldOffset(16)]
        public JSDataSourceSchemaType Type;

        [FieldOffset(24)]
        public string? PropertyPath;

        [FieldOffset(32)]
        public int IsSubDataSource;

        /// <summary>
        /// The five arrays at offset 40 overlap, so only one of them is meaningful for a column.
        /// Reading another one reinterprets the same reference as the wrong array type.
        /// </summary>
        [FieldOffset(40)]
        public double[]? DoubleValues;

        [FieldOffset(40)]
        public int[]? IntValues;

        [FieldOffset(40)]
        public long[]? LongValues;

        [FieldOffset(40)]
        public string[]? StringValues;

        /// <summary>
        /// Only references share offset 40. The runtime refuses to load a type whose object
        /// reference overlaps a value-type field, so nothing but references may go here. Each
        /// element of this array is itself an array of columns.
        /// </summary>
        [FieldOffset(40)]
        public UnmarshalledColumn[][]? SubDataSourceValues;

        /// <summary>
        /// NullValues has its own slot at 48, so it exists alongside whichever array occupies 40.
        /// Offset 48 plus an 8-byte reference reaches the declared Size of 56.
        /// </summary>
        [FieldOffset(48)]
        public bool[]? NullValues;
    }
}

namespace FenvaVan.Blazor.Controls.Description {
    [DontObfuscate]
    [DontHide]
    public delegate void AnimationIdleHandler(bool timeout);

    [DontObfuscate]
    [DontHide]
    public enum CodeGenerationLibraryItemContentLocation {
        Code,
        JsonFile,
        CDN,
        CDNSkipHydrate
    }

    /// <summary>
    /// The numeric values differ between the three platform enums. Blazor is 14 here, 5 in
    /// CodeGenerationTargetPlatforms and 12 in TypeDescriptionPlatform, so a cast between them
    /// yields the wrong member.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public enum CodeGenerationLibraryItemPlatform {
        Angular,
        React,
        WebComponents,
        JQuery,
        WPF,
        WindowsForms,
        Web,
        AllWeb,
        Desktop,
        Win,
        XPlat,
        All,
        Unknown,
        DotNet,
        Blazor
    }

    /// <summary>
    /// Unknown is 3, so the default item type is Data.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public enum CodeGenerationLibraryItemType {
        Data,
        EventHandler,
        Template,
        Unknown
    }

    internal enum CodeGenerationSpecialValueType {
        FontFamily,
        FontStyles,
        FontWeights,
        Color
    }

    [DontObfuscate]
    [DontHide]
    public enum CodeGenerationTargetPlatforms {
        WPF,
        Angular,
        React,
        WebComponents,
        WindowsForms,
        Blazor
    }

    [DontObfuscate]
    [DontHide]
    public delegate void ComponentCleanupHandler(object container, string id);

    [DontObfuscate]
    [DontHide]
    public delegate string? ComponentNamespaceLookupHandler(object container);

    [DontObfuscate]
    [DontHide]
    public delegate void ComponentRendererPropertyUpdatingHandler(string propertyName, object? target, object? newValue);

    [DontObfuscate]
    [DontHide]
    public delegate object? ComponentRendererReferenceLookupHandler(object container, string refType, string id);

    [DontObfuscate]
    [DontHide]
    public delegate void ComponentRendererReferenceResolver(string refName, ComponentRendererReferenceResolverEventArgs args);

    [DontObfuscate]
    [DontHide]
    public delegate bool ComponentRendererTargetPropertyUpdatingHandler(string propertyPath, object target, object? newValue);

    [DontObfuscate]
    [DontHide]
    public enum DescriptionPathOperatorType {
        None,
        Combine,
    }

    internal delegate void DescriptionRefValueChangedEventHandler ( object sender, DescriptionRefValueChangedEventArgs args ) ;

    internal enum DescriptionTreeActionType {
        UpdateProperty,
        ResetProperty,
        InsertItem,
        ReplaceItem,
        RemoveItem,
        ClearItems
    }

    [DontObfuscate]
    [DontHide]
    public interface ICodeGenerationRendererTemplate {
        public void Execute(CodeGeneratingRendererResult result);
    }

    /// <summary>
    /// ClearContainer, ReplaceRootItem and RemoveRootItem report through continueAction, and
    /// ExecuteMethod hands back its result through value. Work that depends on them belongs in
    /// those callbacks rather than after the call.
    /// </summary>
    internal interface IComponentRendererAdapter {
        Type GetObjectType(string type, TypeDescriptionContext context);

        Type GetDescriptionObjectType(string type, TypeDescriptionContext context);

        object CreateObject(string type, object container, TypeDescriptionContext context, string nameContext);

        object CreateColorCollection(object[] colors);

        object CreateBrushCollection(object[] brushes);

        object CreateDoubleCollection(object[] lengths);

        object CoerceToEnum(string type, TypeDescriptionContext context, string value);

        void OnUIThread(object container, Action action);

        void SetOrUpdateCollectionOnTarget(object container, string propertyName, TypeDescriptionMetadata propertyMetadata, TypeDescriptionContext context, object target, object? value );

        void OnPendingRef(object target, string propertyName, TypeDescriptionMetadata propertyMetadata, DescriptionRef sourceRef);

        void SetPropertyValue(object target, string propertyName, TypeDescriptionMetadata propertyMetadata, object? value, object? oldValue, DescriptionRef sourceRef);

        object? GetPropertyValue(object target, string propertyName);

        void ForPropertyValueItem(object target, string propertyName, Action<object?> forItem);

        void ClearContainer(object container, TypeDescriptionContext context, Action<bool> continueAction);

        object? GetRootObject(object container);

        void ClearCollection(object target, string propertyName, TypeDescriptionMetadata metadata);

        void AddItemToCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int newIndex, object item);

        void ResetPropertyOnTarget(object container, string propertyName, TypeDescriptionMetadata propertyMetadata, object target);

        void ReplaceItemInCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int newIndex, object item);

        void RemoveItemFromCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int oldIndex);

        void ReplaceRootItem(object container, string type, TypeDescriptionContext context, Action<bool> continueAction);

        void RemoveRootItem(object container, TypeDescriptionContext context, Action<bool> continueAction);

        void FlushChanges(object container);

        void ExecuteMethod(object target, string methodName, object[]? argumentValues, TypeDescriptionMetadata[]? argumentMetadata, Action<object?> value);

        object SerializeBrush ( object value ) ;

        object SerializeColor ( object value ) ;

        object SerializeBrushCollection ( object value ) ;

        object SerializePoint ( object value ) ;

        object SerializeSize ( object value ) ;

        object SerializeRect ( object value ) ;

        object SerializeColorCollection ( object value ) ;

        object SerializeTimespan ( object value ) ;

        object SerializeDoubleCollection ( object value ) ;

        object CoerceToSize ( SizeDescription size ) ;

        object CoerceToRect ( RectDescription rect ) ;

        object CoerceToPoint ( PointDescription point ) ;

        object CoerceToColor ( string color ) ;

        object CoerceToBrush ( string v ) ;

    }

    internal interface ITypeDescriptionPropertyTransforms {
        object Transform(TypeDescriptionPlatform platform, object? propertyValue, DescriptionTreeAction action);
    }

    /// <summary>
    /// Tokens keep true and false apart, while JsonDictionaryValueType has a single BooleanValue
    /// for both.
    /// </summary>
    internal enum JsonDictionaryTokenType {
        LeftCurlyBracket,
        RightCurlyBracket,
        LeftSquareBracket,
        RightSquareBracket,
        Colon,
        Comma,
        StringValue,
        NumberValue,
        TrueValue,
        FalseValue,
        NullValue
    }

    internal enum JsonDictionaryValueType {
        NumberValue,
        BooleanValue,
        StringValue,
        NullValue,
    }

    [DontObfuscate]
    [DontHide]
    public delegate string MemberPathTransformer(string memberPath);

    /// <summary>
    /// WPF is 0 and Unknown is 11, so an unassigned platform reads as WPF, not Unknown.
    /// </summary>
    [DontObfuscate]
    internal enum TypeDescriptionPlatform {
        WPF,
        JQuery,
        React,
        Angular,
        WebComponents,
        XamarinForms,
        XamarinAndroid,
        XamariniOS,
        WindowsForms,
        UWP,
        WinUI,
        Unknown,
        Blazor,
    }

    /// <summary>
    /// Void is 0 and the default. Values are positional, so inserting a member renumbers every
    /// later one; for example, DoubleCollection is currently 23.
    /// </summary>
    [DontObfuscate]
    internal enum TypeDescriptionWellKnownType {
        Void,
        Number,
        String,
        Date,
        Brush,
        Color,
        BrushCollection,
        Boolean,
        ExportedType,
        Collection,
        Array,
        Point,
        Size,
        IList,
        Rect,
        DataTemplate,
        ColorCollection,
        Unknown,
        MethodRef,
        EventRef,
        DataRef,
        TimeSpan,
        TemplateRef,
        DoubleCollection,
    }
}
