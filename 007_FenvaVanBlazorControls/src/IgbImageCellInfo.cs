using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Cell info for image cells: path, stretch option and resource type on top of the base cell
    /// data. Each is tracked as dirty so only assigned values are written.
    /// </summary>
    public  class IgbImageCellInfo : IgbCellInfo
    {
        string _imagePath;
        ImageStretchOptions _imageStretchOption;
        ImageResourceType _imageResourceType;

        public override string Type { 
            get { return "ImageCellInfo"; } 
        }
        public IgbImageCellInfo() : base()
        {
        }
        [Parameter]
        public string ImagePath
        {
            get
            {
                return this._imagePath;
            }
            set
            {
                // Marks dirty on a change or on the first assignment, so an assigned value equal
                // to the default is still sent.
                if(_imagePath != value || !IsPropDirty("ImagePath"))
                    this.MarkPropDirty("ImagePath");
                _imagePath = value;
            }
        }
        [Parameter]
        public ImageStretchOptions ImageStretchOption
        {
            get
            {
                return this._imageStretchOption;
            }
            set
            {
                if(_imageStretchOption != value || !IsPropDirty("ImageStretchOption"))
                    this.MarkPropDirty("ImageStretchOption");
                _imageStretchOption = value;
            }
        }
        [Parameter]
        public ImageResourceType ImageResourceType
        {
            get
            {
                return this._imageResourceType;
            }
            set
            {
                if(_imageResourceType != value || !IsPropDirty("ImageResourceType"))
                    this.MarkPropDirty("ImageResourceType");
                _imageResourceType = value;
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
            if (IsPropDirty("ImagePath"))
                ser.AddStringProp("imagePath", _imagePath);
            // Enums go through AddEnumProp when serialized, but through EnumToString in event
            // JSON.
            if (IsPropDirty("ImageStretchOption"))
                ser.AddEnumProp("imageStretchOption", _imageStretchOption);
            if (IsPropDirty("ImageResourceType"))
                ser.AddEnumProp("imageResourceType", _imageResourceType);
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("ImagePath"))
                args["imagePath"] = _imagePath;
            if (IsPropDirty("ImageStretchOption"))
                args["imageStretchOption"] = this.EnumToString(_imageStretchOption);
            if (IsPropDirty("ImageResourceType"))
                args["imageResourceType"] = this.EnumToString(_imageResourceType);
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Applying browser values does not notify the parent while suppression is on.
            SuppressParentNotify = true;
            if (args.ContainsKey("imagePath"))
                this.ImagePath = ReturnToString(args["imagePath"]);
            // StringToEnum reads back the string form that EnumToString writes in ToEventJson.
            if (args.ContainsKey("imageStretchOption"))
                this.ImageStretchOption = StringToEnum<ImageStretchOptions>(args["imageStretchOption"]);
            if (args.ContainsKey("imageResourceType"))
                this.ImageResourceType = StringToEnum<ImageResourceType>(args["imageResourceType"]);
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }

}
