namespace FenvaVan.Blazor.Controls
{
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components;

    /// <summary>
    /// The arguments for each row's "RowStyling" action argument.
    /// </summary>
    public class IgbDataLegendStylingRowEventArgs : BaseRendererElement
    {
        /// <summary>
        /// Gets the string type descriptor for the object.
        /// </summary>
        public override string Type => "DataLegendStylingRowEventArgs";

        public IgbDataLegendStylingRowEventArgs() : base() {}

        #region Properties

        private LegendItemBadgeShape _badgeShape;
        /// <summary>
        /// Determines the badge shape that will be rendered for the current row.
        /// </summary>
        [Parameter]
        public LegendItemBadgeShape BadgeShape
        {
            get => _badgeShape;
            set
            {
                // Any assignment leaves the property dirty. The first assignment marks it even
                // when the value equals the current one, so setting IsBadgeVisible to false on a
                // new instance is still sent. Once dirty, assigning an equal value skips
                // re-marking.
                if (_badgeShape != value || !IsPropDirty(nameof(BadgeShape)))
                {
                    MarkPropDirty(nameof(BadgeShape));
                }
                _badgeShape = value;
            }
        }

        private bool _isBadgeVisible;
        /// <summary>
        /// Indicates whether the badge for the current row should be rendered.
        /// </summary>
        [Parameter]
        public bool IsBadgeVisible
        {
            get => _isBadgeVisible;
            set
            {
                if (_isBadgeVisible != value || !IsPropDirty(nameof(IsBadgeVisible)))
                {
                    MarkPropDirty(nameof(IsBadgeVisible));
                }
                _isBadgeVisible = value;
            }
        }

        private bool _isRowVisible;
        /// <summary>
        ///  Indicates whether the current row should be rendered.
        /// </summary>
        [Parameter]
        public bool IsRowVisible
        {
            get => _isRowVisible;
            set
            {
                if (_isRowVisible != value || !IsPropDirty(nameof(IsRowVisible)))
                {
                    MarkPropDirty(nameof(IsRowVisible));
                }
                _isRowVisible = value;
            }
        }

        private int _seriesIndex;
        /// <summary>
        /// The index of the current series.
        /// </summary>
        [Parameter]
        public int SeriesIndex
        {
            get => _seriesIndex;
            set
            {
                if (_seriesIndex != value || !IsPropDirty(nameof(SeriesIndex)))
                {
                    MarkPropDirty(nameof(SeriesIndex));
                }
                _seriesIndex = value;
            }
        }

        private string _seriesTitle;
        /// <summary>
        /// The title of the current series.
        /// </summary>
        [Parameter]
        public string SeriesTitle
        {
            get => _seriesTitle;
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // instance counts as unchanged.
                if (_seriesTitle != value || !IsPropDirty(nameof(SeriesTitle)))
                {
                    MarkPropDirty(nameof(SeriesTitle));
                }
                _seriesTitle = value;
            }
        }

        private string _titleText;
        /// <summary>
        /// Defines the title of the current row.
        /// </summary>
        [Parameter]
        public string TitleText
        {
            get => _titleText;
            set
            {
                if (_titleText != value || !IsPropDirty(nameof(TitleText)))
                {
                    MarkPropDirty(nameof(TitleText));
                }
                _titleText = value;
            }
        }

        private string _groupName;
        /// <summary>
        /// The group name defined for the current series in the data source.
        /// </summary>
        [Parameter]
        public string GroupName
        {
            get => _groupName;
            set
            {
                if (_groupName != value || !IsPropDirty(nameof(GroupName)))
                {
                    MarkPropDirty(nameof(GroupName));
                }
                _groupName = value;
            }
        }

