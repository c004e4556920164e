namespace FenvaVan.Blazor.Controls.Description {
	/// <summary>
	/// This describes a docking content pane and overrides the base Type, so that string must match
	/// the constructor and Register keys below.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class WebContentPaneDescription : WebDockManagerPaneDescription {
		private string _id;
		private string _paneType;
		private string _contentId;
		private string _header;
		private string _headerId;
		private string _tabHeaderId;
		private string _unpinnedHeaderId;
		private string _floatingHeaderId;
		/// <summary>
		/// Size and UnpinnedSize are doubles, described as Number:double. They start at 0 and the
		/// booleans start false until set.
		/// </summary>
		private double _size;
		private bool _allowClose;
		private bool _allowMaximize;
		private bool _allowPinning;
		private bool _allowDocking;
		private bool _acceptsInnerDock;
		private bool _allowFloating;
		private double _unpinnedSize;
		private bool _isPinned;
		private bool _isMaximized;
		private string _unpinnedLocation;
		private bool _hidden;
		private bool _disabled;
		private bool _documentOnly;
		/// <summary>
		/// Because this overrides the base Type, code reading Type through the base description
		/// sees WebContentPane.
		/// </summary>
		public override string Type { get { return "WebContentPane"; } }
		public WebContentPaneDescription() {}
		/// <summary>
		/// Setters mark dirty by the C# property name, which must match the metadata key.
		/// ClientName supplies the camel-case client name instead.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("id")]
		public string Id { get { return _id; } set { _id = value; MarkDirty("Id"); } }
		[System.Runtime.CompilerServices.ClientName("paneType")]
		public string PaneType { get { return _paneType; } set { _paneType = value; MarkDirty("PaneType"); } }
		[System.Runtime.CompilerServices.ClientName("contentId")]
		public string ContentId { get { return _contentId; } set { _contentId = value; MarkDirty("ContentId"); } }
		[System.Runtime.CompilerServices.ClientName("header")]
		public string Header { get { return _header; } set { _header = value; MarkDirty("Header"); } }
		[System.Runtime.CompilerServices.ClientName("headerId")]
		public string HeaderId { get { return _headerId; } set { _headerId = value; MarkDirty("HeaderId"); } }
		[System.Runtime.CompilerServices.ClientName("tabHeaderId")]
		public string TabHeaderId { get { return _tabHeaderId; } set { _tabHeaderId = value; MarkDirty("TabHeaderId"); } }
		[System.Runtime.CompilerServices.ClientName("unpinnedHeaderId")]
		public string UnpinnedHeaderId { get { return _unpinnedHeaderId; } set { _unpinnedHeaderId = value; MarkDirty("UnpinnedHeaderId"); } }
		[System.Runtime.CompilerServices.ClientName("floatingHeaderId")]
		public string FloatingHeaderId { get { return _floatingHeaderId; } set { _floatingHeaderId = value; MarkDirty("FloatingHeaderId"); } }
		[System.Runtime.CompilerServices.ClientName("size")]
		public double Size { get { return _size; } set { _size = value; MarkDirty("Size"); } }
		[System.Runtime.CompilerServices.ClientName("allowClose")]
		public bool AllowClose { get { return _allowClose; } set { _allowClose = value; MarkDirty("AllowClose"); } }
		[System.Runtime.CompilerServices.ClientName("allowMaximize")]
		public bool AllowMaximize { get { return _allowMaximize; } set { _allowMaximize = value; MarkDirty("AllowMaximize"); } }
		[System.Runtime.CompilerServices.ClientName("allowPinning")]
		public bool AllowPinning { get { return _allowPinning; } set { _allowPinning = value; MarkDirty("AllowPinning"); } }
		[System.Runtime.CompilerServices.ClientName("allowDocking")]
		public bool AllowDocking { get { return _allowDocking; } set { _allowDocking = value; MarkDirty("AllowDocking"); } }
		[System.Runtime.CompilerServices.ClientName("acceptsInnerDock")]
		public bool AcceptsInnerDock { get { return _acceptsInnerDock; } set { _acceptsInnerDock = value; MarkDirty("AcceptsInnerDock"); } }
		[System.Runtime.CompilerServices.ClientName("allowFloating")]
		public bool AllowFloating { get { return _allowFloating; } set { _allowFloating = value; MarkDirty("AllowFloating"); } }
		[System.Runtime.CompilerServices.ClientName("unpinnedSize")]
		public double UnpinnedSize { get { return _unpinnedSize; } set { _unpinnedSize = value; MarkDirty("UnpinnedSize"); } }
		[System.Runtime.CompilerServices.ClientName("isPinned")]
		public bool IsPinned { get { return _isPinned; } set { _isPinned = value; MarkDirty("IsPinned"); } }
		[System.Runtime.CompilerServices.ClientName("isMaximized")]
		public bool IsMaximized { get { return _isMaximized; } set { _isMaximized = value; MarkDirty("IsMaximized"); } }
		[System.Runtime.CompilerServices.ClientName("unpinnedLocation")]
		public string UnpinnedLocation { get { return _unpinnedLocation; } set { _unpinnedLocation = value; MarkDirty("UnpinnedLocation"); } }
		[System.Runtime.CompilerServices.ClientName("hidden")]
		public bool Hidden { get { return _hidden; } set { _hidden = value; MarkDirty("Hidden"); } }
		[System.Runtime.CompilerServices.ClientName("disabled")]
		public bool Disabled { get { return _disabled; } set { _disabled = value; MarkDirty("Disabled"); } }
		[System.Runtime.CompilerServices.ClientName("documentOnly")]
		public bool DocumentOnly { get { return _documentOnly; } set { _documentOnly = value; MarkDirty("DocumentOnly"); } }
		/// <summary>
		/// The alias ContentPane matches the __qualifiedNameTS value. Keep it, and the
		/// __marshalByValue key, in step with this flag.
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscate]
		private static bool __marshalByValue = true;
		[System.Runtime.CompilerServices.DontObfuscate]
		private static string __marshalByValueAlias = "ContentPane";
	}
}
namespace FenvaVan.Blazor.Controls.Description {
	public class WebContentPaneDescriptionMetadata {
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		/// <summary>
		/// This adds entries beyond the listed ones. It is called last in FillMetadata, so nothing
		/// written earlier overwrites them.
		/// </summary>
		private static void RegisterOtherMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
			metadata["__preferUnsuffixed"] = "Boolean";
		}
		private static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
			// Base entries are filled first. Keys written afterwards, such as __qualifiedNameTS,
			// replace any value the base set, because the indexer overwrites existing keys.
			WebDockManagerPaneDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:ContentPane";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Id"] = "String";
			// PaneType lists SplitPane, ContentPane, TabGroupPane and DocumentHost. The string
			// property is not checked against them here.
			metadata["PaneType"] = "(wc:Type)ExportedType:string:DockManagerPaneType";
			metadata["PaneType@names"] = "SplitPane;ContentPane;TabGroupPane;DocumentHost";
			metadata["ContentId"] = "String";
			metadata["Header"] = "String";
			metadata["HeaderId"] = "String";
			metadata["TabHeaderId"] = "String";
			metadata["UnpinnedHeaderId"] = "String";
			metadata["FloatingHeaderId"] = "String";
			metadata["Size"] = "Number:double";
			metadata["AllowClose"] = "Boolean";
			metadata["AllowMaximize"] = "Boolean";
			metadata["AllowPinning"] = "Boolean";
			metadata["AllowDocking"] = "Boolean";
			metadata["AcceptsInnerDock"] = "Boolean";
			metadata["AllowFloating"] = "Boolean";
			metadata["UnpinnedSize"] = "Number:double";
			metadata["IsPinned"] = "Boolean";
			metadata["IsMaximized"] = "Boolean";
			// UnpinnedLocation allows Top, Bottom, Left or Right. Unlike PaneType, it is flagged
			// as a string union for WebComponents and React.
			metadata["UnpinnedLocation"] = "ExportedType:string:UnpinnedLocation";
			metadata["UnpinnedLocation@stringUnion"] = "WebComponents;React";
			metadata["UnpinnedLocation@names"] = "Top;Bottom;Left;Right";
			metadata["Hidden"] = "Boolean";
			metadata["Disabled"] = "Boolean";
			metadata["DocumentOnly"] = "Boolean";
			RegisterOtherMetadata(metadata);
		}
		public static void Register(TypeDescriptionContext context) {
			// Metadata, including the base entries, is filled before Register so the dictionary
			// passed in is complete.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebContentPane", () => new WebContentPaneDescription());
			context.Register("WebContentPane", _metadata);
		}
	}
}
