namespace FenvaVan.Blazor.Controls.Description {
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Text.Json;

    [DontHide]
    [DontObfuscate]
    public class WebPageEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        private double _previous;
        private double _current;

        public override string Type
        {
            get { return "WebPageEventArgsDetail"; ; }
        }

        public WebPageEventArgsDetailDescription()
        {
        }

        
        [ClientName("previous")]
        public double Previous
        {
            get
            {
                return _previous;
            }
            set
            {
                _previous = value;
                this.MarkDirty("Previous");
            }
        }
        
        [ClientName("current")]
        public double Current
        {
            get
            {
                return _current;
            }
            set
            {
                _current = value;
                this.MarkDirty("Current");
            }
        }
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "PageEventArgsDetail";
    }
}

    namespace FenvaVan.Blazor.Controls.Description {
        using System;
        using System.Collections.Concurrent;
        using System.Collections.Generic;
        using System.CodeDom.Compiler;
        using System.ComponentModel;
        using System.Runtime.CompilerServices;
        using System.Text.Json;

    public class WebPageEventArgsDetailDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (null == _metadata)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:PageEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Previous"] = "Number:double";
            metadata["Current"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPageEventArgsDetail", () =>
                {
                    return new WebPageEventArgsDetailDescription();
                });
            context.Register("WebPageEventArgsDetail", _metadata);

        }
    }

}
namespace FenvaVan.Blazor.Controls.Description {
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Text.Json;

    [DontHide]
    [DontObfuscate]
    public class WebPaginatorDescription : Description
    {
        private double _totalPages;
        private double _page;
        private double _perPage;
        private double _totalRecords;
        private double[] _selectOptions;
        private WebOverlaySettingsDescription _overlaySettings;
        private WebPaginatorResourceStringsDescription _resourceStrings;
        private string _name;
        private string _perPageChange;
        private string _pageChange;
        private string _paging;
        private string _pagingDone;


        public virtual string Type
        {
            get { return "WebPaginator"; ; }
        }

        public WebPaginatorDescription()
        {
        }

        
        [ClientName("totalPages")]
        public double TotalPages
        {
            get
            {
                return _totalPages;
            }
            set
            {
                _totalPages = value;
                this.MarkDirty("TotalPages");
            }
        }
        
        [ClientName("page")]
        public double Page
        {
            get
            {
                return _page;
            }
            set
            {
                _page = value;
                this.MarkDirty("Page");
            }
        }
        
        [ClientName("perPage")]
        public double PerPage
        {
            get
            {
                return _perPage;
            }
            set
            {
                _perPage = value;
                this.MarkDirty("PerPage");
            }
        }
        
        [ClientName("totalRecords")]
        public double TotalRecords
        {
            get
            {
                return _totalRecords;
            }
            set
            {
                _totalRecords = value;
                this.MarkDirty("TotalRecords");
            }
        }
        
        [ClientName("selectOptions")]
        public double[] SelectOptions
        {
            get
            {
                return _selectOptions;
            }
            set
            {
                _selectOptions = value;
                this.MarkDirty("SelectOptions");
            }
        }
        
        [ClientName("overlaySettings")]
        public WebOverlaySettingsDescription OverlaySettings
        {
            get
            {
                return _overlaySettings;
            }
            set
            {
                _overlaySettings = value;
                this.MarkDirty("OverlaySettings");
            }
        }
        
        [ClientName("resourceStrings")]
        public WebPaginatorResourceStringsDescription ResourceStrings
        {
            get
            {
                return _resourceStrings;
            }
            set
            {
                _resourceStrings = value;
                this.MarkDirty("ResourceStrings");
            }
        }
        
