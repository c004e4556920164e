using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event payload listing column group descriptions, kept in a collection created on first read.
    /// </summary>
    public class IgbGridGroupDescriptionsChangedEventArgs : BaseRendererElement
    {
        public override string Type => "GridGroupDescriptionsChangedEventArgs";

        IgbColumnGroupDescriptionCollection _groupDescriptions;  

        public IgbGridGroupDescriptionsChangedEventArgs() : base()
        {
        }

        public IgbColumnGroupDescriptionCollection GroupDescriptions
        {
            // Reading creates an empty collection owned by this payload without marking it dirty.
            get
            {
                if (_groupDescriptions == null)
                {
                    _groupDescriptions = new IgbColumnGroupDescriptionCollection(this, "GroupDescriptions");
                }
                return _groupDescriptions;
            }
            set
            {
                if (_groupDescriptions != value || !IsPropDirty(nameof(GroupDescriptions)))
                {
                    MarkPropDirty(nameof(GroupDescriptions));
                }
                _groupDescriptions = value;
            }
        }  

        public override object FindByName(string name)
        {
            object baseFound = base.FindByName(name);
            if (baseFound != null)
                return baseFound;

            object found = null;
            if (found != null)
                return found;

            if (_groupDescriptions != null && _groupDescriptions.HasName(name))
            {
                return _groupDescriptions.FindByName(name);
            }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(GroupDescriptions)))
            {
                    var list = _groupDescriptions;
                    ser.AddCollectionProp<IgbColumnGroupDescription>("groupDescriptions", list);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty(nameof(GroupDescriptions)))
            {
                // Descriptions are sent as an array copied from the collection at this moment.
                args["groupDescriptions"] = ObjectArrayToParam(_groupDescriptions.ToArray());
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            if (args.ContainsKey("groupDescriptions"))
            {
                // Fill changes the existing collection instead of calling the setter, so the
                // property is marked dirty by hand. Without that, SerializeCore and ToEventJson
                // would skip it.
                GroupDescriptions.Fill(ReturnToObjectArray<IgbColumnGroupDescription>(args["groupDescriptions"]));
                MarkPropDirty(nameof(GroupDescriptions));
            }
            SuppressParentNotify = false;
        }
    }
}
