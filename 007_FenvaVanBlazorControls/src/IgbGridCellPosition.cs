using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    

    
    /// <summary>
    /// Static helpers for one script module. All three calls must use the same module name string
    /// to refer to the same module.
    /// </summary>
    public class IgbGridCellPositionModule
    {
            /// <summary>
            /// Registers/loads the 'GridCellPositionModule' module to the specified runtime.
            /// </summary>
            /// <param name="runtime">
            /// Valid <see cref="IFenvaVanBlazor"/> instance.
            /// </param>
            public static void Register(IFenvaVanBlazor runtime)
            {
                ModuleLoader.Load(runtime, "GridCellPositionModule"); 
            }

            /// <summary>
            /// Marks the 'GridCellPositionModule' module as requested to the specified runtime.
            /// </summary>
            /// <param name="runtime">
            /// Valid <see cref="IFenvaVanBlazor"/> instance.
            /// </param>
            public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
            {
                ModuleLoader.MarkIsLoadRequested(runtime, "GridCellPositionModule");
            }

            /// <summary>
            /// Checks if the module was requested by the app via 'MarkIsLoadRequested'.
            /// </summary>
            /// <param name="runtime">
            /// Valid <see cref="IFenvaVanBlazor"/> instance.
            /// </param>
            /// <returns>
            /// True if the module was requested, otherwise False
            /// </returns> 
            public static bool IsLoadRequested(IFenvaVanBlazor runtime)
            {
                return ModuleLoader.IsLoadRequested(runtime, "GridCellPositionModule");
            }
    }

    /// <summary>
    /// Describes a cell by row index and column unique key. Only properties marked dirty cross to
    /// the script side.
    /// </summary>
    public class IgbGridCellPosition : BaseRendererElement
    {
        /// <summary>
        /// Returns the name for the Web component that this class renders.
        /// </summary>
        public override string Type => "GridCellPosition";

        
        /// <summary>
        /// Registers the module only when the app has not already marked it requested through
        /// MarkIsLoadRequested.
        /// </summary>
        protected override void EnsureModulesLoaded() {
            if (!IgbGridCellPositionModule.IsLoadRequested(this.IgBlazor)) {
                IgbGridCellPositionModule.Register(this.IgBlazor);
            }
        }
        /// <summary>
        /// Creates and initializes a new instance of the <see cref="IgbGridCellPosition"/> class.
        /// </summary>
        public IgbGridCellPosition() : base()
        {
        }

        // Expose properties that are markup-capable with DefaultValue and sets the corresponding dirty flags
        private int _rowIndex;
        /// <summary>
        /// Gets/sets the RowIndex property.
        /// </summary>
        /// <code hide="true">
        /// IgbGridCellPosition mygridcellposition = ...
        /// int rowIndex = ...
        /// mygridcellposition.RowIndex = rowIndex;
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
                // The first assignment always marks RowIndex dirty, so RowIndex = 0 on a new
                // instance still sends rowIndex 0.
                if (this._rowIndex != value || !this.IsPropDirty("RowIndex"))
                {
                    MarkPropDirty("RowIndex");
                }
                this._rowIndex = value;
            }
        }
        private string _columnUniqueKey;
        /// <summary>
        /// Gets/sets the ColumnUniqueKey property.
        /// </summary>
        /// <code hide="true">
        /// IgbGridCellPosition mygridcellposition = ...
        /// string columnUniqueKey = ...
        /// mygridcellposition.ColumnUniqueKey = columnUniqueKey;
        /// </code>
        [Parameter]
        public string ColumnUniqueKey
        {
            get
            {
                return this._columnUniqueKey;
            }
            set
            {
                // Strings compare by value here, so assigning the same key again after it is dirty
                // changes nothing.
                if (this._columnUniqueKey != value || !this.IsPropDirty("ColumnUniqueKey"))
                {
                    MarkPropDirty("ColumnUniqueKey");
                }
                this._columnUniqueKey = value;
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
        /// Populates a <see cref="RendererSerializer"/> to conditionally set dirty properties.
        /// </summary>
        /// <param name="ser">
        /// A <see cref="RendererSerializer"/> to populate.
        /// </param>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
                
            // Each property is written only if dirty, so an unset ColumnUniqueKey is omitted
            // rather than sent as null.
            if (this.IsPropDirty("RowIndex")) { ser.AddNumberProp("rowIndex", this._rowIndex); }
                
            if (this.IsPropDirty("ColumnUniqueKey")) { ser.AddStringProp("columnUniqueKey", this._columnUniqueKey); }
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

            // The row index goes out as text, e.g. 12 becomes "12".
            if (this.IsPropDirty("RowIndex")) { args["rowIndex"] = this._rowIndex.ToString(); }
            
            if (this.IsPropDirty("ColumnUniqueKey")) { args["columnUniqueKey"] = this._columnUniqueKey; }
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

            // Notification to the parent is off during the copy. The setters still mark every
            // received property dirty.
            this.SuppressParentNotify = true;

            // A missing key keeps the current value.
            if (args.ContainsKey("rowIndex"))
            {
                this.RowIndex = ReturnToInt(args["rowIndex"]);
            }

            if (args.ContainsKey("columnUniqueKey"))
            {
                this.ColumnUniqueKey = ReturnToString(args["columnUniqueKey"]);
            }


            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
