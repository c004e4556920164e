using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// An event argument of the cell selection range.
    /// </summary>
    public class IgbGridSelectionRangeEventArgs : BaseRendererElement
    {
        /// <inheritdoc />
        public override string Type
        {
            get
            {
                return "WebGridSelectionRangeEventArgs";
            }
        }
        
        /// <summary>
        /// Creates a new instance of <see cref="IgbGridSelectionRangeEventArgs" />.
        /// </summary>
        public IgbGridSelectionRangeEventArgs() : base()
        {
        }

        private IgbGridSelectionRangeDetail _detail;
        
        /// <summary>
        /// Event details.
        /// </summary>
        [Parameter]
        public IgbGridSelectionRangeDetail Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                // Unlike the number setters, this marks dirty on every assignment, including the
                // same instance or null.
                MarkPropDirty("Detail");
                // The old detail is detached before the new one is attached. Assigning the same
                // instance detaches and then re-attaches it, and null only detaches.
                if(_detail != null) {
                    this.DetachChild(_detail);
                }
                if(value != null) {
                    this.AttachChild(value);
                }
                _detail =  value;
            }
        }

        /// <inheritdoc />
        public override object FindByName(string name)
        {
            // Detail is not searched here. Only base matches are returned.
            object obj = base.FindByName(name);
            if(obj != null) return obj;
            return null;
        }

        /// <inheritdoc />
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if(this.IsPropDirty("Detail")) ser.AddSerializableProp("detail", _detail);
        }
        
        /// <inheritdoc />
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson( control, args);
            if (this.IsPropDirty("Detail")) args["detail"] = ObjectToParam(_detail);
        }
        
        /// <inheritdoc />
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson( control, args);
            SuppressParentNotify = true;
            if (args.ContainsKey("detail")) {
                // This goes through the setter, so the converted detail becomes an attached child
                // and is marked dirty.
                this.Detail = (IgbGridSelectionRangeDetail)this.ConvertReturnValue(args["detail"], "GridSelectionRangeDetail", true);
            }
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
