using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Renders a component whose type is chosen at runtime and raises ComponentChanged when the
    /// rendered instance changes.
    /// </summary>
    public class IgbComponentRendererContainer : ComponentBase
    {
        private System.Type _componentType;
        private object _rootComponent;

        [Parameter]
        public System.Type ComponentType
        {
            get => _componentType;
            set
            {
                System.Type oldValue = _componentType;
                _componentType = value;
                // Re-renders only when the type differs. Assigning the same type again does
                // nothing.
                if (oldValue != _componentType) this.StateHasChanged();
            }
        }

        public object RootComponent
        {
            get => _rootComponent;
            set
            {
                object oldValue = _rootComponent;
                _rootComponent = value;
                // This is a reference comparison, so capturing the same instance again raises no
                // event.
                if (oldValue != _rootComponent) this.OnRootComponentChanged(oldValue, _rootComponent);
            }
        }

        private void OnRootComponentChanged(object oldComponent, object newComponent)
        {
            if (ComponentChanged != null)
                ComponentChanged(this, new ComponentRendererComponentChangedEventArgs
                {
                    OldComponent = oldComponent,
                    NewComponent = newComponent
                });
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (ComponentType != null)
            {
                builder.OpenComponent(0, ComponentType);
                builder.AddComponentReferenceCapture(1, __value => this.RootComponent = __value);
                builder.CloseComponent();
            }
            else RootComponent = null;
        }

        public event ComponentRendererComponentChangedEventHandler ComponentChanged;
    }

    public class ComponentRendererComponentChangedEventArgs
    {
        public object OldComponent
        {
            get; internal set;
        }
        public object NewComponent
        {
            get; internal set;
        }
    }
}
