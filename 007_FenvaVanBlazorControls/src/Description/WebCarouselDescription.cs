using System.Runtime.CompilerServices;
using System;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Each property maps to the camel-case client name in its ClientName attribute. Every setter
    /// calls MarkDirty with the property name, which must equal its metadata key.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebCarouselDescription : Description
    {
        public virtual string Type
        {
            get => "WebCarousel";
        }

        /// <summary>
        /// All bool flags start as false. Any assignment, including one with an unchanged value,
        /// marks the property dirty.
        /// </summary>
        bool _disableLoop = default;
        [ClientName("disableLoop")]
        public bool DisableLoop
        {
            get
            {
                return _disableLoop;
            }
            set
            {
                _disableLoop = value;
                MarkDirty("DisableLoop");
            }
        }
        bool _disablePauseOnInteraction = default;
        [ClientName("disablePauseOnInteraction")]
        public bool DisablePauseOnInteraction
        {
            get
            {
                return _disablePauseOnInteraction;
            }
            set
            {
                _disablePauseOnInteraction = value;
                MarkDirty("DisablePauseOnInteraction");
            }
        }
        bool _hideNavigation = default;
        [ClientName("hideNavigation")]
        public bool HideNavigation
        {
            get
            {
                return _hideNavigation;
            }
            set
            {
                _hideNavigation = value;
                MarkDirty("HideNavigation");
            }
        }
        bool _hideIndicators = default;
        [ClientName("hideIndicators")]
        public bool HideIndicators
        {
            get
            {
                return _hideIndicators;
            }
            set
            {
                _hideIndicators = value;
                MarkDirty("HideIndicators");
            }
        }
        bool _vertical = default;
        [ClientName("vertical")]
        public bool Vertical
        {
            get
            {
                return _vertical;
            }
            set
            {
                _vertical = value;
                MarkDirty("Vertical");
            }
        }
        /// <summary>
        /// The metadata lists End and Start for this string. The field starts as null.
        /// </summary>
        string _indicatorsOrientation = default;
        [ClientName("indicatorsOrientation")]
        public string IndicatorsOrientation
        {
            get
            {
                return _indicatorsOrientation;
            }
            set
            {
                _indicatorsOrientation = value;
                MarkDirty("IndicatorsOrientation");
            }
        }
        /// <summary>
        /// Both label formats are plain strings and start as null. No format is checked here.
        /// </summary>
        string _indicatorsLabelFormat = default;
        [ClientName("indicatorsLabelFormat")]
        public string IndicatorsLabelFormat
        {
            get
            {
                return _indicatorsLabelFormat;
            }
            set
            {
                _indicatorsLabelFormat = value;
                MarkDirty("IndicatorsLabelFormat");
            }
        }
        string _slidesLabelFormat = default;
        [ClientName("slidesLabelFormat")]
        public string SlidesLabelFormat
        {
            get
            {
                return _slidesLabelFormat;
            }
            set
            {
                _slidesLabelFormat = value;
                MarkDirty("SlidesLabelFormat");
            }
        }
        /// <summary>
        /// Starts at 0. It is typed as a double to match the Number:double metadata entry, and no
        /// range is checked here.
        /// </summary>
        double _interval = default;
        [ClientName("interval")]
        public double Interval
        {
            get
            {
                return _interval;
            }
            set
            {
                _interval = value;
                MarkDirty("Interval");
            }
        }
        /// <summary>
        /// Also a double that starts at 0, although it names a count.
        /// </summary>
        double _maximumIndicatorsCount = default;
        [ClientName("maximumIndicatorsCount")]
        public double MaximumIndicatorsCount
        {
            get
            {
                return _maximumIndicatorsCount;
            }
            set
            {
                _maximumIndicatorsCount = value;
                MarkDirty("MaximumIndicatorsCount");
            }
        }
        /// <summary>
        /// The metadata lists Slide, Fade and None for this string.
        /// </summary>
        string _animationType = default;
        [ClientName("animationType")]
        public string AnimationType
        {
            get
            {
                return _animationType;
            }
            set
            {
                _animationType = value;
                MarkDirty("AnimationType");
            }
        }
        /// <summary>
        /// The backing field drops the Ref suffix, but MarkDirty and the metadata key both use
        /// SlideChangedRef. The metadata ties it to the client event slideChanged.
        /// </summary>
        string? _slideChanged = default;
        [NativeProperty()]
        [ClientName("slideChangedRef")]
        public string SlideChangedRef
        {
            get
            {
                return _slideChanged;
            }
            set
            {
                _slideChanged = value;
                MarkDirty("SlideChangedRef");
            }
        }
        /// <summary>
        /// Tied to the client event playing through its EventRef metadata entry.
        /// </summary>
        string? _playing = default;
        [NativeProperty()]
        [ClientName("playingRef")]
        public string PlayingRef
        {
            get
            {
                return _playing;
            }
            set
            {
                _playing = value;
                MarkDirty("PlayingRef");
            }
        }
        /// <summary>
        /// Tied to the client event paused through its EventRef metadata entry.
        /// </summary>
        string? _paused = default;
        [NativeProperty()]
        [ClientName("pausedRef")]
        public string PausedRef
        {
            get
            {
                return _paused;
            }
            set
            {
                _paused = value;
                MarkDirty("PausedRef");
            }
        }
    }
}
