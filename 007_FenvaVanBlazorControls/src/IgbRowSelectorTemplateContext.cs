using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

#nullable enable

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Context object given to a row selector template. Its single Implicit property holds the
    /// row's details as a child element.
    /// </summary>
    public class IgbRowSelectorTemplateContext : BaseRendererElement
    {
        public override string Type => "WebRowSelectorTemplateContext";
        private IgbRowSelectorTemplateDetails? _implicit;

        private static bool _marshalByValue = true;

        public IgbRowSelectorTemplateContext() : base()
        {
        }

        [Parameter]
        public IgbRowSelectorTemplateDetails? Implicit
        { 
            get
            {
                return this._implicit;
            }
            set
            {
                // Marked dirty on every set, even with the same instance. The old child is
                // detached before the new one is attached, so reassigning the current instance
                // detaches and then reattaches it.
                MarkPropDirty(nameof(Implicit));
                var old = this._implicit;
                if (old != null) { DetachChild(old); }
                if (value != null) { AttachChild(value); }
                this._implicit = value;
            }
        }
    
    
        /// <inheritdoc />
        public override object? FindByName(string name)
        {
            var e1 = base.FindByName(name);
            if (e1 != null) return e1;
            object? e2 = null;
            if (e2 != null) return e2;
    
            return null;
        }
    
        /// <summary>
        /// Gets rendered native element. 
        /// </summary>
        public async Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object?[]{
            ObjectToParam(element)},
            new [] { "Json" }).ConfigureAwait(true);
        }
    
        /// <summary>
        /// Gets rendered native element. 
        /// </summary>
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object?[]{
            ObjectToParam(element)},
            new [] { "Json" });
        }
    
        // INTERNAL ONLY:  Serializes property values
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if(IsPropDirty(nameof(Implicit)))
            {
                // Sent as a nested serializable object, not by value.
                ser.AddSerializableProp("implicit", this._implicit);
            }
        }
    
    #region Events
        // INTERNAL ONLY:  Returns event arg values as JSON
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.ToEventJson(control, args);
            if(IsPropDirty(nameof(Implicit)))
            {
                args["implicit"] = ObjectToParam(this._implicit);
            }
        }
    
        // INTERNAL ONLY:  Sets property values from event arg values
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            if (args.ContainsKey("implicit"))
            {
                // ConvertReturnValue turns the payload into a RowSelectorTemplateDetails wrapper.
                // Going through the setter attaches it as a child.
                Implicit = (IgbRowSelectorTemplateDetails?)ConvertReturnValue(args["implicit"], "RowSelectorTemplateDetails", true);
            }
            SuppressParentNotify = false;
        }
    #endregion
    }
}
