using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using IgcViewRef = System.WeakReference<System.Object>;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Size change event. Width and Height are doubles and stay 0 until set.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class GridSizeChangedEventArgsDescription : Description
    {
        public virtual string Type => "GridSizeChangedEventArgs";
    
        public GridSizeChangedEventArgsDescription()
        {
        }
    
        /// <summary>
        /// There is no range check. Negative, NaN or infinite values are stored and marked changed
        /// as given.
        /// </summary>
        private double _width;
        [ClientName("width")]
        public double Width
        {
            get {
                return _width;
            }
            set {
                _width = value;
                MarkDirty("Width");
            }
        }
        private double _height;
        [ClientName("height")]
        public double Height
        {
            get {
                return _height;
            }
            set {
                _height = value;
                MarkDirty("Height");
            }
        }
    }
    
    public class GridSizeChangedEventArgsDescriptionMetadata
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
                return;
    
            context.MarkSeen(_metadata);
        }
    
        /// <summary>
        /// Both sizes are described as "Number:double". An int property would need "Number:int"
        /// instead, as the header padding uses.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Width"] = "Number:double";
            metadata["Height"] = "Number:double";
        }
    
        public static void Register(TypeDescriptionContext context) {
    
            EnsureMetadata(context);
    
            // The registered name matches the Type property.
            context.RegisterDescriptionConstructor("GridSizeChangedEventArgs", () => new GridSizeChangedEventArgsDescription());
            context.Register("GridSizeChangedEventArgs", _metadata);
        }
    }

}
