using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;

using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for updating a list panel item: its model, its content and the available width.
    /// Only dirty properties are serialized or sent.
    /// </summary>
    public class IgbListPanelTemplateItemUpdatingEventArgs : BaseRendererElement
    {
        public override string Type { get { return "ListPanelTemplateItemUpdatingEventArgs"; }}
        private IgbListPanelItemModel _model;
        private string _contentRef;
        private object _content;
        private string _contentScript;
        private double _availableWidth;

        public IgbListPanelTemplateItemUpdatingEventArgs() { }

        [Parameter]
        public IgbListPanelItemModel Model
        {
            get { return this._model; }
            set
            {
                // Always marks dirty, even when the same instance is assigned. The old model is
                // detached before the new one is attached, so this object never keeps a replaced
                // model as a child. Reassigning the same instance detaches it and then attaches it
                // again.
                this.MarkPropDirty("Model");
                if ((object)this._model != null) {
                    this.DetachChild(this._model);
                }
                if ((object)value != null) {
                    this.AttachChild(value);
                }

                this._model = value;

            }

        }
        
        

        [Parameter]
        public object Content
        {
            get { return this._content; }
            set
            {
                var newValue = value;
                var oldValue = _content;
                // Reference comparison, so an equal but distinct object still counts as a change.
                // The ref name from OnRefChanged is kept in _contentRef.
                if (oldValue != newValue || !IsPropDirty("Content")) {
                    this.MarkPropDirty("Content");
                    this._content = value;
                    this.OnRefChanged(
                        "Content", oldValue, newValue,
                        false, false,
                        (refName, old, newValue) =>
                        {
                            this._contentRef = refName;
                            this.MarkPropDirty("ContentRef");
                        }
                    );
                }
            }

        }

        [Parameter]
        public string ContentScript
        {
            get { return this._contentScript; }
            set
            {
                var newValue = value;
                var oldValue = _contentScript;
                // Shares the Content dirty flag and ref slot, so ContentScript and Content
                // overwrite each other's ref name.
                if (oldValue != newValue || !IsPropDirty("Content")) {
                    this.MarkPropDirty("Content");
                    this._contentScript = value;
                    this.OnRefChanged(
                        "Content", oldValue, newValue,
                        true, false,
                        (refName, old, newValue) =>
                        {
                            this._contentRef = refName;
                            this.MarkPropDirty("ContentRef");
                        }
                    );
                }
            }

        }

        [Parameter]
        public double AvailableWidth
        {
            get { return this._availableWidth; }
            set
            {
                if (_availableWidth != value || !IsPropDirty("AvailableWidth")) {
                    this.MarkPropDirty("AvailableWidth");
                }

                this._availableWidth = value;
            }

        }

        public override object FindByName(string name) {
            object res = base.FindByName(name);
            if (res != null) {
                return res;
            }

            return null;
        }


        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            
            // Model is written as a nested serializable object. Content is not written here and
            // travels only in event JSON.
            if (IsPropDirty("Model")) {
                ser.AddSerializableProp("model", this._model);
            }
            if (IsPropDirty("AvailableWidth")) {
                ser.AddNumberProp("availableWidth", this._availableWidth);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);

            
            if (IsPropDirty("Model")) {
                args["model"] = this.ObjectToParam(this._model);
            }
            if (IsPropDirty("Content")) {
                args["content"] = this.ObjectToParam(this._content);
            }
            if (IsPropDirty("AvailableWidth")) {
                args["availableWidth"] = this._availableWidth.ToString();
            }
            
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            
            // Parent notification stays off while values are applied. Keys missing from args keep
            // their current values.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("model")) {
                // Assigning through the setter attaches the converted ListPanelItemModel as a
                // child.
                this.Model = (IgbListPanelItemModel)(this.ConvertReturnValue(args["model"], "ListPanelItemModel", true));
            }
            if (args.ContainsKey("content")) {
                this.Content = this.ConvertReturnValue(args["content"], null, false);
            }
            if (args.ContainsKey("availableWidth")) {
                this.AvailableWidth = ReturnToDouble(args["availableWidth"]);
            }

            this.SuppressParentNotify = false;
        }
    }
}
