#pragma warning disable CA1050 // Declare types in namespaces

using System.Collections.Concurrent;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;





using System.Text.Json;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event Arguments for Columns changed from within a UI action.
    /// </summary>
    public partial class IgbGridColumnsChangedEventArgs
        : BaseRendererElement
    {
        public override string Type => "GridColumnsChangedEventArgs";

        private IgbGridColumnCollection _columns;

        #region Properties


        /// <summary>
        /// Gets the collection of the column instances to be used when autogenerating columns.
        /// Modifying the collection will affect what columns will be auto-generated.
        /// </summary>
        public IgbGridColumnCollection Columns
        {
            get
            {
                if (_columns == null)
                {
                    _columns = new IgbGridColumnCollection(this, "Columns");
                }

                return _columns;
            }
            set
            {
                if (this._columns != value || !this.IsPropDirty("Columns"))
                {
                    this.MarkPropDirty("Columns");
                }

                _columns = value;
            }
        }

        #endregion

        /// <summary>
        /// Default constructor.
        /// </summary>
        public IgbGridColumnsChangedEventArgs()
        {
        }

        public override object FindByName(string name)
        {
            object baseFind = base.FindByName(name);
            if (baseFind != null)
            {
                return baseFind;
            }






            object explicitFind = null;
            if (explicitFind != null)
            {
                return explicitFind;
            }

            if (_columns != null && _columns.HasName(name))
            {
                return _columns.FindByName(name);
            }
            return null;
        }





        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("Columns")) ser.AddCollectionProp("columns", this._columns);
        }

        protected internal override void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("Columns")) args["columns"] = ObjectArrayToParam(this._columns.ToArray());
        }

        protected internal override void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            if (args.ContainsKey("columns"))
            {
                this.Columns
                    .Fill(this.ReturnToObjectArray<IgbDataGridColumn>(args["columns"]));
                MarkPropDirty("Columns");
            }
            SuppressParentNotify = false;
        }
    }
}
#pragma warning restore CA1050 // Declare types in namespaces
