using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Carries a data reference and four shape styling values. Each setter marks its property dirty
    /// even when the value is unchanged.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public  class StyleShapeEventArgsDescription : Description
    {
        public virtual string Type 
        {
            get 
            {
                 return "StyleShapeEventArgs";
            }
        }

        private string _itemRef;
        [ClientName("itemRef")]
        public  string ItemRef 
        {
            get 
            {
                 return _itemRef; 
            }
            set 
            {
                 _itemRef = value;
                 MarkDirty("ItemRef"); 
            }
        }

        /// <summary>
        /// Fill and stroke are plain strings here, and the metadata types them as String.
        /// </summary>
        private string _shapeFill;
        [ClientName("shapeFill")]
        public  string ShapeFill 
        {
            get 
            {
                 return _shapeFill; 
            }
            set 
            {
                 _shapeFill = value;
                 MarkDirty("ShapeFill"); 
            }
        }

        private string _shapeStroke;
        [ClientName("shapeStroke")]
        public  string ShapeStroke 
        {
            get 
            {
                 return _shapeStroke; 
            }
            set 
            {
                 _shapeStroke = value;
                 MarkDirty("ShapeStroke"); 
            }
        }

        private double _shapeStrokeThickness;
        [ClientName("shapeStrokeThickness")]
        public  double ShapeStrokeThickness 
        {
            get 
            {
                 return _shapeStrokeThickness; 
            }
            // There is no range check: any double, including negative values or NaN, is stored and
            // marked dirty.
            set 
            {
                 _shapeStrokeThickness = value;
                 MarkDirty("ShapeStrokeThickness"); 
            }
        }

        private double _shapeOpacity;
        [ClientName("shapeOpacity")]
        public  double ShapeOpacity 
        {
            get 
            {
                 return _shapeOpacity; 
            }
            // Defaults to 0.0 until assigned, and like the thickness it accepts any double without
            // checking.
            set 
            {
                 _shapeOpacity = value;
                 MarkDirty("ShapeOpacity"); 
            }
        }

        public StyleShapeEventArgsDescription () 
        {

        }

    }
    public class StyleShapeEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        /// <summary>
        /// There is no base call; these five entries are the whole metadata for this type.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Each entry puts a parenthesized list of alternate names, tagged w and wf, ahead of
            // the type. ShapeFill, for instance, maps to ShapeStyle.Fill under w and to ShapeFill
            // under wf.
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["ShapeFill"] = "(w:ShapeStyle.Fill,wf:ShapeFill)String";
            metadata["ShapeStroke"] = "(w:ShapeStyle.Stroke,wf:ShapeStroke)String";
            metadata["ShapeStrokeThickness"] = "(w:ShapeStyle.StrokeThickness,wf:ShapeStrokeThickness)Number:double";
            metadata["ShapeOpacity"] = "(w:ShapeStyle.Opacity,wf:ShapeOpacity)Number:double";
        }
        public static void Register(TypeDescriptionContext context)

        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("StyleShapeEventArgs", () => new StyleShapeEventArgsDescription());
            context.Register("StyleShapeEventArgs", _metadata);
        }

    }

}
