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
    /// Option object for one info box annotation. It holds a point given as pixel, window, axis and
    /// data values, the point's labels, and the box styling. Each setter records the property name
    /// through MarkDirty so that only assigned values are tracked as changed.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class DataAnnotationInfoDescription : Description
    {

        /// <summary>
        /// Until assigned, doubles stay 0 and strings stay null. The constructor marks nothing
        /// dirty.
        /// </summary>
        double _xAxisPixel;
        double _yAxisPixel;
        double _xAxisWindow;
        double _yAxisWindow;
        double _xAxisValue;
        double _yAxisValue;
        double _dataIndex;
        double _dataValueX;
        double _dataValueY;
        string _dataLabelX;
        string _dataLabelY;
        string _xAxisLabel;
        string _yAxisLabel;
        string _textColor;
        string _background;
        string _borderColor;
        double _borderRadius;
        double _borderThickness;
        /// <summary>Gets the type of this object.</summary>
        /// <remarks>This string value is used to generate the JSON for the Xamchart client option for this object type.</remarks>
        public virtual string Type
        {
            // This name must equal the key used in DataAnnotationInfoDescriptionMetadata.Register.
            // If it differs, the client cannot match the object to its metadata and constructor.
            get
            {
                //generated
                return "DataAnnotationInfo";
            }
        }
        public DataAnnotationInfoDescription() : base()
        {
        }

        ///  <summary>
        /// The X-axis pixel value.
        ///  </summary>
        [ClientName("xAxisPixel")]
        public double XAxisPixel
        {
            get
            {
                return this._xAxisPixel;
            }
            set
            {
                // Every assignment marks the property dirty, even when the new value equals the
                // old one.
                this._xAxisPixel = value;
                // The string passed to MarkDirty is also this property's key in FillMetadata.
                // Renaming the property without updating both breaks change tracking for it.
                this.MarkDirty("XAxisPixel");
            }
        }

        ///  <summary>
        /// The Y-axis pixel value.
        ///  </summary>
        [ClientName("yAxisPixel")]
        public double YAxisPixel
        {
            get
            {
                return this._yAxisPixel;
            }
            set
            {
                this._yAxisPixel = value;
                this.MarkDirty("YAxisPixel");
            }
        }

        ///  <summary>
        /// The X-axis window value (0-1).
        ///  </summary>
        [ClientName("xAxisWindow")]
        public double XAxisWindow
        {
            get
            {
                return this._xAxisWindow;
            }
            set
            {
                // No range check is made here, so a value outside 0-1 is stored and tracked as
                // given.
                this._xAxisWindow = value;
                this.MarkDirty("XAxisWindow");
            }
        }

        ///  <summary>
        /// The Y-axis window value (0-1).
        ///  </summary>
        [ClientName("yAxisWindow")]
        public double YAxisWindow
        {
            get
            {
                return this._yAxisWindow;
            }
            set
            {
                this._yAxisWindow = value;
                this.MarkDirty("YAxisWindow");
            }
        }

        ///  <summary>
        /// The X-axis value.
        ///  </summary>
        [ClientName("xAxisValue")]
        public double XAxisValue
        {
            get
            {
                return this._xAxisValue;
            }
            set
            {
                this._xAxisValue = value;
                this.MarkDirty("XAxisValue");
            }
        }

        ///  <summary>
        ///  The Y-axis value.
        ///  </summary>
        [ClientName("yAxisValue")]
        public double YAxisValue
        {
            get
            {
                return this._yAxisValue;
            }
            set
            {
                this._yAxisValue = value;
                this.MarkDirty("YAxisValue");
            }
        }

        ///  <summary>
        /// The data index/ category for the point.
        ///  </summary>
        [ClientName("dataIndex")]
        public double DataIndex
        {
            get
            {
                return this._dataIndex;
            }
            set
            {
                // This is a double here but an int in DataAnnotationItemDescription.DataIndex. The
                // "Number:double" metadata entry has to keep matching this type.
                this._dataIndex = value;
                this.MarkDirty("DataIndex");
            }
        }

        ///  <summary>
        ///  The raw data X value.
        ///  </summary>
        [ClientName("dataValueX")]
        public double DataValueX
        {
            get
            {
                return this._dataValueX;
            }
            set
            {
                this._dataValueX = value;
                this.MarkDirty("DataValueX");
            }
        }

        ///  <summary>
        ///  The raw data Y value.
        ///  </summary>
        [ClientName("dataValueY")]
        public double DataValueY
        {
            get
            {
                return this._dataValueY;
            }
            set
            {
                this._dataValueY = value;
                this.MarkDirty("DataValueY");
            }
        }

        ///  <summary>
        ///  The raw data X label.
        ///  </summary>
        [ClientName("dataLabelX")]
        public string DataLabelX
        {
            get
            {
                return this._dataLabelX;
            }
            set
            {
                this._dataLabelX = value;
                this.MarkDirty("DataLabelX");
            }
        }

        ///  <summary>
        ///  The raw data Y label.
        ///  </summary>
        [ClientName("dataLabelY")]
        public string DataLabelY
        {
            get
            {
                return this._dataLabelY;
            }
            set
            {
                this._dataLabelY = value;
                this.MarkDirty("DataLabelY");
            }
        }

        ///  <summary>
        /// The X-axis label.
        ///  </summary>
        [ClientName("xAxisLabel")]
        public string XAxisLabel
        {
            get
            {
                return this._xAxisLabel;
            }
            set
            {
                this._xAxisLabel = value;
                this.MarkDirty("XAxisLabel");
            }
        }

        ///  <summary>
        /// The Y-axis label.
        ///  </summary>
        [ClientName("yAxisLabel")]
        public string YAxisLabel
        {
            get
            {
                return this._yAxisLabel;
            }
            set
            {
                this._yAxisLabel = value;
                this.MarkDirty("YAxisLabel");
            }
        }

        ///  <summary>
        /// The text color.
        ///  </summary>
        [ClientName("textColor")]
        public string TextColor
        {
            get
            {
                return this._textColor;
            }
            set
            {
                // The colour string is stored without parsing or validation. Its metadata type is
                // "Brush".
                this._textColor = value;
                this.MarkDirty("TextColor");
            }
        }

        ///  <summary>
        /// The background color.
        ///  </summary>
        [ClientName("background")]
        public string Background
        {
            get
            {
                return this._background;
            }
            set
            {
                this._background = value;
                this.MarkDirty("Background");
            }
        }

        ///  <summary>
        /// The border color.
        ///  </summary>
        [ClientName("borderColor")]
        public string BorderColor
        {
            get
            {
                return this._borderColor;
            }
            set
            {
                this._borderColor = value;
                this.MarkDirty("BorderColor");
            }
        }

        ///  <summary>
        ///  The border radius.
        ///  </summary>
        [ClientName("borderRadius")]
        public double BorderRadius
        {
            get
            {
                return this._borderRadius;
            }
            set
            {
                this._borderRadius = value;
                this.MarkDirty("BorderRadius");
            }
        }

        ///  <summary>
        /// The border thickness.
        ///  </summary>
        [ClientName("borderThickness")]
        public double BorderThickness
        {
            get
            {
                return this._borderThickness;
            }
            set
            {
                this._borderThickness = value;
                this.MarkDirty("BorderThickness");
            }
        }
    }

    /// <summary>
    /// Builds the type map for "DataAnnotationInfo" and registers it together with a factory for
    /// DataAnnotationInfoDescription.
    /// </summary>
    public class DataAnnotationInfoDescriptionMetadata
    {
        /// <summary>
        /// Filled on first use, then shared by every context for the rest of the process and never
        /// rebuilt.
        /// </summary>
        private static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context)
        {
            // The dictionary is created and populated only on the first call.
            if ((DataAnnotationInfoDescriptionMetadata._metadata is null))
            {
                DataAnnotationInfoDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(DataAnnotationInfoDescriptionMetadata._metadata);
            }

            // A context that already has this dictionary is left alone, so it is marked seen only
            // once however often Register runs.
            if (context.HasMetadata(DataAnnotationInfoDescriptionMetadata._metadata))
            {
                return;
            }

            context.MarkSeen(DataAnnotationInfoDescriptionMetadata._metadata);
        }

        /// <summary>
        /// Keys are C# property names and values are type tags. Because the indexer assigns, a key
        /// written twice keeps the later value.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            //generated output
            metadata["XAxisPixel"] = "Number:double";
            metadata["YAxisPixel"] = "Number:double";
            metadata["XAxisWindow"] = "Number:double";
            metadata["YAxisWindow"] = "Number:double";
            metadata["XAxisValue"] = "Number:double";
            metadata["YAxisValue"] = "Number:double";
            metadata["DataIndex"] = "Number:double";
            metadata["DataValueX"] = "Number:double";
            metadata["DataValueY"] = "Number:double";
            metadata["DataLabelX"] = "String";
            metadata["DataLabelY"] = "String";
            metadata["XAxisLabel"] = "String";
            metadata["YAxisLabel"] = "String";
            metadata["TextColor"] = "Brush";
            metadata["Background"] = "Brush";
            metadata["BorderColor"] = "Brush";
            metadata["BorderRadius"] = "Number:double";
            metadata["BorderThickness"] = "Number:double";
        }
        public static void Register(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context)
        {
            DataAnnotationInfoDescriptionMetadata.EnsureMetadata(context);
            // The factory is registered under the same name that Type returns, so that name maps
            // back to a new DataAnnotationInfoDescription.
            context.RegisterDescriptionConstructor("DataAnnotationInfo", () =>
            {
                return new DataAnnotationInfoDescription();
            });
            // This runs even when EnsureMetadata returned early for a context it had already seen.
            context.Register("DataAnnotationInfo", DataAnnotationInfoDescriptionMetadata._metadata);
        }
    }

}
