using Microsoft.AspNetCore.Components.Web;
using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Abstract description for shape-based geographic series. Each setter stores the value and
	/// marks the property dirty under its public name.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public abstract class GeographicShapeSeriesBaseDescription : GeographicMapSeriesHostDescription
	{

		#region Private fields
		private string _shapeMemberPath;
		private bool _isCustomShapeStyleAllowed;
		private bool _isCustomShapeMarkerStyleAllowed;
		private string _itemSearchMode;
		private int _itemSearchThreshold;
		private string _fillMemberPath;
		private BrushScaleDescription _fillScale;
		private bool _fillScaleUseGlobalValues;
		private int _itemSearchPointsThreshold;
		private ShapeDataSourceDescription _shapefileDataSource;
		private double _shapeFilterResolution;
		private string _assigningShapeStyle;
		private string _assigningShapeMarkerStyle;
		#endregion

		/// <summary>
		/// Must equal the name passed to context.Register in the matching metadata class.
		/// </summary>
		public override string Type { get { return "GeographicShapeSeriesBase"; } }

		[ClientName("shapeMemberPath")]
		public string ShapeMemberPath {
			get
			{
				return _shapeMemberPath;
			}
			// MarkDirty runs even when the value is unchanged, so reassigning the same value still
			// marks the property.
			set
            {
				_shapeMemberPath = value;
				MarkDirty(nameof(ShapeMemberPath));
            }
		}

		[ClientName("isCustomShapeStyleAllowed")]
		public bool IsCustomShapeStyleAllowed {
			get
			{
				return _isCustomShapeStyleAllowed;
			}
			set
            {
				_isCustomShapeStyleAllowed = value;
				MarkDirty(nameof(IsCustomShapeStyleAllowed));
            }
		}

		[ClientName("isCustomShapeMarkerStyleAllowed")]
		public bool IsCustomShapeMarkerStyleAllowed {
			get
			{
				return _isCustomShapeMarkerStyleAllowed;
			}
			set
            {
				_isCustomShapeMarkerStyleAllowed = value;
				MarkDirty(nameof(IsCustomShapeMarkerStyleAllowed));
            }
		}

		/// <summary>
		/// Holds an enum name as a string. Accepted names are those listed under
		/// ItemSearchMode@names in the metadata.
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

		[ClientName("fillMemberPath")]
		public string FillMemberPath {
			get
			{
				return _fillMemberPath;
			}
			set
            {
				_fillMemberPath = value;
				MarkDirty(nameof(FillMemberPath));
            }
		}

		/// <summary>
		/// The metadata marks FillScale as set in code on the platforms it lists.
		/// </summary>
		[ClientName("fillScale")]
		public BrushScaleDescription FillScale {
			get
			{
				return _fillScale;
			}
			set
            {
				_fillScale = value;
				MarkDirty(nameof(FillScale));
            }
		}

		[ClientName("fillScaleUseGlobalValues")]
		public bool FillScaleUseGlobalValues {
			get
			{
				return _fillScaleUseGlobalValues;
			}
			set
            {
				_fillScaleUseGlobalValues = value;
				MarkDirty(nameof(FillScaleUseGlobalValues));
            }
		}

		[ClientName("itemSearchPointsThreshold")]
		public int ItemSearchPointsThreshold {
			get
			{
				return _itemSearchPointsThreshold;
			}
			set
            {
				_itemSearchPointsThreshold = value;
				MarkDirty(nameof(ItemSearchPointsThreshold));
            }
		}

		[ClientName("shapefileDataSource")]
		public ShapeDataSourceDescription ShapefileDataSource {
			get
			{
				return _shapefileDataSource;
			}
			set
            {
				_shapefileDataSource = value;
				MarkDirty(nameof(ShapefileDataSource));
            }
		}

		[ClientName("shapeFilterResolution")]
		public double ShapeFilterResolution {
			get
			{
				return _shapeFilterResolution;
			}
			set
            {
				_shapeFilterResolution = value;
				MarkDirty(nameof(ShapeFilterResolution));
            }
		}

		/// <summary>
		/// The backing field lacks the Ref suffix, but MarkDirty uses the property name, which
		/// matches the AssigningShapeStyleRef metadata key.
		/// </summary>
		[ClientName("assigningShapeStyleRef")]
		[NativeProperty()]
		public string AssigningShapeStyleRef {
			get
			{
				return _assigningShapeStyle;
			}
			set
            {
				_assigningShapeStyle = value;
				MarkDirty(nameof(AssigningShapeStyleRef));
            }
		}

		[ClientName("assigningShapeMarkerStyleRef")]
		[NativeProperty()]
		public string AssigningShapeMarkerStyleRef {
			get
			{
				return _assigningShapeMarkerStyle;
			}
			set
            {
				_assigningShapeMarkerStyle = value;
				MarkDirty(nameof(AssigningShapeMarkerStyleRef));
            }
		}

	}

}
