#pragma warning disable CS1591

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Category axis laid out by angle. It inherits the base axis properties and adds start offset,
    /// label mode and interval settings.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CategoryAngleAxisDescription : CategoryAxisBaseDescription
    {

        /// <summary>
        /// Overrides the base Type so this string matches the name used in Register below.
        /// </summary>
        public override string Type { get { return "CategoryAngleAxis"; } }

        public CategoryAngleAxisDescription()
            : base()
        {
        }

        private double _startAngleOffset;
        [ClientName("startAngleOffset")]
        public double StartAngleOffset
        {
            get { return _startAngleOffset; }
            set {
                _startAngleOffset = value;
                    MarkDirty("StartAngleOffset");
            }
        }
        private string _labelMode;
        [ClientName("labelMode")]
        public string LabelMode
        {
            get { return _labelMode; }
            set {
                _labelMode = value;
                    MarkDirty("LabelMode");
            }
        }
        private double _interval;
        [ClientName("interval")]
        public double Interval
        {
            get { return _interval; }
            set {
                _interval = value;
                    MarkDirty("Interval");
            }
        }
        private double _actualInterval;
        [ClientName("actualInterval")]
        public double ActualInterval
        {
            get { return _actualInterval; }
            set {
                _actualInterval = value;
                    MarkDirty("ActualInterval");
            }
        }
        private double _minorInterval;
        [ClientName("minorInterval")]
        public double MinorInterval
        {
            get { return _minorInterval; }
            set {
                _minorInterval = value;
                    MarkDirty("MinorInterval");
            }
        }
        private double _actualMinorInterval;
        [ClientName("actualMinorInterval")]
        public double ActualMinorInterval
        {
            get { return _actualMinorInterval; }
            set {
                _actualMinorInterval = value;
                    MarkDirty("ActualMinorInterval");
            }
        }
        /// <summary>
        /// The backing field name differs from the property. MarkDirty and the metadata key both
        /// use ActualIntervalChangeRef.
        /// </summary>
        private string _ActualIntervalChange;
        [NativeProperty]
        [ClientName("actualIntervalChangeRef")]
        public string ActualIntervalChangeRef
        {
            get { return _ActualIntervalChange; }
            set {
                _ActualIntervalChange = value;
                    MarkDirty("ActualIntervalChangeRef");
            }
        }

    }

    public class CategoryAngleAxisDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }
            // Only this type's dictionary is marked. Base entries arrive through FillMetadata, not
            // a separate registration.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries are filled first, so any key set again below takes this type's value.
            CategoryAxisBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["StartAngleOffset"] = "Number:double";
            metadata["LabelMode"] = "ExportedType:string:AxisAngleLabelMode";
            // Allowed LabelMode names, semicolon-separated: Auto, Center and ClosestPoint.
            metadata["LabelMode@names"] = "Auto;Center;ClosestPoint";
            metadata["Interval"] = "Number:double";
            metadata["ActualInterval"] = "Number:double";
            metadata["MinorInterval"] = "Number:double";
            metadata["ActualMinorInterval"] = "Number:double";
            // Ties the ref property to the client event actualIntervalChange.
            metadata["ActualIntervalChangeRef"] = "EventRef::actualIntervalChange";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("CategoryAngleAxis", () => new CategoryAngleAxisDescription());
            context.Register("CategoryAngleAxis", _metadata);
        }
    }
}
