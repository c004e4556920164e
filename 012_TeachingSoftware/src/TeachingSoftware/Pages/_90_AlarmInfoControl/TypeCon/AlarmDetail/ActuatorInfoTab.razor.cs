using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Pages._90_AlarmInfoControl.TypeCon.AlarmDetail
{
	/// <summary>
	/// Window containing the Actuator info tab window
	/// </summary>
	public class ActuatorInfoTab : ComponentBase
	{
		private const string Styles = @"<style>
	.almdtl-actinfo-grid-header{
	text-align: center;
	}

	.almdtl-actinfo-table{
	border-collapse: collapse;
	}

	.almdtl-actinfo-table th,
	.almdtl-actinfo-table td{
	border: 1px solid #ccc;
	padding: 8px;
	}

	.almdtl-actinfo-table th{
	background-color: #f5f5f5;
	text-align: center;
	}

	.almdtl-actinfo-table td{
	text-align: left;
	min-width: 10ch;
	}
</style>";

		[Parameter]
		public Dictionary<string, string> AlarmOccurredInformation { get; set; } = new Dictionary<string, string>();

		/// <summary>
		/// Rows follow the dictionary's enumeration order. An empty dictionary renders only the
		/// header row. The loop reuses sequence numbers 11 to 16 for every row, which Blazor allows
		/// because they stay at fixed positions in the code.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "almdtl-actinfo-main-container");
			builder.OpenElement(2, "table");
			builder.AddAttribute(3, "class", "almdtl-actinfo-table");

			builder.OpenElement(4, "thead");
			builder.OpenElement(5, "tr");
			builder.OpenElement(6, "th");
			builder.AddContent(7, ResourceJapanese.DataName);
			builder.CloseElement();
			builder.OpenElement(8, "th");
			builder.AddContent(9, ResourceJapanese.PresentValue);
			builder.CloseElement();
			builder.CloseElement();
			builder.CloseElement();

			builder.OpenElement(10, "tbody");
			foreach (var (name, value) in AlarmOccurredInformation)
			{
				builder.OpenElement(11, "tr");
				builder.OpenElement(12, "td");
				builder.AddContent(13, name);
				builder.CloseElement();
				builder.OpenElement(14, "td");
				// This inline style right-aligns values and overrides the left alignment the
				// stylesheet sets for td cells.
				builder.AddAttribute(15, "style", "text-align: right;");
				builder.AddContent(16, value);
				builder.CloseElement();
				builder.CloseElement();
			}
			builder.CloseElement();

			builder.CloseElement();
			builder.CloseElement();

			// The stylesheet is emitted together with the component markup, so the table needs no
			// separate CSS file.
			builder.AddMarkupContent(17, Styles);
		}
	}
}
