using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
	namespace Description
	{
		/// <summary>
		/// Shared base for the spline series and fragment descriptions. It adds two settings, and
		/// each setter calls MarkDirty with its property name.
		/// </summary>
		[DontHide]
		[DontObfuscate]
		public abstract class SplineSeriesBaseDescription : HorizontalAnchoredCategorySeriesDescription
		{
bool _isSplineShapePartOfRange;
string _splineType;

			public override string Type
			{
				get
				{
					return "SplineSeriesBase";
				}
			}

			public SplineSeriesBaseDescription()
			{
			}


			[ClientName("isSplineShapePartOfRange")]
			public bool IsSplineShapePartOfRange
			{
				get
				{
					return _isSplineShapePartOfRange;
				}
				set
				{
                    _isSplineShapePartOfRange = value;
					MarkDirty("IsSplineShapePartOfRange");
				}
			}

			/// <summary>
			/// The setter accepts any string without checking it against a list of names.
			/// </summary>
			[ClientName("splineType")]
			public String SplineType
			{
				get
				{
					return _splineType;
				}
				set
				{
                    _splineType = value;
					MarkDirty("SplineType");
				}
			}
		}
	}
}
