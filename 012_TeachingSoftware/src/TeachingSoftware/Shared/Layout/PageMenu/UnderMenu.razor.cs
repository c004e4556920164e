using Microsoft.AspNetCore.Components;
using TeachingSoftware.Data._42_FunctionPositionData.TypeCon;
using TeachingSoftware.Services._41_FunctionParameter.TypeCon;
using TeachingSoftware.Services._42_FunctionPositionData;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using TeachingSoftware.Services._82_FunctionModeAction;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Services._41_FunctionParameter;
using TeachingSoftware.Properties;
using TeachingSoftware.Shared.Popup;
using ResourceJapanese = TeachingSoftware.Properties.ResourceJapanese;

namespace TeachingSoftware.Shared.Layout.PageMenu
{
	public partial class UnderMenu : RenderControlComponentBase
	{
		/// <summary>
		/// Raised by the parent; the shown markup never invokes it, so only callers that read it
		/// directly see it.
		/// </summary>
		[Parameter]
		public Action? OnButtonClicked { get; set; }

		/// <summary>
		/// Invoked when the dimmed area outside the menu is clicked; clicks inside the menu body
		/// stop propagation and never reach it.
		/// </summary>
		[Parameter]
		public Action? OnOverlayClicked { get; set; }

		/// <summary>
		/// Stays false unless set elsewhere in the class.
		/// </summary>
		private bool _isConnectController = false;

		/// <summary>
		/// Controls whether the transfer-target popup is shown; it starts hidden.
		/// </summary>
		bool _isVisibleTransferTargetPopup = false;
		TeachingSoftware.Data._76_FunctionCommon.TypeMessageCompletedAsyncProcess _typeMessageCompletedAsyncProcess;

		/// <summary>
		/// True only on the select-display-data page, compared against the page id held by the
		/// injected page service.
		/// </summary>
		public bool IsSelectDisplayData => InfoPage.PageId == TeachingSoftware.Shared.Routing.Enumeration.PageId.SELECT_DISPLAY_DATA;

		/// <summary>
		/// True on any of the three user parameter pages: list, mobile edit and simple setting.
		/// </summary>
		public bool IsEditUserParameter => InfoPage.PageId == TeachingSoftware.Shared.Routing.Enumeration.PageId.USER_PARA_LIST
														|| InfoPage.PageId == TeachingSoftware.Shared.Routing.Enumeration.PageId.USER_PARA_EDIT_MOBILE
														|| InfoPage.PageId == TeachingSoftware.Shared.Routing.Enumeration.PageId.USER_PAEA_SIMPLE_SETTING;

		/// <summary>
		/// Supplied by dependency injection, so it is null until the component is initialised and
		/// must not be read from field initialisers.
		/// </summary>
		[Inject]
		UserParameterDataStore UserParameterDataStore { get; set; }

		[Inject]
		InfoModeActionService InfoModeAction {get;set;}

		[Inject]
		InfoPageService InfoPage{get;set;}

		[Inject]
		InfoUserParameterService UserParameterService { get; set; }
		/// <summary>
		/// Captured through a component reference, so it stays null until the first render has
		/// completed.
		/// </summary>
		WorkingPopup _workingPopup;
		/// <summary>
		/// Empty means no answer has been recorded yet.
		/// </summary>
		private string _answerQuestionTransfer = string.Empty;
		/// <summary>
		/// Keyed by target number; the tuple holds a selection flag, a second number and a label.
		/// </summary>
		private Dictionary<ushort, (bool, ushort, string)> _selectTargetList = new();
		/// <summary>
		/// Shared process-wide singleton rather than an injected per-circuit service, so its state
		/// is seen by every connected session.
		/// </summary>
		ConnectionManager _connectionManager = ConnectionManager.Instance;

		/// <summary>
		/// Messages for the parameter save flow, in order: in progress, confirmation, success and
		/// failure. The confirmation text contains an HTML line break, so it must be rendered as
		/// markup.
		/// </summary>
		string MSG_PARAMETER_SAVING = "パラメーターを保存中です。";
		string MSG_PARAMETER_CHECK_SAVE = "パラメーターを保存します。<br>よろしいですか？";
		string MSG_PARAMETER_SAVE_SUCCESSFUL = "パラメーターを保存しました。";
		string MSG_PARAMETER_SAVE_FAILURE = "パラメーターの保存に失敗しました。";

		/// <summary>
		/// Filled by a component reference after render; null before that.
		/// </summary>
		private SoftwareResetComponent _softwareReset;
	}
}