        [ClientName("name")]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                this.MarkDirty("Name");
            }
        }
        [NativeProperty]
        
        [ClientName("perPageChangeRef")]
        public string PerPageChangeRef
        {
            get
            {
                return _perPageChange;
            }
            set
            {
                _perPageChange = value;
                this.MarkDirty("PerPageChangeRef");
            }
        }
        [NativeProperty]
        
        [ClientName("pageChangeRef")]
        public string PageChangeRef
        {
            get
            {
                return _pageChange;
            }
            set
            {
                _pageChange = value;
                this.MarkDirty("PageChangeRef");
            }
        }
        [NativeProperty]
        
        [ClientName("pagingRef")]
        public string PagingRef
        {
            get
            {
                return _paging;
            }
            set
            {
                _paging = value;
                this.MarkDirty("PagingRef");
            }
        }
        [NativeProperty]
        
        [ClientName("pagingDoneRef")]
        public string PagingDoneRef
        {
            get
            {
                return _pagingDone;
            }
            set
            {
                _pagingDone = value;
                this.MarkDirty("PagingDoneRef");
            }
        }
    }
}

    namespace FenvaVan.Blazor.Controls.Description {
        using System;
        using System.Collections.Concurrent;
        using System.Collections.Generic;
        using System.CodeDom.Compiler;
        using System.ComponentModel;
        using System.Runtime.CompilerServices;
        using System.Text.Json;

    public class WebPaginatorDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (null == _metadata)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
            WebOverlaySettingsDescriptionMetadata.Register(context);
            WebPaginatorResourceStringsDescriptionMetadata.Register(context);
            WebNumberEventArgsDescriptionMetadata.Register(context);
            WebPageCancellableEventArgsDescriptionMetadata.Register(context);
            WebPageEventArgsDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Paginator";
            metadata["__tagNameWC"] = "String:igc-paginator";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__manageCollectionInMarkup"] = "Boolean";
            metadata["__mustUseNGParentAnchor"] = "Boolean";
            metadata["TotalPages"] = "Number:double";
            metadata["Page"] = "Number:double";
            metadata["PerPage"] = "Number:double";
            metadata["TotalRecords"] = "Number:double";
            metadata["SelectOptions"] = "Array:double";
            metadata["OverlaySettings"] = "ExportedType:WebOverlaySettings";
            metadata["ResourceStrings"] = "ExportedType:WebPaginatorResourceStrings";
            metadata["ResourceStrings@mustSetInCode"] = "WebComponents;Blazor;React";
            metadata["Name"] = "String";
            metadata["PerPageChangeRef"] = "EventRef::perPageChange:customEvent";
            metadata["PageChangeRef"] = "EventRef::pageChange:customEvent";
            metadata["PagingRef"] = "EventRef::paging:customEvent";
            metadata["PagingDoneRef"] = "EventRef::pagingDone:customEvent";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPaginator", () =>
                {
                    return new WebPaginatorDescription();
                });
            context.Register("WebPaginator", _metadata);

        }
    }

    [DontObfuscate]
    public class WebPaginatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebPaginatorDescriptionMetadata.Register(context);
        }
    }

}
namespace FenvaVan.Blazor.Controls.Description {
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Text.Json;

    [DontHide]
    [DontObfuscate]
    public class WebPaginatorResourceStringsDescription : Description
    {
        private string _igx_paginator_label;
        private string _igx_paginator_pager_text;
        private string _igx_paginator_first_page_button_text;
        private string _igx_paginator_previous_page_button_text;
        private string _igx_paginator_last_page_button_text;
        private string _igx_paginator_next_page_button_text;


        public virtual string Type
        {
            get { return "WebPaginatorResourceStrings"; ; }
        }

        public WebPaginatorResourceStringsDescription()
        {
        }

        
        [ClientName("igx_paginator_label")]
        public string Igx_paginator_label
        {
            get
            {
                return _igx_paginator_label;
            }
            set
            {
                _igx_paginator_label = value;
                this.MarkDirty("Igx_paginator_label");
            }
        }
        
        [ClientName("igx_paginator_pager_text")]
        public string Igx_paginator_pager_text
        {
            get
            {
                return _igx_paginator_pager_text;
            }
            set
            {
                _igx_paginator_pager_text = value;
                this.MarkDirty("Igx_paginator_pager_text");
            }
        }
        
        [ClientName("igx_paginator_first_page_button_text")]
        public string Igx_paginator_first_page_button_text
        {
            get
            {
                return _igx_paginator_first_page_button_text;
            }
            set
            {
                _igx_paginator_first_page_button_text = value;
                this.MarkDirty("Igx_paginator_first_page_button_text");
            }
        }
        
        [ClientName("igx_paginator_previous_page_button_text")]
        public string Igx_paginator_previous_page_button_text
        {
            get
            {
                return _igx_paginator_previous_page_button_text;
            }
            set
            {
                _igx_paginator_previous_page_button_text = value;
                this.MarkDirty("Igx_paginator_previous_page_button_text");
            }
        }
        
