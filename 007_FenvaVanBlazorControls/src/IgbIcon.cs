namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// An icon of a collection, by name. RegisterIconFromTextAsync adds an icon (SVG text) to a
    /// collection for every icon of the page.
    /// </summary>
    public class IgbIcon : BaseRendererControl
    {
        private string _iconName;
        private string _collection;

        public override string Type => "WebIcon";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbIconModule.IsLoadRequested(IgBlazor))
            {
                IgbIconModule.Register(IgBlazor);
            }
        }

        protected override string ResolveDisplay() => "inline-block";

        [Parameter]
        public string IconName
        {
            get { return _iconName; }
            set
            {
                if (_iconName != value || !IsPropDirty("IconName")) { MarkPropDirty("IconName"); }
                _iconName = value;
            }
        }

        [Parameter]
        public string Collection
        {
            get { return _collection; }
            set
            {
                if (_collection != value || !IsPropDirty("Collection")) { MarkPropDirty("Collection"); }
                _collection = value;
            }
        }

        public async Task RegisterIconFromTextAsync(string name, string iconText, string collection)
        {
            await InvokeMethod("registerIconFromText", new object[] { name, iconText, collection }, new string[] { "String", "String", "String" });
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("IconName")) { ser.AddStringProp("iconName", _iconName); }
            if (IsPropDirty("Collection")) { ser.AddStringProp("collection", _collection); }
        }
    }

    /// <summary>An avatar (its child content: initials, an icon or an image) of the given shape.</summary>
    public class IgbAvatar : BaseRendererControl
    {
        private AvatarShape _shape;

        public override string Type => "WebAvatar";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbAvatarModule.IsLoadRequested(IgBlazor))
            {
                IgbAvatarModule.Register(IgBlazor);
            }
        }

        protected override string ResolveDisplay() => "inline-block";

        [Parameter]
        public AvatarShape Shape
        {
            get { return _shape; }
            set
            {
                if (_shape != value || !IsPropDirty("Shape")) { MarkPropDirty("Shape"); }
                _shape = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Shape")) { ser.AddEnumProp("shape", _shape); }
        }
    }

    /// <summary>
    /// What the circular and the linear progress share: Value of 100, or, while Indeterminate,
    /// no value at all.
    /// </summary>
    public abstract class IgbProgressBase : BaseRendererControl
    {
        private double _value;
        private bool _indeterminate;

        [Parameter]
        public double Value
        {
            get { return _value; }
            set
            {
                if (_value != value || !IsPropDirty("Value")) { MarkPropDirty("Value"); }
                _value = value;
            }
        }

        [Parameter]
        public bool Indeterminate
        {
            get { return _indeterminate; }
            set
            {
                if (_indeterminate != value || !IsPropDirty("Indeterminate")) { MarkPropDirty("Indeterminate"); }
                _indeterminate = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Value")) { ser.AddNumberProp("value", _value); }
            if (IsPropDirty("Indeterminate")) { ser.AddBooleanProp("indeterminate", _indeterminate); }
        }
    }

    public class IgbCircularProgress : IgbProgressBase
    {
        public override string Type => "WebCircularProgress";

        protected override string ResolveDisplay() => "inline-block";
    }

    public class IgbLinearProgress : IgbProgressBase
    {
        public override string Type => "WebLinearProgress";
    }
}
