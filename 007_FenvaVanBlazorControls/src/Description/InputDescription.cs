using System;
using System.Text.Json.Serialization;
using System.Collections.Generic;
namespace FenvaVan.Blazor.Controls.Description
{
    using System.ComponentModel;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components;

[System.Runtime.CompilerServices.DontHide]
[System.Runtime.CompilerServices.DontObfuscate]
public class InputDescription : InputGroupItemDescription
    {
        /// <summary>
        /// Must match the name the metadata class registers under ("Input"), so the name this
        /// object reports is the name it is built by.
        /// </summary>
        public override string Type
        {
            get
            {
                return "Input";
            }
        }
        /// <summary>
        /// Nothing is set here, so a new instance starts with null strings, false flags and zero
        /// numbers, and no MarkDirty call has been made for any property.
        /// </summary>
        public InputDescription()
        {
        }
        private string _baseTheme;
[System.Runtime.CompilerServices.ClientName("baseTheme")]
        public string BaseTheme
        {
            get
            {
                return _baseTheme;
            }
            set
            {
                _baseTheme = value;
                MarkDirty("BaseTheme");
             }
        }
        private string _density;
[System.Runtime.CompilerServices.ClientName("density")]
        public string Density
        {
            get
            {
                return _density;
            }
            set
            {
                _density = value;
                MarkDirty("Density");
             }
        }
        /// <summary>
        /// ActualDensity takes the same five names as Density in the metadata; a name added to one
        /// list needs adding to the other.
        /// </summary>
        private string _actualDensity;
[System.Runtime.CompilerServices.ClientName("actualDensity")]
        public string ActualDensity
        {
            get
            {
                return _actualDensity;
            }
            set
            {
                _actualDensity = value;
                MarkDirty("ActualDensity");
             }
        }
        private string _mask;
[System.Runtime.CompilerServices.ClientName("mask")]
        public string Mask
        {
            get
            {
                return _mask;
            }
            set
            {
                _mask = value;
                MarkDirty("Mask");
             }
        }
        private string _promptChar;
[System.Runtime.CompilerServices.ClientName("promptChar")]
        public string PromptChar
        {
            get
            {
                return _promptChar;
            }
            set
            {
                _promptChar = value;
                MarkDirty("PromptChar");
             }
        }
        private bool _includeLiterals;
[System.Runtime.CompilerServices.ClientName("includeLiterals")]
        public bool IncludeLiterals
        {
            get
            {
                return _includeLiterals;
            }
            set
            {
                _includeLiterals = value;
                MarkDirty("IncludeLiterals");
             }
        }
        private bool _showSpinner;
[System.Runtime.CompilerServices.ClientName("showSpinner")]
        public bool ShowSpinner
        {
            get
            {
                return _showSpinner;
            }
            set
            {
                _showSpinner = value;
                MarkDirty("ShowSpinner");
             }
        }
        /// <summary>
        /// Colour properties are plain strings in C#, while the metadata lists them as Brush; the
        /// metadata entry, not the C# type, carries that type.
        /// </summary>
        private string _actualTextColor;
[System.Runtime.CompilerServices.ClientName("actualTextColor")]
        public string ActualTextColor
        {
            get
            {
                return _actualTextColor;
            }
            set
            {
                _actualTextColor = value;
                MarkDirty("ActualTextColor");
             }
        }
        private string _actualHoverTextColor;
[System.Runtime.CompilerServices.ClientName("actualHoverTextColor")]
        public string ActualHoverTextColor
        {
            get
            {
                return _actualHoverTextColor;
            }
            set
            {
                _actualHoverTextColor = value;
                MarkDirty("ActualHoverTextColor");
             }
        }
        private string _textColor;
[System.Runtime.CompilerServices.ClientName("textColor")]
        public string TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                _textColor = value;
                MarkDirty("TextColor");
             }
        }
        private string _fontFamily;
[System.Runtime.CompilerServices.NativeProperty]
[System.Runtime.CompilerServices.ClientName("fontFamily")]
        public string FontFamily
        {
            get
            {
                return _fontFamily;
            }
            set
            {
                _fontFamily = value;
                MarkDirty("FontFamily");
             }
        }
        /// <summary>
        /// Any double is stored as given, including zero, negative values and NaN.
        /// </summary>
        private double _fontSize;
[System.Runtime.CompilerServices.NativeProperty]
[System.Runtime.CompilerServices.ClientName("fontSize")]
        public double FontSize
        {
            get
            {
                return _fontSize;
            }
            set
            {
                _fontSize = value;
                MarkDirty("FontSize");
             }
        }
        private string _fontStyle;
[System.Runtime.CompilerServices.NativeProperty]
[System.Runtime.CompilerServices.ClientName("fontStyle")]
        public string FontStyle
        {
            get
            {
                return _fontStyle;
            }
            set
            {
                _fontStyle = value;
                MarkDirty("FontStyle");
             }
        }
        private string _fontWeight;
