using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// A group record that refers to a sorting expression and a column. It also refers to its
    /// parent and child groups, which are records of this same type.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGroupByRecordDescription : Description
    {
        private WebSortingExpressionDescription? _expression;
        /// <summary>
        /// Level and Height are doubles to match their Number:double metadata entries. Whole levels
        /// such as 0, 1 and 2 are held exactly.
        /// </summary>
        private double _level;
        /// <summary>
        /// A string on this side, while the metadata types it as a DataRef object. This class only
        /// stores and passes it on.
        /// </summary>
        private string? _recordsRef;
        private object? _value;
        /// <summary>
        /// GroupParent and Groups both point back to this type, so one record can reach another in
        /// either direction.
        /// </summary>
        private WebGroupByRecordDescription? _groupParent;
        private WebGroupByRecordDescription[]? _groups;
        private double _height;
        private WebColumnDescription? _column;

        public virtual string Type
        {
            get
            {
                return "WebGroupByRecord";
            }
        }

        public WebGroupByRecordDescription()
        {
        }

        [ClientName("expression")]
        public WebSortingExpressionDescription? Expression
        {
            get
            {
                return _expression;
            }
            set
            {
                _expression = value;
                MarkDirty(nameof(Expression));
            }
        }

        [ClientName("level")]
        public double Level
        {
            get
            {
                return _level;
            }
            set
            {
                _level = value;
                MarkDirty(nameof(Level));
            }
        }

        [ClientName("recordsRef")]
        public string? RecordsRef
        {
            get
            {
                return _recordsRef;
            }
            set
            {
                _recordsRef = value;
                MarkDirty(nameof(RecordsRef));
            }
        }

        [ClientName("value")]
        public object? Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                MarkDirty(nameof(Value));
            }
        }

        [ClientName("groupParent")]
        public WebGroupByRecordDescription? GroupParent
        {
            get
            {
                return _groupParent;
            }
            set
            {
                _groupParent = value;
                MarkDirty(nameof(GroupParent));
            }
        }

        [ClientName("groups")]
        public WebGroupByRecordDescription[]? Groups
        {
            get
            {
                return _groups;
            }
            set
            {
                _groups = value;
                MarkDirty(nameof(Groups));
            }
        }

        [ClientName("height")]
        public double Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
                MarkDirty(nameof(Height));
            }
        }

        [ClientName("column")]
        public WebColumnDescription? Column
        {
            get
            {
                return _column;
            }
            set
            {
                _column = value;
                MarkDirty(nameof(Column));
            }
        }
    }

    public class WebGroupByRecordDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
		{
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
			}

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // MarkSeen must stay before these calls. Register(context) below re-enters
            // EnsureMetadata for this same type and stops only at the HasMetadata check above.
            context.MarkSeen(_metadata);
            // One call per referenced type, in property order: Expression, then this type for
            // GroupParent and Groups, then Column.
            WebSortingExpressionDescriptionMetadata.Register(context);
            Register(context);
            WebColumnDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GroupByRecord";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Expression"] = "ExportedType:WebSortingExpression";
            metadata["Level"] = "Number:double";
            metadata["RecordsRef"] = "(w:Records,wf:Records)DataRef:object";
            metadata["Value"] = "Unknown";
            // ExportedType names the referenced type's registration key. Here that is this class's
            // own key, WebGroupByRecord.
            metadata["GroupParent"] = "ExportedType:WebGroupByRecord";
            metadata["Groups"] = "Array:WebGroupByRecordDescription:GroupByRecord";
            metadata["Height"] = "Number:double";
            metadata["Column"] = "ExportedType:WebColumn";
		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGroupByRecord", () => new WebGroupByRecordDescription());
            context.Register("WebGroupByRecord", _metadata);
        }
    }
}
