using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Shared.UserActivity;
using FenvaVan.Blazor.Controls;
using SelControllerLibrary.Enum;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataEdit
{
	/// <summary>
	/// ポジションデータ編集
	/// </summary>
    public partial class PositionDataEdit : ComponentBase, IDisposable
    {

    }
}
