using System.Collections.Generic;
using IgbAttributes = FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Detail object for Column Exporting Event Arguments.
    /// </summary>
    public class IgbColumnExportingEventArgsDetail: IgbBaseEventArgsDetail
    {

                /// <summary>
                /// Backing fields for the exported column's data. Each setter records a change
                /// through the dirty-property list that the methods below read.
                /// </summary>
                private string _header;
        private string _field;
        private double _columnIndex;
        private bool _cancel;
        private bool _skipFormatter;
        private IgbGridBaseDirective _grid;

        /// <summary>
        /// Creates a new instance of the IgbColumnExportingEventArgsDetail class.
        /// </summary>
        public IgbColumnExportingEventArgsDetail()
        {

        }

        

        [Parameter]
        public string Header
        {
            get { return _header; }
            set
            {
                // Marks dirty when the value changes or when the property is not yet dirty. The
                // first assignment is therefore always sent, even if it equals the default:
                // setting Header to null on a new object still marks "Header".
                if(_header != value || !IsPropDirty("Header"))
                {
                    MarkPropDirty("Header");
                }
                _header = value; 
            }
        }
	

        [Parameter]
        public string Field
        {
            get { return _field; }
            set
            {
                if(_field != value || !IsPropDirty("Field"))
                {
                    MarkPropDirty("Field");
                }
                _field = value; 
            }
        }
	

        [Parameter]
        public double ColumnIndex
        {
            get { return _columnIndex; }
            set
            {
                // Exact double comparison. After the first assignment, setting 3 again changes
                // nothing, while 3.0000001 counts as a change.
                if(_columnIndex != value || !IsPropDirty("ColumnIndex"))
                {
                    MarkPropDirty("ColumnIndex");
                }
                _columnIndex = value; 
            }
        }
	

        [Parameter]
        public bool Cancel
        {
            get { return _cancel; }
            set
            {
                if(_cancel != value || !IsPropDirty("Cancel"))
                {
                    MarkPropDirty("Cancel");
                }
                _cancel = value; 
            }
        }
	

        [Parameter]
        public bool SkipFormatter
        {
            get { return _skipFormatter; }
            set
            {
                if(_skipFormatter != value || !IsPropDirty("SkipFormatter"))
                {
                    MarkPropDirty("SkipFormatter");
                }
                _skipFormatter = value; 
            }
        }
	

        [Parameter]
        public IgbGridBaseDirective Grid
        {
            get { return _grid; }
            set
            {
                // Grid is compared by reference and, unlike Detail on the event args, is not
                // attached as a child.
                if(_grid != value || !IsPropDirty("Grid"))
                {
                    MarkPropDirty("Grid");
                }
                _grid = value; 
            }
        }
	

        /// <summary>
        /// For internal use of the API. Used to find child objects by name.
        /// </summary>
        public override object? FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            
            object? obj0 = default;

            
            if (obj0 != null)
            {
                return obj0;
            }
            return null;
        }

        /// <summary>
        /// Specifies the type (class) name used for serialization to JSON.
        /// </summary>
        public override string Type => "WebColumnExportingEventArgsDetail";
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

                    
            // Each property is written only when dirty. Grid goes through AddSerializableProp
            // because it is an object, not a primitive.
            if(IsPropDirty("Header"))
            {
                ser.AddStringProp("header", _header);
            }
                    
            if(IsPropDirty("Field"))
            {
                ser.AddStringProp("field", _field);
            }
                    
            if(IsPropDirty("ColumnIndex"))
            {
                ser.AddNumberProp("columnIndex", _columnIndex);
            }
                    
            if(IsPropDirty("Cancel"))
            {
                ser.AddBooleanProp("cancel", _cancel);
            }
                    
            if(IsPropDirty("SkipFormatter"))
            {
                ser.AddBooleanProp("skipFormatter", _skipFormatter);
            }
                    
            if(IsPropDirty("Grid"))
            {
				ser.AddSerializableProp("grid", _grid);
            }
        }
        
        /// <summary>
        /// Event data sends numbers and booleans as strings. Only dirty properties are included.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            
            if(IsPropDirty("Header"))
            {
				args["header"] = _header;
            }
            
            if(IsPropDirty("Field"))
            {
				args["field"] = _field;
            }
            
            if(IsPropDirty("ColumnIndex"))
            {
				// The column index is sent in its string form, for example 3 becomes "3".
				args["columnIndex"] = _columnIndex.ToString();
            }
            
            if(IsPropDirty("Cancel"))
            {
				// bool.ToString gives "True" or "False". Lowercasing yields "true" or "false",
				// which match JSON literals.
				args["cancel"] = _cancel.ToString().ToLower();
            }
            
            if(IsPropDirty("SkipFormatter"))
            {
				args["skipFormatter"] = _skipFormatter.ToString().ToLower();
            }
            
            if(IsPropDirty("Grid"))
            {
				args["grid"] = ObjectToParam(_grid);
		    }
        }
        
        /// <summary>
        /// Only keys present in args are applied. Missing keys leave the current values as they
        /// are. Each assignment goes through its setter, so every received value becomes dirty.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            SuppressParentNotify = true;
		    
            if(args.ContainsKey("header"))
            {
				Header = ReturnToString(args["header"]);
		    }
		    
            if(args.ContainsKey("field"))
            {
				Field = ReturnToString(args["field"]);
		    }
		    
            if(args.ContainsKey("columnIndex"))
            {
				ColumnIndex = ReturnToDouble(args["columnIndex"]);
		    }
		    
            if(args.ContainsKey("cancel"))
            {
				Cancel = ReturnToBoolean(args["cancel"]);
		    }
		    
            if(args.ContainsKey("skipFormatter"))
            {
				SkipFormatter = ReturnToBoolean(args["skipFormatter"]);
		    }
		    
            if(args.ContainsKey("grid"))
            {
				// A grid value that is not an IgbGridBaseDirective throws InvalidCastException at
				// the cast.
				Grid = (IgbGridBaseDirective)ConvertReturnValue(args["grid"], "GridBaseDirective", true);
		    }
		    
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
