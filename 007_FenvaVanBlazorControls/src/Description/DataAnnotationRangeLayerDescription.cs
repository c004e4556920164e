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
    /// Abstract base that adds text, background and border colours for the start, end and centre
    /// labels, on top of DataAnnotationShapeLayerDescription.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract class DataAnnotationRangeLayerDescription : DataAnnotationShapeLayerDescription
    {
         /// <summary>
         /// All nine colours are strings with metadata type "Brush", and nothing here parses or
         /// checks them.
         /// </summary>
         string _startLabelTextColor;
         string _startLabelBackground;
         string _startLabelBorderColor;
         string _endLabelTextColor;
         string _endLabelBackground;
         string _endLabelBorderColor;
         string _centerLabelTextColor;
         string _centerLabelBackground;
         string _centerLabelBorderColor;
        /// <summary>Gets the type of this object.</summary>
        /// <remarks>This string value is used to generate the JSON for the Xamchart client option for this object type.</remarks>
        public override string Type
        {
            // Subclasses override this, but it remains the metadata key in Register.
            get
            {
                //generated
                return "DataAnnotationRangeLayer";
            }
        }
        public DataAnnotationRangeLayerDescription() : base()
        {
        }

        ///  <summary>
        /// The start label text color.
        ///  </summary>
        [ClientName("startLabelTextColor")]
        public string StartLabelTextColor
        {
            get
            {
                return this._startLabelTextColor;
            }
            set
            {
                this._startLabelTextColor = value;
                // Every assignment marks the property dirty, including null.
                this.MarkDirty("StartLabelTextColor");
            }
        }

        ///  <summary>
        /// The start label background color.
        ///  </summary>
        [ClientName("startLabelBackground")]
        public string StartLabelBackground
        {
            get
            {
                return this._startLabelBackground;
            }
            set
            {
                this._startLabelBackground = value;
                this.MarkDirty("StartLabelBackground");
            }
        }

        ///  <summary>
        /// The start label border color.
        ///  </summary>
        [ClientName("startLabelBorderColor")]
        public string StartLabelBorderColor
        {
            get
            {
                return this._startLabelBorderColor;
            }
            set
            {
                this._startLabelBorderColor = value;
                this.MarkDirty("StartLabelBorderColor");
            }
        }

        ///  <summary>
        /// The end label text color.
        ///  </summary>
        [ClientName("endLabelTextColor")]
        public string EndLabelTextColor
        {
            get
            {
                return this._endLabelTextColor;
            }
            set
            {
                this._endLabelTextColor = value;
                this.MarkDirty("EndLabelTextColor");
            }
        }

        ///  <summary>
        /// The end label background color.
        ///  </summary>
        [ClientName("endLabelBackground")]
        public string EndLabelBackground
        {
            get
            {
                return this._endLabelBackground;
            }
            set
            {
                this._endLabelBackground = value;
                this.MarkDirty("EndLabelBackground");
            }
        }

        ///  <summary>
        /// The end label border color.
        ///  </summary>
        [ClientName("endLabelBorderColor")]
        public string EndLabelBorderColor
        {
            get
            {
                return this._endLabelBorderColor;
            }
            set
            {
                this._endLabelBorderColor = value;
                this.MarkDirty("EndLabelBorderColor");
            }
        }

        ///  <summary>
        /// The center label text color.
        ///  </summary>
        [ClientName("centerLabelTextColor")]
        public string CenterLabelTextColor
        {
            get
            {
                return this._centerLabelTextColor;
            }
            set
            {
                this._centerLabelTextColor = value;
                this.MarkDirty("CenterLabelTextColor");
            }
        }

        ///  <summary>
        /// The center label background color.
        ///  </summary>
        [ClientName("centerLabelBackground")]
        public string CenterLabelBackground
        {
            get
            {
                return this._centerLabelBackground;
            }
            set
            {
                this._centerLabelBackground = value;
                this.MarkDirty("CenterLabelBackground");
            }
        }

        ///  <summary>
        /// The center label border color.
        ///  </summary>
        [ClientName("centerLabelBorderColor")]
        public string CenterLabelBorderColor
        {
            get
            {
                return this._centerLabelBorderColor;
            }
            set
            {
                this._centerLabelBorderColor = value;
                this.MarkDirty("CenterLabelBorderColor");
            }
        }
    }

    /// <summary>
    /// Metadata for the abstract range layer, built on top of the shape layer entries.
    /// </summary>
    public class DataAnnotationRangeLayerDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context)
        {
            if ((DataAnnotationRangeLayerDescriptionMetadata._metadata is null))
            {
                DataAnnotationRangeLayerDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(DataAnnotationRangeLayerDescriptionMetadata._metadata);
            }

            // A context that has already been seen is left unchanged.
            if (context.HasMetadata(DataAnnotationRangeLayerDescriptionMetadata._metadata))
            {
                return;
            }

            context.MarkSeen(DataAnnotationRangeLayerDescriptionMetadata._metadata);
        }

        /// <summary>
        /// The shape layer keys are written first, then these nine label colours.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            //generated output
            DataAnnotationShapeLayerDescriptionMetadata.FillMetadata(metadata);
            metadata["StartLabelTextColor"] = "Brush";
            metadata["StartLabelBackground"] = "Brush";
            metadata["StartLabelBorderColor"] = "Brush";
            metadata["EndLabelTextColor"] = "Brush";
            metadata["EndLabelBackground"] = "Brush";
            metadata["EndLabelBorderColor"] = "Brush";
            metadata["CenterLabelTextColor"] = "Brush";
            metadata["CenterLabelBackground"] = "Brush";
            metadata["CenterLabelBorderColor"] = "Brush";
        }
        public static void Register(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context)
        {
            DataAnnotationRangeLayerDescriptionMetadata.EnsureMetadata(context);
            // No constructor is registered because the class is abstract.
            context.Register("DataAnnotationRangeLayer", DataAnnotationRangeLayerDescriptionMetadata._metadata);
        }
    }

}