        private string _titleTextColor;
        /// <summary>
        /// Indicates the color of the title text color of the current row.
        /// </summary>
        [Parameter]
        public string TitleTextColor
        {
            get => _titleTextColor;
            set
            {
                if (_titleTextColor != value || !IsPropDirty(nameof(TitleTextColor)))
                {
                    MarkPropDirty(nameof(TitleTextColor));
                }
                _titleTextColor = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Get a child element by its name, if it exists.
        /// </summary>
        /// <param name="name">The child element's name</param>
        /// <returns>A child element, or null if no child could be found matching that name</returns>
        public override object FindByName(string name)
        {
            // This type has no child elements of its own, so only the base lookup can find a
            // match. Anything else returns null.
            object e = base.FindByName(name);
            if (e != null) return e;
            object found = null;

            if (found != null) return found;
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Properties shared with the base class are written before this type's own.
            base.SerializeCore(ser);

            // Only dirty properties are written, so a property that was never assigned is left
            // out. The camelCase names here are the same keys that ToEventJson writes and
            // FromEventJson reads.
            if (IsPropDirty("BadgeShape"))
            {
                ser.AddEnumProp("badgeShape", _badgeShape);
            }
            if (IsPropDirty("IsBadgeVisible"))
            {
                ser.AddBooleanProp("isBadgeVisible", _isBadgeVisible);
            }
            if (IsPropDirty("IsRowVisible"))
            {
                ser.AddBooleanProp("isRowVisible", _isRowVisible);
            }
            if (IsPropDirty("SeriesIndex"))
            {
                ser.AddNumberProp("seriesIndex", _seriesIndex);
            }
            if (IsPropDirty("SeriesTitle"))
            {
                ser.AddStringProp("seriesTitle", _seriesTitle);
            }
            if (IsPropDirty("TitleText"))
            {
                ser.AddStringProp("titleText", _titleText);
            }
            if (IsPropDirty("GroupName"))
            {
                ser.AddStringProp("groupName", _groupName);
            }
            if (IsPropDirty("TitleTextColor"))
            {
                ser.AddStringProp("titleTextColor", _titleTextColor);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.ToEventJson(control, args);
            // The same dirty filter as SerializeCore applies. Each key written here is one that
            // FromEventJson reads back.
            if (IsPropDirty("BadgeShape"))
            {
                args["badgeShape"] = this.EnumToString(_badgeShape);
            }
            if (IsPropDirty("IsBadgeVisible"))
            {
                // bool.ToString gives "True" or "False". Lowercasing sends "true" or "false".
                args["isBadgeVisible"] = _isBadgeVisible.ToString().ToLower();
            }
            if (IsPropDirty("IsRowVisible"))
            {
                args["isRowVisible"] = _isRowVisible.ToString().ToLower();
            }
            if (IsPropDirty("SeriesIndex"))
            {
                // The index is sent as text and parsed back with ReturnToInt in FromEventJson.
                args["seriesIndex"] = _seriesIndex.ToString();
            }
            if (IsPropDirty("SeriesTitle"))
            {
                args["seriesTitle"] = _seriesTitle;
            }
            if (IsPropDirty("TitleText"))
            {
                args["titleText"] = _titleText;
            }
            if (IsPropDirty("GroupName"))
            {
                args["groupName"] = _groupName;
            }
            if (IsPropDirty("TitleTextColor"))
            {
                    // The color goes out through BrushToString but comes back through
                    // ReturnToString, so after a round trip the property holds the string received
                    // from the browser.
                    args["titleTextColor"] = BrushToString(_titleTextColor);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.FromEventJson(control, args);
            // The flag is raised for all the assignments below and lowered only after every
            // present key has been applied.
            SuppressParentNotify = true;
            // A key missing from args leaves that property as it is. Assigning through the
            // property rather than the field marks each received value dirty, so it is included in
            // the next ToEventJson or SerializeCore.
            if (args.ContainsKey("badgeShape"))
            {
                this.BadgeShape = StringToEnum<LegendItemBadgeShape>(args["badgeShape"]);
            }
            if (args.ContainsKey("isBadgeVisible"))
            {
                this.IsBadgeVisible = ReturnToBoolean(args["isBadgeVisible"]);
            }
            if (args.ContainsKey("isRowVisible"))
            {
                this.IsRowVisible = ReturnToBoolean(args["isRowVisible"]);
            }
            if (args.ContainsKey("seriesIndex"))
            {
                this.SeriesIndex = ReturnToInt(args["seriesIndex"]);
            }
            if (args.ContainsKey("seriesTitle"))
            {
                this.SeriesTitle = ReturnToString(args["seriesTitle"]);
            }
            if (args.ContainsKey("titleText"))
            {
                this.TitleText = ReturnToString(args["titleText"]);
            }
            if (args.ContainsKey("groupName"))
            {
                this.GroupName = ReturnToString(args["groupName"]);
            }
            if (args.ContainsKey("titleTextColor"))
            {
                    this.TitleTextColor = ReturnToString(args["titleTextColor"]);
            }
            SuppressParentNotify = false;
        }

        #endregion
    }
}
