using System;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Encodings.Web;
using System.Text.Encodings.Web;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Derives from GeographicMarkerSeriesDescription, not
    /// GeographicProportionalSymbolSeriesBaseDescription. Its metadata therefore starts from the
    /// marker series entries.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class GeographicProportionalSymbolSeriesDescription : GeographicMarkerSeriesDescription
    {
        /// <summary>
        /// Must stay equal to the key used in both metadata calls, RegisterDescriptionConstructor
        /// and Register.
        /// </summary>
        public override string @Type { get { return "GeographicProportionalSymbolSeries"; }  }
        
        
        /// <summary>
        /// Member paths are stored as given. Nothing here checks that they are non-empty or
        /// resolvable.
        /// </summary>
        private string _latitudeMemberPath;
        [ClientName("latitudeMemberPath")]
        public string LatitudeMemberPath
        { 
            get { return _latitudeMemberPath; }
            set { _latitudeMemberPath = value;
                MarkDirty("LatitudeMemberPath");
            }
        }
        
        private string _longitudeMemberPath;
        [ClientName("longitudeMemberPath")]
        public string LongitudeMemberPath
        { 
            get { return _longitudeMemberPath; }
            set { _longitudeMemberPath = value;
                MarkDirty("LongitudeMemberPath");
            }
        }
        
        private string _radiusMemberPath;
        [ClientName("radiusMemberPath")]
        public string RadiusMemberPath
        { 
            get { return _radiusMemberPath; }
            set { _radiusMemberPath = value;
                MarkDirty("RadiusMemberPath");
            }
        }
        
        /// <summary>
        /// Holds a reference. Changing the scale's own members later does not mark RadiusScale
        /// dirty; only a new assignment does.
        /// </summary>
        private SizeScaleDescription _radiusScale;
        [ClientName("radiusScale")]
        public SizeScaleDescription RadiusScale
        { 
            get { return _radiusScale; }
            set { _radiusScale = value;
                MarkDirty("RadiusScale");
            }
        }
        
        private string _labelMemberPath;
        [ClientName("labelMemberPath")]
        public string LabelMemberPath
        { 
            get { return _labelMemberPath; }
            set { _labelMemberPath = value;
                MarkDirty("LabelMemberPath");
            }
        }
        
        private string _fillMemberPath;
        [ClientName("fillMemberPath")]
        public string FillMemberPath
        { 
            get { return _fillMemberPath; }
            set { _fillMemberPath = value;
                MarkDirty("FillMemberPath");
            }
        }
        
        /// <summary>
        /// As with RadiusScale, only assigning a scale marks FillScale dirty.
        /// </summary>
        private BrushScaleDescription _fillScale;
        [ClientName("fillScale")]
        public BrushScaleDescription FillScale
        { 
            get { return _fillScale; }
            set { _fillScale = value;
                MarkDirty("FillScale");
            }
        }
        
        /// <summary>
        /// An unassigned bool reads false but is not dirty. Assigning false explicitly does mark it
        /// dirty.
        /// </summary>
        private bool _fillScaleUseGlobalValues;
        [ClientName("fillScaleUseGlobalValues")]
        public bool FillScaleUseGlobalValues
        { 
            get { return _fillScaleUseGlobalValues; }
            set { _fillScaleUseGlobalValues = value;
                MarkDirty("FillScaleUseGlobalValues");
            }
        }
        
        private bool _markerOutlineUsesFillScale;
        [ClientName("markerOutlineUsesFillScale")]
        public bool MarkerOutlineUsesFillScale
        { 
            get { return _markerOutlineUsesFillScale; }
            set { _markerOutlineUsesFillScale = value;
                MarkDirty("MarkerOutlineUsesFillScale");
            }
        }
        
        /// <summary>
        /// No range is enforced on either brightness value; any double is stored.
        /// </summary>
        private double _markerOutlineBrightness;
        [ClientName("markerOutlineBrightness")]
        public double MarkerOutlineBrightness
        { 
            get { return _markerOutlineBrightness; }
            set { _markerOutlineBrightness = value;
                MarkDirty("MarkerOutlineBrightness");
            }
        }
        
        private double _markerBrushBrightness;
        [ClientName("markerBrushBrightness")]
        public double MarkerBrushBrightness
        { 
            get { return _markerBrushBrightness; }
            set { _markerBrushBrightness = value;
                MarkDirty("MarkerBrushBrightness");
            }
        }
        
        private bool _radiusScaleUseGlobalValues;
        [ClientName("radiusScaleUseGlobalValues")]
        public bool RadiusScaleUseGlobalValues
        { 
            get { return _radiusScaleUseGlobalValues; }
            set { _radiusScaleUseGlobalValues = value;
                MarkDirty("RadiusScaleUseGlobalValues");
            }
        }
        
        private bool _isCustomScatterStyleAllowed;
        [ClientName("isCustomScatterStyleAllowed")]
        public bool IsCustomScatterStyleAllowed
        { 
            get { return _isCustomScatterStyleAllowed; }
            set { _isCustomScatterStyleAllowed = value;
                MarkDirty("IsCustomScatterStyleAllowed");
            }
        }
        
        private bool _isCustomScatterMarkerStyleAllowed;
        [ClientName("isCustomScatterMarkerStyleAllowed")]
        public bool IsCustomScatterMarkerStyleAllowed
        { 
            get { return _isCustomScatterMarkerStyleAllowed; }
            set { _isCustomScatterMarkerStyleAllowed = value;
                MarkDirty("IsCustomScatterMarkerStyleAllowed");
            }
        }
        
        /// <summary>
        /// Any string is accepted. The seven allowed names are listed only in the
        /// ScatterItemSearchMode metadata.
        /// </summary>
        private string _itemSearchMode;
        [ClientName("itemSearchMode")]
        public string ItemSearchMode
        { 
            get { return _itemSearchMode; }
            set { _itemSearchMode = value;
                MarkDirty("ItemSearchMode");
            }
        }
        
        /// <summary>
        /// Defaults to 0 like every int here, and negative values are stored too.
        /// </summary>
        private int _itemSearchThreshold;
        [ClientName("itemSearchThreshold")]
        public int ItemSearchThreshold
        { 
            get { return _itemSearchThreshold; }
            set { _itemSearchThreshold = value;
                MarkDirty("ItemSearchThreshold");
            }
        }
        /// <summary>
        /// The backing fields drop the Ref suffix, but both dirty keys use the full property names.
        /// Each event ref pairs with an event args type registered by this series' metadata.
        /// </summary>
        private string _assigningScatterStyle;
        [NativeProperty]
        [ClientName("assigningScatterStyleRef")]
        public string AssigningScatterStyleRef
        {
            get { return _assigningScatterStyle; }
            set { _assigningScatterStyle = value;
                MarkDirty("AssigningScatterStyleRef");
            }
        }
        private string _assigningScatterMarkerStyle;
        [NativeProperty]
        [ClientName("assigningScatterMarkerStyleRef")]
        public string AssigningScatterMarkerStyleRef
        {
            get { return _assigningScatterMarkerStyle; }
            set { _assigningScatterMarkerStyle = value;
                MarkDirty("AssigningScatterMarkerStyleRef");
            }
        }
        
    }
}
