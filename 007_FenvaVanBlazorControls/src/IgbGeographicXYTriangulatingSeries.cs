using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text.Json;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Wraps the renderer-side series named by Type. Each setter records which properties changed,
    /// and SerializeCore sends only those, so an unchanged property is left out rather than sent as
    /// null.
    /// </summary>
    public class IgbGeographicXYTriangulatingSeries : IgbGeographicMapSeriesHost
    {

        private string _longitudeMemberPath;
        /// <summary>
        /// Represents a member path on the source items that should be treated as the longitude coordinate.
        /// </summary>
        [Parameter]
        public string LongitudeMemberPath
        {
            get
            {
                return _longitudeMemberPath;
            }
            set
            {
                // A property is marked dirty when its value differs or when it is not yet dirty.
                // The first assignment is therefore always sent, even if it equals the default.
                // The field is stored either way.
                if (this._longitudeMemberPath != value || !IsPropDirty("LongitudeMemberPath")) {
                    MarkPropDirty("LongitudeMemberPath");
                }
                this._longitudeMemberPath = value;
            }
        }

        private string _latitudeMemberPath;
        /// <summary>
        /// Represents a member path on the source items that should be treated as the latitude coordinate.
        /// </summary>
        [Parameter]
        public string LatitudeMemberPath
        {
            get
            {
                return _latitudeMemberPath;
            }
            set
            {
                if (this._latitudeMemberPath != value || !IsPropDirty("LatitudeMemberPath")) {
                    MarkPropDirty("LatitudeMemberPath");
                }
                this._latitudeMemberPath = value;
            }
        }

        private string _trianglesSourceRef;
        private object _trianglesSource;
        /// <summary>
        /// Gets or sets a (collection) reference object containing items that triangles should be created from.
        /// </summary>
        [Parameter]
        public object TrianglesSource
        {
            get
            {
                return _trianglesSource;
            }
            set
            {
                var old = this._trianglesSource;
                // For object, != compares references. A new collection holding the same items
                // still counts as a change, while reassigning the same instance once it is dirty
                // does nothing.
                if (old != value || !IsPropDirty("TrianglesSource"))
                {
                    MarkPropDirty("TrianglesSource");

                    this._trianglesSource = value;
                    // SerializeCore never sends the collection itself. The callback stores the
                    // name OnRefChanged reports and marks TrianglesSourceRef dirty, and that name
                    // is what reaches the renderer as trianglesSourceRef.
                    OnRefChanged("TrianglesSource", old, value, false, false, (refName, old1, newValue) => {
                        this._trianglesSourceRef = refName;
                        MarkPropDirty("TrianglesSourceRef");
                    });
                }
            }
        }

        private string _trianglesSourceScript;
        [Parameter]
        public string TrianglesSourceScript
        {
            get
            {
                return _trianglesSourceScript;
            }
            set
            {
                var old = this._trianglesSourceScript;
                // This setter shares the TrianglesSource dirty key and _trianglesSourceRef with
                // TrianglesSource, and passes true as the fourth argument to OnRefChanged. When
                // either callback runs, it overwrites the reference set by the other.
                if (old != value || !IsPropDirty("TrianglesSource"))
                {
                    MarkPropDirty("TrianglesSource");

                    this._trianglesSourceScript = value;
                    OnRefChanged("TrianglesSource", old, value, true, false, (refName, old1, newValue) => {
                        this._trianglesSourceRef = refName;
                        MarkPropDirty("TrianglesSourceRef");
                    });
                }
            }
        }

        private string _triangleVertexMemberPath1;
        [Parameter]
        public string TriangleVertexMemberPath1
        {
            get
            {
                return _triangleVertexMemberPath1;
            }
            set
            {
                if (this._triangleVertexMemberPath1 != value || !IsPropDirty("TriangleVertexMemberPath1")) {
                    MarkPropDirty("TriangleVertexMemberPath1");
                }
                this._triangleVertexMemberPath1 = value;
            }
        }

        private string _triangleVertexMemberPath2;
        [Parameter]
        public string TriangleVertexMemberPath2
        {
            get
            {
                return _triangleVertexMemberPath2;
            }
            set
            {
                if (this._triangleVertexMemberPath2 != value || !IsPropDirty("TriangleVertexMemberPath2")) {
                    MarkPropDirty("TriangleVertexMemberPath2");
                }
                this._triangleVertexMemberPath2 = value;
            }
        }

        private string _triangleVertexMemberPath3;
        [Parameter]
        public string TriangleVertexMemberPath3
        {
            get
            {
                return _triangleVertexMemberPath3;
            }
            set
            {
                if (this._triangleVertexMemberPath3 != value || !IsPropDirty("TriangleVertexMemberPath3")) {
                    MarkPropDirty("TriangleVertexMemberPath3");
                }
                this._triangleVertexMemberPath3 = value;
            }
        }




        /// <summary>
        /// Names the renderer-side type this wrapper stands for.
        /// </summary>
        public override string Type
        {
            get
            {
                return "GeographicXYTriangulatingSeries";
            }
        }

        /// <summary>
        /// Only the base lookup is searched, because this class holds no named children. A miss
        /// returns null.
        /// </summary>
        public override object FindByName(string name)
        {
            var c = base.FindByName(name);
            if (c != null)
            {
                return c;
            }

            object res = null;

            if (res != null)
                return res;
            return null;

        }

        public IgbGeographicXYTriangulatingSeries() : base()
        {
        }

        /// <summary>
        /// Base properties go first, then each dirty property under its camel-case key.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("LongitudeMemberPath"))
            {
                ser.AddStringProp("longitudeMemberPath", _longitudeMemberPath);
            }
            if (IsPropDirty("LatitudeMemberPath"))
            {
                ser.AddStringProp("latitudeMemberPath", _latitudeMemberPath);
            }
            if (IsPropDirty("TrianglesSourceRef"))
            {
                ser.AddStringProp("trianglesSourceRef", _trianglesSourceRef);
            }
            if (IsPropDirty("TriangleVertexMemberPath1"))
            {
                ser.AddStringProp("triangleVertexMemberPath1", _triangleVertexMemberPath1);
            }
            if (IsPropDirty("TriangleVertexMemberPath2"))
            {
                ser.AddStringProp("triangleVertexMemberPath2", _triangleVertexMemberPath2);
            }
            if (IsPropDirty("TriangleVertexMemberPath3"))
            {
                ser.AddStringProp("triangleVertexMemberPath3", _triangleVertexMemberPath3);
            }

        }


    }
}
