#pragma warning disable
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data with the same look and text settings as IgbOverlayTextInfo, plus DataIndex and
    /// TextEmpty. The renderer fills it through FromEventJson, and dirty values go back through
    /// ToEventJson.
    /// </summary>
    public class IgbOverlayTextUpdatingEventArgs : BaseRendererElement
    {
        /// <summary>
        /// Type name reported to the renderer for this event data; it differs from the one used by
        /// IgbOverlayTextInfo.
        /// </summary>
        public override string Type { get { return "OverlayTextUpdatingEventArgs"; } }

        private int _dataIndex;
        /// <summary>
        /// Sets the data index for the annotation to get the information from when constructing the tool tip.
        /// </summary>
        [Parameter]

        public int DataIndex
        {
            get { return _dataIndex; }
            set
            {
                // Same dirty rule as the other properties. The first assignment always marks, so a
                // DataIndex of 0 set explicitly is still sent.
                if (_dataIndex != value || !IsPropDirty("DataIndex"))
                { MarkPropDirty("DataIndex"); }
                _dataIndex = value;
            }
        }

        private double _horizontalMargin;
        /// <summary>
        /// The horizontal margin around the text item of the overlay text annotation.
        /// </summary>
        [Parameter]

        public double HorizontalMargin
        {
            get { return _horizontalMargin; }
            set
            {
                if (_horizontalMargin != value || !IsPropDirty("HorizontalMargin"))
                { MarkPropDirty("HorizontalMargin"); }
                _horizontalMargin = value;
            }
        }

        private double _horizontalPadding;
        /// <summary>
        /// Horizontal padding within the background of the overlay text annotation.
        /// </summary>
        [Parameter]

        public double HorizontalPadding
        {
            get { return _horizontalPadding; }
            set
            {
                if (_horizontalPadding != value || !IsPropDirty("HorizontalPadding"))
                { MarkPropDirty("HorizontalPadding"); }
                _horizontalPadding = value;
            }
        }

        private double _verticalPadding;
        /// <summary>
        /// Vertical padding within the background of the overlay text annotation.
        /// </summary>
        [Parameter]

        public double VerticalPadding
        {
            get { return _verticalPadding; }
            set
            {
                if (_verticalPadding != value || !IsPropDirty("VerticalPadding"))
                { MarkPropDirty("VerticalPadding"); }
                _verticalPadding = value;
            }
        }

        private double _verticalMargin;
        /// <summary>
        /// The vertical margin around the text item of the annotation.
        /// </summary>
        [Parameter]

        public double VerticalMargin
        {
            get { return _verticalMargin; }
            set
            {
                if (_verticalMargin != value || !IsPropDirty("VerticalMargin"))
                { MarkPropDirty("VerticalMargin"); }
                _verticalMargin = value;
            }
        }

        private double _borderRadius;
        /// <summary>
        /// The value of the corner radius for the overlay text annotation.
        /// </summary>
        [Parameter]

        public double BorderRadius
        {
            get { return _borderRadius; }
            set
            {
                if (_borderRadius != value || !IsPropDirty("BorderRadius"))
                { MarkPropDirty("BorderRadius"); }
                _borderRadius = value;
            }
        }

        private double _borderThickness;
        /// <summary>
        /// The width/thickness in pixels of the border line(the outline of the overlay text annotation).
        /// </summary>
        [Parameter]

        public double BorderThickness
        {
            get { return _borderThickness; }
            set
            {
                if (_borderThickness != value || !IsPropDirty("BorderThickness"))
                { MarkPropDirty("BorderThickness"); }
                _borderThickness = value;
            }
        }

        private double _borderShift;
        /// <summary>
        /// The shift value by which to alternate the border color of the overlay text annotation.
        /// </summary>
        [Parameter]

        public double BorderShift
        {
            get { return _borderShift; }
            set
            {
                if (_borderShift != value || !IsPropDirty("BorderShift"))
                { MarkPropDirty("BorderShift"); }
                _borderShift = value;
            }
        }

        private double _backgroundShift;
        /// <summary>
        /// The shift value by which to alternate the background color of the annotation.
        /// </summary>
        [Parameter]

        public double BackgroundShift
        {
            get { return _backgroundShift; }
            set
            {
                if (_backgroundShift != value || !IsPropDirty("BackgroundShift"))
                { MarkPropDirty("BackgroundShift"); }
                _backgroundShift = value;
            }
        }

        private double _textColorShift;
        /// <summary>
        /// The shift value by which to alternate the text color of the overlay text annotation.
        /// </summary>
        [Parameter]

        public double TextColorShift
        {
            get { return _textColorShift; }
            set
            {
                if (_textColorShift != value || !IsPropDirty("TextColorShift"))
                { MarkPropDirty("TextColorShift"); }
                _textColorShift = value;
            }
        }

        private AnnotationAppearanceMode _borderMode;
        /// <summary>
        /// This is the major setting that applies to the appearance of the border.
        /// </summary>
        [Parameter]

        public AnnotationAppearanceMode BorderMode
        {
            get { return _borderMode; }
            set
            {
                if (_borderMode != value || !IsPropDirty("BorderMode"))
                { MarkPropDirty("BorderMode"); }
                _borderMode = value;
            }
        }

        private AnnotationAppearanceMode _backgroundMode;
        /// <summary>
        /// This is the major setting that applies to the appearance of the background.
        /// </summary>
        [Parameter]

        public AnnotationAppearanceMode BackgroundMode
        {
            get { return _backgroundMode; }
            set
            {
                if (_backgroundMode != value || !IsPropDirty("BackgroundMode"))
                { MarkPropDirty("BackgroundMode"); }
                _backgroundMode = value;
            }
        }

        private AnnotationAppearanceMode _textColorMode;
        /// <summary>
        /// This is the major setting that applies to the appearance of the text.
        /// </summary>
        [Parameter]

        public AnnotationAppearanceMode TextColorMode
        {
            get { return _textColorMode; }
            set
            {
                if (_textColorMode != value || !IsPropDirty("TextColorMode"))
                { MarkPropDirty("TextColorMode"); }
                _textColorMode = value;
            }
        }

        private string _textContent;
        /// <summary>
        /// Provides the text of the annotation.
        /// </summary>
        [Parameter]

        public string TextContent
        {
            get { return _textContent; }
            set
            {
                if (_textContent != value || !IsPropDirty("TextContent"))
                { MarkPropDirty("TextContent"); }
                _textContent = value;
            }
        }

        private double _textAngle;
        /// <summary>
        /// Provides the angle in degrees to use to position the overlay text annotation.
        /// </summary>
        [Parameter]

        public double TextAngle
        {
            get { return _textAngle; }
            set
            {
                if (_textAngle != value || !IsPropDirty("TextAngle"))
                { MarkPropDirty("TextAngle"); }
                _textAngle = value;
            }
        }

        private bool _textVisible;
        /// <summary>
        /// Enables/disables the visibility of the text.
        /// </summary>
        [Parameter]

        public bool TextVisible
        {
            get { return _textVisible; }
            set
            {
                if (_textVisible != value || !IsPropDirty("TextVisible"))
                { MarkPropDirty("TextVisible"); }
                _textVisible = value;
            }
        }

        private bool _textEmpty;
        [Parameter]

        public bool TextEmpty
        {
            get { return _textEmpty; }
            set
            {
                // Marked and sent like TextVisible, under the key textEmpty in both directions.
                if (_textEmpty != value || !IsPropDirty("TextEmpty"))
                { MarkPropDirty("TextEmpty"); }
                _textEmpty = value;
            }
        }

        private OverlayTextLocation _textLocation;
        /// <summary>
        /// Provides the location the shape that the annotation is to be positioned at.
        /// </summary>
        [Parameter]

        public OverlayTextLocation TextLocation
        {
            get { return _textLocation; }
            set
            {
                if (_textLocation != value || !IsPropDirty("TextLocation"))
                { MarkPropDirty("TextLocation"); }
                _textLocation = value;
            }
        }

        private string _textColor;
        /// <summary>
        /// Provides the brush value for the annotation text.
        /// </summary>
        [Parameter]

        public string TextColor
        {
            get { return _textColor; }
            set
            {
                if (_textColor != value || !IsPropDirty("TextColor"))
                { MarkPropDirty("TextColor"); }
                _textColor = value;
            }
        }

        private string _background;
        /// <summary>
        /// Provides the fill value for the overlay text annotation background.
        /// </summary>
        [Parameter]

        public string Background
        {
            get { return _background; }
            set
            {
                if (_background != value || !IsPropDirty("Background"))
                { MarkPropDirty("Background"); }
                _background = value;
            }
        }

        private string _borderStroke;
        /// <summary>
        /// Provides the stroke value for the overlay text annotation border.
        /// </summary>
        [Parameter]

        public string BorderStroke
        {
            get { return _borderStroke; }
            set
            {
                if (_borderStroke != value || !IsPropDirty("BorderStroke"))
                { MarkPropDirty("BorderStroke"); }
                _borderStroke = value;
            }
        }

        private string _shapeBrush;
        /// <summary>
        /// Provides the fill value for the shape that the annotation is attached to.
        /// </summary>
        [Parameter]

        public string ShapeBrush
        {
            get { return _shapeBrush; }
            set
            {
                if (_shapeBrush != value || !IsPropDirty("ShapeBrush"))
                { MarkPropDirty("ShapeBrush"); }
                _shapeBrush = value;
            }
        }

        private string _shapeOutline;
        /// <summary>
        /// Provides the outline, or stroke, value for the shape that the annotation is attached to.
        /// </summary>
        [Parameter]

        public string ShapeOutline
        {
            get { return _shapeOutline; }
            set
            {
                if (_shapeOutline != value || !IsPropDirty("ShapeOutline"))
                { MarkPropDirty("ShapeOutline"); }
                _shapeOutline = value;
            }
        }

        /// <summary>
        /// Find a child object instance by name (x:Name)
        /// </summary>
        /// <param name="name">The Name of the element to find</param>
        /// <returns>A child component with the given Name</returns>
        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null) { return result; }
            return null;
        }
        /// <inheritdoc />
        internal override void SerializeCore(RendererSerializer ser)
        {
            // The base properties are written first, then each dirty property in the same order as
            // ToEventJson below.
            base.SerializeCore(ser);
            if (IsPropDirty("DataIndex")) { ser.AddNumberProp("dataIndex", _dataIndex); }
            if (IsPropDirty("HorizontalMargin")) { ser.AddNumberProp("horizontalMargin", _horizontalMargin); }
            if (IsPropDirty("HorizontalPadding")) { ser.AddNumberProp("horizontalPadding", _horizontalPadding); }
            if (IsPropDirty("VerticalPadding")) { ser.AddNumberProp("verticalPadding", _verticalPadding); }
            if (IsPropDirty("VerticalMargin")) { ser.AddNumberProp("verticalMargin", _verticalMargin); }
            if (IsPropDirty("BorderRadius")) { ser.AddNumberProp("borderRadius", _borderRadius); }
            if (IsPropDirty("BorderThickness")) { ser.AddNumberProp("borderThickness", _borderThickness); }
            if (IsPropDirty("BorderShift")) { ser.AddNumberProp("borderShift", _borderShift); }
            if (IsPropDirty("BackgroundShift")) { ser.AddNumberProp("backgroundShift", _backgroundShift); }
            if (IsPropDirty("TextColorShift")) { ser.AddNumberProp("textColorShift", _textColorShift); }
            if (IsPropDirty("BorderMode")) { ser.AddEnumProp("borderMode", _borderMode); }
            if (IsPropDirty("BackgroundMode")) { ser.AddEnumProp("backgroundMode", _backgroundMode); }
            if (IsPropDirty("TextColorMode")) { ser.AddEnumProp("textColorMode", _textColorMode); }
            if (IsPropDirty("TextContent")) { ser.AddStringProp("textContent", _textContent); }
            if (IsPropDirty("TextAngle")) { ser.AddNumberProp("textAngle", _textAngle); }
            if (IsPropDirty("TextVisible")) { ser.AddBooleanProp("textVisible", _textVisible); }
            if (IsPropDirty("TextEmpty")) { ser.AddBooleanProp("textEmpty", _textEmpty); }
            if (IsPropDirty("TextLocation")) { ser.AddEnumProp("textLocation", _textLocation); }
            if (IsPropDirty("TextColor")) { ser.AddStringProp("textColor", _textColor); }
            if (IsPropDirty("Background")) { ser.AddStringProp("background", _background); }
            if (IsPropDirty("BorderStroke")) { ser.AddStringProp("borderStroke", _borderStroke); }
            if (IsPropDirty("ShapeBrush")) { ser.AddStringProp("shapeBrush", _shapeBrush); }
            if (IsPropDirty("ShapeOutline")) { ser.AddStringProp("shapeOutline", _shapeOutline); }
        }
        /// <summary>
        /// Builds the string map sent back to the renderer, with a key only for each dirty
        /// property. Numbers use ToString, enums use EnumToString and the five colour properties
        /// use BrushToString. Every value is therefore a string, except TextContent, which is
        /// passed as is and may be null.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // For example, a DataIndex of 7 becomes "7".
            if (IsPropDirty("DataIndex")) { args["dataIndex"] = _dataIndex.ToString(); }
            if (IsPropDirty("HorizontalMargin")) { args["horizontalMargin"] = _horizontalMargin.ToString(); }
            if (IsPropDirty("HorizontalPadding")) { args["horizontalPadding"] = _horizontalPadding.ToString(); }
            if (IsPropDirty("VerticalPadding")) { args["verticalPadding"] = _verticalPadding.ToString(); }
            if (IsPropDirty("VerticalMargin")) { args["verticalMargin"] = _verticalMargin.ToString(); }
            if (IsPropDirty("BorderRadius")) { args["borderRadius"] = _borderRadius.ToString(); }
            if (IsPropDirty("BorderThickness")) { args["borderThickness"] = _borderThickness.ToString(); }
            if (IsPropDirty("BorderShift")) { args["borderShift"] = _borderShift.ToString(); }
            if (IsPropDirty("BackgroundShift")) { args["backgroundShift"] = _backgroundShift.ToString(); }
            if (IsPropDirty("TextColorShift")) { args["textColorShift"] = _textColorShift.ToString(); }
            if (IsPropDirty("BorderMode")) { args["borderMode"] = EnumToString<AnnotationAppearanceMode>(_borderMode); }
            if (IsPropDirty("BackgroundMode")) { args["backgroundMode"] = EnumToString<AnnotationAppearanceMode>(_backgroundMode); }
            if (IsPropDirty("TextColorMode")) { args["textColorMode"] = EnumToString<AnnotationAppearanceMode>(_textColorMode); }
            if (IsPropDirty("TextContent")) { args["textContent"] = _textContent; }
            if (IsPropDirty("TextAngle")) { args["textAngle"] = _textAngle.ToString(); }
            // bool.ToString gives "True" or "False", and lowering it yields "true" or "false".
            if (IsPropDirty("TextVisible")) { args["textVisible"] = _textVisible.ToString().ToLower(); }
            if (IsPropDirty("TextEmpty")) { args["textEmpty"] = _textEmpty.ToString().ToLower(); }
            if (IsPropDirty("TextLocation")) { args["textLocation"] = EnumToString<OverlayTextLocation>(_textLocation); }
            // Only the colour, fill and stroke strings go through BrushToString. TextContent is
            // copied without conversion.
            if (IsPropDirty("TextColor")) { args["textColor"] = BrushToString(_textColor); }
            if (IsPropDirty("Background")) { args["background"] = BrushToString(_background); }
            if (IsPropDirty("BorderStroke")) { args["borderStroke"] = BrushToString(_borderStroke); }
            if (IsPropDirty("ShapeBrush")) { args["shapeBrush"] = BrushToString(_shapeBrush); }
            if (IsPropDirty("ShapeOutline")) { args["shapeOutline"] = BrushToString(_shapeOutline); }
        }
        /// <summary>
        /// Reads values from the renderer. A missing key leaves that property as it was. A present
        /// key goes through the public setter, so the property also becomes dirty and is included
        /// in the next ToEventJson or SerializeCore.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Set for the whole batch of assignments and cleared only after the last one. Any code
            // added between these lines runs with it set.
            SuppressParentNotify = true;
            // Each key is checked before its value is converted, so an absent value is never
            // passed to ReturnToInt or the other converters.
            if (args.ContainsKey("dataIndex")) { DataIndex = ReturnToInt(args["dataIndex"]); }
            if (args.ContainsKey("horizontalMargin")) { HorizontalMargin = ReturnToDouble(args["horizontalMargin"]); }
            if (args.ContainsKey("horizontalPadding")) { HorizontalPadding = ReturnToDouble(args["horizontalPadding"]); }
            if (args.ContainsKey("verticalPadding")) { VerticalPadding = ReturnToDouble(args["verticalPadding"]); }
            if (args.ContainsKey("verticalMargin")) { VerticalMargin = ReturnToDouble(args["verticalMargin"]); }
            if (args.ContainsKey("borderRadius")) { BorderRadius = ReturnToDouble(args["borderRadius"]); }
            if (args.ContainsKey("borderThickness")) { BorderThickness = ReturnToDouble(args["borderThickness"]); }
            if (args.ContainsKey("borderShift")) { BorderShift = ReturnToDouble(args["borderShift"]); }
            if (args.ContainsKey("backgroundShift")) { BackgroundShift = ReturnToDouble(args["backgroundShift"]); }
            if (args.ContainsKey("textColorShift")) { TextColorShift = ReturnToDouble(args["textColorShift"]); }
            // Enum values arrive as strings and are turned back with StringToEnum, the reverse of
            // EnumToString in ToEventJson.
            if (args.ContainsKey("borderMode")) { BorderMode = StringToEnum<AnnotationAppearanceMode>(args["borderMode"]); }
            if (args.ContainsKey("backgroundMode")) { BackgroundMode = StringToEnum<AnnotationAppearanceMode>(args["backgroundMode"]); }
            if (args.ContainsKey("textColorMode")) { TextColorMode = StringToEnum<AnnotationAppearanceMode>(args["textColorMode"]); }
            if (args.ContainsKey("textContent")) { TextContent = ReturnToString(args["textContent"]); }
            if (args.ContainsKey("textAngle")) { TextAngle = ReturnToDouble(args["textAngle"]); }
            if (args.ContainsKey("textVisible")) { TextVisible = ReturnToBoolean(args["textVisible"]); }
            if (args.ContainsKey("textEmpty")) { TextEmpty = ReturnToBoolean(args["textEmpty"]); }
            if (args.ContainsKey("textLocation")) { TextLocation = StringToEnum<OverlayTextLocation>(args["textLocation"]); }
            if (args.ContainsKey("textColor")) { TextColor = ReturnToString(args["textColor"]); }
            if (args.ContainsKey("background")) { Background = ReturnToString(args["background"]); }
            if (args.ContainsKey("borderStroke")) { BorderStroke = ReturnToString(args["borderStroke"]); }
            if (args.ContainsKey("shapeBrush")) { ShapeBrush = ReturnToString(args["shapeBrush"]); }
            if (args.ContainsKey("shapeOutline")) { ShapeOutline = ReturnToString(args["shapeOutline"]); }
            SuppressParentNotify = false;
        }
    }
}
