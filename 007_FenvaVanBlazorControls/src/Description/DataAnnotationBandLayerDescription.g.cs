namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;
    using System;
    using System.Collections.Concurrent;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Text.Json;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.JSInterop;

    
    [DontHide]
    [DontObfuscate]
    public class DataAnnotationBandLayerDescription : DataAnnotationPointLayerDescription
    {
        string _annotationBreadthMemberPath;        
        public override string Type => "DataAnnotationBandLayer";
        public DataAnnotationBandLayerDescription()
        {
        }
                [ClientName("annotationBreadthMemberPath")]
        public string AnnotationBreadthMemberPath
        {
            get
            {
                return this._annotationBreadthMemberPath;
            }
            set
            {
                this._annotationBreadthMemberPath = value;
                MarkDirty("AnnotationBreadthMemberPath");
            }
        }
    }
}
