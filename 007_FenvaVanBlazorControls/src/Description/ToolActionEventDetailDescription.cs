using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Details of a tool action event. Unlike the Info descriptions, it derives from Description
    /// directly, declares Type as virtual rather than override, and has no marshal-by-value fields.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolActionEventDetailDescription : Description
    {
        // actionId
        private string _actionId = null;

        // actionType
        private string _actionType = null;

        // isModified
        private bool _isModified = false;

        // boolValue
        private bool _boolValue = false;

        // numberValue
        private double _numberValue = 0d;

        // dateTimeValue
        private DateTime _dateTimeValue = new DateTime();

        // untypedValueRef
        private string _untypedValueRef = null;

        // stringValue
        private string _stringValue = null;

        public virtual string Type => "ToolActionEventDetail";
        public ToolActionEventDetailDescription() { }

        // ActionId
        [ClientName("actionId")]
        public string ActionId
        {
            get { return _actionId; }
            set
            {
                // Every assignment marks the property dirty, even when the value is unchanged.
                _actionId = value;
                MarkDirty("ActionId");
            }
        }

        // ActionType
        [ClientName("actionType")]
        public string ActionType
        {
            get { return _actionType; }
            set
            {
                _actionType = value;
                MarkDirty("ActionType");
            }
        }

        // IsModified
        [ClientName("isModified")]
        public bool IsModified
        {
            get { return _isModified; }
            set
            {
                _isModified = value;
                MarkDirty("IsModified");
            }
        }

        // BoolValue
        [ClientName("boolValue")]
        public bool BoolValue
        {
            get { return _boolValue; }
            set
            {
                _boolValue = value;
                MarkDirty("BoolValue");
            }
        }

        // NumberValue
        [ClientName("numberValue")]
        public double NumberValue
        {
            // Value-type properties have no null state. An unset NumberValue reads 0, the same as
            // an explicit 0.
            get { return _numberValue; }
            set
            {
                _numberValue = value;
                MarkDirty("NumberValue");
            }
        }

        // DateTimeValue
        [ClientName("dateTimeValue")]
        public DateTime DateTimeValue
        {
            // Until set, this holds default(DateTime), which is DateTime.MinValue, never null.
            get { return _dateTimeValue; }
            set
            {
                _dateTimeValue = value;
                MarkDirty("DateTimeValue");
            }
        }

        // UntypedValueRef
        [ClientName("untypedValueRef")]
        public string UntypedValueRef
        {
            get { return _untypedValueRef; }
            set
            {
                _untypedValueRef = value;
                MarkDirty("UntypedValueRef");
            }
        }

        // StringValue
        [ClientName("stringValue")]
        public string StringValue
        {
            get { return _stringValue; }
            set
            {
                _stringValue = value;
                MarkDirty("StringValue");
            }
        }

    }

    public class ToolActionEventDetailDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) return;
            
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // There is no base FillMetadata call, so the table holds only the entries below.
            metadata["ActionId"] = "String";
            // ActionType is carried as a string; the @names entry that follows lists the names of
            // ToolActionType.
            metadata["ActionType"] = "ExportedType:string:ToolActionType";
            metadata["ActionType@names"] = "Unknown;GroupHeader;Checkbox;IconButton;Label;NumberInput;Radio;Separator;IconMenu;Button;SubPanel;CheckboxList;FieldSelector;ButtonPair;Combo;TextInput;ColorEditor";
            metadata["IsModified"] = "Boolean";
            metadata["BoolValue"] = "Boolean";
            metadata["NumberValue"] = "Number:double";
            metadata["DateTimeValue"] = "Date";
            metadata["UntypedValueRef"] = "(w:UntypedValue,wf:UntypedValue)DataRef";
            metadata["StringValue"] = "String";

        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor and the metadata are registered under the same name, which matches
            // Type.
            context.RegisterDescriptionConstructor("ToolActionEventDetail",()=>{ return new ToolActionEventDetailDescription(); });
            context.Register("ToolActionEventDetail", _metadata);
        }
    }
}
