using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using IgcViewRef = System.WeakReference<System.Object>;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Abstract base for grid headers. It adds sort-indicator and padding settings on top of
    /// DefinitionBaseDescription.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class HeaderDescription : DefinitionBaseDescription
    {
        [DontObfuscate]
        private static bool __canMarshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "Header";
    
        /// <summary>
        /// Replaces the base Type with "Header", the same name that HeaderDescriptionMetadata
        /// registers under.
        /// </summary>
        public override string Type => "Header";
    
        public HeaderDescription() : base()
        {
        }
    
        /// <summary>
        /// Colors are plain strings in this class, but the metadata describes them as "Brush".
        /// </summary>
        private string _sortIndicatorColor;
        [ClientName("sortIndicatorColor")]
        public string SortIndicatorColor
        {
            get {
                return _sortIndicatorColor;
            }
            set {
                _sortIndicatorColor = value;
                MarkDirty("SortIndicatorColor");
            }
        }
        /// <summary>
        /// This is a separate property with its own change record. Setting SortIndicatorColor
        /// leaves ActualSortIndicatorColor unchanged.
        /// </summary>
        private string _actualSortIndicatorColor;
        [ClientName("actualSortIndicatorColor")]
        public string ActualSortIndicatorColor
        {
            get {
                return _actualSortIndicatorColor;
            }
            set {
                _actualSortIndicatorColor = value;
                MarkDirty("ActualSortIndicatorColor");
            }
        }
        private string _sortIndicatorStyle;
        [ClientName("sortIndicatorStyle")]
        public string SortIndicatorStyle
        {
            get {
                return _sortIndicatorStyle;
            }
            set {
                _sortIndicatorStyle = value;
                MarkDirty("SortIndicatorStyle");
            }
        }
        private string _actualSortIndicatorStyle;
        [ClientName("actualSortIndicatorStyle")]
        public string ActualSortIndicatorStyle
        {
            get {
                return _actualSortIndicatorStyle;
            }
            set {
                _actualSortIndicatorStyle = value;
                MarkDirty("ActualSortIndicatorStyle");
            }
        }
        /// <summary>
        /// Padding values are ints with no range check, so negative values are stored as given. All
        /// four default to 0.
        /// </summary>
        private int _paddingLeft;
        [ClientName("paddingLeft")]
        public int PaddingLeft
        {
            get {
                return _paddingLeft;
            }
            set {
                _paddingLeft = value;
                MarkDirty("PaddingLeft");
            }
        }
        private int _paddingTop;
        [ClientName("paddingTop")]
        public int PaddingTop
        {
            get {
                return _paddingTop;
            }
            set {
                _paddingTop = value;
                MarkDirty("PaddingTop");
            }
        }
        private int _paddingRight;
        [ClientName("paddingRight")]
        public int PaddingRight
        {
            get {
                return _paddingRight;
            }
            set {
                _paddingRight = value;
                MarkDirty("PaddingRight");
            }
        }
        private int _paddingBottom;
        [ClientName("paddingBottom")]
        public int PaddingBottom
        {
            get {
                return _paddingBottom;
            }
            set {
                _paddingBottom = value;
                MarkDirty("PaddingBottom");
            }
        }
    }
    
    public class HeaderDescriptionMetadata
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
        /// Base entries are filled first. Any key that is also assigned below overwrites the base
        /// value.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["SortIndicatorColor"] = "Brush";
            metadata["ActualSortIndicatorColor"] = "Brush";
            metadata["SortIndicatorStyle"] = "ExportedType:string:SortIndicatorStyle";
            // Lists the four style names, separated by semicolons. The Actual style entry repeats
            // the same list.
            metadata["SortIndicatorStyle@names"] = "Default;FadingUpDownArrows;FadingSimpleUpDownArrows;Unset";
            metadata["ActualSortIndicatorStyle"] = "ExportedType:string:SortIndicatorStyle";
            metadata["ActualSortIndicatorStyle@names"] = "Default;FadingUpDownArrows;FadingSimpleUpDownArrows;Unset";
            // The four padding entries use "Number:int", matching the int properties.
            metadata["PaddingLeft"] = "Number:int";
            metadata["PaddingTop"] = "Number:int";
            metadata["PaddingRight"] = "Number:int";
            metadata["PaddingBottom"] = "Number:int";
        }
    
        public static void Register(TypeDescriptionContext context) {
    
            EnsureMetadata(context);
    
            // Only metadata is registered. The class is abstract, so no constructor could be
            // registered for it.
            context.Register("Header", _metadata);
        }
    }
    
}
