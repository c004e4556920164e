#pragma warning disable
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// OverlayTextInfo is an inner class of OverlayTextAnnotation that encapsulates special information for the annotation
    /// </summary>
    public class IgbOverlayTextInfo : BaseRendererElement
    {
        /// <summary>
        /// Type name reported to the renderer for this element; the other overlay text classes in
        /// this suite report their own names.
        /// </summary>
        public override string Type { get { return "OverlayTextInfo"; } }

        private double _horizontalMargin;
        /// <summary>
        /// The horizontal margin around the text item of the annotation.
        /// </summary>
        [Parameter]

        public double HorizontalMargin
        {
            get { return _horizontalMargin; }
            set
            {
                // Marks the property dirty on its first assignment even when the value equals the
                // default, so an explicit 0 still reaches the renderer. Later assignments mark it
                // only when the value changes. The field is written either way. With double, NaN
                // != NaN is true, so assigning NaN marks the property every time.
                if (_horizontalMargin != value || !IsPropDirty("HorizontalMargin"))
                { MarkPropDirty("HorizontalMargin"); }
                _horizontalMargin = value;
            }
        }

        private double _horizontalPadding;
        /// <summary>
        /// Horizontal padding within the background of the annotation.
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
        /// Vertical padding within the background of the annotation.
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
        /// The vertical margin around the text item of the overlay text annotation.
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
        /// The value of the corner radius for the annotation.
        /// </summary>
        [Parameter]

        public double BorderRadius
        {
            get { return _borderRadius; }
            set
            {
                // Same dirty rule as the margins: a first assignment always marks, and later ones
                // mark only on a change.
                if (_borderRadius != value || !IsPropDirty("BorderRadius"))
                { MarkPropDirty("BorderRadius"); }
                _borderRadius = value;
            }
        }

        private double _borderThickness;
        /// <summary>
        /// The width/thickness in pixels of the border line(the outline of the annotation).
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
        /// The shift value by which to alternate the border color of the annotation.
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
        /// The shift value by which to alternate the text color of the annotation.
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
                // Enums compare by underlying value, so reassigning the same mode after the first
                // assignment does not mark the property again.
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
                // String != compares content, not reference, so an equal string built elsewhere
                // does not re-mark the property. Null is accepted and counts as a change from any
                // non-null string.
                if (_textContent != value || !IsPropDirty("TextContent"))
                { MarkPropDirty("TextContent"); }
                _textContent = value;
            }
        }

        private double _textAngle;
        /// <summary>
        /// Provides the angle in degrees to use to position the annotation.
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
                // A first assignment of false marks the property, so an explicit false is sent
                // even though it equals the default.
                if (_textVisible != value || !IsPropDirty("TextVisible"))
                { MarkPropDirty("TextVisible"); }
                _textVisible = value;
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
        /// Provides the fill value for the annotation background.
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
        /// Provides the stroke value for the annotation border.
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
            // This element has no children of its own to search, so the result is exactly what the
            // base lookup finds, or null.
            var result = base.FindByName(name);
            if (result != null) { return result; }
            return null;
        }
        /// <inheritdoc />
        internal override void SerializeCore(RendererSerializer ser)
        {
            // The base writes its properties first. After that, only properties marked dirty are
            // written, so a property never assigned is left out and the renderer keeps its own
            // value for it.
            base.SerializeCore(ser);
            // Each dirty key must match the string passed to MarkPropDirty in the setter. If they
            // differ, IsPropDirty stays false and the value is never written. Names go out in
            // camelCase.
            if (IsPropDirty("HorizontalMargin")) { ser.AddNumberProp("horizontalMargin", _horizontalMargin); }
            if (IsPropDirty("HorizontalPadding")) { ser.AddNumberProp("horizontalPadding", _horizontalPadding); }
            if (IsPropDirty("VerticalPadding")) { ser.AddNumberProp("verticalPadding", _verticalPadding); }
            if (IsPropDirty("VerticalMargin")) { ser.AddNumberProp("verticalMargin", _verticalMargin); }
            if (IsPropDirty("BorderRadius")) { ser.AddNumberProp("borderRadius", _borderRadius); }
            if (IsPropDirty("BorderThickness")) { ser.AddNumberProp("borderThickness", _borderThickness); }
            if (IsPropDirty("BorderShift")) { ser.AddNumberProp("borderShift", _borderShift); }
            if (IsPropDirty("BackgroundShift")) { ser.AddNumberProp("backgroundShift", _backgroundShift); }
            if (IsPropDirty("TextColorShift")) { ser.AddNumberProp("textColorShift", _textColorShift); }
            // The three mode properties share the AnnotationAppearanceMode type and go through
            // AddEnumProp, not as numbers.
            if (IsPropDirty("BorderMode")) { ser.AddEnumProp("borderMode", _borderMode); }
            if (IsPropDirty("BackgroundMode")) { ser.AddEnumProp("backgroundMode", _backgroundMode); }
            if (IsPropDirty("TextColorMode")) { ser.AddEnumProp("textColorMode", _textColorMode); }
            // Text and the colour, fill and stroke properties below are all written as plain
            // strings.
            if (IsPropDirty("TextContent")) { ser.AddStringProp("textContent", _textContent); }
            if (IsPropDirty("TextAngle")) { ser.AddNumberProp("textAngle", _textAngle); }
            if (IsPropDirty("TextVisible")) { ser.AddBooleanProp("textVisible", _textVisible); }
            if (IsPropDirty("TextLocation")) { ser.AddEnumProp("textLocation", _textLocation); }
            if (IsPropDirty("TextColor")) { ser.AddStringProp("textColor", _textColor); }
            if (IsPropDirty("Background")) { ser.AddStringProp("background", _background); }
            if (IsPropDirty("BorderStroke")) { ser.AddStringProp("borderStroke", _borderStroke); }
            if (IsPropDirty("ShapeBrush")) { ser.AddStringProp("shapeBrush", _shapeBrush); }
            if (IsPropDirty("ShapeOutline")) { ser.AddStringProp("shapeOutline", _shapeOutline); }
        }
    }
}
