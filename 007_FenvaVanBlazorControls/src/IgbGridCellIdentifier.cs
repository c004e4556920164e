using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    


    /// <summary>
    /// Wraps a grid cell's row ID, column ID and row index. Only properties marked dirty cross to
    /// the script-side component.
    /// </summary>
    public class IgbGridCellIdentifier : BaseRendererElement
    {
        /// <summary>
        /// Returns the name for the Web component that this class renders.
        /// </summary>
        public override string Type => "WebGridCellIdentifier";

        
        /// <summary>
        /// Creates and initializes a new instance of the <see cref="IgbGridCellIdentifier"/> class.
        /// </summary>
        public IgbGridCellIdentifier() : base()
        {
        }

        // Expose properties that are markup-capable with DefaultValue and sets the corresponding dirty flags
        private string _rowID;
        /// <summary>
        /// Gets/sets the RowID property.
        /// </summary>
        /// <code hide="true">
        /// IgbGridCellIdentifier mygridcellidentifier = ...
        /// string rowID = ...
        /// mygridcellidentifier.RowID = rowID;
        /// </code>
        [Parameter]
        public string RowID
        {
            get
            {
                return this._rowID;
            }
            set
            {
                // The first assignment always marks RowID dirty, even if the value equals the
                // current one, so an explicit null is still sent. String != compares by value, so
                // setting the same text again after that is not a change.
                if (this._rowID != value || !this.IsPropDirty("RowID"))
                {
                    MarkPropDirty("RowID");
                }
                this._rowID = value;
            }
        }
        private int _columnID;
        /// <summary>
        /// Gets/sets the ColumnID property.
        /// </summary>
        /// <code hide="true">
        /// IgbGridCellIdentifier mygridcellidentifier = ...
        /// int columnID = ...
        /// mygridcellidentifier.ColumnID = columnID;
        /// </code>
        [Parameter]
        public int ColumnID
        {
            get
            {
                return this._columnID;
            }
            set
            {
                // Same rule applies here. Setting ColumnID to 0 on a fresh instance still marks it
                // dirty, so columnID 0 is serialized rather than left to the script default.
                if (this._columnID != value || !this.IsPropDirty("ColumnID"))
                {
                    MarkPropDirty("ColumnID");
                }
                this._columnID = value;
            }
        }
        private int _rowIndex;
        /// <summary>
        /// Gets/sets the RowIndex property.
        /// </summary>
        /// <code hide="true">
        /// IgbGridCellIdentifier mygridcellidentifier = ...
        /// int rowIndex = ...
        /// mygridcellidentifier.RowIndex = rowIndex;
        /// </code>
        [Parameter]
        public int RowIndex
        {
            get
            {
                return this._rowIndex;
            }
            set
            {
                if (this._rowIndex != value || !this.IsPropDirty("RowIndex"))
                {
                    MarkPropDirty("RowIndex");
                }
                this._rowIndex = value;
            }
        }

        // Expose methods and resolve any property / method name conflicts
        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            return null;
        }
        /// <summary>
        /// Both variants send the same setNativeElement call, with the element converted by
        /// ObjectToParam and tagged as Json.
        /// </summary>
        public async System.Threading.Tasks.Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }
        
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }

        /// <summary>
        /// Populates a <see cref="RendererSerializer"/> to conditionally set dirty properties.
        /// </summary>
        /// <param name="ser">
        /// A <see cref="RendererSerializer"/> to populate.
        /// </param>
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base state goes first. Each property is then written only if dirty, so unset
            // properties never overwrite script-side values.
            base.SerializeCore(ser);
                
            if (this.IsPropDirty("RowID")) { ser.AddStringProp("rowID", this._rowID); }
                
            if (this.IsPropDirty("ColumnID")) { ser.AddNumberProp("columnID", this._columnID); }
                
            if (this.IsPropDirty("RowIndex")) { ser.AddNumberProp("rowIndex", this._rowIndex); }
        }

        /// <summary>
        /// Populates a <see cref="RendererSerializer"/> to conditionally set dirty properties.
        /// </summary>
        /// <param name="control">
        /// Reference to this control.
        /// </param>
        /// <param name="args">
        /// An object containing information about the event that was triggered.
        /// </param>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (this.IsPropDirty("RowID")) { args["rowID"] = this._rowID; }
            
            // Numbers travel as strings here, e.g. ColumnID 3 becomes "3", while SerializeCore
            // sends them as numbers.
            if (this.IsPropDirty("ColumnID")) { args["columnID"] = this._columnID.ToString(); }
            
            if (this.IsPropDirty("RowIndex")) { args["rowIndex"] = this._rowIndex.ToString(); }
        }

        /// <summary>
        /// Populates the corresponding properties from a Json object when an event is triggered.
        /// </summary>
        /// <param name="control">
        /// Reference to this control.
        /// </param>
        /// <param name="args">
        /// An object with the properties that the events returns.
        /// </param>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            // Parent notification is off while event values are copied in. The setters still mark
            // each received property dirty, so it is sent again on the next serialization.
            this.SuppressParentNotify = true;

            // A key missing from args leaves the current value untouched.
            if (args.ContainsKey("rowID"))
            {
                this.RowID = ReturnToString(args["rowID"]);
            }

            if (args.ContainsKey("columnID"))
            {
                this.ColumnID = ReturnToInt(args["columnID"]);
            }

            if (args.ContainsKey("rowIndex"))
            {
                this.RowIndex = ReturnToInt(args["rowIndex"]);
            }


            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
