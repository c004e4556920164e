using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor.Controls.Description;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Bubble series description: scatter settings plus member paths for radius, label and fill,
    /// the scales applied to them, and legend text.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class BubbleSeriesDescription : ScatterBaseDescription
    {
        private string _radiusMemberPath;
        private SizeScaleDescription _radiusScale;
        private string _labelMemberPath;
        private string _fillMemberPath;
        private BrushScaleDescription _fillScale;
        private bool _fillScaleUseGlobalValues;
        private bool _markerOutlineUsesFillScale;
        private double _markerOutlineBrightness;
        private double _markerBrushBrightness;
        private bool _radiusScaleUseGlobalValues;
        private string _radiusMemberAsLegendLabel;
        private string _fillMemberAsLegendLabel;
        private string _radiusMemberAsLegendUnit;
        private string _fillMemberAsLegendUnit;

        public override string Type { get { return "BubbleSeries"; } }

        public BubbleSeriesDescription() { }

        [ClientName("radiusMemberPath")]
        public string RadiusMemberPath
        {
            get { return _radiusMemberPath; }
            set { 
                _radiusMemberPath = value;
                MarkDirty("RadiusMemberPath");
            }
        }

        /// <summary>
        /// Holds a nested SizeScaleDescription. Changing a property of that object marks the
        /// scale's own property dirty, not RadiusScale here. Only assigning a different object
        /// marks RadiusScale.
        /// </summary>
        [ClientName("radiusScale")]
        public SizeScaleDescription RadiusScale
        {
            get { return _radiusScale; }
            set { 
                _radiusScale = value;
                MarkDirty("RadiusScale");
            }
        }

        [ClientName("labelMemberPath")]
        public string LabelMemberPath
        {
            get { return _labelMemberPath; }
            set { 
                _labelMemberPath = value;
                MarkDirty("LabelMemberPath");
            }
        }

        [ClientName("fillMemberPath")]
        public string FillMemberPath
        {
            get { return _fillMemberPath; }
            set { 
                _fillMemberPath = value;
                MarkDirty("FillMemberPath");
            }
        }

        /// <summary>
        /// Follows the same rule as RadiusScale. Editing Brushes on the BrushScaleDescription is
        /// tracked on the scale, not on this series.
        /// </summary>
        [ClientName("fillScale")]
        public BrushScaleDescription FillScale
        {
            get { return _fillScale; }
            set { 
                _fillScale = value;
                MarkDirty("FillScale");
            }
        }

        /// <summary>
        /// Like every setter here, this marks the property dirty on each assignment, even when
        /// false is assigned over false.
        /// </summary>
        [ClientName("fillScaleUseGlobalValues")]
        public bool FillScaleUseGlobalValues
        {
            get { return _fillScaleUseGlobalValues; }
            set { 
                _fillScaleUseGlobalValues = value;
                MarkDirty("FillScaleUseGlobalValues");
            }
        }

        [ClientName("markerOutlineUsesFillScale")]
        public bool MarkerOutlineUsesFillScale
        {
            get { return _markerOutlineUsesFillScale; }
            set { 
                _markerOutlineUsesFillScale = value;
                MarkDirty("MarkerOutlineUsesFillScale");
            }
        }

        /// <summary>
        /// Stored with no range check. Both brightness values hold 0.0 until assigned.
        /// </summary>
        [ClientName("markerOutlineBrightness")]
        public double MarkerOutlineBrightness
        {
            get { return _markerOutlineBrightness; }
            set { 
                _markerOutlineBrightness = value;
                MarkDirty("MarkerOutlineBrightness");
            }
        }

        [ClientName("markerBrushBrightness")]
        public double MarkerBrushBrightness
        {
            get { return _markerBrushBrightness; }
            set { 
                _markerBrushBrightness = value;
                MarkDirty("MarkerBrushBrightness");
            }
        }

        [ClientName("radiusScaleUseGlobalValues")]
        public bool RadiusScaleUseGlobalValues
        {
            get { return _radiusScaleUseGlobalValues; }
            set { 
                _radiusScaleUseGlobalValues = value;
                MarkDirty("RadiusScaleUseGlobalValues");
            }
        }

        /// <summary>
        /// The four legend label and unit strings are independent of the member paths. Setting one
        /// does not fill in the other.
        /// </summary>
        [ClientName("radiusMemberAsLegendLabel")]
        public string RadiusMemberAsLegendLabel
        {
            get { return _radiusMemberAsLegendLabel; }
            set { 
                _radiusMemberAsLegendLabel = value;
                MarkDirty("RadiusMemberAsLegendLabel");
            }
        }

        [ClientName("fillMemberAsLegendLabel")]
        public string FillMemberAsLegendLabel
        {
            get { return _fillMemberAsLegendLabel; }
            set { 
                _fillMemberAsLegendLabel = value;
                MarkDirty("FillMemberAsLegendLabel");
            }
        }

        [ClientName("radiusMemberAsLegendUnit")]
        public string RadiusMemberAsLegendUnit
        {
            get { return _radiusMemberAsLegendUnit; }
            set { 
                _radiusMemberAsLegendUnit = value;
                MarkDirty("RadiusMemberAsLegendUnit");
            }
        }

        [ClientName("fillMemberAsLegendUnit")]
        public string FillMemberAsLegendUnit
        {
            get { return _fillMemberAsLegendUnit; }
            set { 
                _fillMemberAsLegendUnit = value;
                MarkDirty("FillMemberAsLegendUnit");
            }
        }
    }
}
