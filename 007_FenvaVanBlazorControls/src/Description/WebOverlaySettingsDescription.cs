using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Encodings.Web;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Every setter passes its property name to MarkDirty. Those names are the keys in
    /// WebOverlaySettingsDescriptionMetadata, so a rename must change both.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebOverlaySettingsDescription : Description
    {
        /// <summary>
        /// Target is untyped, and the metadata lists it as Unknown, so any object can be assigned.
        /// It is null until set.
        /// </summary>
        private object _target;
        /// <summary>
        /// The strategy properties hold other description objects, and
        /// WebOverlaySettingsDescriptionMetadata registers both of those types.
        /// </summary>
        private WebPositionStrategyDescription _positionStrategy;
        private WebScrollStrategyDescription _scrollStrategy;
        /// <summary>
        /// All three flags default to false until a setter runs.
        /// </summary>
        private bool _modal;
        private bool _closeOnOutsideClick;
        private bool _closeOnEscape;
        public virtual string Type { get { return "WebOverlaySettings"; } }
        public WebOverlaySettingsDescription()
            : base()
        {
        }

        [ClientName("target")]
        public object Target
        {
            get
            {
                return this._target;
            }
            set
            {
                this._target = value;
                this.MarkDirty("Target");
            }
        }

        [ClientName("positionStrategy")]
        public WebPositionStrategyDescription PositionStrategy
        {
            get
            {
                return this._positionStrategy;
            }
            set
            {
                this._positionStrategy = value;
                this.MarkDirty("PositionStrategy");
            }
        }

        [ClientName("scrollStrategy")]
        public WebScrollStrategyDescription ScrollStrategy
        {
            get
            {
                return this._scrollStrategy;
            }
            set
            {
                this._scrollStrategy = value;
                this.MarkDirty("ScrollStrategy");
            }
        }

        [ClientName("modal")]
        public bool Modal
        {
            get
            {
                return this._modal;
            }
            set
            {
                this._modal = value;
                this.MarkDirty("Modal");
            }
        }

        [ClientName("closeOnOutsideClick")]
        public bool CloseOnOutsideClick
        {
            get
            {
                return this._closeOnOutsideClick;
            }
            set
            {
                this._closeOnOutsideClick = value;
                this.MarkDirty("CloseOnOutsideClick");
            }
        }

        [ClientName("closeOnEscape")]
        public bool CloseOnEscape
        {
            get
            {
                return this._closeOnEscape;
            }
            set
            {
                this._closeOnEscape = value;
                this.MarkDirty("CloseOnEscape");
            }
        }
    }
}