[System.Runtime.CompilerServices.NativeProperty]
[System.Runtime.CompilerServices.ClientName("fontWeight")]
        public string FontWeight
        {
            get
            {
                return _fontWeight;
            }
            set
            {
                _fontWeight = value;
                MarkDirty("FontWeight");
             }
        }
        private string _inputType;
[System.Runtime.CompilerServices.ClientName("inputType")]
        public string InputType
        {
            get
            {
                return _inputType;
            }
            set
            {
                _inputType = value;
                MarkDirty("InputType");
             }
        }
        private string _placeholder;
[System.Runtime.CompilerServices.ClientName("placeholder")]
        public string Placeholder
        {
            get
            {
                return _placeholder;
            }
            set
            {
                _placeholder = value;
                MarkDirty("Placeholder");
             }
        }
        private string _hoverTextColor;
[System.Runtime.CompilerServices.ClientName("hoverTextColor")]
        public string HoverTextColor
        {
            get
            {
                return _hoverTextColor;
            }
            set
            {
                _hoverTextColor = value;
                MarkDirty("HoverTextColor");
             }
        }
        private string _id;
[System.Runtime.CompilerServices.ClientName("id")]
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
                MarkDirty("Id");
             }
        }
        /// <summary>
        /// Any int is stored as given; no range is checked.
        /// </summary>
        private int _tabIndex;
[System.Runtime.CompilerServices.ClientName("tabIndex")]
        public int TabIndex
        {
            get
            {
                return _tabIndex;
            }
            set
            {
                _tabIndex = value;
                MarkDirty("TabIndex");
             }
        }
        private string _for;
[System.Runtime.CompilerServices.ClientName("for")]
        public string For
        {
            get
            {
                return _for;
            }
            set
            {
                _for = value;
                MarkDirty("For");
             }
        }
        private string _ariaLabel;
[System.Runtime.CompilerServices.ClientName("ariaLabel")]
        public string AriaLabel
        {
            get
            {
                return _ariaLabel;
            }
            set
            {
                _ariaLabel = value;
                MarkDirty("AriaLabel");
             }
        }
        private bool _isHover;
[System.Runtime.CompilerServices.ClientName("isHover")]
        public bool IsHover
        {
            get
            {
                return _isHover;
            }
            set
            {
                _isHover = value;
                MarkDirty("IsHover");
             }
        }
        private string _value;
[System.Runtime.CompilerServices.ClientName("value")]
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                MarkDirty("Value");
             }
        }
        private bool _disabled;
[System.Runtime.CompilerServices.ClientName("disabled")]
        public bool Disabled
        {
            get
            {
                return _disabled;
            }
            set
            {
                _disabled = value;
                MarkDirty("Disabled");
             }
        }
        private bool _readonly;
[System.Runtime.CompilerServices.ClientName("readonly")]
        public bool Readonly
        {
            get
            {
                return _readonly;
            }
            set
            {
                _readonly = value;
                MarkDirty("Readonly");
             }
        }
        private string _textAlignment;
[System.Runtime.CompilerServices.ClientName("textAlignment")]
        public string TextAlignment
        {
            get
            {
                return _textAlignment;
            }
            set
            {
                _textAlignment = value;
                MarkDirty("TextAlignment");
             }
        }
        /// <summary>
        /// Stored as given. Nothing keeps SelectionStart at or below SelectionEnd, or either within
        /// the length of Value. Setting both makes two separate MarkDirty calls, one per property.
        /// </summary>
        private int _selectionStart;
[System.Runtime.CompilerServices.ClientName("selectionStart")]
        public int SelectionStart
        {
            get
            {
                return _selectionStart;
            }
            set
            {
                _selectionStart = value;
                MarkDirty("SelectionStart");
             }
        }
        private int _selectionEnd;
[System.Runtime.CompilerServices.ClientName("selectionEnd")]
        public int SelectionEnd
        {
            get
            {
                return _selectionEnd;
            }
            set
            {
                _selectionEnd = value;
                MarkDirty("SelectionEnd");
             }
        }
        /// <summary>
        /// The backing field names drop the Ref suffix, but MarkDirty and the metadata both use the
        /// property name KeyDownRef. The same holds for the other event links below, which are
        /// stored only as strings.
        /// </summary>
        private string _keyDown;
[System.Runtime.CompilerServices.NativeProperty]
[System.Runtime.CompilerServices.ClientName("keyDownRef")]
        public string KeyDownRef
        {
            get
            {
                return _keyDown;
            }
            set
            {
                _keyDown = value;
                MarkDirty("KeyDownRef");
             }
        }
        private string _keyUp;
[System.Runtime.CompilerServices.NativeProperty]
[System.Runtime.CompilerServices.ClientName("keyUpRef")]
        public string KeyUpRef
        {
            get
            {
                return _keyUp;
            }
            set
            {
                _keyUp = value;
                MarkDirty("KeyUpRef");
             }
        }
        private string _keyPress;
