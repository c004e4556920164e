#pragma warning disable CS1591

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Serializable description of a callout series-selecting event. Each setter records its
    /// property name with MarkDirty, even when the value is unchanged.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CalloutSeriesSelectingEventArgsDescription : Description
    {

        public virtual string Type { get { return "CalloutSeriesSelectingEventArgs"; } }

        public CalloutSeriesSelectingEventArgsDescription()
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
                    // The name passed to MarkDirty matches both the property name and its key in
                    // the metadata below.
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
        private string _seriesName;
        [ClientName("seriesName")]
        public string SeriesName
        {
            get { return _seriesName; }
            set {
                _seriesName = value;
                    MarkDirty("SeriesName");
            }
        }

    }

    public class CalloutSeriesSelectingEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The dictionary is static and filled once. Every context this type is registered with
            // then shares it.
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }
            // Marking before registering Series means a nested registration that reaches this type
            // again stops at the HasMetadata check.
            context.MarkSeen(_metadata);

            // Register other types needed by this one
            SeriesDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["XValueRef"] = "(w:XValue,j:xValue,wf:XValue)DataRef";
            metadata["YValueRef"] = "(w:YValue,j:yValue,wf:YValue)DataRef";
            metadata["ItemRef"] = "(w:Item,j:item,wf:Item)DataRef";
            // Unlike the style-updating args, Series here carries a separate j: name.
            metadata["Series"] = "(j:_internalSeries)ExportedType:Series";
            metadata["SeriesName"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("CalloutSeriesSelectingEventArgs", () => new CalloutSeriesSelectingEventArgsDescription());
            context.Register("CalloutSeriesSelectingEventArgs", _metadata);
        }
    }
}
