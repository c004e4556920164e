using System;
using System.Text.Json.Serialization;
using System.Text.Json;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents a specialized template-based column displayed within a data grid.
    /// </summary>
    public class IgbTemplateColumn : IgbDataGridColumn
    {
        private RenderFragment<IgbTemplateCellInfo> _template;
        private string _templateRef;
        private string _templateId;
        /// <summary>
        /// Ref name for the CellUpdating event, sent as cellUpdatingRef.
        /// </summary>
        private string _cellUpdatingRef;

        /// <summary>
        /// Gets the name of the parent for this type
        /// </summary>
        protected override string ParentTypeName => "TemplateColumnParent";

        /// <summary>
        /// Gets/sets the cell template for this template column.
        /// </summary>
        [Parameter]
        public RenderFragment<IgbTemplateCellInfo> Template
        {
            get { return _template; }
            set
            {
                var oldValue = _template;
                _template = value;
                // Only a new RenderFragment instance triggers work. Assigning the same delegate
                // again does not re-register or mark anything dirty.
                if (oldValue != _template)
                {
                    // A fresh GUID per change gives each template its own id, so an id from an
                    // earlier template is never reused.
                    _templateId = System.Guid.NewGuid().ToString();
                    UpdateTemplate(_templateId, _template, typeof(IgbTemplateCellInfo));
                    // The ref is "template:::" followed by the id just registered. Its resolved
                    // name is sent as templateRef.
                    OnRefChanged("TemplateRef", null, "template:::" + _templateId, true, false, (refName, oldV, newValue) =>
                    {
                        this._templateRef = refName;
                        this.MarkPropDirty("TemplateRef");
                    });

                }
            }
        }

        /// <summary>
        /// Gets the type of this component.
        /// </summary>
        public override string Type => "TemplateColumn";

        /// <summary>
        /// Loads the necessary JavaScript modules. Depending on configuration, lazy or all modules at once.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            // Registers the module only when no load has been requested yet, so repeated calls
            // register it once.
            if (!IgbTemplateColumnModule.IsLoadRequested(IgBlazor))
            {
                IgbTemplateColumnModule.Register(IgBlazor);
            }
        }


        /// <summary>
        /// Constructs an instance of <see cref="IgbTemplateColumn"/>.
        /// </summary>
        public IgbTemplateColumn()
        {
        }

        /// <summary>
        /// Performs a lookup for an object (component or model) with the specified name 
        /// </summary>
        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            return null;
        }

        private string _cellUpdatingScript;

        /// <summary>
        /// Sets a template/script for the CellUpdating event.
        /// </summary>
        [Parameter]
        public string CellUpdatingScript
        {
            get
            {
                return _cellUpdatingScript;
            }

            set
            {
                OnRefChanged("CellUpdating", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _cellUpdatingRef = refName;
                    MarkPropDirty("CellUpdatingRef");
                });
            }
        }

        private Action<IgbTemplateCellUpdatingEventArgs> _cellUpdating;

        /// <summary>
        /// The event raised for cell updating.
        /// </summary>
        [Parameter]
        public Action<IgbTemplateCellUpdatingEventArgs> CellUpdating
        {
            get => _cellUpdating;
            set
            {
                // A non-null delegate is registered only if it differs from the current one. Null
                // clears the handler and the ref; the same delegate again does nothing.
                if (value != null && value != _cellUpdating)
                {
                    _cellUpdating = value;
                    this.SetActionHandler<IgbTemplateCellUpdatingEventArgs>(Name, "CellUpdating", value, (args) => { });
                    // Points the CellUpdating ref at the registered action instead of at a script.
                    OnRefChanged("CellUpdating", null, "event:::CellUpdating", true, false, (refName, oldValue, newValue) =>
                    {
                        _cellUpdatingRef = refName;
                        MarkPropDirty("CellUpdatingRef");
                    });
                }
                else if (value == null)
                {
                    _cellUpdating = null;
                    this.SetActionHandler<IgbTemplateCellUpdatingEventArgs>(Name, "CellUpdating", null, null);
                    OnRefChanged("CellUpdating", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _cellUpdatingRef = null;
                        MarkPropDirty("CellUpdatingRef");
                    });
                }
            }
        }

        private void SerializeCoreIgbTemplateColumn(RendererSerializer ser)
        {
            if (IsPropDirty("TemplateRef"))
            {
                ser.AddStringProp("templateRef", _templateRef);
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // The template ref is written after the base properties and before cellUpdatingRef.
            SerializeCoreIgbTemplateColumn(ser);
            if (IsPropDirty("CellUpdatingRef"))
            {
                ser.AddStringProp("cellUpdatingRef", _cellUpdatingRef);
            }
        }

        internal protected override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
        }

        internal protected override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed while values arriving from the renderer are
            // applied, then restored.
            this.SuppressParentNotify = true;
            // If the key is absent, CellUpdatingScript is left untouched.
            if (args.ContainsKey("cellUpdatingScript"))
                this.CellUpdatingScript = ReturnToString(args["cellUpdatingScript"]);
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