        [ClientName("igx_paginator_last_page_button_text")]
        public string Igx_paginator_last_page_button_text
        {
            get
            {
                return _igx_paginator_last_page_button_text;
            }
            set
            {
                _igx_paginator_last_page_button_text = value;
                this.MarkDirty("Igx_paginator_last_page_button_text");
            }
        }
        
        [ClientName("igx_paginator_next_page_button_text")]
        public string Igx_paginator_next_page_button_text
        {
            get
            {
                return _igx_paginator_next_page_button_text;
            }
            set
            {
                _igx_paginator_next_page_button_text = value;
                this.MarkDirty("Igx_paginator_next_page_button_text");
            }
        }
    }
}

    namespace FenvaVan.Blazor.Controls.Description {
        using System;
        using System.Collections.Concurrent;
        using System.Collections.Generic;
        using System.CodeDom.Compiler;
        using System.ComponentModel;
        using System.Runtime.CompilerServices;
        using System.Text.Json;

    public class WebPaginatorResourceStringsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (null == _metadata)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaginatorResourceStrings";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Igx_paginator_label"] = "String";
            metadata["Igx_paginator_pager_text"] = "String";
            metadata["Igx_paginator_first_page_button_text"] = "String";
            metadata["Igx_paginator_previous_page_button_text"] = "String";
            metadata["Igx_paginator_last_page_button_text"] = "String";
            metadata["Igx_paginator_next_page_button_text"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPaginatorResourceStrings", () =>
                {
                    return new WebPaginatorResourceStringsDescription();
                });
            context.Register("WebPaginatorResourceStrings", _metadata);

        }
    }

}
namespace FenvaVan.Blazor.Controls.Description {
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Text.Json;

    [DontHide]
    [DontObfuscate]
    public class WebPagingStateDescription : Description
    {
        private double _index;
        private double _recordsPerPage;


        public virtual string Type
        {
            get { return "WebPagingState"; ; }
        }

        public WebPagingStateDescription()
        {
        }

        
        [ClientName("index")]
        public double Index
        {
            get
            {
                return _index;
            }
            set
            {
                _index = value;
                this.MarkDirty("Index");
            }
        }
        
        [ClientName("recordsPerPage")]
        public double RecordsPerPage
        {
            get
            {
                return _recordsPerPage;
            }
            set
            {
                _recordsPerPage = value;
                this.MarkDirty("RecordsPerPage");
            }
        }
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "PagingState";
    }
}

    namespace FenvaVan.Blazor.Controls.Description {
        using System;
        using System.Collections.Concurrent;
        using System.Collections.Generic;
        using System.CodeDom.Compiler;
        using System.ComponentModel;
        using System.Runtime.CompilerServices;
        using System.Text.Json;

    public class WebPagingStateDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (null == _metadata)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PagingState";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["__isTSPlainInterface"] = "Boolean";
            metadata["Index"] = "Number:double";
            metadata["RecordsPerPage"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPagingState", () =>
                {
                    return new WebPagingStateDescription();
                });
            context.Register("WebPagingState", _metadata);

        }
    }

}
namespace FenvaVan.Blazor.Controls.Description {
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Text.Json;

    [DontHide]
    [DontObfuscate]
    public class WebPaneCloseEventArgsDescription : Description
    {
        private WebPaneCloseEventArgsDetailDescription _detail;


        public virtual string Type
        {
            get { return "WebPaneCloseEventArgs"; ; }
        }

        public WebPaneCloseEventArgsDescription()
        {
        }

        
        [ClientName("detail")]
        public WebPaneCloseEventArgsDetailDescription Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
                this.MarkDirty("Detail");
            }
        }
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "PaneCloseEventArgs";
    }
}

    namespace FenvaVan.Blazor.Controls.Description {
        using System;
        using System.Collections.Concurrent;
        using System.Collections.Generic;
        using System.CodeDom.Compiler;
        using System.ComponentModel;
        using System.Runtime.CompilerServices;
        using System.Text.Json;

    public class WebPaneCloseEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (null == _metadata)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
            WebPaneCloseEventArgsDetailDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneCloseEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebPaneCloseEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPaneCloseEventArgs", () =>
                {
                    return new WebPaneCloseEventArgsDescription();
                });
            context.Register("WebPaneCloseEventArgs", _metadata);

        }
    }

}
namespace FenvaVan.Blazor.Controls.Description {
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Text.Json;

