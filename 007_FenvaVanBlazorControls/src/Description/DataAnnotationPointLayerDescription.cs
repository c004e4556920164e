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
    /// Abstract base for layers bound to a data source. Member paths pick the fields that supply
    /// start, end and centre values and labels, and display modes pick what each label shows.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract class DataAnnotationPointLayerDescription : DataAnnotationRangeLayerDescription
    {
        /// <summary>
        /// Member paths are plain strings, and nothing here checks that the named field exists.
        /// </summary>
        string _startValueXMemberPath;
        string _startValueYMemberPath;
        string _startLabelXMemberPath;
        string _startLabelYMemberPath;
        string _startLabelXDisplayMode;
        string _startLabelYDisplayMode;

        string _endValueXMemberPath;
        string _endValueYMemberPath;
        string _endLabelXMemberPath;
        string _endLabelYMemberPath;
        string _endLabelXDisplayMode;
        string _endLabelYDisplayMode;

        string _centerLabelXMemberPath;
        string _centerLabelYMemberPath;
        string _centerLabelXDisplayMode;
        string _centerLabelYDisplayMode;
        /// <summary>Gets the type of this object.</summary>
        /// <remarks>This string value is used to generate the JSON for the Xamchart client option for this object type.</remarks>
        public override string Type
        {
            // The shown subclasses override this name. It is still used as the metadata key in
            // Register.
            get
            {
                //generated
                return "DataAnnotationPointLayer";
            }
        }
        public DataAnnotationPointLayerDescription() : base()
        {
        }

        ///  <summary>
        /// The source X value mapping.
        ///  </summary>
        [ClientName("startValueXMemberPath")]
        public string StartValueXMemberPath
        {
            get
            {
                return this._startValueXMemberPath;
            }
            set
            {
                this._startValueXMemberPath = value;
                this.MarkDirty("StartValueXMemberPath");
            }
        }

        ///  <summary>
        /// The source Y value mapping.
        ///  </summary>
        [ClientName("startValueYMemberPath")]
        public string StartValueYMemberPath
        {
            get
            {
                return this._startValueYMemberPath;
            }
            set
            {
                this._startValueYMemberPath = value;
                this.MarkDirty("StartValueYMemberPath");
            }
        }

        ///  <summary>
        /// The source label X value mapping.
        ///  </summary>
        [ClientName("startLabelXMemberPath")]
        public string StartLabelXMemberPath
        {
            get
            {
                return this._startLabelXMemberPath;
            }
            set
            {
                this._startLabelXMemberPath = value;
                this.MarkDirty("StartLabelXMemberPath");
            }
        }

        ///  <summary>
        /// The source label Y value mapping.
        ///  </summary>
        [ClientName("startLabelYMemberPath")]
        public string StartLabelYMemberPath
        {
            get
            {
                return this._startLabelYMemberPath;
            }
            set
            {
                this._startLabelYMemberPath = value;
                this.MarkDirty("StartLabelYMemberPath");
            }
        }

        ///  <summary>
        /// The start X label display mode.
        ///  </summary>
        [ClientName("startLabelXDisplayMode")]
        public string StartLabelXDisplayMode
        {
            get
            {
                return this._startLabelXDisplayMode;
            }
            set
            {
                // Any string is stored; a value outside the "@names" list is not rejected here.
                this._startLabelXDisplayMode = value;
                this.MarkDirty("StartLabelXDisplayMode");
            }
        }

        ///  <summary>
        /// The start Y label display mode.
        ///  </summary>
        [ClientName("startLabelYDisplayMode")]
        public string StartLabelYDisplayMode
        {
            get
            {
                return this._startLabelYDisplayMode;
            }
            set
            {
                this._startLabelYDisplayMode = value;
                this.MarkDirty("StartLabelYDisplayMode");
            }
        }

        ///  <summary>
        /// The end X value mapping.
        ///  </summary>
        [ClientName("endValueXMemberPath")]
        public string EndValueXMemberPath
        {
            get
            {
                return this._endValueXMemberPath;
            }
            set
            {
                this._endValueXMemberPath = value;
                this.MarkDirty("EndValueXMemberPath");
            }
        }

        ///  <summary>
        /// The end Y value mapping.
        ///  </summary>
        [ClientName("endValueYMemberPath")]
        public string EndValueYMemberPath
        {
            get
            {
                return this._endValueYMemberPath;
            }
            set
            {
                this._endValueYMemberPath = value;
                this.MarkDirty("EndValueYMemberPath");
            }
        }

        ///  <summary>
        /// The end X label value mapping.
        ///  </summary>
        [ClientName("endLabelXMemberPath")]
        public string EndLabelXMemberPath
        {
            get
            {
                return this._endLabelXMemberPath;
            }
            set
            {
                this._endLabelXMemberPath = value;
                this.MarkDirty("EndLabelXMemberPath");
            }
        }

        ///  <summary>
        /// The end Y label value mapping.
        ///  </summary>
        [ClientName("endLabelYMemberPath")]
        public string EndLabelYMemberPath
        {
            get
            {
                return this._endLabelYMemberPath;
            }
            set
            {
                this._endLabelYMemberPath = value;
                this.MarkDirty("EndLabelYMemberPath");
            }
        }

        ///  <summary>
        /// The end X label display mode.
        ///  </summary>
        [ClientName("endLabelXDisplayMode")]
        public string EndLabelXDisplayMode
        {
            get
            {
                return this._endLabelXDisplayMode;
            }
            set
            {
                this._endLabelXDisplayMode = value;
                this.MarkDirty("EndLabelXDisplayMode");
            }
        }

        ///  <summary>
        /// The end Y label display mode.
        ///  </summary>
        [ClientName("endLabelYDisplayMode")]
        public string EndLabelYDisplayMode
        {
            get
            {
                return this._endLabelYDisplayMode;
            }
            set
            {
                this._endLabelYDisplayMode = value;
                this.MarkDirty("EndLabelYDisplayMode");
            }
        }

        ///  <summary>
        /// The center X label value mapping.
        ///  </summary>
        [ClientName("centerLabelXMemberPath")]
        public string CenterLabelXMemberPath
        {
            get
            {
                return this._centerLabelXMemberPath;
            }
            set
            {
                this._centerLabelXMemberPath = value;
                this.MarkDirty("CenterLabelXMemberPath");
            }
        }

        ///  <summary>
        /// The center Y label value mapping.
        ///  </summary>
        [ClientName("centerLabelYMemberPath")]
        public string CenterLabelYMemberPath
        {
            get
            {
                return this._centerLabelYMemberPath;
            }
            set
            {
                this._centerLabelYMemberPath = value;
                this.MarkDirty("CenterLabelYMemberPath");
            }
        }

        ///  <summary>
        /// The center X label display mode.
        ///  </summary>
        [ClientName("centerLabelXDisplayMode")]
        public string CenterLabelXDisplayMode
        {
            get
            {
                return this._centerLabelXDisplayMode;
            }
            set
            {
                this._centerLabelXDisplayMode = value;
                this.MarkDirty("CenterLabelXDisplayMode");
            }
        }

        ///  <summary>
        /// The center Y label display mode.
        ///  </summary>
        [ClientName("centerLabelYDisplayMode")]
        public string CenterLabelYDisplayMode
        {
            get
            {
                return this._centerLabelYDisplayMode;
            }
            set
            {
                this._centerLabelYDisplayMode = value;
                this.MarkDirty("CenterLabelYDisplayMode");
            }
        }
    }

    /// <summary>
    /// Metadata for the abstract point layer. No constructor is registered because the class cannot
    /// be instantiated.
    /// </summary>
    public class DataAnnotationPointLayerDescriptionMetadata
    {
        /// <summary>
        /// Built once, then shared by every context.
        /// </summary>
        private static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context)
        {
            if ((DataAnnotationPointLayerDescriptionMetadata._metadata is null))
            {
                DataAnnotationPointLayerDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(DataAnnotationPointLayerDescriptionMetadata._metadata);
            }

            // A context that has already been seen is not marked again.
            if (context.HasMetadata(DataAnnotationPointLayerDescriptionMetadata._metadata))
            {
                return;
            }

            context.MarkSeen(DataAnnotationPointLayerDescriptionMetadata._metadata);
        }

        /// <summary>
        /// The range layer keys are written first, then these. A key repeated here would overwrite
        /// the inherited value.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            //generated output
            DataAnnotationRangeLayerDescriptionMetadata.FillMetadata(metadata);
            metadata["StartValueXMemberPath"] = "String";
            metadata["StartValueYMemberPath"] = "String";
            metadata["StartLabelXMemberPath"] = "String";
            metadata["StartLabelYMemberPath"] = "String";
            // The "ExportedType:string:DataAnnotationDisplayMode" tag declares the mode as a
            // string. Its allowed names follow in the matching "@names" key.
            metadata["StartLabelXDisplayMode"] = "ExportedType:string:DataAnnotationDisplayMode";
            // The "@names" key is the property key plus "@names" and holds names separated by
            // semicolons. Renaming the property means renaming both keys.
            metadata["StartLabelXDisplayMode@names"] = "Auto;DataValue;DataLabel;AxisValue;PixelValue;WindowValue;Hidden";
            metadata["StartLabelYDisplayMode"] = "ExportedType:string:DataAnnotationDisplayMode";
            metadata["StartLabelYDisplayMode@names"] = "Auto;DataValue;DataLabel;AxisValue;PixelValue;WindowValue;Hidden";
            metadata["EndValueXMemberPath"] = "String";
            metadata["EndValueYMemberPath"] = "String";
            metadata["EndLabelXMemberPath"] = "String";
            metadata["EndLabelYMemberPath"] = "String";
            metadata["EndLabelXDisplayMode"] = "ExportedType:string:DataAnnotationDisplayMode";
            metadata["EndLabelXDisplayMode@names"] = "Auto;DataValue;DataLabel;AxisValue;PixelValue;WindowValue;Hidden";
            metadata["EndLabelYDisplayMode"] = "ExportedType:string:DataAnnotationDisplayMode";
            metadata["EndLabelYDisplayMode@names"] = "Auto;DataValue;DataLabel;AxisValue;PixelValue;WindowValue;Hidden";
            metadata["CenterLabelXMemberPath"] = "String";
            metadata["CenterLabelYMemberPath"] = "String";
            metadata["CenterLabelXDisplayMode"] = "ExportedType:string:DataAnnotationDisplayMode";
            metadata["CenterLabelXDisplayMode@names"] = "Auto;DataValue;DataLabel;AxisValue;PixelValue;WindowValue;Hidden";
            metadata["CenterLabelYDisplayMode"] = "ExportedType:string:DataAnnotationDisplayMode";
            metadata["CenterLabelYDisplayMode@names"] = "Auto;DataValue;DataLabel;AxisValue;PixelValue;WindowValue;Hidden";
        }
        public static void Register(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context)
        {
            DataAnnotationPointLayerDescriptionMetadata.EnsureMetadata(context);
            // Only metadata is registered here; no constructor is registered under
            // "DataAnnotationPointLayer".
            context.Register("DataAnnotationPointLayer", DataAnnotationPointLayerDescriptionMetadata._metadata);
        }
    }

}
