using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbPropertyEditorPanel : BaseRendererControl
    {
        protected override string ParentTypeName => "PropertyEditorPanelParent";

        /// <summary>
        ///  Gets the content for the IgbPropertyEditorPanel.
        /// </summary>
        private IgbPropertyEditorPropertyDescriptionCollection _contentProperties;
        public IgbPropertyEditorPropertyDescriptionCollection ContentProperties
        {
            get
            {
                if (this._contentProperties == null)
                {
                    // This is created on first read and registered under the name "Properties", as
                    // ActualProperties is. It feeds the properties adapter as content.
                    this._contentProperties = new IgbPropertyEditorPropertyDescriptionCollection(this, "Properties");
                }
                return this._contentProperties;
            }
        }
        /// <summary>
        /// Gets a derived collection of properties which should be directly visualized as property rows.
        /// </summary>
        private IgbPropertyEditorPropertyDescriptionCollection _actualProperties;
        public IgbPropertyEditorPropertyDescriptionCollection ActualProperties
        {
            get
            {
                if (this._actualProperties == null)
                {
                    // This is created on first read and registered under "Properties", the same
                    // name used by _properties and _allProperties.
                    this._actualProperties = new IgbPropertyEditorPropertyDescriptionCollection(this, "Properties");
                }
                return this._actualProperties;
            }
        }

        public override String Type => "PropertyEditorPanel";

        protected override void EnsureModulesLoaded()
        {
            // This registers the module at most once per IgBlazor instance. Later panels find the
            // load already requested.
            if (!IgbPropertyEditorPanelModule.IsLoadRequested(this.IgBlazor))
            {
                IgbPropertyEditorPanelModule.Register(this.IgBlazor);
            }
        }
        /// <summary>
        /// By default, events from this panel are queued rather than dispatched immediately.
        /// </summary>
        protected override ControlEventBehavior DefaultEventBehavior => ControlEventBehavior.Queued;

        public IgbPropertyEditorPanel()
        {
            this.OnCreatedIgbPropertyEditorPanel();
        }
    }
}
