using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Abstract base for triangulation scatter series. Register below records metadata but no
    /// constructor, because an abstract type cannot be created.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract class ScatterTriangulationSeriesDescription : SeriesDescription
    {    
        private String _xMemberPath;
        private String _yMemberPath;
        private String _xAxisRef;
        private String _yAxisRef;
        private String _trianglesSourceRef;
        private String _triangleVertexMemberPath1;
        private String _triangleVertexMemberPath2;
        private String _triangleVertexMemberPath3;
        private String _xMemberAsLegendLabel;
        private String _yMemberAsLegendLabel;
        private String _xMemberAsLegendUnit;
        private String _yMemberAsLegendUnit;
    
        /// <summary>
        /// Backs TriangulationStatusChangedRef. The field name drops the Ref suffix, but MarkDirty
        /// and the metadata key keep it.
        /// </summary>
        private String _triangulationStatusChanged;

        public override string Type { get { return "ScatterTriangulationSeries"; } }       

            /// <summary>
            /// Each setter passes its C# property name to MarkDirty, and that name must match the
            /// key used in FillMetadata.
            /// </summary>
            [ClientName("xMemberPath")]
            public string XMemberPath { get { return _xMemberPath; } set { _xMemberPath = value; MarkDirty("XMemberPath"); } }    
            [ClientName("yMemberPath")]
            public string YMemberPath { get { return _yMemberPath; } set { _yMemberPath = value; MarkDirty("YMemberPath"); } }    
            [ClientName("xAxisRef")]
            public string XAxisRef { get { return _xAxisRef; } set { _xAxisRef = value; MarkDirty("XAxisRef"); } }    
            [ClientName("yAxisRef")]
            public string YAxisRef { get { return _yAxisRef; } set { _yAxisRef = value; MarkDirty("YAxisRef"); } }    
            [ClientName("trianglesSourceRef")]
            public string TrianglesSourceRef { get { return _trianglesSourceRef; } set { _trianglesSourceRef = value; MarkDirty("TrianglesSourceRef"); } }    
            [ClientName("triangleVertexMemberPath1")]
            public string TriangleVertexMemberPath1 { get { return _triangleVertexMemberPath1; } set { _triangleVertexMemberPath1 = value; MarkDirty("TriangleVertexMemberPath1"); } }    
            [ClientName("triangleVertexMemberPath2")]
            public string TriangleVertexMemberPath2 { get { return _triangleVertexMemberPath2; } set { _triangleVertexMemberPath2 = value; MarkDirty("TriangleVertexMemberPath2"); } }    
            [ClientName("triangleVertexMemberPath3")]
            public string TriangleVertexMemberPath3 { get { return _triangleVertexMemberPath3; } set { _triangleVertexMemberPath3 = value; MarkDirty("TriangleVertexMemberPath3"); } }    
            [ClientName("xMemberAsLegendLabel")]
            public string XMemberAsLegendLabel { get { return _xMemberAsLegendLabel; } set { _xMemberAsLegendLabel = value; MarkDirty("XMemberAsLegendLabel"); } }    
            [ClientName("yMemberAsLegendLabel")]
            public string YMemberAsLegendLabel { get { return _yMemberAsLegendLabel; } set { _yMemberAsLegendLabel = value; MarkDirty("YMemberAsLegendLabel"); } }    
            [ClientName("xMemberAsLegendUnit")]
            public string XMemberAsLegendUnit { get { return _xMemberAsLegendUnit; } set { _xMemberAsLegendUnit = value; MarkDirty("XMemberAsLegendUnit"); } }    
            [ClientName("yMemberAsLegendUnit")]
            public string YMemberAsLegendUnit { get { return _yMemberAsLegendUnit; } set { _yMemberAsLegendUnit = value; MarkDirty("YMemberAsLegendUnit"); } }    
        /// <summary>
        /// The value is a plain string. Metadata types it as an EventRef for the client event
        /// triangulationStatusChanged.
        /// </summary>
        [NativeProperty]
        [ClientName("triangulationStatusChangedRef")]
        public string TriangulationStatusChangedRef { get { return _triangulationStatusChanged; } set { _triangulationStatusChanged = value; MarkDirty("TriangulationStatusChangedRef"); } }    
    }

    public class ScatterTriangulationSeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The dictionary is built once per process and then shared by every context passed in.
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
			    // Registers the event-args type of this series. It is reached only when the
			    // context did not already report this dictionary, so repeat calls skip it.
			    TriangulationStatusEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            SeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["XMemberPath"] = "String";
            metadata["YMemberPath"] = "String";
            // The @nameBinding entries are separate keys beside XAxisRef and YAxisRef.
            // TrianglesSourceRef has none.
            metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
            metadata["XAxisRef@nameBinding"] = "true";
            metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
            metadata["YAxisRef@nameBinding"] = "true";
            metadata["TrianglesSourceRef"] = "(w:TrianglesSource,wf:TrianglesSource)DataRef::object";
            metadata["TriangleVertexMemberPath1"] = "String";
            metadata["TriangleVertexMemberPath2"] = "String";
            metadata["TriangleVertexMemberPath3"] = "String";
            metadata["XMemberAsLegendLabel"] = "String";
            metadata["YMemberAsLegendLabel"] = "String";
            metadata["XMemberAsLegendUnit"] = "String";
            metadata["YMemberAsLegendUnit"] = "String";
            // Keyed by the property name with the Ref suffix, matching the name given to MarkDirty
            // in the setter.
            metadata["TriangulationStatusChangedRef"] = "EventRef::triangulationStatusChanged";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("ScatterTriangulationSeries", _metadata);
        }
    }
}
