namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Numerics;
    using System.ComponentModel;
    using Microsoft.AspNetCore.Components;
    using FenvaVan.Blazor.Controls.Description;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.JSInterop;
    using Microsoft.Extensions.Logging;
    using FenvaVan.Blazor.Controls;

    /// <summary>
    /// Option object for one annotation shape. It holds start, end and centre coordinates, a label
    /// at each of them, and fill, outline and thickness.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class DataAnnotationItemDescription : Description
    {

        /// <summary>
        /// DataIndex is an int here, unlike the double in DataAnnotationInfoDescription. Its
        /// metadata declares "Number:int" to match.
        /// </summary>
        int _dataIndex;
        string _startLabelX;
        string _startLabelY;
        string _endLabelX;
        string _endLabelY;
        string _centerLabelY;
        string _centerLabelX;
        double _shapeStartX;
        double _shapeStartY;
        double _shapeEndX;
        double _shapeEndY;
        double _shapeCenterX;
        double _shapeCenterY;
        string _shapeBrush;
        string _shapeOutline;
        double _shapeThickness;
        /// <summary>Gets the type of this object.</summary>
        /// <remarks>This string value is used to generate the JSON for the Xamchart client option for this object type.</remarks>
        public virtual string Type
        {
            // Must match the name used in DataAnnotationItemDescriptionMetadata.Register for both
            // the constructor and the metadata lookup.
            get
            {
                //generated
                return "DataAnnotationItem";
            }
        }
        public DataAnnotationItemDescription() : base()
        {
        }

        ///  <summary>
        /// The data index/category in the source.
        ///  </summary>
        [ClientName("dataIndex")]
        public int DataIndex
        {
            get
            {
                return this._dataIndex;
            }
            set
            {
                this._dataIndex = value;
                // The string is the metadata key. When renaming, keep MarkDirty, the property and
                // FillMetadata in step.
                this.MarkDirty("DataIndex");
            }
        }

        ///  <summary>
        ///  The label at the starting point.
        ///  </summary>
        [ClientName("startLabelX")]
        public string StartLabelX
        {
            get
            {
                return this._startLabelX;
            }
            set
            {
                this._startLabelX = value;
                this.MarkDirty("StartLabelX");
            }
        }

        ///  <summary>
        ///  The label at the start Y value.
        ///  </summary>
        [ClientName("startLabelY")]
        public string StartLabelY
        {
            get
            {
                return this._startLabelY;
            }
            set
            {
                this._startLabelY = value;
                this.MarkDirty("StartLabelY");
            }
        }

        ///  <summary>
        ///  The label at ending point.
        ///  </summary>
        [ClientName("endLabelX")]
        public string EndLabelX
        {
            get
            {
                return this._endLabelX;
            }
            set
            {
                this._endLabelX = value;
                this.MarkDirty("EndLabelX");
            }
        }

        ///  <summary>
        ///  The label at the ending Y value.
        ///  </summary>
        [ClientName("endLabelY")]
        public string EndLabelY
        {
            get
            {
                return this._endLabelY;
            }
            set
            {
                this._endLabelY = value;
                this.MarkDirty("EndLabelY");
            }
        }

        ///  <summary>
        ///  The label at middle Y value.
        ///  </summary>
        [ClientName("centerLabelY")]
        public string CenterLabelY
        {
            get
            {
                return this._centerLabelY;
            }
            // Centre Y is declared before centre X, unlike start and end. The order does not
            // matter because metadata is looked up by key.
            set
            {
                this._centerLabelY = value;
                this.MarkDirty("CenterLabelY");
            }
        }

        ///  <summary>
        ///  The label at middle X value.
        ///  </summary>
        [ClientName("centerLabelX")]
        public string CenterLabelX
        {
            get
            {
                return this._centerLabelX;
            }
            set
            {
                this._centerLabelX = value;
                this.MarkDirty("CenterLabelX");
            }
        }

        ///  <summary>
        /// The starting X coordinate.
        ///  </summary>
        [ClientName("shapeStartX")]
        public double ShapeStartX
        {
            get
            {
                return this._shapeStartX;
            }
            set
            {
                // Coordinates are stored without bounds or ordering checks, so a start greater
                // than the end is kept as given.
                this._shapeStartX = value;
                this.MarkDirty("ShapeStartX");
            }
        }

        ///  <summary>
        ///  The starting Y coordinate.
        ///  </summary>
        [ClientName("shapeStartY")]
        public double ShapeStartY
        {
            get
            {
                return this._shapeStartY;
            }
            set
            {
                this._shapeStartY = value;
                this.MarkDirty("ShapeStartY");
            }
        }

        ///  <summary>
        ///  The ending X coordinate.
        ///  </summary>
        [ClientName("shapeEndX")]
        public double ShapeEndX
        {
            get
            {
                return this._shapeEndX;
            }
            set
            {
                this._shapeEndX = value;
                this.MarkDirty("ShapeEndX");
            }
        }

        ///  <summary>
        ///  The ending Y coordinate.
        ///  </summary>
        [ClientName("shapeEndY")]
        public double ShapeEndY
        {
            get
            {
                return this._shapeEndY;
            }
            set
            {
                this._shapeEndY = value;
                this.MarkDirty("ShapeEndY");
            }
        }

        ///  <summary>
        ///  The center X coordinate.
        ///  </summary>
        [ClientName("shapeCenterX")]
        public double ShapeCenterX
        {
            get
            {
                return this._shapeCenterX;
            }
            set
            {
                this._shapeCenterX = value;
                this.MarkDirty("ShapeCenterX");
            }
        }

        ///  <summary>
        ///  The center Y coordinate.
        ///  </summary>
        [ClientName("shapeCenterY")]
        public double ShapeCenterY
        {
            get
            {
                return this._shapeCenterY;
            }
            set
            {
                this._shapeCenterY = value;
                this.MarkDirty("ShapeCenterY");
            }
        }

        ///  <summary>
        /// The shape fill brush.
        ///  </summary>
        [ClientName("shapeBrush")]
        public string ShapeBrush
        {
            get
            {
                return this._shapeBrush;
            }
            set
            {
                this._shapeBrush = value;
                this.MarkDirty("ShapeBrush");
            }
        }

        ///  <summary>
        /// The shape outline/stroke color.
        ///  </summary>
        [ClientName("shapeOutline")]
        public string ShapeOutline
        {
            get
            {
                return this._shapeOutline;
            }
            set
            {
                this._shapeOutline = value;
                this.MarkDirty("ShapeOutline");
            }
        }

        ///  <summary>
        /// The shape line thickness.
        ///  </summary>
        [ClientName("shapeThickness")]
        public double ShapeThickness
        {
            get
            {
                return this._shapeThickness;
            }
            set
            {
                // A zero or negative thickness is accepted and stored unchanged.
                this._shapeThickness = value;
                this.MarkDirty("ShapeThickness");
            }
        }
    }

    /// <summary>
    /// Registers the "DataAnnotationItem" metadata and a factory that creates
    /// DataAnnotationItemDescription.
    /// </summary>
    public class DataAnnotationItemDescriptionMetadata
    {
        /// <summary>
        /// Built once, then reused by every later context.
        /// </summary>
        private static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context)
        {
            if ((DataAnnotationItemDescriptionMetadata._metadata is null))
            {
                DataAnnotationItemDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(DataAnnotationItemDescriptionMetadata._metadata);
            }

            // Nothing more is done if this context already has the dictionary.
            if (context.HasMetadata(DataAnnotationItemDescriptionMetadata._metadata))
            {
                return;
            }

            context.MarkSeen(DataAnnotationItemDescriptionMetadata._metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            //generated output
            metadata["DataIndex"] = "Number:int";
            metadata["StartLabelX"] = "String";
            metadata["StartLabelY"] = "String";
            metadata["EndLabelX"] = "String";
            metadata["EndLabelY"] = "String";
            metadata["CenterLabelY"] = "String";
            metadata["CenterLabelX"] = "String";
            metadata["ShapeStartX"] = "Number:double";
            metadata["ShapeStartY"] = "Number:double";
            metadata["ShapeEndX"] = "Number:double";
            metadata["ShapeEndY"] = "Number:double";
            metadata["ShapeCenterX"] = "Number:double";
            metadata["ShapeCenterY"] = "Number:double";
            metadata["ShapeBrush"] = "Brush";
            metadata["ShapeOutline"] = "Brush";
            metadata["ShapeThickness"] = "Number:double";
        }
        public static void Register(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context)
        {
            DataAnnotationItemDescriptionMetadata.EnsureMetadata(context);
            // The factory name must equal Type so the object can be rebuilt by name.
            context.RegisterDescriptionConstructor("DataAnnotationItem", () =>
            {
                return new DataAnnotationItemDescription();
            });
            // Registered even when EnsureMetadata returned early.
            context.Register("DataAnnotationItem", DataAnnotationItemDescriptionMetadata._metadata);
        }
    }

}
