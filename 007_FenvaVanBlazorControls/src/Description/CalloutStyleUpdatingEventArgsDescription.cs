#pragma warning disable CS1591

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Description of a callout style-updating event. It holds the data refs and the series, plus
    /// brush and stroke values.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CalloutStyleUpdatingEventArgsDescription : Description
    {

        public virtual string Type { get { return "CalloutStyleUpdatingEventArgs"; } }

        public CalloutStyleUpdatingEventArgsDescription()
            : base()
        {
        }

        private string _xValueRef;
        [ClientName("xValueRef")]
        public string XValueRef
        {
            get { return _xValueRef; }
            set {
                _xValueRef = value;
                    MarkDirty("XValueRef");
            }
        }
        private string _yValueRef;
        [ClientName("yValueRef")]
        public string YValueRef
        {
            get { return _yValueRef; }
            set {
                _yValueRef = value;
                    MarkDirty("YValueRef");
            }
        }
        private string _itemRef;
        [ClientName("itemRef")]
        public string ItemRef
        {
            get { return _itemRef; }
            set {
                _itemRef = value;
                    MarkDirty("ItemRef");
            }
        }
        private SeriesDescription _series;
        [ClientName("series")]
        public  SeriesDescription Series
        {
            get { return _series; }
            set {
                _series = value;
                    MarkDirty("Series");
            }
        }
        private string _background;
        [ClientName("background")]
        public string Background
        {
            get { return _background; }
            set {
                _background = value;
                    MarkDirty("Background");
            }
        }
        private string _textColor;
        [ClientName("textColor")]
        public string TextColor
        {
            get { return _textColor; }
            set {
                _textColor = value;
                    MarkDirty("TextColor");
            }
        }
        private string _outline;
        [ClientName("outline")]
        public string Outline
        {
            get { return _outline; }
            set {
                _outline = value;
                    MarkDirty("Outline");
            }
        }
        private string _leaderBrush;
        [ClientName("leaderBrush")]
        public string LeaderBrush
        {
            get { return _leaderBrush; }
            set {
                _leaderBrush = value;
                    MarkDirty("LeaderBrush");
            }
        }
        /// <summary>
        /// Stays 0 until set. The metadata describes it as "Number:double".
        /// </summary>
        private double _strokeThickness;
        [ClientName("strokeThickness")]
        public double StrokeThickness
        {
            get { return _strokeThickness; }
            set {
                _strokeThickness = value;
                    MarkDirty("StrokeThickness");
            }
        }

    }

    public class CalloutStyleUpdatingEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that already saw this dictionary returns here, so Series is registered at
            // most once per context.
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);

            // Register other types needed by this one
            SeriesDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // These data refs list only w and wf names, with no j entry as the selecting args
            // have.
            metadata["XValueRef"] = "(w:XValue,wf:XValue)DataRef";
            metadata["YValueRef"] = "(w:YValue,wf:YValue)DataRef";
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["Series"] = "ExportedType:Series";
            // Background, TextColor, Outline and LeaderBrush are plain strings here, but the
            // metadata types them as Brush.
            metadata["Background"] = "Brush";
            metadata["TextColor"] = "Brush";
            metadata["Outline"] = "Brush";
            metadata["LeaderBrush"] = "Brush";
            metadata["StrokeThickness"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Runs first so _metadata is non-null when passed to context.Register. The constructor
            // and metadata are registered on every call, even when the context already saw them.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("CalloutStyleUpdatingEventArgs", () => new CalloutStyleUpdatingEventArgsDescription());
            context.Register("CalloutStyleUpdatingEventArgs", _metadata);
        }
    }
}
