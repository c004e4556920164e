using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataEdit
{
	public partial class DialogSaveTargetSelectData
	{
		private bool _isVisible = false;
		private bool _isAll = true;

		public Func<bool, Task>? OnOk { get; set; }
		public Action? OnCancel { get; set; }

		internal void ShowAsync()
		{
			_isVisible = true;
			StateHasChanged();
		}

		private void OnClickAll(MouseEventArgs e)
		{
			_isAll = true;
		}

		private void OnClickLoaded(MouseEventArgs e)
		{
			_isAll = false;
		}

		private void OnDialogOk(MouseEventArgs e)
		{
			_isVisible = false;
			StateHasChanged();
			// The caller's task is not awaited, so the dialog is already hidden before it runs;
			// true means save all position data, false only the loaded data.
			OnOk?.Invoke(_isAll);
		}

		private void OnDialogCancel(MouseEventArgs e)
		{
			// OnCancel is never invoked here; cancelling only hides the dialog.
			_isVisible = false;
			StateHasChanged();
		}
	}
}
