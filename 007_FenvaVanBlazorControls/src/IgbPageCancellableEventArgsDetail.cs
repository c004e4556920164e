#pragma warning disable
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// An inner class within the WebPageCancellableEventArgs event args class that encapsulates/provides the current and next pagination values.
    /// </summary>
    public class IgbPageCancellableEventArgsDetail : IgbCancelableEventArgsDetail
    {
        private static bool _marshalByValue = true;
        /// <summary>
        /// Type name reported to the renderer for the detail object.
        /// </summary>
        public override string Type { get { return "WebPageCancellableEventArgsDetail"; } }

        private double _current;
        /// <summary>
        /// Sets the current page which is the currently active page.
        /// </summary>
        [Parameter]

        public double Current
        {
            get { return _current; }
            set
            {
                // Page values are doubles. A first assignment marks dirty even when the value is
                // 0, and later assignments mark only on a change.
                if (_current != value || !IsPropDirty("Current"))
                { MarkPropDirty("Current"); }
                _current = value;
            }
        }

        private double _next;
        /// <summary>
        /// Sets the next page which is the page that would switch to on completion of the current page.
        /// </summary>
        [Parameter]

        public double Next
        {
            get { return _next; }
            set
            {
                if (_next != value || !IsPropDirty("Next"))
                { MarkPropDirty("Next"); }
                _next = value;
            }
        }

        /// <summary>
        /// Find a child object instance by name (x:Name)
        /// </summary>
        /// <param name="name">The Name of the element to find</param>
        /// <returns>A child component with the given Name</returns>
        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null) { return result; }
            return null;
        }
        /// <inheritdoc />
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base class properties are written before Current and Next. Only dirty values are
            // written.
            base.SerializeCore(ser);
            if (IsPropDirty("Current")) { ser.AddNumberProp("current", _current); }
            if (IsPropDirty("Next")) { ser.AddNumberProp("next", _next); }
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // For example, a Current of 3 and a Next of 4 become "3" and "4". A page value that is
            // not dirty gets no key.
            if (IsPropDirty("Current")) { args["current"] = _current.ToString(); }
            if (IsPropDirty("Next")) { args["next"] = _next.ToString(); }
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Set while both page values are assigned and cleared after the last one.
            SuppressParentNotify = true;
            // Either key may be absent, in which case that page value keeps its previous value. A
            // present key also marks the property dirty through its setter.
            if (args.ContainsKey("current")) { Current = ReturnToDouble(args["current"]); }
            if (args.ContainsKey("next")) { Next = ReturnToDouble(args["next"]); }
            SuppressParentNotify = false;
        }
    }
}
