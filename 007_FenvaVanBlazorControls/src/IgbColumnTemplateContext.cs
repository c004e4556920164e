namespace FenvaVan.Blazor.Controls
{
    #region
    using System.Runtime.CompilerServices;
    using System;
    using Microsoft.JSInterop;
    using Microsoft.AspNetCore.Components;
    using Microsoft.Extensions.DependencyInjection;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Dynamic;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    #endregion

    /// <summary>
    /// Context passed to column templates, holding two column references. Each column is attached
    /// as a child of this context.
    /// </summary>
    public class IgbColumnTemplateContext : BaseRendererElement
    {
        private IgbColumn _implicit;
        private IgbColumn _column;
        public IgbColumnTemplateContext() : base()
        {
        }

        
	public override string Type { get { return "WebColumnTemplateContext"; } }

       #region
	[Parameter]
        public IgbColumn Implicit
        {
            get  { return _implicit; }
            set
            {
                // This marks the property dirty on every assignment, even the same column. The old
                // column is detached before the new one is attached, so the context only parents
                // the columns it currently holds. Null detaches without attaching. Column follows
                // the same rules.
                MarkPropDirty("Implicit");
                if (_implicit != null)
                {
                    DetachChild(_implicit);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _implicit = value;
            }
        }
    #endregion

       #region
	[Parameter]
        public IgbColumn Column
        {
            get  { return _column; }
            set
            {
                MarkPropDirty("Column");
                if (_column != null)
                {
                    DetachChild(_column);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _column = value;
            }
        }
    #endregion
       
        public override object FindByName(string name)
        {
            var ArObj = base.FindByName(name);
            if (ArObj != null)
            {
                return ArObj;
            }

            return null;
        }

#region"public  Task SetNativeElementAsync(object element)"
	/// <summary>
        /// Sets the NativeElement
	/// </summary>
	/// <param name="element" type="object">
	/// Sets the NativeElement
	/// </param>
	public async Task SetNativeElementAsync(object element)
	{
                 // The element is sent as one argument with the Json type hint. SetNativeElement
                 // makes the same call synchronously.
                 await InvokeMethod("setNativeElement", new object[]{ObjectToParam(element)},new string[]{"Json" }, null);
		}
#endregion

#region"public  void SetNativeElement(object element)"
	/// <summary>
        /// Sets the NativeElement
	/// </summary>
	/// <param name="element" type="object">
	/// Sets the NativeElement
	/// </param>
	public  void SetNativeElement(object element)
	{
                 InvokeMethodSync("setNativeElement", new object[]{ObjectToParam(element)},new string[]{"Json" }, null);
		}
#endregion
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Implicit"))
            {
             // The column is written as a nested serializable object, not as a primitive.
             ser.AddSerializableProp("implicit", _implicit);
            }
            if (IsPropDirty("Column"))
            {
             ser.AddSerializableProp("column", _column);
            }
	    
	}

	protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("Implicit"))
            {
                args["implicit"] = ObjectToParam(_implicit);
            }
            if (IsPropDirty("Column"))
            {
                args["column"] = ObjectToParam(_column);
            }
	    
	}

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
	    SuppressParentNotify = true;
            if (args.ContainsKey("implicit"))
            {
                // Both keys are converted as the "Column" type. Assigning through the setters
                // re-parents the converted columns.
                Implicit = (IgbColumn)ConvertReturnValue(args["implicit"], "Column", true);
            }
            if (args.ContainsKey("column"))
            {
                Column = (IgbColumn)ConvertReturnValue(args["column"], "Column", true);
            }

            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
