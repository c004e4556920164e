using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Pages._90_AlarmInfoControl.TypeCon.AlarmDetail
{
	/// <summary>
	/// View class of GroupInfo tab window
	/// </summary>
	public class GroupInfoTab : ComponentBase
	{
		private const string HiddenStyle = "display: none;";
		private const string ImageFolder = "images/Resources_J/";
		private const string ItemClass = "almdtl-group-info-item";
		private const string ValueClass = "almdtl-group-info-value";
		private const string RowClass = "almdtl-group-info-row";

		private const string Styles = @"<style>
	/* ########## 表に関するスタイル ########## */
	.almdtl-group-info-main-container {
	background: white;
	display: flex;
	flex-direction: column;
	border: 2px solid #D73300;
	}

	.almdtl-group-info-main-container.mobile {
	max-height: 70vh;
	overflow-y: scroll;
	font-size: 0.8rem;
	}

	.almdtl-group-info-row {
	display: flex;
	}

	.almdtl-group-info-item {
	background: #FCD6B7;
	font-weight: bold;
	padding: 2px;
	border: 1px solid #D73300;
	flex: 0 30%;
	text-align: center;
	align-content: center;
	}

	.almdtl-group-info-value {
	background: white;
	padding: 10px;
	border: 1px solid #D73300;
	flex: 1;
	text-align: left;
	}

	.almdtl-group-info-image {
	max-width: 100%;
	border: 0;
	}
	/* ########## 表に関するスタイル(ここまで) ########## */
</style>";

		/// <summary>
		/// Flag to determine if its within the screen size of mobile
		/// </summary>
		[Parameter]
		public bool IsMobile { get; set; }

		/// <summary>
		/// 	Code of the alarm group.
		/// </summary>
		[Parameter]
		public string GroupCode { get; set; } = string.Empty;

		/// <summary>
		/// Name of the alarm group
		/// </summary>
		[Parameter]
		public string GroupName { get; set; } = string.Empty;

		/// <summary>
		/// 	Name of the alarm group resource diagram (.png)
		/// </summary>
		[Parameter]
		public string ImageName { get; set; } = string.Empty;

		/// <summary>
		/// Both containers are always rendered, and IsMobile decides which one is hidden by style.
		/// The desktop one is visible only when IsMobile is false.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "almdtl-group-info-main-container");
			builder.AddAttribute(2, "style", IsMobile ? HiddenStyle : "");
			AddRow(builder, 3, ResourceJapanese.GroupCode, GroupCode);
			AddRow(builder, 4, ResourceJapanese.GroupName, GroupName);
			// On desktop the diagram sits inside a value span on the same row as its label. The
			// mobile container places the label and the image directly in the column instead.
			builder.OpenElement(5, "div");
			builder.AddAttribute(6, "class", RowClass);
			AddItem(builder, 7, ResourceJapanese.Contents);
			builder.OpenElement(8, "span");
			builder.AddAttribute(9, "class", ValueClass);
			AddImage(builder, 10);
			builder.CloseElement();
			builder.CloseElement();
			builder.CloseElement();

			builder.OpenElement(11, "div");
			builder.AddAttribute(12, "class", "almdtl-group-info-main-container");
			builder.AddAttribute(13, "style", !IsMobile ? HiddenStyle : "");
			AddRow(builder, 14, ResourceJapanese.GroupCode, GroupCode);
			AddRow(builder, 15, ResourceJapanese.GroupName, GroupName);
			AddItem(builder, 16, ResourceJapanese.Contents);
			AddImage(builder, 17);
			builder.CloseElement();

			builder.AddMarkupContent(18, Styles);
		}

		private static void AddItem(RenderTreeBuilder builder, int sequence, string label)
		{
			builder.OpenRegion(sequence);
			builder.OpenElement(0, "span");
			builder.AddAttribute(1, "class", ItemClass);
			builder.AddContent(2, label);
			builder.CloseElement();
			builder.CloseRegion();
		}

		private static void AddRow(RenderTreeBuilder builder, int sequence, string label, string value)
		{
			builder.OpenRegion(sequence);
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", RowClass);
			AddItem(builder, 2, label);
			builder.OpenElement(3, "span");
			builder.AddAttribute(4, "class", ValueClass);
			builder.AddContent(5, value);
			builder.CloseElement();
			builder.CloseElement();
			builder.CloseRegion();
		}

		/// <summary>
		/// The region is opened even when there is no image, so the surrounding sequence numbering
		/// does not depend on ImageName. ImageName is given without an extension, and ".png" is
		/// appended, e.g. "G1" gives "images/Resources_J/G1.png".
		/// </summary>
		private void AddImage(RenderTreeBuilder builder, int sequence)
		{
			builder.OpenRegion(sequence);
			if (ImageName != string.Empty)
			{
				builder.OpenElement(0, "img");
				builder.AddAttribute(1, "class", "almdtl-group-info-image");
				builder.AddAttribute(2, "src", ImageFolder + ImageName + ".png");
				builder.CloseElement();
			}
			builder.CloseRegion();
		}
	}
}
