using Microsoft.AspNetCore.Components;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Point annotation layer with an extra breadth member path, used for the band variant.
    /// </summary>
    public  class IgbDataAnnotationBandLayer : IgbDataAnnotationPointLayer
     {
        public override  string Type  { get { return "DataAnnotationBandLayer"; } }
        /// <summary>
        /// Registers the band module with the runtime only if it has not already been requested, so
        /// each additional layer does not load it again.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbDataAnnotationBandLayerModule.IsLoadRequested(IgBlazor))
            {
                IgbDataAnnotationBandLayerModule.Register(IgBlazor);
            }
        }
        private     string _annotationBreadthMemberPath;
        [Parameter]
        public     string AnnotationBreadthMemberPath
        {
            get
            {
                return this._annotationBreadthMemberPath;
            }

            set
            {
                // Same rule as the other setters: the first assignment always marks, and later
                // assignments mark only on change.
                if (this._annotationBreadthMemberPath != value || !this.IsPropDirty("AnnotationBreadthMemberPath"))
                {
                    this.MarkPropDirty("AnnotationBreadthMemberPath");
                }
                this._annotationBreadthMemberPath = value;
            }
        }
        public override object FindByName(string name)
        {
            object baseRet = base.FindByName(name);
            if (baseRet != null)
            {
                return baseRet;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base point-layer properties go first. The breadth path follows only if it is marked.
            base.SerializeCore(ser);

            if (this.IsPropDirty("AnnotationBreadthMemberPath")) {
                ser.AddStringProp("annotationBreadthMemberPath", this._annotationBreadthMemberPath);
            }
        }
    }
}
