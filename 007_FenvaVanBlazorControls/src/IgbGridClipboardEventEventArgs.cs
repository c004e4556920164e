using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    


    /// <summary>
    /// Wraps a clipboard event whose payload lives in a Detail child element.
    /// </summary>
    public class IgbGridClipboardEventEventArgs : BaseRendererElement
    {
        /// <summary>
        /// Returns the name for the Web component that this class renders.
        /// </summary>
        public override string Type => "WebGridClipboardEventEventArgs";

        /// <summary>
        /// Creates and initializes a new instance of the <see cref="IgbGridClipboardEventEventArgs"/> class.
        /// </summary>
        public IgbGridClipboardEventEventArgs() : base()
        {
        }

        // Expose properties that are markup-capable with DefaultValue and sets the corresponding dirty flags
        private IgbGridClipboardEventDetail _detail;
        /// <summary>
        /// Gets/sets the Detail property.
        /// </summary>
        /// <code hide="true">
        /// IgbGridClipboardEventEventArgs mygridclipboardeventeventargs = ...
        /// IgbGridClipboardEventDetail detail = ...
        /// mygridclipboardeventeventargs.Detail = detail;
        /// </code>
        [Parameter]
        public IgbGridClipboardEventDetail Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                // Always marks Detail dirty, even for the same instance. The old child is detached
                // before the new one is attached, and null only detaches.
                MarkPropDirty("Detail");
                if (this._detail != null)
                {
                    DetachChild(this._detail);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                this._detail = value;
            }
        }

        // Expose methods and resolve any property / method name conflicts
        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            return null;
        }

        /// <summary>
        /// Populates a <see cref="RendererSerializer"/> to conditionally set dirty properties.
        /// </summary>
        /// <param name="ser">
        /// A <see cref="RendererSerializer"/> to populate.
        /// </param>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
                
            if (this.IsPropDirty("Detail")) { ser.AddSerializableProp("detail", this._detail); }
        }

        /// <summary>
        /// Populates a <see cref="RendererSerializer"/> to conditionally set dirty properties.
        /// </summary>
        /// <param name="control">
        /// Reference to this control.
        /// </param>
        /// <param name="args">
        /// An object containing information about the event that was triggered.
        /// </param>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            // Detail is sent as a nested object through ObjectToParam.
            if (this.IsPropDirty("Detail")) { args["detail"] = this.ObjectToParam(this._detail); }
        }

        /// <summary>
        /// Populates the corresponding properties from a Json object when an event is triggered.
        /// </summary>
        /// <param name="control">
        /// Reference to this control.
        /// </param>
        /// <param name="args">
        /// An object with the properties that the events returns.
        /// </param>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            // Parent notification is off during the copy. Detail ends up dirty and attached as a
            // child.
            this.SuppressParentNotify = true;

            if (args.ContainsKey("detail"))
            {
                // The script object is converted to a wrapper, and a result of another type makes
                // the cast throw InvalidCastException.
                this.Detail = (IgbGridClipboardEventDetail) this.ConvertReturnValue(args["detail"], "GridClipboardEventDetail", true);
            }


            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