    [DontHide]
    [DontObfuscate]
    public class WebPaneCloseEventArgsDetailDescription : Description
    {
        private WebDockManagerPaneDescription _sourcePane;
        private WebContentPaneDescription[] _panes;


        public virtual string Type
        {
            get { return "WebPaneCloseEventArgsDetail"; ; }
        }

        public WebPaneCloseEventArgsDetailDescription()
        {
        }

        
        [ClientName("sourcePane")]
        public WebDockManagerPaneDescription SourcePane
        {
            get
            {
                return _sourcePane;
            }
            set
            {
                _sourcePane = value;
                this.MarkDirty("SourcePane");
            }
        }
        
        [ClientName("panes")]
        public WebContentPaneDescription[] Panes
        {
            get
            {
                return _panes;
            }
            set
            {
                _panes = value;
                this.MarkDirty("Panes");
            }
        }
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "PaneCloseEventArgsDetail";
    }
}

    namespace FenvaVan.Blazor.Controls.Description {
        using System;
        using System.Collections.Concurrent;
        using System.Collections.Generic;
        using System.CodeDom.Compiler;
        using System.ComponentModel;
        using System.Runtime.CompilerServices;
        using System.Text.Json;

    public class WebPaneCloseEventArgsDetailDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (null == _metadata)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
            WebDockManagerPaneDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneCloseEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["SourcePane"] = "ExportedType:WebDockManagerPane";
            metadata["Panes"] = "Collection:WebContentPane:ContentPaneCollection:WebContentPane";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPaneCloseEventArgsDetail", () =>
                {
                    return new WebPaneCloseEventArgsDetailDescription();
                });
            context.Register("WebPaneCloseEventArgsDetail", _metadata);

        }
    }

}
namespace FenvaVan.Blazor.Controls.Description {
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Text.Json;

    [DontHide]
    [DontObfuscate]
    public class WebPaneDragActionDescription : Description
    {


        public virtual string Type
        {
            get { return "WebPaneDragAction"; ; }
        }

        public WebPaneDragActionDescription()
        {
        }

        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "PaneDragAction";
    }
}

    namespace FenvaVan.Blazor.Controls.Description {
        using System;
        using System.Collections.Concurrent;
        using System.Collections.Generic;
        using System.CodeDom.Compiler;
        using System.ComponentModel;
        using System.Runtime.CompilerServices;
        using System.Text.Json;

    public class WebPaneDragActionDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (null == _metadata)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneDragAction";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPaneDragAction", () =>
                {
                    return new WebPaneDragActionDescription();
                });
            context.Register("WebPaneDragAction", _metadata);

        }
    }

}
namespace FenvaVan.Blazor.Controls.Description {
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Text.Json;

    [DontHide]
    [DontObfuscate]
    public class WebPaneDragEndEventArgsDescription : Description
    {
        private WebPaneDragEndEventArgsDetailDescription _detail;


        public virtual string Type
        {
            get { return "WebPaneDragEndEventArgs"; ; }
        }

        public WebPaneDragEndEventArgsDescription()
        {
        }

        
        [ClientName("detail")]
        public WebPaneDragEndEventArgsDetailDescription Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
                this.MarkDirty("Detail");
            }
        }
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "PaneDragEndEventArgs";
    }
}

    namespace FenvaVan.Blazor.Controls.Description {
        using System;
        using System.Collections.Concurrent;
        using System.Collections.Generic;
        using System.CodeDom.Compiler;
        using System.ComponentModel;
        using System.Runtime.CompilerServices;
        using System.Text.Json;

    public class WebPaneDragEndEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (null == _metadata)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
            WebPaneDragEndEventArgsDetailDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneDragEndEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebPaneDragEndEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPaneDragEndEventArgs", () =>
                {
                    return new WebPaneDragEndEventArgsDescription();
                });
            context.Register("WebPaneDragEndEventArgs", _metadata);

        }
    }

}
namespace FenvaVan.Blazor.Controls.Description {
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Text.Json;

    [DontHide]
    [DontObfuscate]
    public class WebPaneDragEndEventArgsDetailDescription : Description
    {
        private WebDockManagerPaneDescription _sourcePane;
        private WebContentPaneDescription[] _panes;


