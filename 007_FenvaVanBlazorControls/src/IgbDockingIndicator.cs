using Microsoft.AspNetCore.Components;
#nullable enable
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbDockingIndicator : BaseRendererElement
    {
        private DockingIndicatorPosition _position; 
        private bool _isRoot; 
        /// <summary>
        /// Direction is null until assigned. default! only silences the nullable warning.
        /// </summary>
        private string _direction = default!; 

        public override string Type { get { return "WebDockingIndicator"; } }

        /// <summary>
        /// Gets/sets Position
        /// This property accepts a value of type <see cref="DockingIndicatorPosition"/>.
        /// </summary>
        [Parameter]
        public DockingIndicatorPosition Position 
        { 
            get => _position;
            set
            {
                // After any assignment Position is dirty. The check only skips a repeated
                // MarkPropDirty when the value is unchanged and Position is already dirty.
                if (this._position != value || !this.IsPropDirty("Position"))
                    this.MarkPropDirty("Position");
                this._position = value;
            }
        }

        [Parameter]
        public bool IsRoot 
        { 
            get => _isRoot;
            set
            {
                if (this._isRoot != value || !this.IsPropDirty("IsRoot"))
                    this.MarkPropDirty("IsRoot");
                this._isRoot = (bool)value;
            }
        }

        [Parameter]
        public string Direction 
        { 
            get => _direction;
            set
            {
                // String != compares contents, so assigning an equal string to an already dirty
                // Direction changes nothing.
                if (this._direction != value || !this.IsPropDirty("Direction"))
                    this.MarkPropDirty("Direction");
                this._direction = value;
            }
        }

        /// <summary>
        /// Returns any child component with the specified name. 
        /// </summary>
        /// <param name="name">The name of the child component. </param>
        /// <returns></returns>
        public override object? FindByName(string name)
        {
            object? ret;
            if ((ret = base.FindByName(name)) != null)
                return ret;

            ret = null;
            if (ret != null)
                return ret;

            return null;
        }

        // Method: /setNativeElement/
        public async Task SetNativeElementAsync(object element)
        {
            // Calls setNativeElement on the browser component, passing the element as a JSON-typed
            // argument.
            await this.InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new[] { "Json" }, null);
        }

        /// <summary>
        /// Blocking counterpart of SetNativeElementAsync.
        /// </summary>
        public void SetNativeElement(object element)
        {
            this.InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new[] { "Json" }, null);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (this.IsPropDirty("Position"))
                ser.AddEnumProp("position", this._position);

            if (this.IsPropDirty("IsRoot"))
                ser.AddBooleanProp("isRoot", this._isRoot);

            // Direction is sent only once it has been assigned, so an unassigned null value is
            // never written.
            if (this.IsPropDirty("Direction"))
                ser.AddStringProp("direction", this._direction);
        }
    }
}
#nullable restore
