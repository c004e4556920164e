using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>
/// Holds the settings of one DataGridToolbar as plain fields. Every setter stores the value as
/// given, with no conversion or range check, then passes the C# property name to MarkDirty.
/// </summary>
[DontHide]
[DontObfuscate]
public class DataGridToolbarDescription: Description
    {
        /// <summary>
        /// Unset fields keep C# defaults: null for the strings, 0 for the doubles and false for
        /// ColumnChooser and ColumnPinning. A new description therefore reads a title font size and
        /// all four border widths of 0.
        /// </summary>
        string _targetGridRef;
        string _toolbarTitle;
        string _toolbarTitleFontFamily;
        double _toolbarTitleFontSize;
        string _toolbarTitleFontStyle;
        string _toolbarTitleFontWeight;
        string _toolbarTitleColor;
        string _backgroundColor;
        string _dialogBackgroundColor;
        bool _columnChooser;
        string _columnChooserText;
        string _columnChooserTitle;
        bool _columnPinning;
        string _columnPinningText;
        string _columnPinningTitle;
        double _borderWidthBottom;
        double _borderWidthLeft;
        double _borderWidthRight;
        double _borderWidthTop;
        string _density;
        string _baseTheme;
    
        /// <summary>
        /// Must match the "DataGridToolbar" string used twice in
        /// DataGridToolbarDescriptionMetadata.Register. The three literals are written separately,
        /// so renaming the type means changing all of them.
        /// </summary>
        public virtual string Type => "DataGridToolbar";
    
        /// <summary>
        /// Instantiates an instance of DataGridToolbarDescription.
        /// </summary>
        public DataGridToolbarDescription()
        {
        }
        
        /// <summary>
        /// Gets/sets the `targetGridRef` property.
        /// The target grid that the toolbar will work with.
        /// </summary>
        [ClientName("targetGridRef")]
        public string TargetGridRef 
        {
            get
            {
                return _targetGridRef;
            }
            set
            {
                // The value is stored before MarkDirty runs. MarkDirty gets nameof(TargetGridRef),
                // which follows a rename, while the matching metadata key is a string literal that
                // does not. There is no equality check, so reassigning the current value still
                // calls MarkDirty. The same holds for every setter below.
                _targetGridRef = value;
                MarkDirty(nameof(TargetGridRef));
            }
        }
        
        /// <summary>
        /// Gets/sets the `toolbarTitle` property.
        /// The title that will be shown in the toolbar.
        /// </summary>
        [ClientName("toolbarTitle")]
        public string ToolbarTitle 
        {
            get
            {
                return _toolbarTitle;
            }
            set
            {
                _toolbarTitle = value;
                MarkDirty(nameof(ToolbarTitle));
            }
        }
        
        /// <summary>
        /// Gets/sets the `toolbarTitleFontFamily` property.
        /// Sets the font family of the Grid toolbar title.
        /// </summary>
        [NativeProperty]
        [ClientName("toolbarTitleFontFamily")]
        public string ToolbarTitleFontFamily 
        {
            get
            {
                return _toolbarTitleFontFamily;
            }
            set
            {
                // The four title font properties are the only ones marked NativeProperty. In the
                // metadata, each one reaches the web side as part of toolbarTitleStyle through a
                // transform, not as a property of its own name.
                _toolbarTitleFontFamily = value;
                MarkDirty(nameof(ToolbarTitleFontFamily));
            }
        }
        
        /// <summary>
        /// Gets/sets the `toolbarTitleFontSize` property.
        /// Sets the font size of the Grid toolbar title. It does not accept negative values.
        /// </summary>
        [NativeProperty]
        [ClientName("toolbarTitleFontSize")]
        public double ToolbarTitleFontSize 
        {
            get
            {
                return _toolbarTitleFontSize;
            }
            set
            {
                _toolbarTitleFontSize = value;
                MarkDirty(nameof(ToolbarTitleFontSize));
            }
        }
        
        /// <summary>
        /// Gets/sets the `toolbarTitleFontStyle` property.
        /// Sets the font style of the Grid toolbar title.
        /// </summary>
        [NativeProperty]
        [ClientName("toolbarTitleFontStyle")]
        public string ToolbarTitleFontStyle 
        {
            get
            {
                return _toolbarTitleFontStyle;
            }
            set
            {
                _toolbarTitleFontStyle = value;
                MarkDirty(nameof(ToolbarTitleFontStyle));
            }
        }
        
        /// <summary>
        /// Gets/sets the `toolbarTitleFontWeight` property.
        /// Sets the font weight of the Grid toolbar title.
        /// </summary>
        [NativeProperty]
        [ClientName("toolbarTitleFontWeight")]
        public string ToolbarTitleFontWeight 
        {
            get
            {
                return _toolbarTitleFontWeight;
            }
            set
            {
                _toolbarTitleFontWeight = value;
                MarkDirty(nameof(ToolbarTitleFontWeight));
            }
        }
        
        /// <summary>
        /// Gets/sets the `toolbarTitleColor` property.
        /// Sets the color of the select text for the Grid toolbar title.
        /// </summary>
        [ClientName("toolbarTitleColor")]
        public string ToolbarTitleColor 
        {
            get
            {
                return _toolbarTitleColor;
            }
            set
            {
                // Kept as a string here although the metadata types it as Brush. BackgroundColor
                // and DialogBackgroundColor follow the same pattern.
                _toolbarTitleColor = value;
                MarkDirty(nameof(ToolbarTitleColor));
            }
        }
        
        /// <summary>
        /// Gets/sets the `backgroundColor` property.
        /// Sets the background color of the select text for the Grid toolbar title.
        /// </summary>
        [ClientName("backgroundColor")]
        public string BackgroundColor 
        {
            get
            {
                return _backgroundColor;
            }
            set
            {
                _backgroundColor = value;
                MarkDirty(nameof(BackgroundColor));
            }
        }
        
        /// <summary>
        /// Gets/sets the `dialogBackgroundColor` property.
        /// Gets/Sets the background color of the dialogs.
        /// </summary>
        [ClientName("dialogBackgroundColor")]
        public string DialogBackgroundColor 
        {
            get
            {
                return _dialogBackgroundColor;
            }
            set
            {
                _dialogBackgroundColor = value;
                MarkDirty(nameof(DialogBackgroundColor));
            }
        }
        
        /// <summary>
        /// Gets/sets the `columnChooser` property.
        /// Gets/sets whether the column chooser button is shown.
        /// </summary>
        [ClientName("columnChooser")]
        public bool ColumnChooser 
        {
            get
            {
                return _columnChooser;
            }
            set
            {
                // This is independent of ColumnChooserText and ColumnChooserTitle, so changing one
                // never alters the others.
                _columnChooser = value;
                MarkDirty(nameof(ColumnChooser));
            }
        }
        
        /// <summary>
        /// Gets/sets the `columnChooserText` property.
        /// Gets/Sets the text label for the column chooser button.
        /// </summary>
        [ClientName("columnChooserText")]
        public string ColumnChooserText 
        {
            get
            {
                return _columnChooserText;
            }
            set
            {
                _columnChooserText = value;
                MarkDirty(nameof(ColumnChooserText));
            }
        }
        
        /// <summary>
        /// Gets/sets the `columnChooserTitle` property.
        /// Gets/Sets the text label for the title of the column chooser UI.
        /// </summary>
        [ClientName("columnChooserTitle")]
        public string ColumnChooserTitle 
        {
            get
            {
                return _columnChooserTitle;
            }
            set
            {
                _columnChooserTitle = value;
                MarkDirty(nameof(ColumnChooserTitle));
            }
        }
        
        /// <summary>
        /// Gets/sets the `columnPinning` property.
        /// Gets/sets whether the column pinning button is shown.
        /// </summary>
        [ClientName("columnPinning")]
        public bool ColumnPinning 
        {
            get
            {
                return _columnPinning;
            }
            set
            {
                _columnPinning = value;
                MarkDirty(nameof(ColumnPinning));
            }
        }
        
        /// <summary>
        /// Gets/sets the `columnPinningText` property.
        /// Gets/Sets the text label for the column pinning button.
        /// </summary>
        [ClientName("columnPinningText")]
        public string ColumnPinningText 
        {
            get
            {
                return _columnPinningText;
            }
            set
            {
                _columnPinningText = value;
                MarkDirty(nameof(ColumnPinningText));
            }
        }
        
        /// <summary>
        /// Gets/sets the `columnPinningTitle` property.
        /// Gets/Sets the text label for the title of the column pinning UI.
        /// </summary>
        [ClientName("columnPinningTitle")]
        public string ColumnPinningTitle 
        {
            get
            {
                return _columnPinningTitle;
            }
            set
            {
                _columnPinningTitle = value;
                MarkDirty(nameof(ColumnPinningTitle));
            }
        }
        
        /// <summary>
        /// Gets/sets the `borderWidthBottom` property.
        /// Gets/Sets the width of the bottom border.
        /// </summary>
        [ClientName("borderWidthBottom")]
        public double BorderWidthBottom 
        {
            get
            {
                return _borderWidthBottom;
            }
            set
            {
                // Each side is its own property. The metadata maps the four to BorderWidth.Bottom,
                // .Left, .Right and .Top under "w", and to separately named properties under "wf".
                _borderWidthBottom = value;
                MarkDirty(nameof(BorderWidthBottom));
            }
        }
        
        /// <summary>
        /// Gets/sets the `borderWidthLeft` property.
        /// Gets/Sets the width of the left border.
        /// </summary>
        [ClientName("borderWidthLeft")]
        public double BorderWidthLeft 
        {
            get
            {
                return _borderWidthLeft;
            }
            set
            {
                _borderWidthLeft = value;
                MarkDirty(nameof(BorderWidthLeft));
            }
        }
        
        /// <summary>
        /// Gets/sets the `borderWidthRight` property.
        /// Gets/Sets the width of the right border.
        /// </summary>
        [ClientName("borderWidthRight")]
        public double BorderWidthRight 
        {
            get
            {
                return _borderWidthRight;
            }
            set
            {
                _borderWidthRight = value;
                MarkDirty(nameof(BorderWidthRight));
            }
        }
        
        /// <summary>
        /// Gets/sets the `borderWidthTop` property.
        /// Gets/Sets the width of the top border.
        /// </summary>
        [ClientName("borderWidthTop")]
        public double BorderWidthTop 
        {
            get
            {
                return _borderWidthTop;
            }
            set
            {
                _borderWidthTop = value;
                MarkDirty(nameof(BorderWidthTop));
            }
        }
        
        /// <summary>
        /// Gets/sets the `density` property.
        /// Gets/Sets the component display density.
        /// </summary>
        [ClientName("density")]
        public string Density 
        {
            get
            {
                return _density;
            }
            set
            {
                // Any string is accepted. The metadata lists the expected names under
                // Density@names: Auto, Comfortable, Cosy, Compact and Minimal.
                _density = value;
                MarkDirty(nameof(Density));
            }
        }
        
        /// <summary>
        /// Gets/sets the `baseTheme` property.
        /// Gets/Sets the component theme.
        /// </summary>
        [ClientName("baseTheme")]
        public string BaseTheme 
        {
            get
            {
                return _baseTheme;
            }
            set
            {
                // Any string is accepted. The metadata lists seven expected names under
                // BaseTheme@names, starting with Default.
                _baseTheme = value;
                MarkDirty(nameof(BaseTheme));
            }
        }
    }
}