[System.Runtime.CompilerServices.NativeProperty]
[System.Runtime.CompilerServices.ClientName("keyPressRef")]
        public string KeyPressRef
        {
            get
            {
                return _keyPress;
            }
            set
            {
                _keyPress = value;
                MarkDirty("KeyPressRef");
             }
        }
        private string _change;
[System.Runtime.CompilerServices.NativeProperty]
[System.Runtime.CompilerServices.ClientName("changeRef")]
        public string ChangeRef
        {
            get
            {
                return _change;
            }
            set
            {
                _change = value;
                MarkDirty("ChangeRef");
             }
        }
        private string _changing;
[System.Runtime.CompilerServices.NativeProperty]
[System.Runtime.CompilerServices.ClientName("changingRef")]
        public string ChangingRef
        {
            get
            {
                return _changing;
            }
            set
            {
                _changing = value;
                MarkDirty("ChangingRef");
             }
        }
        private string _compositionEnd;
[System.Runtime.CompilerServices.NativeProperty]
[System.Runtime.CompilerServices.ClientName("compositionEndRef")]
        public string CompositionEndRef
        {
            get
            {
                return _compositionEnd;
            }
            set
            {
                _compositionEnd = value;
                MarkDirty("CompositionEndRef");
             }
        }
    }

/// <summary>
/// Type table for InputDescription: maps each property name to a type string so the description can
/// be registered and built by name. The table is static, filled once per process, and shared by
/// every context passed to Register.
/// </summary>
public class InputDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Builds the shared table on first use, then registers the event-argument types for the
        /// given context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // When the context reports it already has this table, the dependent registrations
            // below are skipped, so a repeated Register call for that context does not repeat
            // them.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
            // Both event-argument types are registered alongside Input so their descriptions can
            // also be built by name.
            KeyEventArgsDescriptionMetadata.Register(context);
            InputChangeEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Base entries are written first. Because indexer assignment replaces an existing key, any
        /// key also set by InputGroupItemDescriptionMetadata is overwritten in this table by the
        /// value below.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            InputGroupItemDescriptionMetadata.FillMetadata(metadata);
            // Keys starting with two underscores describe the type itself rather than a property.
            metadata["__qualifiedNameTS"] = "String:XInput";
            // For string-backed choice properties, the "@names" key lists the accepted names
            // separated by semicolons. Density, for example, has five: Auto, Comfortable, Cosy,
            // Compact and Minimal.
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["ActualDensity@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["Mask"] = "String";
            metadata["PromptChar"] = "String";
            metadata["IncludeLiterals"] = "Boolean";
            metadata["ShowSpinner"] = "Boolean";
            metadata["ActualTextColor"] = "Brush";
            metadata["ActualHoverTextColor"] = "Brush";
            metadata["TextColor"] = "Brush";
            // Where a type string starts with a parenthesised list of comma-separated tag:name
            // pairs, the base type follows the closing parenthesis. Here it is String; for
            // FontSize it is Number:double.
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["InputType"] = "String";
            metadata["Placeholder"] = "String";
            metadata["HoverTextColor"] = "Brush";
            metadata["Id"] = "String";
            // Number entries carry the numeric kind after the colon, matching the C# type: int
            // here, double for FontSize.
            metadata["TabIndex"] = "Number:int";
            metadata["For"] = "(w:ForAttribute,xam:ForAttribute,wf:ForAttribute)String";
            metadata["AriaLabel"] = "String";
            metadata["IsHover"] = "Boolean";
            metadata["Value"] = "String";
            metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
            metadata["Readonly"] = "(w:IsReadOnly,xam:IsReadOnly,wf:IsReadOnly)Boolean";
            metadata["TextAlignment"] = "ExportedType:string:HorizontalAlignment";
            metadata["TextAlignment@names"] = "Left;Center;Right;Stretch";
            metadata["SelectionStart"] = "Number:int";
            metadata["SelectionEnd"] = "Number:int";
            // Event links are typed EventRef, with the client event name at the end of the string:
            // keyDown, keyUp, keyPress, change, changing and compositionEnd.
            metadata["KeyDownRef"] = "EventRef::keyDown";
            metadata["KeyUpRef"] = "EventRef::keyUp";
            metadata["KeyPressRef"] = "EventRef::keyPress";
            metadata["ChangeRef"] = "EventRef::change";
            metadata["ChangingRef"] = "EventRef::changing";
            metadata["CompositionEndRef"] = "EventRef::compositionEnd";
        }

        /// <summary>
        /// EnsureMetadata must run first. It creates _metadata, which is null until then and is
        /// passed to context.Register below. The constructor delegate returns a new
        /// InputDescription on every call.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("Input", () =>
            {
                return new InputDescription();
            });
            
            context.Register("Input", _metadata);
        }
    }
}
