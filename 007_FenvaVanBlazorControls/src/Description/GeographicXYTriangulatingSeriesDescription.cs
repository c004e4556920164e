using Microsoft.AspNetCore.Components.Web;
using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Abstract geographic series over triangulated data. Coordinates come from the longitude and
	/// latitude paths; triangles come from a separate source.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public abstract class GeographicXYTriangulatingSeriesDescription : GeographicMapSeriesHostDescription
	{

		#region Private fields
		private string _longitudeMemberPath;
		private string _latitudeMemberPath;
		private string _trianglesSourceRef;
		private string _triangleVertexMemberPath1;
		private string _triangleVertexMemberPath2;
		private string _triangleVertexMemberPath3;
		#endregion

		public override string Type { get { return "GeographicXYTriangulatingSeries"; } }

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

		/// <summary>
		/// A string reference to the triangle data, not the data itself; the metadata types it as a
		/// DataRef.
		/// </summary>
		[ClientName("trianglesSourceRef")]
		public string TrianglesSourceRef {
			get
			{
				return _trianglesSourceRef;
			}
			set
            {
				_trianglesSourceRef = value;
				MarkDirty(nameof(TrianglesSourceRef));
            }
		}

		/// <summary>
		/// First of three vertex member paths. Each one is stored separately and marked dirty under
		/// its own name.
		/// </summary>
		[ClientName("triangleVertexMemberPath1")]
		public string TriangleVertexMemberPath1 {
			get
			{
				return _triangleVertexMemberPath1;
			}
			set
            {
				_triangleVertexMemberPath1 = value;
				MarkDirty(nameof(TriangleVertexMemberPath1));
            }
		}

		[ClientName("triangleVertexMemberPath2")]
		public string TriangleVertexMemberPath2 {
			get
			{
				return _triangleVertexMemberPath2;
			}
			set
            {
				_triangleVertexMemberPath2 = value;
				MarkDirty(nameof(TriangleVertexMemberPath2));
            }
		}

		[ClientName("triangleVertexMemberPath3")]
		public string TriangleVertexMemberPath3 {
			get
			{
				return _triangleVertexMemberPath3;
			}
			set
            {
				_triangleVertexMemberPath3 = value;
				MarkDirty(nameof(TriangleVertexMemberPath3));
            }
		}

	}

}
