using System;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Abstract: its metadata class registers property types but no constructor, so only concrete
	/// series descriptions are built by name.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public abstract class ShapeSeriesBaseDescription : SeriesDescription
	{
		/// <summary>
		/// Matches the name under which the ShapeSeriesBase metadata is registered.
		/// </summary>
		public override string Type
		{
			get {
				return "ShapeSeriesBase";
			}
		}
		
		public
		ShapeSeriesBaseDescription()
		{
		}

		bool _isCustomShapeStyleAllowed;
		[System.Runtime.CompilerServices.ClientName("isCustomShapeStyleAllowed")]
		public bool IsCustomShapeStyleAllowed
		{
			get
			{
				return _isCustomShapeStyleAllowed;
			}

			set
			{
				_isCustomShapeStyleAllowed = value;
				// Every setter marks the property dirty even when the new value equals the old
				// one. The name passed must match a metadata key exactly.
				MarkDirty("IsCustomShapeStyleAllowed");

			}
		}

		bool _isCustomShapeMarkerStyleAllowed;
		[System.Runtime.CompilerServices.ClientName("isCustomShapeMarkerStyleAllowed")]
		public bool IsCustomShapeMarkerStyleAllowed
		{
			get
			{
				return _isCustomShapeMarkerStyleAllowed;
			}

			set
			{
				_isCustomShapeMarkerStyleAllowed = value;
				MarkDirty("IsCustomShapeMarkerStyleAllowed");

			}
		}

		string _fillMemberPath;
		[System.Runtime.CompilerServices.ClientName("fillMemberPath")]
		public string FillMemberPath
		{
			get
			{
				return _fillMemberPath;
			}

			set
			{
				_fillMemberPath = value;
				MarkDirty("FillMemberPath");

			}
		}

		BrushScaleDescription _fillScale;
		[System.Runtime.CompilerServices.ClientName("fillScale")]
		public BrushScaleDescription FillScale
		{
			get
			{
				return _fillScale;
			}

			set
			{
				_fillScale = value;
				// Metadata flags this property as must-set-in-code for every listed platform,
				// including Blazor.
				MarkDirty("FillScale");

			}
		}

		bool _fillScaleUseGlobalValues;
		[System.Runtime.CompilerServices.ClientName("fillScaleUseGlobalValues")]
		public bool FillScaleUseGlobalValues
		{
			get
			{
				return _fillScaleUseGlobalValues;
			}

			set
			{
				_fillScaleUseGlobalValues = value;
				MarkDirty("FillScaleUseGlobalValues");

			}
		}

		string _actualItemSearchMode;
		[System.Runtime.CompilerServices.ClientName("actualItemSearchMode")]
		public string ActualItemSearchMode
		{
			get
			{
				return _actualItemSearchMode;
			}

			set
			{
				// Held as a plain string. Metadata restricts it to Auto, ClosestBoundingBox,
				// ClosestShape, ClosestPointOnClosestShape or None, and nothing here checks it.
				_actualItemSearchMode = value;
				MarkDirty("ActualItemSearchMode");

			}
		}

		string _itemSearchMode;
		[System.Runtime.CompilerServices.ClientName("itemSearchMode")]
		public string ItemSearchMode
		{
			get
			{
				return _itemSearchMode;
			}

			set
			{
				// Uses the same name list as ActualItemSearchMode.
				_itemSearchMode = value;
				MarkDirty("ItemSearchMode");

			}
		}

		int _itemSearchThreshold;
		[System.Runtime.CompilerServices.ClientName("itemSearchThreshold")]
		public int ItemSearchThreshold
		{
			get
			{
				return _itemSearchThreshold;
			}

			set
			{
				_itemSearchThreshold = value;
				MarkDirty("ItemSearchThreshold");

			}
		}

		int _itemSearchPointsThreshold;
		[System.Runtime.CompilerServices.ClientName("itemSearchPointsThreshold")]
		public int ItemSearchPointsThreshold
		{
			get
			{
				return _itemSearchPointsThreshold;
			}

			set
			{
				_itemSearchPointsThreshold = value;
				MarkDirty("ItemSearchPointsThreshold");

			}
		}

		string _shapeMemberPath;
		[System.Runtime.CompilerServices.ClientName("shapeMemberPath")]
		public string ShapeMemberPath
		{
			get
			{
				return _shapeMemberPath;
			}

			set
			{
				_shapeMemberPath = value;
				MarkDirty("ShapeMemberPath");

			}
		}

		string _highlightedShapeMemberPath;
		[System.Runtime.CompilerServices.ClientName("highlightedShapeMemberPath")]
		public string HighlightedShapeMemberPath
		{
			get
			{
				return _highlightedShapeMemberPath;
			}

			set
			{
				_highlightedShapeMemberPath = value;
				MarkDirty("HighlightedShapeMemberPath");

			}
		}

		string _xAxisRef;
		[System.Runtime.CompilerServices.ClientName("xAxisRef")]
		public string XAxisRef
		{
			get
			{
				return _xAxisRef;
			}

			set
			{
				// Metadata marks the axis reference for name binding, and the string is exchanged
				// as a data reference of object type.
				_xAxisRef = value;
				MarkDirty("XAxisRef");

			}
		}

		string _yAxisRef;
		[System.Runtime.CompilerServices.ClientName("yAxisRef")]
		public string YAxisRef
		{
			get
			{
				return _yAxisRef;
			}

			set
			{
				_yAxisRef = value;
				MarkDirty("YAxisRef");

			}
		}

		double _shapeFilterResolution;
		[System.Runtime.CompilerServices.ClientName("shapeFilterResolution")]
		public double ShapeFilterResolution
		{
			get
			{
				return _shapeFilterResolution;
			}

			set
			{
				_shapeFilterResolution = value;
				MarkDirty("ShapeFilterResolution");

			}
		}

		/// <summary>
		/// Backing field names drop the "Ref" suffix. MarkDirty and the metadata use the property
		/// name, AssigningShapeStyleRef.
		/// </summary>
		string _assigningShapeStyle;
		[System.Runtime.CompilerServices.NativeProperty]
		[System.Runtime.CompilerServices.ClientName("assigningShapeStyleRef")]
		public string AssigningShapeStyleRef
		{
			get
			{
				return _assigningShapeStyle;
			}

			set
			{
				_assigningShapeStyle = value;
				// Metadata maps this to the assigningShapeStyle event, and registering also pulls
				// in its event-args metadata.
				MarkDirty("AssigningShapeStyleRef");

			}
		}

		string _assigningShapeMarkerStyle;
		[System.Runtime.CompilerServices.NativeProperty]
		[System.Runtime.CompilerServices.ClientName("assigningShapeMarkerStyleRef")]
		public string AssigningShapeMarkerStyleRef
		{
			get
			{
				return _assigningShapeMarkerStyle;
			}

			set
			{
				_assigningShapeMarkerStyle = value;
				MarkDirty("AssigningShapeMarkerStyleRef");

			}
		}

		string _styleShape;
		[System.Runtime.CompilerServices.NativeProperty]
		[System.Runtime.CompilerServices.ClientName("styleShapeRef")]
		public string StyleShapeRef
		{
			get
			{
				return _styleShape;
			}

			set
			{
				_styleShape = value;
				MarkDirty("StyleShapeRef");

			}
		}

	}
}
