using System;
using System.Collections.Concurrent;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.ComponentModel.DataAnnotations;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Contour series over triangulated scatter data. It adds a value member, the legend label and
    /// unit for that value, fill scales and a value resolver. Only settings marked dirty are sent
    /// to the renderer.
    /// </summary>
    public class IgbScatterContourSeries : IgbScatterTriangulationSeries
    {
        
        string _valueMemberPath;
        
        string _valueMemberAsLegendLabel;
        
        string _valueMemberAsLegendUnit;
        
        IgbValueBrushScale _fillScale;

        
        IgbValueBrushScale _actualFillScale;
        
        IgbContourValueResolver _valueResolver;

        /// <summary>
        /// Gets the Type, for ScatterContourSeries this is "ScatterContourSeries"
        /// </summary>
        public override   string Type {
            // Constant for every instance, whatever the settings.
            get {
                return "ScatterContourSeries";
            }
        }

        /// <summary>
        /// Requests the contour script module at most once per runtime. Register is skipped once a
        /// load is recorded as requested.
        /// </summary>
        protected override void EnsureModulesLoaded() 
        {
            if (!IgbScatterContourSeriesModule.IsLoadRequested(IgBlazor))
            {
                IgbScatterContourSeriesModule.Register(IgBlazor);
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IgbScatterContourSeries"/> class.
        /// </summary>
        public IgbScatterContourSeries()  
        {
        }
        
        /// <summary>
        /// Gets or sets the ValueMemberPath.
        /// </summary>
        [Parameter]
        public string ValueMemberPath  
        {
            get => _valueMemberPath;
            set {
                // Marks dirty when the value changes or when the flag is not yet set. So the first
                // assignment is sent even if it equals the current value, such as null on a new
                // series. Repeating an equal value while already dirty changes nothing.
                if (_valueMemberPath != value || !IsPropDirty("ValueMemberPath"))
                {
                    MarkPropDirty("ValueMemberPath");
                }
                // Stored unconditionally; SerializeCore reads the field, not the argument.
                _valueMemberPath = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ValueMemberAsLegendLabel.
        /// </summary>
        [Parameter]
        public string ValueMemberAsLegendLabel  
        {
            get => _valueMemberAsLegendLabel;
            set {
                if (_valueMemberAsLegendLabel != value || !IsPropDirty("ValueMemberAsLegendLabel"))
                {
                    MarkPropDirty("ValueMemberAsLegendLabel");
                }
                _valueMemberAsLegendLabel = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ValueMemberAsLegendUnit.
        /// </summary>
        [Parameter]
        public string ValueMemberAsLegendUnit  
        {
            get => _valueMemberAsLegendUnit;
            set {
                if (_valueMemberAsLegendUnit != value || !IsPropDirty("ValueMemberAsLegendUnit"))
                {
                    MarkPropDirty("ValueMemberAsLegendUnit");
                }
                _valueMemberAsLegendUnit = value;
            }
        }
        /// <summary>
        /// Gets or sets the FillScale.
        /// </summary>
        [Parameter]
        public IgbValueBrushScale FillScale
        {
            get => _fillScale;
            set
            {
                
                // Always marked dirty, even when the same instance is assigned again, so the scale
                // is resent each time.
                MarkPropDirty("FillScale");
                // The old child is detached before the new one is attached, so assigning the same
                // instance detaches and then reattaches it. Assigning null only detaches.
                if (_fillScale != null)
                {
                    DetachChild(_fillScale);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _fillScale = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ActualFillScale.
        /// </summary>
        [Parameter]
        public IgbValueBrushScale ActualFillScale
        {
            get => _actualFillScale;
            set
            {
                
                // Same dirty and attach/detach rules as FillScale.
                MarkPropDirty("ActualFillScale");
                if (_actualFillScale != null)
                {
                    DetachChild(_actualFillScale);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _actualFillScale = value;
            }
        }

        /// <summary>
        /// Gets or sets the ValueResolver.
        /// </summary>
        [Parameter]
        public IgbContourValueResolver ValueResolver
        {
            get => _valueResolver;
            set
            {
                
                // Same dirty and attach/detach rules as FillScale.
                MarkPropDirty("ValueResolver");
                if (_valueResolver != null)
                {
                    DetachChild(_valueResolver);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _valueResolver = value;
            }
        }

        /// <summary>
        /// Adds no names of its own. The result is whatever the base lookup finds, else null.
        /// </summary>
        public override object FindByName(string name) {
            var baseResult = base.FindByName(name);
            if (baseResult != null) {
                return baseResult;
            }
            return null;
        }
        
        public override async Task<object>  GetItemValueAsync(object item, string memberPathName) 
        {
            // Wire types are matched to arguments by position: the item goes as Json, the member
            // path as String.
            var __ret = await InvokeMethod("getItemValue", new object[] { 
                ObjectToParam(item), 
                StringToString(memberPathName)},
                 new string[] {
                "Json","String"}
                 , null);

            // A null reply is returned as null and never passed to ReturnToObject.
            if (__ret == null) 
            {
                return null;
            }
            return this.ReturnToObject<object>( __ret);
        }
        
        public override object  GetItemValue(object item, string memberPathName) 
        {
            // Synchronous counterpart of GetItemValueAsync, with the same arguments, wire types
            // and null handling.
            var __ret = InvokeMethodSync("getItemValue", new object[] { 
                ObjectToParam(item), 
                StringToString(memberPathName)},
                 new string[] {
                "Json","String"}
                 , null);

            if (__ret == null) 
            {
                return null;
            }
            return this.ReturnToObject<object>(__ret);
        }
        
        public override async Task<string>  GetMemberPathValueAsync(string memberPathName) 
        {
            // The reply goes to ReturnToString unchecked, null included.
            var __ret = await InvokeMethod("getMemberPathValue", new object[] { 
                StringToString(memberPathName)},
                 new string[] {
                "String"}
                 , null);

            return ReturnToString( __ret );
        }
        
        public override string  GetMemberPathValue(string memberPathName) 
        {
            var __ret = InvokeMethodSync("getMemberPathValue", new object[] { 
                StringToString(memberPathName)},
                 new string[] {
                "String"}
                 , null);

            return ReturnToString( __ret );
        }

        /// <summary>
        /// The base writes its settings first. Then only the settings dirty here are added, under
        /// camelCase keys that must match the renderer's property names.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("ValueMemberPath"))
            {
                ser.AddStringProp("valueMemberPath", _valueMemberPath);
            }
            if (IsPropDirty("ValueMemberAsLegendLabel"))
            {
                ser.AddStringProp("valueMemberAsLegendLabel", _valueMemberAsLegendLabel);
            }
            if (IsPropDirty("ValueMemberAsLegendUnit"))
            {
                ser.AddStringProp("valueMemberAsLegendUnit", _valueMemberAsLegendUnit);
            }
            
            // Scales and the resolver go through AddSerializableProp. When the setting was
            // cleared, the value passed is null.
            if (IsPropDirty("FillScale"))
            {
                ser.AddSerializableProp("fillScale", _fillScale);
            }
            
            if (IsPropDirty("ActualFillScale"))
            {
                ser.AddSerializableProp("actualFillScale", _actualFillScale);
            }
            
            if (IsPropDirty("ValueResolver"))
            {
                ser.AddSerializableProp("valueResolver", _valueResolver);
            }
            
        }
    }

}