        public virtual string Type
        {
            get { return "WebPaneDragEndEventArgsDetail"; ; }
        }

        public WebPaneDragEndEventArgsDetailDescription()
        {
        }

        
        [ClientName("sourcePane")]
        public WebDockManagerPaneDescription SourcePane
        {
            get
            {
                return _sourcePane;
            }
            set
            {
                _sourcePane = value;
                this.MarkDirty("SourcePane");
            }
        }
        
        [ClientName("panes")]
        public WebContentPaneDescription[] Panes
        {
            get
            {
                return _panes;
            }
            set
            {
                _panes = value;
                this.MarkDirty("Panes");
            }
        }
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "PaneDragEndEventArgsDetail";
    }
}

    namespace FenvaVan.Blazor.Controls.Description {
        using System;
        using System.Collections.Concurrent;
        using System.Collections.Generic;
        using System.CodeDom.Compiler;
        using System.ComponentModel;
        using System.Runtime.CompilerServices;
        using System.Text.Json;

    public class WebPaneDragEndEventArgsDetailDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (null == _metadata)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
            WebDockManagerPaneDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneDragEndEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["SourcePane"] = "ExportedType:WebDockManagerPane";
            metadata["Panes"] = "Collection:WebContentPane:ContentPaneCollection:WebContentPane";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPaneDragEndEventArgsDetail", () =>
                {
                    return new WebPaneDragEndEventArgsDetailDescription();
                });
            context.Register("WebPaneDragEndEventArgsDetail", _metadata);

        }
    }

}
namespace FenvaVan.Blazor.Controls.Description {
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Text.Json;

    [DontHide]
    [DontObfuscate]
    public class WebPaneDragOverEventArgsDescription : Description
    {
        private WebPaneDragOverEventArgsDetailDescription _detail;


        public virtual string Type
        {
            get { return "WebPaneDragOverEventArgs"; ; }
        }

        public WebPaneDragOverEventArgsDescription()
        {
        }

        
        [ClientName("detail")]
        public WebPaneDragOverEventArgsDetailDescription Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
                this.MarkDirty("Detail");
            }
        }
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "PaneDragOverEventArgs";
    }
}

    namespace FenvaVan.Blazor.Controls.Description {
        using System;
        using System.Collections.Concurrent;
        using System.Collections.Generic;
        using System.CodeDom.Compiler;
        using System.ComponentModel;
        using System.Runtime.CompilerServices;
        using System.Text.Json;

    public class WebPaneDragOverEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (null == _metadata)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
            WebPaneDragOverEventArgsDetailDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneDragOverEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebPaneDragOverEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPaneDragOverEventArgs", () =>
                {
                    return new WebPaneDragOverEventArgsDescription();
                });
            context.Register("WebPaneDragOverEventArgs", _metadata);

        }
    }

}
namespace FenvaVan.Blazor.Controls.Description {
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Text.Json;

    [DontHide]
    [DontObfuscate]
    public class WebPaneDragOverEventArgsDetailDescription : Description
    {
        private WebDockManagerPaneDescription _sourcePane;
        private WebContentPaneDescription[] _panes;
        private WebPaneDragActionDescription _action;
        private bool _isValid;


        public virtual string Type
        {
            get { return "WebPaneDragOverEventArgsDetail"; ; }
        }

        public WebPaneDragOverEventArgsDetailDescription()
        {
        }

        
        [ClientName("sourcePane")]
        public WebDockManagerPaneDescription SourcePane
        {
            get
            {
                return _sourcePane;
            }
            set
            {
                _sourcePane = value;
                this.MarkDirty("SourcePane");
            }
        }
        
        [ClientName("panes")]
        public WebContentPaneDescription[] Panes
        {
            get
            {
                return _panes;
            }
            set
            {
                _panes = value;
                this.MarkDirty("Panes");
            }
        }
        
        [ClientName("action")]
        public WebPaneDragActionDescription Action
        {
            get
            {
                return _action;
            }
            set
            {
                _action = value;
                this.MarkDirty("Action");
            }
        }
        
        [ClientName("isValid")]
        public bool IsValid
        {
            get
            {
                return _isValid;
            }
            set
            {
                _isValid = value;
                this.MarkDirty("IsValid");
            }
        }
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "PaneDragOverEventArgsDetail";
    }
}
