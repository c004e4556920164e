using Microsoft.AspNetCore.Components.Web;
using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Point-based geographic series description with latitude and longitude member paths and
	/// scatter-style event hooks.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class GeographicSymbolSeriesDescription : GeographicMarkerSeriesDescription
	{

		#region Private fields
		private string _latitudeMemberPath;
		private string _longitudeMemberPath;
		private string _markerCollisionAvoidance;
		private bool _isCustomScatterStyleAllowed;
		private bool _isCustomScatterMarkerStyleAllowed;
		private string _itemSearchMode;
		private int _itemSearchThreshold;
		private string _assigningScatterStyle;
		private string _assigningScatterMarkerStyle;
		#endregion

		public override string Type { get { return "GeographicSymbolSeries"; } }

		[ClientName("latitudeMemberPath")]
		public string LatitudeMemberPath {
			get
			{
				return _latitudeMemberPath;
			}
			set
            {
				_latitudeMemberPath = value;
				MarkDirty(nameof(LatitudeMemberPath));
            }
		}

		[ClientName("longitudeMemberPath")]
		public string LongitudeMemberPath {
			get
			{
				return _longitudeMemberPath;
			}
			set
            {
				_longitudeMemberPath = value;
				MarkDirty(nameof(LongitudeMemberPath));
            }
		}

		/// <summary>
		/// String name from CollisionAvoidanceType: None, Omit, Fade, OmitAndShift or FadeAndShift.
		/// </summary>
		[ClientName("markerCollisionAvoidance")]
		public string MarkerCollisionAvoidance {
			get
			{
				return _markerCollisionAvoidance;
			}
			set
            {
				_markerCollisionAvoidance = value;
				MarkDirty(nameof(MarkerCollisionAvoidance));
            }
		}

		[ClientName("isCustomScatterStyleAllowed")]
		public bool IsCustomScatterStyleAllowed {
			get
			{
				return _isCustomScatterStyleAllowed;
			}
			set
            {
				_isCustomScatterStyleAllowed = value;
				MarkDirty(nameof(IsCustomScatterStyleAllowed));
            }
		}

		[ClientName("isCustomScatterMarkerStyleAllowed")]
		public bool IsCustomScatterMarkerStyleAllowed {
			get
			{
				return _isCustomScatterMarkerStyleAllowed;
			}
			set
            {
				_isCustomScatterMarkerStyleAllowed = value;
				MarkDirty(nameof(IsCustomScatterMarkerStyleAllowed));
            }
		}

		/// <summary>
		/// Takes ScatterItemSearchMode names here, a different list from the one the shape series
		/// uses.
		/// </summary>
		[ClientName("itemSearchMode")]
		public string ItemSearchMode {
			get
			{
				return _itemSearchMode;
			}
			set
            {
				_itemSearchMode = value;
				MarkDirty(nameof(ItemSearchMode));
            }
		}

		[ClientName("itemSearchThreshold")]
		public int ItemSearchThreshold {
			get
			{
				return _itemSearchThreshold;
			}
			set
            {
				_itemSearchThreshold = value;
				MarkDirty(nameof(ItemSearchThreshold));
            }
		}

		/// <summary>
		/// Holds the handler name for the assigningScatterStyle event. The field drops the Ref
		/// suffix, but MarkDirty reports the property name.
		/// </summary>
		[ClientName("assigningScatterStyleRef")]
		[NativeProperty()]
		public string AssigningScatterStyleRef {
			get
			{
				return _assigningScatterStyle;
			}
			set
            {
				_assigningScatterStyle = value;
				MarkDirty(nameof(AssigningScatterStyleRef));
            }
		}

		[ClientName("assigningScatterMarkerStyleRef")]
		[NativeProperty()]
		public string AssigningScatterMarkerStyleRef {
			get
			{
				return _assigningScatterMarkerStyle;
			}
			set
            {
				_assigningScatterMarkerStyle = value;
				MarkDirty(nameof(AssigningScatterMarkerStyleRef));
            }
		}

	}

}
