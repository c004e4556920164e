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
    /// Provides description for the <see cref="ItemToolTipLayer"/> class.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ItemToolTipLayerDescription : AnnotationLayerDescription
    {
        private string _targetSeriesName;
        /// <summary>
        /// Kept separate from TargetSeriesName. The metadata gives this one a DataRef type and the
        /// alternate name TargetSeries.
        /// </summary>
        private string _targetSeriesRef;
        /// <summary>
        /// These bool and double fields start at false and 0, so the value alone cannot show
        /// whether it was set. The setters also call MarkDirty.
        /// </summary>
        private bool _useInterpolation;
        private bool _skipUnknownValues;
        private string _toolTipBackground;
        private string _toolTipBorderBrush;
        private double _toolTipBorderThickness;

        /// <summary>
        /// Gets the type that corresponds to the <see cref="ItemToolTipLayer"/> class.
        /// </summary>
        public override string Type => "ItemToolTipLayer";
        /// <summary>
        /// Gets or sets the TargetSeriesName of the <see cref="ItemToolTipLayer"/> component.
        /// </summary>
        [ClientName("targetSeriesName")]
        public string TargetSeriesName
        {
            get { return _targetSeriesName; }
            set { _targetSeriesName = value; MarkDirty("TargetSeriesName"); }
        }

        /// <summary>
        /// Gets or sets the TargetSeriesRef of the <see cref="ItemToolTipLayer"/> component.
        /// </summary>
        [ClientName("targetSeriesRef")]
        public string TargetSeriesRef
        {
            get { return _targetSeriesRef; }
            set { _targetSeriesRef = value; MarkDirty("TargetSeriesRef"); }
        }

        /// <summary>
        /// Gets or sets the UseInterpolation of the <see cref="ItemToolTipLayer"/> component.
        /// </summary>
        [ClientName("useInterpolation")]
        public bool UseInterpolation
        {
            get { return _useInterpolation; }
            set { _useInterpolation = value; MarkDirty("UseInterpolation"); }
        }

        /// <summary>
        /// Gets or sets the SkipUnknownValues of the <see cref="ItemToolTipLayer"/> component.
        /// </summary>
        [ClientName("skipUnknownValues")]
        public bool SkipUnknownValues
        {
            get { return _skipUnknownValues; }
            set { _skipUnknownValues = value; MarkDirty("SkipUnknownValues"); }
        }

        /// <summary>
        /// Gets or sets the ToolTipBackground of the <see cref="ItemToolTipLayer"/> component.
        /// </summary>
        [ClientName("toolTipBackground")]
        public string ToolTipBackground
        {
            get { return _toolTipBackground; }
            set { _toolTipBackground = value; MarkDirty("ToolTipBackground"); }
        }

        /// <summary>
        /// Gets or sets the ToolTipBorderBrush of the <see cref="ItemToolTipLayer"/> component.
        /// </summary>
        [ClientName("toolTipBorderBrush")]
        public string ToolTipBorderBrush
        {
            get { return _toolTipBorderBrush; }
            set { _toolTipBorderBrush = value; MarkDirty("ToolTipBorderBrush"); }
        }

        /// <summary>
        /// Gets or sets the ToolTipBorderThickness of the <see cref="ItemToolTipLayer"/> component.
        /// </summary>
        [ClientName("toolTipBorderThickness")]
        public double ToolTipBorderThickness
        {
            get { return _toolTipBorderThickness; }
            set { _toolTipBorderThickness = value; MarkDirty("ToolTipBorderThickness"); }
        }
    }

    /// <summary>
    /// Provides description metadata for the <see cref="ItemToolTipLayer"/> class and its properties.
    /// </summary>
    public class ItemToolTipLayerDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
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
            // Annotation-layer base entries are copied in first, and keys written below overwrite
            // any duplicates.
            AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
            metadata["TargetSeriesName"] = "String";
            // The only entry here with an alternate-name prefix: w and wf both name it
            // TargetSeries. The type string has DataRef, an empty middle field, and object.
            metadata["TargetSeriesRef"] = "(w:TargetSeries,wf:TargetSeries)DataRef::object";
            metadata["UseInterpolation"] = "Boolean";
            metadata["SkipUnknownValues"] = "Boolean";
            // Brush entries are held as strings in the description class.
            metadata["ToolTipBackground"] = "Brush";
            metadata["ToolTipBorderBrush"] = "Brush";
            // Stored as double in the description and typed Number:double here.
            metadata["ToolTipBorderThickness"] = "Number:double";
        }

        /// <summary>
        /// Register metadata for the <see cref="ItemToolTipLayer"/> class
        /// </summary>
        /// <param name="context">the description context to register metadata in</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // A constructor is registered because this description class is concrete.
            context.RegisterDescriptionConstructor("ItemToolTipLayer", () => new ItemToolTipLayerDescription());
            context.Register("ItemToolTipLayer", _metadata);
        }
    }
}
