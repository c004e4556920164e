using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Threading.Tasks;
using System;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents settings related to the content positioning.
    /// </summary>
    public class IgbPositionSettings : BaseRendererElement
    {
        private GridHorizontalAlignment _horizontalDirection;
        private GridVerticalAlignment _verticalDirection;
        private GridHorizontalAlignment _horizontalStartPoint;
        private GridVerticalAlignment _verticalStartPoint;
        private IgbSize _minSize;

        /// <summary>
        /// The type of the class.
        /// </summary>
        /// <returns>
        /// The type of the class.
        /// </returns>
        public override string Type => "WebPositionSettings";
        

        /// <summary>
        /// The enum fields start at their type defaults and are not dirty until assigned.
        /// </summary>
        public IgbPositionSettings() : base()
        {
        }

        /// <summary>
        /// Specifies the direction in which the content is expected to grow in case of not enough space on a specific side.
        /// </summary>

        [Parameter]
        public GridHorizontalAlignment HorizontalDirection
        {
            get => _horizontalDirection;
            set
            {
                // After any assignment the property is dirty, even when the value is unchanged, so
                // it is sent on the next serialization.
                if (_horizontalDirection != value || !IsPropDirty("HorizontalDirection"))
                    MarkPropDirty("HorizontalDirection");

                _horizontalDirection = value;
            }
        }
        /// <summary>
        /// Specifies the direction in which the content is expected to grow in case of not enough space on a specific side.
        /// </summary>

        [Parameter]
        public GridVerticalAlignment VerticalDirection
        {
            get => _verticalDirection;
            set
            {
                if (_verticalDirection != value || !IsPropDirty("VerticalDirection"))
                    MarkPropDirty("VerticalDirection");

                _verticalDirection = value;
            }
        }
        /// <summary>
        /// Specifies a point in the target to start positioning. Default value is Left and Bottom.
        /// </summary>

        [Parameter]
        public GridHorizontalAlignment HorizontalStartPoint
        {
            get => _horizontalStartPoint;
            set
            {
                if (_horizontalStartPoint != value || !IsPropDirty("HorizontalStartPoint"))
                    MarkPropDirty("HorizontalStartPoint");

                _horizontalStartPoint = value;
            }
        }
        /// <summary>
        /// Specifies a point in the target to start positioning. Default value is Left and Bottom.
        /// </summary>

        [Parameter]
        public GridVerticalAlignment VerticalStartPoint
        {
            get => _verticalStartPoint;
            set
            {
                if (_verticalStartPoint != value || !IsPropDirty("VerticalStartPoint"))
                    MarkPropDirty("VerticalStartPoint");

                _verticalStartPoint = value;
            }
        }
        /// <summary>
        /// A minimum size of the resulting underlying element.
        /// </summary>

        [Parameter]
        public IgbSize MinSize
        {
            get => _minSize;
            set
            {
                // MinSize is marked dirty on every assignment, with no equality check.
                MarkPropDirty("MinSize");
                // The old child is detached before the new one is attached. Reassigning the same
                // instance detaches it and then attaches it again.
                if (_minSize != null)
                    DetachChild(_minSize);

                // Null clears MinSize without attaching anything. The property stays dirty, so
                // null is serialized.
                if (value != null)
                    AttachChild(value);

                _minSize = value;
            }
        }

        /// <summary>
        /// Retrieves a component by its name.
        /// </summary>
        /// <param name="name">The name of the researched component.</param>
        public override object FindByName(string name)
        {
            var item = base.FindByName(name);
            if (item != null)
                return item;
            switch(name) {
            }

            return null;
        }

        /// <summary>
        /// Sets the native element used to anchor the entity related to the settings.
        /// </summary>
        /// <param name="element">The native DOM element.</param>
        public async Task SetNativeElementAsync(object element)
        {
            
            // The element goes through ObjectToParam without a declared type and carries one
            // "Json" tag. The tag list must stay in step with the argument list.
            await InvokeMethod("setNativeElement", new object[] {
                ObjectToParam(element),
            },
            new string[] {
                "Json",
            });
            
        }
        
        /// <summary>
        /// Sets the native element used to anchor the entity related to the settings.
        /// </summary>
        /// <param name="element">The native DOM element.</param>
        public void SetNativeElement(object element)
        {
            // Same argument and tag as SetNativeElementAsync.
            InvokeMethodSync("setNativeElement", new object[] {
                ObjectToParam(element),
            },
            new string[] {
                "Json",
            });
            
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Only dirty properties are written. The enums use AddEnumProp.
            if (IsPropDirty("HorizontalDirection"))
                ser.AddEnumProp("horizontalDirection", _horizontalDirection);
            if (IsPropDirty("VerticalDirection"))
                ser.AddEnumProp("verticalDirection", _verticalDirection);
            if (IsPropDirty("HorizontalStartPoint"))
                ser.AddEnumProp("horizontalStartPoint", _horizontalStartPoint);
            if (IsPropDirty("VerticalStartPoint"))
                ser.AddEnumProp("verticalStartPoint", _verticalStartPoint);
            // The nested size is written through AddSerializableProp rather than as a scalar.
            if (IsPropDirty("MinSize"))
                ser.AddSerializableProp("minSize", _minSize);
        }
    }
}
