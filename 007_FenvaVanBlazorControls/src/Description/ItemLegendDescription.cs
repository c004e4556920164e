using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides description for the <see cref="ItemLegend"/> class.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ItemLegendDescription : LegendBaseDescription
    {
        /// <summary>
        /// All five are strings, including Width and Height, matching the String type strings in
        /// the metadata.
        /// </summary>
        private string _orientation;
        private string _textColor;
        private string _textStyle;
        private string _width;
        private string _height;

        /// <summary>
        /// Gets the type that corresponds to the <see cref="ItemLegend"/> class.
        /// </summary>
        public override string Type => "ItemLegend";
        /// <summary>
        /// Gets or sets the Orientation of the <see cref="ItemLegend"/> component.
        /// </summary>
        [ClientName("orientation")]
        public string Orientation
        {
            get { return _orientation; }
            set { _orientation = value; MarkDirty("Orientation"); }
        }

        /// <summary>
        /// Gets or sets the TextColor of the <see cref="ItemLegend"/> component.
        /// </summary>
        [ClientName("textColor")]
        public string TextColor
        {
            get { return _textColor; }
            set { _textColor = value; MarkDirty("TextColor"); }
        }

        /// <summary>
        /// Gets or sets the TextStyle of the <see cref="ItemLegend"/> component.
        /// </summary>
        [ClientName("textStyle")]
        public string TextStyle
        {
            get { return _textStyle; }
            set { _textStyle = value; MarkDirty("TextStyle"); }
        }

        /// <summary>
        /// Gets or sets the Width of the <see cref="ItemLegend"/> component.
        /// </summary>
        public string Width
        {
            get { return _width; }
            set { _width = value; MarkDirty("Width"); }
        }

        /// <summary>
        /// Gets or sets the Height of the <see cref="ItemLegend"/> component.
        /// </summary>
        public string Height
        {
            get { return _height; }
            set { _height = value; MarkDirty("Height"); }
        }
    }

    /// <summary>
    /// Provides description metadata for the <see cref="ItemLegend"/> class and its properties.
    /// </summary>
    public class ItemLegendDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// These entries are written after everything else in FillMetadata. Any key shared with the
        /// base entries or the lines before them is overwritten here.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {

            // Holds the qualified type name rather than a property.
            metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.ItemLegend";
            // The alternate names under w and xam are written as Width/DimensionTransform, while
            // the type string itself stays String. Height follows the same form.
            metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
            metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
        }

        private static void EnsureMetadata(TypeDescriptionContext context)
        {

            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first, so the ItemLegend keys below overwrite any with the same
            // name.
            LegendBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["Orientation"] = "ExportedType:string:LegendOrientation";
            // Two names, one per LegendOrientation value used by Orientation.
            metadata["Orientation@names"] = "Horizontal;Vertical";
            metadata["TextColor"] = "String";
            metadata["TextStyle"] = "String";
            RegisterOtherMetadata(metadata);
        }

        /// <summary>
        /// Register metadata for the <see cref="ItemLegend"/> class
        /// </summary>
        /// <param name="context">the description context to register metadata in</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Registered because ItemLegendDescription is concrete, unlike the abstract
            // descriptions that register metadata only.
            context.RegisterDescriptionConstructor("ItemLegend", () => new ItemLegendDescription());
            context.Register("ItemLegend", _metadata);
        }
    }
}
