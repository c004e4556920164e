using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event payload for a captured image. Each setter marks its property dirty, and only dirty
    /// properties are serialized or copied into the event JSON.
    /// </summary>
    public  class IgbImageCapturedEventArgs : BaseRendererElement
    {
        string _base64Data;
        string _imageRef;
        object _image;
        string _imageScript;
        IgbCaptureImageSettings _settings;

        public override string Type { 
            get { return "ImageCapturedEventArgs"; } 
        }
        public IgbImageCapturedEventArgs() : base()
        {
        }
        public string Base64Data
        {
            get
            {
                return this._base64Data;
            }
            protected set
            {
                // Marks dirty when the value changes or has never been marked, so assigning the
                // initial value still records it as set.
                if(_base64Data != value || !IsPropDirty("Base64Data"))
                    this.MarkPropDirty("Base64Data");
                _base64Data = value;
            }
        }
        public object Image
        {
            get
            {
                return _image;
            }
            protected set
            {
                var oldValue = _image;
                // For objects this compares references, so a new instance with equal content still
                // counts as a change.
                if(oldValue != value || !IsPropDirty("Image"))
                {
                    this.MarkPropDirty("Image");
                    _image = value;
                    // The callback receives the reference name; storing it in _imageRef and
                    // marking ImageRef dirty keeps that name with the image.
                    OnRefChanged("Image", oldValue, value, false, false, (refName, old, newValue) =>
                        {
                            _imageRef = refName;
                            this.MarkPropDirty("ImageRef");
                            return;
                        });
                }
            }
        }
        [Parameter]
        public string ImageScript
        {
            get
            {
                return this._imageScript;
            }
            set
            {
                var oldValue = _imageScript;
                if(oldValue != value || !IsPropDirty("Image"))
                {
                    this.MarkPropDirty("Image");
                    OnRefChanged("Image", oldValue, value, true, false, (refName, old, newValue) =>
                        {
                            _imageRef = refName;
                            this.MarkPropDirty("ImageRef");
                            return;
                        });
                }
            }
        }
        public IgbCaptureImageSettings Settings
        {
            get
            {
                return _settings;
            }
            protected set
            {
                // Marked dirty on every assignment, even when the same instance is assigned again.
                MarkPropDirty("Settings");
                // The old settings are detached before the new ones are attached, so only one
                // settings object is a child here at a time.
                if(_settings != null)
                    DetachChild(_settings);
                if(value != null)
                    AttachChild(value);
                _settings = value;
            }
        }
        public override object FindByName(string name)
        {
            object ret = base.FindByName(name);
            if(ret != null)
                return ret;
            object? obj = null;
            if(obj != null)
                return obj;
            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Base64Data"))
                ser.AddStringProp("base64Data", _base64Data);
            if (IsPropDirty("Settings"))
                ser.AddSerializableProp("settings", _settings);
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Base64Data"))
                args["base64Data"] = _base64Data;
            // Image and Settings go through ObjectToParam rather than being stored raw like
            // Base64Data.
            if (IsPropDirty("Image"))
                args["image"] = ObjectToParam(_image);
            if (IsPropDirty("Settings"))
                args["settings"] = ObjectToParam(_settings);
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Setters run with parent notification suppressed, so applying values read from the
            // browser does not notify the parent.
            SuppressParentNotify = true;
            if (args.ContainsKey("base64Data"))
                this.Base64Data = ReturnToString(args["base64Data"]);
            if (args.ContainsKey("image"))
                this.Image = ConvertReturnValue(args["image"], null, false);
            if (args.ContainsKey("settings"))
                this.Settings = (IgbCaptureImageSettings)ConvertReturnValue(args["settings"], "CaptureImageSettings", true);
            SuppressParentNotify = false;
        }
    }

}
