using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using System.Linq.Expressions;

namespace FenvaVan.Blazor.Controls.Description
{
    #region WebButtonBaseDescription

    [DontHide]
    [DontObfuscate]
    public abstract partial class WebButtonBaseDescription : Description
    {
        public WebButtonBaseDescription() : base()
        {
        }
        /// <summary>
        /// Virtual so subclasses such as WebButtonDescription can replace the type name with their
        /// own.
        /// </summary>
        public virtual string Type {
            get {
                return "WebButtonBase";
            }
        }

        string _displayType = null;
        [ClientName("displayType")]
        public string DisplayType {
            get {
                return _displayType;
            }

            set {
                _displayType = value;
                MarkDirty("DisplayType");
            }
        }

        string _href = null;
        [ClientName("href")]
        public string Href {
            get {
                return _href;
            }

            set {
                _href = value;
                MarkDirty("Href");
            }
        }

        string _download = null;
        [ClientName("download")]
        public string Download {
            get {
                return _download;
            }

            set {
                _download = value;
                MarkDirty("Download");
            }
        }

        string _target = null;
        [ClientName("target")]
        public string Target {
            get {
                return _target;
            }

            set {
                _target = value;
                MarkDirty("Target");
            }
        }

        string _rel = null;
        [ClientName("rel")]
        public string Rel {
            get {
                return _rel;
            }

            set {
                _rel = value;
                MarkDirty("Rel");
            }
        }

        /// <summary>
        /// Defaults to false. Assigning false still marks the property dirty, because the setter
        /// never compares values.
        /// </summary>
        bool _disabled = false;
        [ClientName("disabled")]
        public bool Disabled {
            get {
                return _disabled;
            }

            set {
                _disabled = value;
                MarkDirty("Disabled");
            }
        }

        /// <summary>
        /// Each event hook keeps a string reference under a ClientName ending in Ref. The metadata
        /// ties ClickedRef to clicked, FocusRef to focus and BlurRef to blur.
        /// </summary>
        string _clicked = null;
        [ClientName("clickedRef")]
        [NativeProperty()]
        public string ClickedRef {
            get {
                return _clicked;
            }

            set {
                _clicked = value;
                MarkDirty("ClickedRef");
            }
        }

        string _focus = null;
        [ClientName("focusRef")]
        [NativeProperty()]
        public string FocusRef {
            get {
                return _focus;
            }

            set {
                _focus = value;
                MarkDirty("FocusRef");
            }
        }

        string _blur = null;
        [ClientName("blurRef")]
        [NativeProperty()]
        public string BlurRef {
            get {
                return _blur;
            }

            set {
                _blur = value;
                MarkDirty("BlurRef");
            }
        }
    }

    public partial class WebButtonBaseDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;
        static private void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }

            // Marked before the VoidEventArgs metadata is registered, so repeat registrations of
            // this type with the same context do no further work.
            context.MarkSeen(_metadata);
            VoidEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Has no base to copy from, so these are all the entries for the button base type.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:ButtonBase";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["DisplayType"] = "(wc:Type)ExportedType:string:ButtonBaseType";
            metadata["DisplayType@stringUnion"] = "WebComponents;React";
            metadata["DisplayType@names"] = "Button;Reset;Submit";
            metadata["Href"] = "String";
            metadata["Download"] = "String";
            metadata["Target"] = "ExportedType:string:ButtonBaseTarget";
            metadata["Target@stringUnion"] = "WebComponents;React";
            // Target accepts the four standard HTML browsing-context keywords listed here.
            metadata["Target@names"] = "_blank;_parent;_self;_top";
            metadata["Rel"] = "String";
            metadata["Disabled"] = "Boolean";
            metadata["ClickedRef"] = "EventRef::clicked";
            // Only focus and blur carry the skipWCPrefix flag; clicked does not.
            metadata["FocusRef"] = "EventRef::focus:skipWCPrefix";
            metadata["BlurRef"] = "EventRef::blur:skipWCPrefix";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Registers metadata only; the class is abstract, so no constructor is added for it.
            context.Register("WebButtonBase", _metadata);
        }
    }

    [DontObfuscate]
    public partial class WebButtonBaseDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    #endregion
}
