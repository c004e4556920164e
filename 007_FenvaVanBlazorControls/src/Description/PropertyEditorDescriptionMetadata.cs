using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;

namespace FenvaVan.Blazor.Controls.Description
{
    public partial class PropertyEditorDescriptionMetadata
    {

        /// <summary>
        /// Supplies the qualified name and the Width, Height and Background keys that the generated
        /// fill leaves out.
        /// </summary>
        static partial void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["_qualifiedName"] = "String:Infragistics.Controls.Grids.XamPropertyEditor";
            metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
            metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
            // Background is mapped only for wf, through ColorTransform.
            metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
        }
    }
}
