using System;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Represents an area layer containing the data series.
/// </summary>
public class IgbSeriesLayer : BaseRendererElement
{
    /// <summary>
    /// The z-index is a double and starts at 0.
    /// </summary>
    private double _zIndex;
    IgbSeriesLayerPropertyOverlayCollection _propertyOverlays;

    #region Registration and factory

    public override string Type => "SeriesLayer";

    /// <summary>
    /// Creates new instance of the IgbSeriesLayer.
    /// </summary>
    public IgbSeriesLayer() {}

    #endregion

    #region Public properties

    /// <summary>
    /// <para>Gets/Sets the layer z-index.</para>
    /// <value>A `number` value.</value>
    /// </summary>
    [Parameter]
    public double ZIndex
    {
        get
        {
            return _zIndex;
        }
        set
        {
            // Doubles compare by IEEE rules, and NaN != NaN is true, so every assignment of NaN
            // marks ZIndex dirty.
            if (_zIndex != value || !IsPropDirty(nameof(ZIndex)))
            {
                MarkPropDirty(nameof(ZIndex));
            }
            _zIndex = value;
        }
    }

    /// <summary>
    /// Gets a collection of PropertyOverlay objects used within this series layer.
    /// </summary>
    public IgbSeriesLayerPropertyOverlayCollection PropertyOverlays
    {
        get
        {
            if (_propertyOverlays == null)
            {
                // Overlays are created on first read and bound to this layer under the name
                // PropertyOverlays. Creating them does not mark them dirty.
                _propertyOverlays = new IgbSeriesLayerPropertyOverlayCollection(this, nameof (PropertyOverlays));
            }
            return _propertyOverlays;
        }
        protected set
        {
            if (_propertyOverlays != value || !IsPropDirty(nameof(PropertyOverlays)))
            {
                MarkPropDirty(nameof(PropertyOverlays));
            }
            _propertyOverlays = value;
        }
    }

        public override object FindByName(string name)
        {
        object fromBase = base.FindByName(name);
        if (fromBase != null)
        {
            return fromBase;
        }
        // Overlays are searched only when the base lookup finds nothing. The backing field is
        // checked, so a lookup never creates the collection.
        if (this._propertyOverlays != null && this._propertyOverlays.HasName(name))
        {
         return this._propertyOverlays.FindByName(name);
        }
        return null;
        }

    #endregion // Public properties

    #region Methods

    /// <summary>
    /// <para>Plays a transition used when removing a Zoom Slider's series layer.</para>
    /// </summary>
    public async Task PlayTransitionOutAndRemoveAsync()
    {
        // The renderer method is called with no arguments, an empty type list and null as the last
        // argument.
        await InvokeMethod("playTransitionOutAndRemove", new object[0], new string[0], null);
    }

    /// <summary>
    /// <para>Plays a transition used when removing a Zoom Slider's series layer.</para>
    /// </summary>
    public void PlayTransitionOutAndRemove()
    {
        // The synchronous variant sends the same renderer method and arguments as the async one.
        InvokeMethodSync("playTransitionOutAndRemove", new object[0], new string[0], null);
    }

    /// <summary>
    /// <para>Plays a transition used when adding a Zoom Slider's series layer.</para>
    /// </summary>
    public async Task PlayTransitionInAsync()
    {
        // Adding a layer uses playTransitionIn, and removing one uses playTransitionOutAndRemove,
        // with the same empty argument lists.
        await InvokeMethod("playTransitionIn", new object[0], new string[0], null);
    }

    /// <summary>
    /// <para>Plays a transition used when adding a Zoom Slider's series layer.</para>
    /// </summary>
    public void PlayTransitionIn()
    {
        InvokeMethodSync("playTransitionIn", new object[0], new string[0], null);
    }

    #endregion // Methods

    #region Internal implementations

    internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty(nameof(ZIndex)))
            {
                // ZIndex is sent as a number property.
                ser.AddNumberProp("zIndex", _zIndex);
            }
            if (IsPropDirty(nameof(PropertyOverlays)))
            {
                // The backing field is passed, so serializing does not create the overlay
                // collection.
                var prop = this._propertyOverlays;
                ser.AddCollectionProp<IgbSeriesLayerPropertyOverlay>("propertyOverlays", prop);
            }
        }

        #endregion // Internal implementations
}

} // FenvaVan.Blazor.Controls
