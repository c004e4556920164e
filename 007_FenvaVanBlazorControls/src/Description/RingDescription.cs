namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    /// <summary>
    /// Description of the target/source component
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public partial class RingDescription : Description
    {
        /// <summary>
        /// All fields start at their defaults: the numbers at 0 and the references at null.
        /// </summary>
        private int _index;
        private double _innerExtend;
        private SizeDescription _controlSize;
        private PointDescription _center;
        /// <summary>
        /// The field is typed as the base series, so any RingSeriesBaseDescription subtype can be
        /// held here.
        /// </summary>
        private RingSeriesBaseDescription _ringSeries;
        private double _ringBreadth;

        /// <summary>
        /// Name of exported component
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "Ring";
            }
        }

        /// <summary>
        /// Constructor for the exported component description
        /// </summary>
        public RingDescription() : base()
        {
        }

        /// <summary>
        /// A property for the underlying view component`s property
        /// </summary>
        [ClientName("index")]
        public int Index
        {
            get
            {
                return _index;
            }
            set
            {
                _index = value;
                // Any int is stored as given, including a negative one.
                MarkDirty("Index");
            }
        }

        /// <summary>
        /// A property for the underlying view component`s property
        /// </summary>
        [ClientName("innerExtend")]
        public double InnerExtend
        {
            get
            {
                return _innerExtend;
            }
            set
            {
                _innerExtend = value;
                MarkDirty("InnerExtend");
            }
        }

        /// <summary>
        /// A property for the underlying view component`s property
        /// </summary>
        [ClientName("controlSize")]
        public SizeDescription ControlSize
        {
            get
            {
                return _controlSize;
            }
            set
            {
                _controlSize = value;
                MarkDirty("ControlSize");
            }
        }

        /// <summary>
        /// A property for the underlying view component`s property
        /// </summary>
        [ClientName("center")]
        public PointDescription Center
        {
            get
            {
                return _center;
            }
            set
            {
                _center = value;
                // This marks Center, which matches its "Point" entry in FillMetadata.
                MarkDirty("Center");
            }
        }

        /// <summary>
        /// A property for the underlying view component`s property
        /// </summary>
        [ClientName("ringSeries")]
        public RingSeriesBaseDescription RingSeries
        {
            get
            {
                return _ringSeries;
            }
            set
            {
                _ringSeries = value;
                MarkDirty("RingSeries");
            }
        }

        /// <summary>
        /// A property for the underlying view component`s property
        /// </summary>
        [ClientName("ringBreadth")]
        public double RingBreadth
        {
            get
            {
                return _ringBreadth;
            }
            set
            {
                _ringBreadth = value;
                MarkDirty("RingBreadth");
            }
        }
    }

    /// <summary>
    /// Metadata of `RingDescription`
    /// </summary>
    public class RingDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                // The dictionary is filled once for the process, and every context reuses this
                // same instance.
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // This is marked seen before RingSeriesBase is registered, so a registration path that
            // leads back to Ring stops at the HasMetadata check.
            context.MarkSeen(_metadata);
            // RingSeries is an ExportedType reference, so its type is registered with this one,
            // but only on a context's first pass.
            RingSeriesBaseDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Index"] = "Number:int";
            metadata["InnerExtend"] = "Number:double";
            // Size and Point are listed as plain kinds, not as ExportedType, and nothing here
            // registers them.
            metadata["ControlSize"] = "Size";
            metadata["Center"] = "Point";
            // This names the base type, matching the property's declared type rather than
            // RingSeries.
            metadata["RingSeries"] = "ExportedType:RingSeriesBase";
            metadata["RingBreadth"] = "Number:double";
        }

        /// <summary>
        /// Register the exported type meatadata
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context
                .RegisterDescriptionConstructor("Ring", () => new RingDescription());
            context
                .Register("Ring", _metadata);
        }
    }
}
