namespace FenvaVan.Blazor.Controls
{
    using System;
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components;

    /// <summary>
    /// Represents an FenvaVan for Blazor IgbColumnGroupDescription.
    /// </summary>
    public class IgbColumnGroupDescription : IgbColumnSortDescription
    {
        /// <summary>
        /// Format settings for one group-by column, layered on the sort description it extends.
        /// Every setting is tracked as dirty and only dirty settings are sent to the renderer.
        /// </summary>
        private string _valueFormat;

        private IgbFormatSpecifierCollection _valueFormatSpecifiers;
        private string _displayFormat;

        private IgbFormatSpecifierCollection _displayFormatSpecifiers;
        private string _displayName;

        private string _formatTextRef;
        private string _formatTextScript;
        private EventCallback<IgbFormatGroupTextEventArgs>? _formatText;

        private static bool _marshalByValue = true;

        /// <summary>
        /// Gets the type name of the FenvaVan for Blazor IgbColumnGroupDescription.
        /// </summary>
        public override string Type
        {
            get
            {
                // This type name, without the Igb prefix of the C# class, is the name this element
                // reports to the renderer.
                return "ColumnGroupDescription";
            }
        }

        /// <inheritdoc />
        protected override void EnsureModulesLoaded()
        {
            // The check stops the module from being registered again each time another instance is
            // created against the same runtime.
            if (!IgbColumnGroupDescriptionModule.IsLoadRequested(this.IgBlazor))
            {
                IgbColumnGroupDescriptionModule.Register(this.IgBlazor);
            }
        }

        /// <summary>
        /// Creates a new instance of <see cref="IgbColumnGroupDescription">IgbColumnGroupDescription</see>.
        /// </summary>
        public IgbColumnGroupDescription()
        {
        }

        /// <summary>
        /// Gets/sets the value of ValueFormat.
        /// </summary>
        [Parameter]
        public string ValueFormat
        {
            get
            {
                return this._valueFormat;
            }
            set
            {
                // The first assignment always marks the property dirty, even when it equals the
                // current value, so setting null on a new instance is still sent. Later
                // assignments of an equal value mark nothing.
                if (this._valueFormat != value || !this.IsPropDirty("ValueFormat"))
                {
                    this.MarkPropDirty("ValueFormat");
                }
                this._valueFormat = value;
            }
        }

        /// <remarks>
        /// Gets the collection of child IgbFormatSpecifiers.
        /// </remarks>
        public IgbFormatSpecifierCollection ValueFormatSpecifiers
        {
            get
            {
                // The getter creates the collection on first use, so it never returns null.
                // Creating it here does not call MarkPropDirty, so reading the property alone does
                // not get the collection serialized.
                if (this._valueFormatSpecifiers == null)
                {
                    this._valueFormatSpecifiers = new IgbFormatSpecifierCollection(this, "ValueFormatSpecifiers");
                }
                return this._valueFormatSpecifiers;
            }

            set
            {
                // Assigning replaces any collection the getter already created. The replacement
                // must be marked dirty so that SerializeCore sends it whole.
                if (this._valueFormatSpecifiers != value || !this.IsPropDirty("ValueFormatSpecifiers"))
                {
                    this.MarkPropDirty("ValueFormatSpecifiers");
                }
                this._valueFormatSpecifiers = value;
            }
        }
        /// <summary>
        /// Gets/sets the value of DisplayFormat.
        /// </summary>
        [Parameter]
        public string DisplayFormat
        {
            get
            {
                return this._displayFormat;
            }
            set
            {
                if (this._displayFormat != value || !this.IsPropDirty("DisplayFormat"))
                {
                    this.MarkPropDirty("DisplayFormat");
                }
                this._displayFormat = value;
            }
        }

        /// <remarks>
        /// Gets the collection of child IgbFormatSpecifiers.
        /// </remarks>
        public IgbFormatSpecifierCollection DisplayFormatSpecifiers
        {
            get
            {
                if (this._displayFormatSpecifiers == null)
                {
                    this._displayFormatSpecifiers = new IgbFormatSpecifierCollection(this, "DisplayFormatSpecifiers");
                }
                return this._displayFormatSpecifiers;
            }

            set
            {
                if (this._displayFormatSpecifiers != value || !this.IsPropDirty("DisplayFormatSpecifiers"))
                {
                    this.MarkPropDirty("DisplayFormatSpecifiers");
                }
                this._displayFormatSpecifiers = value;
            }
        }
        /// <summary>
        /// Gets/sets the value of DisplayName.
        /// </summary>
        [Parameter]
        public string DisplayName
        {
            get
            {
                return this._displayName;
            }
            set
            {
                if (this._displayName != value || !this.IsPropDirty("DisplayName"))
                {
                    this.MarkPropDirty("DisplayName");
                }
                this._displayName = value;
            }
        }

