#pragma warning disable CS1591

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Abstract base for category axes. It holds the data source, item count, gap, overlap and
    /// clustering settings shared by derived axes.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class CategoryAxisBaseDescription : AxisDescription
    {

        /// <summary>
        /// Derived axes override this, as CategoryAngleAxis does.
        /// </summary>
        public override string Type { get { return "CategoryAxisBase"; } }

        public CategoryAxisBaseDescription()
            : base()
        {
        }

        private string _dataSourceRef;
        [ClientName("dataSourceRef")]
        public string DataSourceRef
        {
            get { return _dataSourceRef; }
            set {
                _dataSourceRef = value;
                    MarkDirty("DataSourceRef");
            }
        }
        /// <summary>
        /// Stored as int and described as "Number:int", unlike the double-valued gap and overlap
        /// settings.
        /// </summary>
        private int _itemsCount;
        [ClientName("itemsCount")]
        public int ItemsCount
        {
            get { return _itemsCount; }
            set {
                _itemsCount = value;
                    MarkDirty("ItemsCount");
            }
        }
        private double _gap;
        [ClientName("gap")]
        public double Gap
        {
            get { return _gap; }
            set {
                _gap = value;
                    MarkDirty("Gap");
            }
        }
        private double _maximumGap;
        [ClientName("maximumGap")]
        public double MaximumGap
        {
            get { return _maximumGap; }
            set {
                _maximumGap = value;
                    MarkDirty("MaximumGap");
            }
        }
        private double _minimumGapSize;
        [ClientName("minimumGapSize")]
        public double MinimumGapSize
        {
            get { return _minimumGapSize; }
            set {
                _minimumGapSize = value;
                    MarkDirty("MinimumGapSize");
            }
        }
        private double _overlap;
        [ClientName("overlap")]
        public double Overlap
        {
            get { return _overlap; }
            set {
                _overlap = value;
                    MarkDirty("Overlap");
            }
        }
        private bool _useClusteringMode;
        [ClientName("useClusteringMode")]
        public bool UseClusteringMode
        {
            get { return _useClusteringMode; }
            set {
                _useClusteringMode = value;
                    MarkDirty("UseClusteringMode");
            }
        }
        private string _ItemsCountChange;
        [NativeProperty]
        [ClientName("itemsCountChangeRef")]
        public string ItemsCountChangeRef
        {
            get { return _ItemsCountChange; }
            set {
                _ItemsCountChange = value;
                    MarkDirty("ItemsCountChangeRef");
            }
        }

    }

    public class CategoryAxisBaseDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Runs after the other entries and overwrites DataSourceRef with this value.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource)DataRef:String";
        }

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Axis entries come first, so keys set after them take precedence.
            AxisDescriptionMetadata.FillMetadata(metadata);
            // RegisterOtherMetadata overwrites this at the end of FillMetadata, so this value is
            // never what the dictionary ends up holding.
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
            metadata["ItemsCount"] = "Number:int";
            metadata["Gap"] = "Number:double";
            metadata["MaximumGap"] = "Number:double";
            metadata["MinimumGapSize"] = "Number:double";
            metadata["Overlap"] = "Number:double";
            metadata["UseClusteringMode"] = "Boolean";
            metadata["ItemsCountChangeRef"] = "EventRef::itemsCountChange";

            // Must stay last. If it were called earlier, the DataSourceRef assignment above would
            // win instead.
            RegisterOtherMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // No constructor is registered because the class is abstract. Only its metadata is
            // registered, under "CategoryAxisBase".
            context.Register("CategoryAxisBase", _metadata);
        }
    }
}
