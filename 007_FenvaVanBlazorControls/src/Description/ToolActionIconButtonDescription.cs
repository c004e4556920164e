using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Dynamic;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Describes an icon button action. Type must equal the name passed to
	/// RegisterDescriptionConstructor and Register below. Otherwise a description rebuilt by type
	/// name comes back as a different class.
	/// </summary>
	[global::System.Runtime.CompilerServices.DontHide]
	[global::System.Runtime.CompilerServices.DontObfuscate]
	public class ToolActionIconButtonDescription : ToolActionDescription
	{
		public override string Type => "ToolActionIconButton";

		public ToolActionIconButtonDescription()
		{
		}

		/// <summary>
		/// Each setter passes its own property name to MarkDirty, and that name is also the
		/// property's metadata key. Renaming one without the other splits them apart.
		/// </summary>
		private int _tooltipDelay;
		[global::System.Runtime.CompilerServices.ClientName("tooltipDelay")]
		public int TooltipDelay
		{
			get { return this._tooltipDelay; }
			set { this._tooltipDelay = value; MarkDirty("TooltipDelay"); }
		}

		/// <summary>
		/// Each Actual* property has its own field, dirty mark and metadata entry. Setting
		/// TooltipDelay leaves ActualTooltipDelay unchanged, and the reverse holds too.
		/// </summary>
		private int _actualTooltipDelay;
		[global::System.Runtime.CompilerServices.ClientName("actualTooltipDelay")]
		public int ActualTooltipDelay
		{
			get { return this._actualTooltipDelay; }
			set { this._actualTooltipDelay = value; MarkDirty("ActualTooltipDelay"); }
		}

		private double _contentPaddingLeft;
		[global::System.Runtime.CompilerServices.ClientName("contentPaddingLeft")]
		public double ContentPaddingLeft
		{
			get { return this._contentPaddingLeft; }
			set { this._contentPaddingLeft = value; MarkDirty("ContentPaddingLeft"); }
		}

		private double _actualContentPaddingLeft;
		[global::System.Runtime.CompilerServices.ClientName("actualContentPaddingLeft")]
		public double ActualContentPaddingLeft
		{
			get { return this._actualContentPaddingLeft; }
			set { this._actualContentPaddingLeft = value; MarkDirty("ActualContentPaddingLeft"); }
		}

		private double _contentPaddingTop;
		[global::System.Runtime.CompilerServices.ClientName("contentPaddingTop")]
		public double ContentPaddingTop
		{
			get { return this._contentPaddingTop; }
			set { this._contentPaddingTop = value; MarkDirty("ContentPaddingTop"); }
		}

		private double _actualContentPaddingTop;
		[global::System.Runtime.CompilerServices.ClientName("actualContentPaddingTop")]
		public double ActualContentPaddingTop
		{
			get { return this._actualContentPaddingTop; }
			set { this._actualContentPaddingTop = value; MarkDirty("ActualContentPaddingTop"); }
		}

		private double _contentPaddingRight;
		[global::System.Runtime.CompilerServices.ClientName("contentPaddingRight")]
		public double ContentPaddingRight
		{
			get { return this._contentPaddingRight; }
			set { this._contentPaddingRight = value; MarkDirty("ContentPaddingRight"); }
		}

		private double _actualContentPaddingRight;
		[global::System.Runtime.CompilerServices.ClientName("actualContentPaddingRight")]
		public double ActualContentPaddingRight
		{
			get { return this._actualContentPaddingRight; }
			set { this._actualContentPaddingRight = value; MarkDirty("ActualContentPaddingRight"); }
		}

		private double _contentPaddingBottom;
		[global::System.Runtime.CompilerServices.ClientName("contentPaddingBottom")]
		public double ContentPaddingBottom
		{
			get { return this._contentPaddingBottom; }
			set { this._contentPaddingBottom = value; MarkDirty("ContentPaddingBottom"); }
		}

		private double _actualContentPaddingBottom;
		[global::System.Runtime.CompilerServices.ClientName("actualContentPaddingBottom")]
		public double ActualContentPaddingBottom
		{
			get { return this._actualContentPaddingBottom; }
			set { this._actualContentPaddingBottom = value; MarkDirty("ActualContentPaddingBottom"); }
		}

		/// <summary>
		/// The field name differs from the property. The dirty mark and the metadata key both use
		/// PopupOpeningRef, and the client name is popupOpeningRef.
		/// </summary>
		private string _popupOpening;
		[global::System.Runtime.CompilerServices.NativeProperty]
		[global::System.Runtime.CompilerServices.ClientName("popupOpeningRef")]
		public string PopupOpeningRef
		{
			get { return this._popupOpening; }
			set { this._popupOpening = value; MarkDirty("PopupOpeningRef"); }
		}
	}

	public class ToolActionIconButtonDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// The static dictionary is filled once and shared by every context. Each context is
		/// checked separately, so a second context still gets its registrations.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			// MarkSeen runs before the event-args registration. A re-entrant call for the same
			// context then reaches the HasMetadata check with this dictionary already marked.
			context.MarkSeen(_metadata);

			// Registers the argument type for the popupOpening event ref declared in FillMetadata.
			ToolActionPopupOpeningEventArgsDescriptionMetadata.Register(context);

		}
		/// <summary>
		/// Base ToolAction entries go in first, so any key added here with the same name overwrites
		/// them. This method adds 11 entries.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{

			ToolActionDescriptionMetadata.FillMetadata(metadata);

			metadata["TooltipDelay"] = "Number:int";
			metadata["ActualTooltipDelay"] = "Number:int";
			metadata["ContentPaddingLeft"] = "Number:double";
			metadata["ActualContentPaddingLeft"] = "Number:double";
			metadata["ContentPaddingTop"] = "Number:double";
			metadata["ActualContentPaddingTop"] = "Number:double";
			metadata["ContentPaddingRight"] = "Number:double";
			metadata["ActualContentPaddingRight"] = "Number:double";
			metadata["ContentPaddingBottom"] = "Number:double";
			metadata["ActualContentPaddingBottom"] = "Number:double";
			// This is an EventRef entry, not a String, although the property stores a string.
			metadata["PopupOpeningRef"] = "EventRef::popupOpening";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionIconButton", () => new ToolActionIconButtonDescription());
			context.Register("ToolActionIconButton", _metadata);
		}

	}

    [DontObfuscate]
	public class ToolActionIconButtonDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ToolActionIconButtonDescriptionMetadata.Register(context);
		}
	}
}