        /// <summary>
        /// Finds an object by name.
        /// <param name="name">The name of the object to look for.</param>
        /// </summary>
        public override object FindByName(string name)
        {
            var namedItem = base.FindByName(name);
            if (namedItem != null)
            {
                return namedItem;
            }

            // The backing fields are read directly rather than through the getters, so a lookup
            // never creates empty collections. The base match comes first, then value specifiers,
            // then display specifiers, and the first hit wins.
            if (this._valueFormatSpecifiers != null && this._valueFormatSpecifiers.HasName(name))
            {
                return this._valueFormatSpecifiers.FindByName(name);
            }
            if (this._displayFormatSpecifiers != null && this._displayFormatSpecifiers.HasName(name))
            {
                return this._displayFormatSpecifiers.FindByName(name);
            }
            return null;
        }


        [Parameter]
        public string FormatTextScript
        {
            get
            {
                return this._formatTextScript;
            }

            set
            {
                // A script name goes through the same "FormatText" ref key as a .NET handler. The
                // callback stores the resolved ref and marks FormatTextRef dirty, because only
                // that ref is serialized.
                this.OnRefChanged("FormatText", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    this._formatTextRef = refName;
                    this.MarkPropDirty("FormatTextRef");
                });
            }
        }
        [Parameter]
        public EventCallback<IgbFormatGroupTextEventArgs> FormatText
        {
            get
            {
                // When no handler is set, the getter returns EventCallback.Empty instead of a
                // default or null value.
                if (!this._formatText.HasValue)
                {
                    return EventCallback<IgbFormatGroupTextEventArgs>.Empty;
                }
                return this._formatText.Value;
            }

            set
            {
                // Assigning EventCallback.Empty is how the handler is cleared. This removes the
                // handler, nulls the ref and marks FormatTextRef dirty, so the renderer receives a
                // null formatTextRef.
                if (!value.Equals(EventCallback<IgbFormatGroupTextEventArgs>.Empty))
                {
                    // Blazor reassigns parameters on every parent render. The cache comparison
                    // skips handler registration and the ref update when the same callback comes
                    // back.
                    if (!BaseRendererElement.CompareEventCallbacks(value, this._formatText, ref this.eventCallbacksCache))
                    {
                        this._formatText = value;
                        this.SetHandler<IgbFormatGroupTextEventArgs>(this.Name, "FormatText", value, (args) => { });
                        // This marker is passed in place of a script name to bind the ref to the
                        // .NET handler that was just registered.
                        this.OnRefChanged("FormatText", null, "event:::FormatText", true, false, (refName, oldValue, newValue) =>
                        {
                            this._formatTextRef = refName;
                            this.MarkPropDirty("FormatTextRef");
                        });
                    }
                }
                else
                {
                    this._formatText = null;
                    this.SetHandler<IgbFormatGroupTextEventArgs>(this.Name, "FormatText", null, null);
                    this.OnRefChanged("FormatText", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        this._formatTextRef = null;
                        this.MarkPropDirty("FormatTextRef");
                    });
                }
            }
        }

        /// <summary>
        /// The base properties are written first. After that, only dirty settings are added. The
        /// FormatText delegate is never serialized; only its ref name is.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("ValueFormat"))
            {
                ser.AddStringProp("valueFormat", this._valueFormat);
            }
            if (this.IsPropDirty("ValueFormatSpecifiers"))
            {
                var fieldValue = this._valueFormatSpecifiers;
                ser.AddCollectionProp<IgbFormatSpecifier>("valueFormatSpecifiers", fieldValue);
            }
            if (this.IsPropDirty("DisplayFormat"))
            {
                ser.AddStringProp("displayFormat", this._displayFormat);
            }
            if (this.IsPropDirty("DisplayFormatSpecifiers"))
            {
                var fieldValue = this._displayFormatSpecifiers;
                ser.AddCollectionProp<IgbFormatSpecifier>("displayFormatSpecifiers", fieldValue);
            }
            if (this.IsPropDirty("DisplayName"))
            {
                ser.AddStringProp("displayName", this._displayName);
            }
            if (this.IsPropDirty("FormatTextRef"))
            {
                ser.AddStringProp("formatTextRef", this._formatTextRef);
            }
        }

        /// <summary>
        /// Only the three string settings are written to event args. The specifier collections and
        /// formatTextRef are not.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("ValueFormat"))
            {
                args["valueFormat"] = this._valueFormat;
            }
            if (this.IsPropDirty("DisplayFormat"))
            {
                args["displayFormat"] = this._displayFormat;
            }
            if (this.IsPropDirty("DisplayName"))
            {
                args["displayName"] = this._displayName;
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed while values that came from the renderer are
            // applied through the public setters.
            this.SuppressParentNotify = true;

            // Each key is optional, and a missing key leaves the current value in place. Because
            // the setters run, the values that arrive become dirty.
            if (args.ContainsKey("valueFormat"))
            {
                this.ValueFormat = this.ReturnToString(args["valueFormat"]);
            }
            if (args.ContainsKey("displayFormat"))
            {
                this.DisplayFormat = this.ReturnToString(args["displayFormat"]);
            }
            if (args.ContainsKey("displayName"))
            {
                this.DisplayName = this.ReturnToString(args["displayName"]);
            }
            if (args.ContainsKey("formatTextScript"))
            {
                // formatTextScript is read here, although ToEventJson never writes it.
                this.FormatTextScript = this.ReturnToString(args["formatTextScript"]);
            }
            this.SuppressParentNotify = false;
        }
    }
}
