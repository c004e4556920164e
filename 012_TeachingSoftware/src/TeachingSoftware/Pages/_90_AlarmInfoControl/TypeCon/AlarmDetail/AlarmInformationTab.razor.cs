using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using TeachingSoftware.Properties;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._90_AlarmInfoControl.TypeCon.AlarmDetail
{
	/// <summary>
	/// View class of AlarmInformation tab window
	/// </summary>
	[Route("/AlarmInformationTab")]
	public class AlarmInformationTab : RenderControlComponentBase
	{
		private const string HiddenStyle = "display: none;";
		private const string ImageFolder = "images/Resources_J/";
		private const string ItemClass = "almdtl-info-item";
		private const string ValueClass = "almdtl-info-value";
		private const string RowClass = "almdtl-info-row";

		private const string Styles = @"<style>
	/* ########## 表に関するスタイル ########## */
	.almdtl-info-main-container {
	background: white;
	display: flex;
	flex-direction: column;
	border: 2px solid #D73300;
	}

	.almdtl-info-main-container.mobile {
	max-height: 70vh;
	overflow-y: scroll;
	font-size: 0.8rem;
	}

	.almdtl-info-row {
	display: flex;
	}

	.almdtl-info-item {
	background: #FCD6B7;
	font-weight: bold;
	padding: 2px;
	border: 1px solid #D73300;
	flex: 0 1;
	text-align: center;
	align-content: center;
	}

	.almdtl-info-item {
	flex: 0 25%;
	}

	.almdtl-info-value {
	background: white;
	padding: 2px 4px;
	border: 1px solid #D73300;
	flex: 1;
	text-align: left;
	}

	.almdtl-info-value.colored {
	background: #FCD6B7;
	font-weight: bold;
	}

	.almdtl-info-image {
	max-width: 100%;
	min-width: 0;
	flex: 0 75%;
	border: 0;
	}
	/* ########## 表に関するスタイル(ここまで) ########## */
</style>";

		/// <summary>
		/// Flag to determine if its within the screen size of mobile
		/// </summary>
		[Parameter]
		public bool IsMobile { get; set; }


		protected override async Task OnAfterRenderAsync(bool firstRender)
		{
			await base.OnAfterRenderAsync(firstRender);

			RequestRender();
		}

		[Parameter]
		public string AlarmCode { get; set; } = string.Empty;

		[Parameter]
		public string AlarmLevel { get; set; } = string.Empty;

		[Parameter]
		public string DetailCode { get; set; } = string.Empty;

		[Parameter]
		public string Address { get; set; } = string.Empty;

		[Parameter]
		public string AlarmedAt { get; set; } = string.Empty;

		[Parameter]
		public string AlarmName { get; set; } = string.Empty;

		[Parameter]
		public string ImagePath { get; set; } = string.Empty;	//画像ファイルの相対パス

		[Parameter]
		public string AdditionalDetails { get; set; } = string.Empty;

		/// <summary>
		/// All three containers are always rendered. IsMobile only switches their display style, so
		/// the layout can change without rebuilding the tree. The mobile containers place the
		/// detail code, address and time in a different order from the desktop one.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<TeachingSoftwarePageTitle>(0);
			builder.AddComponentParameter(1, "Title", PageRouteProvider.GetPageName(PageId.CON_ALARM_INFO));
			builder.CloseComponent();

			builder.OpenElement(2, "div");
			builder.AddAttribute(3, "hidden");
			builder.AddAttribute(4, "class", "almdtl-info-main-container mobile");
			builder.AddAttribute(5, "style", !IsMobile ? HiddenStyle : "");
			AddSpan(builder, 6, ItemClass, ResourceJapanese.AlarmCode);
			AddSpan(builder, 7, ValueClass, AlarmCode);
			AddSpan(builder, 8, ItemClass, ResourceJapanese.AlarmLevel);
			AddSpan(builder, 9, ValueClass, AlarmLevel);
			AddSpan(builder, 10, ItemClass, ResourceJapanese.DetailedCode);
			AddSpan(builder, 11, ValueClass, DetailCode);
			AddSpan(builder, 12, ItemClass, ResourceJapanese.Address);
			AddSpan(builder, 13, ValueClass, Address);
			AddSpan(builder, 14, ItemClass, ResourceJapanese.OccurredTime);
			AddSpan(builder, 15, ValueClass, AlarmedAt);
			AddSpan(builder, 16, ItemClass, ResourceJapanese.AlarmName);
			AddSpan(builder, 17, ValueClass, AlarmName);
			AddSpan(builder, 18, ItemClass, ResourceJapanese.Contents);
			AddImage(builder, 19, ImagePath, null);
			AddSpan(builder, 20, ItemClass, ResourceJapanese.SupplementaryInformation);
			AddSpan(builder, 21, ValueClass, AdditionalDetails);
			builder.CloseElement();

			builder.OpenElement(22, "div");
			builder.AddAttribute(23, "class", "almdtl-info-main-container mobile");
			builder.AddAttribute(24, "style", !IsMobile ? HiddenStyle : "");
			AddMobileRow(builder, 25, ResourceJapanese.AlarmCode, AlarmCode);
			AddMobileRow(builder, 26, ResourceJapanese.AlarmLevel, AlarmLevel);
			AddMobileRow(builder, 27, ResourceJapanese.AlarmName, AlarmName);
			AddSpan(builder, 28, ItemClass, ResourceJapanese.Contents);
			// The mobile image is hidden when ImagePath is empty. Without this, src would point at
			// the bare folder path.
			AddImage(builder, 29, ImagePath, string.IsNullOrEmpty(ImagePath) ? HiddenStyle : string.Empty);
			AddSpan(builder, 30, ItemClass, ResourceJapanese.SupplementaryInformation);
			AddSpan(builder, 31, ValueClass, AdditionalDetails);
			AddMobileRow(builder, 32, ResourceJapanese.DetailedCode, DetailCode);
			AddMobileRow(builder, 33, ResourceJapanese.Address, Address);
			AddMobileRow(builder, 34, ResourceJapanese.OccurredTime, AlarmedAt);
			builder.CloseElement();

			// The desktop layout stays visible only when IsMobile is false.
			builder.OpenElement(35, "div");
			builder.AddAttribute(36, "class", "almdtl-info-main-container");
			builder.AddAttribute(37, "style", IsMobile ? HiddenStyle : string.Empty);
			// One or two label/value pairs share a desktop row, e.g. code and level side by side.
			AddDesktopRow(builder, 38, (ResourceJapanese.AlarmCode, AlarmCode), (ResourceJapanese.AlarmLevel, AlarmLevel));
			AddDesktopRow(builder, 39, (ResourceJapanese.DetailedCode, DetailCode), (ResourceJapanese.Address, Address));
			AddDesktopRow(builder, 40, (ResourceJapanese.OccurredTime, AlarmedAt));
			AddDesktopRow(builder, 41, (ResourceJapanese.AlarmName, AlarmName));
			builder.OpenElement(42, "div");
			builder.AddAttribute(43, "class", RowClass);
			AddSpan(builder, 44, ItemClass, ResourceJapanese.Contents);
			// With an empty path the desktop row shows only the label, and no img element is
			// emitted.
			if (ImagePath != "")
			{
				AddImage(builder, 45, ImagePath, null);
			}
			builder.CloseElement();
			AddDesktopRow(builder, 46, (ResourceJapanese.SupplementaryInformation, AdditionalDetails));
			builder.CloseElement();

			builder.AddMarkupContent(47, Styles);
		}

		/// <summary>
		/// Each helper wraps its output in a region. Sequence numbers inside a region restart at 0,
		/// so only the outer sequence has to be unique in BuildRenderTree.
		/// </summary>
		private static void AddSpan(RenderTreeBuilder builder, int sequence, string cssClass, string text)
		{
			builder.OpenRegion(sequence);
			builder.OpenElement(0, "span");
			builder.AddAttribute(1, "class", cssClass);
			builder.AddContent(2, text);
			builder.CloseElement();
			builder.CloseRegion();
		}

		/// <summary>
		/// The path is relative to ImageFolder, e.g. "a.png" gives "images/Resources_J/a.png". A
		/// null style makes Blazor omit the style attribute.
		/// </summary>
		private static void AddImage(RenderTreeBuilder builder, int sequence, string path, string style)
		{
			builder.OpenRegion(sequence);
			builder.OpenElement(0, "img");
			builder.AddAttribute(1, "class", "almdtl-info-image");
			builder.AddAttribute(2, "src", ImageFolder + path);
			builder.AddAttribute(3, "style", style);
			builder.CloseElement();
			builder.CloseRegion();
		}

		/// <summary>
		/// The label uses the colored value class instead of ItemClass, so on mobile the label and
		/// value share the value cell's sizing within the row.
		/// </summary>
		private static void AddMobileRow(RenderTreeBuilder builder, int sequence, string label, string value)
		{
			builder.OpenRegion(sequence);
			builder.OpenElement(0, "span");
			builder.AddAttribute(1, "class", RowClass);
			AddSpan(builder, 2, "almdtl-info-value colored", label);
			AddSpan(builder, 3, ValueClass, value);
			builder.CloseElement();
			builder.CloseRegion();
		}

		/// <summary>
		/// The pairs reuse inner sequences 2 and 3 on every iteration, which is acceptable because
		/// they come from the same code positions.
		/// </summary>
		private static void AddDesktopRow(RenderTreeBuilder builder, int sequence, params (string Label, string Value)[] items)
		{
			builder.OpenRegion(sequence);
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", RowClass);
			foreach (var (label, value) in items)
			{
				AddSpan(builder, 2, ItemClass, label);
				AddSpan(builder, 3, ValueClass, value);
			}
			builder.CloseElement();
			builder.CloseRegion();
		}
	}
}
