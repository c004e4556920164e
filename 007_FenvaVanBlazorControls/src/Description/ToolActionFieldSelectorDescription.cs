using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Field selector tool action with its own aggregation arrays and four padding pairs. It
    /// derives from ToolActionDescription, not the Info base, and unlike the Info classes has no
    /// marshal-by-value fields.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolActionFieldSelectorDescription : ToolActionDescription
    {
        // dataSourceRef
        private string _dataSourceRef = null;

        // legendTargetRef
        private string _legendTargetRef = null;

        // fieldType
        private string _fieldType = null;

        // singleSelection
        private bool _singleSelection = false;

        // aggregations
        private ToolActionFieldSelectorAggregationDescription[] _aggregations = null;

        // updateDataSource
        private bool _updateDataSource = false;

        // selectedAggregations
        private ToolActionFieldSelectorSelectedAggregationDescription[] _selectedAggregations = null;

        // paddingLeft
        private double _paddingLeft = 0d;

        // actualPaddingLeft
        private double _actualPaddingLeft = 0d;

        // paddingRight
        private double _paddingRight = 0d;

        // actualPaddingRight
        private double _actualPaddingRight = 0d;

        // paddingBottom
        private double _paddingBottom = 0d;

        // actualPaddingBottom
        private double _actualPaddingBottom = 0d;

        // paddingTop
        private double _paddingTop = 0d;

        // actualPaddingTop
        private double _actualPaddingTop = 0d;

        /// <summary>
        /// Type must stay equal to the name used in Register below.
        /// </summary>
        public override string Type => "ToolActionFieldSelector";
        public ToolActionFieldSelectorDescription() : base() { }

        // DataSourceRef
        [ClientName("dataSourceRef")]
        public string DataSourceRef
        {
            get { return _dataSourceRef; }
            set
            {
                _dataSourceRef = value;
                MarkDirty("DataSourceRef");
            }
        }

        // LegendTargetRef
        [ClientName("legendTargetRef")]
        public string LegendTargetRef
        {
            get { return _legendTargetRef; }
            set
            {
                _legendTargetRef = value;
                MarkDirty("LegendTargetRef");
            }
        }

        // FieldType
        [ClientName("fieldType")]
        public string FieldType
        {
            get { return _fieldType; }
            set
            {
                _fieldType = value;
                MarkDirty("FieldType");
            }
        }

        // SingleSelection
        [ClientName("singleSelection")]
        public bool SingleSelection
        {
            get { return _singleSelection; }
            set
            {
                _singleSelection = value;
                MarkDirty("SingleSelection");
            }
        }

        // Aggregations
        [ClientName("aggregations")]
        public ToolActionFieldSelectorAggregationDescription[] Aggregations
        {
            get { return _aggregations; }
            // Only assigning a new array marks Aggregations dirty. Changing an element, or a slot
            // of the existing array, does not pass through this setter.
            set
            {
                _aggregations = value;
                MarkDirty("Aggregations");
            }
        }

        // UpdateDataSource
        [ClientName("updateDataSource")]
        public bool UpdateDataSource
        {
            get { return _updateDataSource; }
            set
            {
                _updateDataSource = value;
                MarkDirty("UpdateDataSource");
            }
        }

        // SelectedAggregations
        [ClientName("selectedAggregations")]
        public ToolActionFieldSelectorSelectedAggregationDescription[] SelectedAggregations
        {
            get { return _selectedAggregations; }
            // Same rule as Aggregations: a replaced array is marked, an in-place edit is not. A
            // null array is stored as is.
            set
            {
                _selectedAggregations = value;
                MarkDirty("SelectedAggregations");
            }
        }

        // PaddingLeft
        [ClientName("paddingLeft")]
        public double PaddingLeft
        {
            get { return _paddingLeft; }
            set
            {
                _paddingLeft = value;
                MarkDirty("PaddingLeft");
            }
        }

        // ActualPaddingLeft
        [ClientName("actualPaddingLeft")]
        public double ActualPaddingLeft
        {
            // Each padding has a separate Actual counterpart with its own field, setter and dirty
            // flag. Setting PaddingLeft does not change ActualPaddingLeft.
            get { return _actualPaddingLeft; }
            set
            {
                _actualPaddingLeft = value;
                MarkDirty("ActualPaddingLeft");
            }
        }

        // PaddingRight
        [ClientName("paddingRight")]
        public double PaddingRight
        {
            get { return _paddingRight; }
            set
            {
                _paddingRight = value;
                MarkDirty("PaddingRight");
            }
        }

        // ActualPaddingRight
        [ClientName("actualPaddingRight")]
        public double ActualPaddingRight
        {
            get { return _actualPaddingRight; }
            set
            {
                _actualPaddingRight = value;
                MarkDirty("ActualPaddingRight");
            }
        }

        // PaddingBottom
        [ClientName("paddingBottom")]
        public double PaddingBottom
        {
            get { return _paddingBottom; }
            set
            {
                _paddingBottom = value;
                MarkDirty("PaddingBottom");
            }
        }

        // ActualPaddingBottom
        [ClientName("actualPaddingBottom")]
        public double ActualPaddingBottom
        {
            get { return _actualPaddingBottom; }
            set
            {
                _actualPaddingBottom = value;
                MarkDirty("ActualPaddingBottom");
            }
        }

        // PaddingTop
        [ClientName("paddingTop")]
        public double PaddingTop
        {
            get { return _paddingTop; }
            set
            {
                _paddingTop = value;
                MarkDirty("PaddingTop");
            }
        }

        // ActualPaddingTop
        [ClientName("actualPaddingTop")]
        public double ActualPaddingTop
        {
            get { return _actualPaddingTop; }
            set
            {
                _actualPaddingTop = value;
                MarkDirty("ActualPaddingTop");
            }
        }

    }

    public class ToolActionFieldSelectorDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that has already seen this table returns before MarkSeen, so repeated
            // calls mark it once.
            if (context.HasMetadata(_metadata)) return;
            
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base tool action entries go in first; a key set below with the same name replaces
            // the inherited one.
            ToolActionDescriptionMetadata.FillMetadata(metadata);
            metadata["DataSourceRef"] = "(w:DataSource,wf:DataSource)DataRef::object";
            metadata["LegendTargetRef"] = "(w:LegendTarget,wf:LegendTarget)DataRef::object";
            // FieldType is stored as a string; the @names entry lists the names of
            // ToolActionFieldSelectorType that it takes.
            metadata["FieldType"] = "ExportedType:string:ToolActionFieldSelectorType";
            metadata["FieldType@names"] = "Label;Value";
            metadata["SingleSelection"] = "Boolean";
            // Collection entries name the element type. The element types are registered by their
            // own modules, and this Register does not call them.
            metadata["Aggregations"] = "Collection:ToolActionFieldSelectorAggregation:ToolActionFieldSelectorAggregationsCollection:ToolActionFieldSelectorAggregation";
            metadata["UpdateDataSource"] = "Boolean";
            metadata["SelectedAggregations"] = "Collection:ToolActionFieldSelectorSelectedAggregation:ToolActionFieldSelectorSelectedAggregationsCollection:ToolActionFieldSelectorSelectedAggregation";
            // Every padding and actual padding is a double; the setters enforce no range.
            metadata["PaddingLeft"] = "Number:double";
            metadata["ActualPaddingLeft"] = "Number:double";
            metadata["PaddingRight"] = "Number:double";
            metadata["ActualPaddingRight"] = "Number:double";
            metadata["PaddingBottom"] = "Number:double";
            metadata["ActualPaddingBottom"] = "Number:double";
            metadata["PaddingTop"] = "Number:double";
            metadata["ActualPaddingTop"] = "Number:double";

        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata runs first so _metadata is filled before it is passed to Register.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionFieldSelector",()=>{ return new ToolActionFieldSelectorDescription(); });
            context.Register("ToolActionFieldSelector", _metadata);
        }
    }

    //an interface for registration of type metadata
    [DontObfuscate]
    public class ToolActionFieldSelectorDescriptionModule
    {
        /// <summary>
        /// Registers only the field selector type itself.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ToolActionFieldSelectorDescriptionMetadata.Register(context);

        }

    }
}
