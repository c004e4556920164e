using BranoFen.Windows.ElephantGui;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Options;
using Microsoft.AspNetCore.Components.Server.ProtectedBrowserStorage;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.JSInterop;
using TeachingSoftware.Controlling._91_ParameterManagement.TypeCon.UserParameter;
using TeachingSoftware.Data._41_FunctionParameter.TypeCon;
using TeachingSoftware.Pages._41_FunctionParameter.TypeCon.ParameterEdit;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._41_FunctionParameter.TypeCon;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Layout.PageMenu;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;
using TeachingSoftware.Shared.UserActivity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace TeachingSoftware.Pages._41_FunctionParameter.TypeCon.ParameterList
{
	/// <summary>
	/// User parameter list screen.
	/// </summary>

    [Route("/userparameter/list")]
	public class UserParameterList : CommonPageComponentBase
	{
        #region	Declare variable
        /// <summary>
        /// Current parameter No.
        /// </summary>
        private int _currentParameterNo					= 0;

        /// <summary>
        /// Target device function ID.
        /// </summary>
        private ushort _idTargetFunc					= 0;

        /// <summary>
        /// Slave address.(Controller No + 1)
        /// </summary>
        private byte _addressSlave						= 0;

        /// <summary>
        /// Category selection component.
        /// </summary>
        private CategorySelectComponent _categorySelectComponent;

        /// <summary>
        /// User parameter page controller.
        /// </summary>
        private UserParameterPageController _pageController;

        /// <summary>
        /// Page transition lock component.
        /// </summary>
        private PageTransitionLock _pageTransitionLock;

        /// <summary>
        /// Number of parameter information displayed on one screen.
        /// </summary>
		public const int COUNT_PARA_DATA_ONE_PAGE		= 30;

        /// <summary>
        /// Page index component.
        /// </summary>
        private PageIndex _pageIndexComponent;

		/// <summary>
		/// Connection state.
		/// </summary>
		private bool _isOffline							= false;
		/// <summary>
		/// Popup visibility.
		/// </summary>
		private bool _popupVisible = false;
		/// <summary>
		/// Popup button click process.
		/// </summary>

		private Func<Button, Task>	_onPopupButtonClicked;
		/// <summary>
		/// Work popup.
		/// </summary>
		private WorkingPopup _workingPopup					= null;
		/// <summary>
		/// Software reset component.
		/// </summary>
		private SoftwareResetComponent					_softwareReset;
        /// <summary>
        /// Whether cancel/exit is requested.
        /// </summary>
        private bool									_isExitParameter = false;
        /// <summary>
        /// Confirm save when leaving user parameters <br>Message indicating that parameters have been changed<br>Notify users<br>Confirm save?
        /// </summary>
        private const string							MSG_FINISH_USERPARA_SAVE_CHECK		= "パラメーターが変更されています。<br>ファイルに保存しますか？";
        /// <summary>
        /// Check transfer when leaving user parameters<br> Message indicating that parameters have been changed<br> Dev ID < device name > < user name ><br> Please check whether to transfer to the target controller.
        /// </summary>
        private const string							MSG_FINISH_USERPARA_TRANSFER_CHECK	= "パラメーターが変更されています。[軸 No.{0} {1}]<\"{2}\">({3})<br>対象のコントローラーへ転送しますか？";
		/// <summary>
		/// While performing software reset
		/// </summary>
		private const string							MSG_SOFTWARERESETTING				= "ソフトウェアリセットを実行中です。";

		/// <summary>
		/// While saving parameters.
		/// </summary>
		private string									MSG_PARAMETER_SAVING				= "パラメーターを保存中です。";
		/// <summary>
		/// Parameters saved.
		/// </summary>
		private string									MSG_PARAMETER_SAVE_SUCCESSFUL		= "パラメーターを保存しました。";
		/// <summary>
		/// Parameter save failed.
		/// </summary>
		private string									MSG_PARAMETER_SAVE_FAILURE			= "パラメーターの保存に失敗しました。";
		/// <summary>
		/// While transferring parameters.
		/// </summary>
		private string									MSG_PARAMETER_TRANSRATING			= "パラメーターを転送中です。";
		/// <summary>
		/// Parameters transferred.
		/// </summary>
		private string									MSG_PARAMETER_TRANSRATE_SUCCESSFUL	= "パラメーターを転送しました。";
		/// <summary>
		/// Parameter transfer failed.
		/// </summary>
		private string									MSG_PARAMETER_TRANSRATE_FAILURE_CONNECT	= "パラメーター転送に失敗しました。<br>コントローラとの接続をご確認ください。";

		/// <summary>
		/// Page route.
		/// </summary>
		private readonly PageRoute _pageRoute = PageRouteProvider.GetPageRoute(PageId.USER_PARA_LIST);

		#endregion
		#region private property
		/// <summary>
		/// Page title.
		/// </summary>
		private string PageTitle
        {
            get { return _pageRoute.Name; }
        }
        /// <summary>
        /// Page ID.
        /// </summary>
        protected override PageId PageId							=> PageId.USER_PARA_LIST;

		/// <summary>
		/// Menu visibility.
		/// </summary>
		private bool IsVisibleMenu { get; set; }
		#endregion

		#region Override method
		protected override void OnInitialized()
		{
			base.OnInitialized();

			InfoPage.PageId = PageId.USER_PARA_LIST;
			InfoPage.Name = PageRouteProvider.GetPageName(PageId.USER_PARA_LIST);
			
			// AddressSlave is the controller number plus one. Because the subtraction is done as
			// an int, an AddressSlave of 0 gives -1 and no axis suffix is added.
			if(InfoPage.AddressSlave - 1 >= 0)
			{
				InfoPage.Name += $" [軸 No.{InfoPage.AddressSlave - 1}]";
			}
			_addressSlave = InfoPage.AddressSlave;
			_ipAddressController = InfoPage.IpAddressController;


		}

		/// <summary>
		/// User parameter display data.
		/// </summary>
		public class UserParameter
        {
            public int Number { get; set; }
            public string[] Content { get; set; } = new string[3];
        }

        /// <summary>
        /// Alarm information data store.
        /// </summary>
        [Inject]
		private TeachingSoftware.Services._90_AlarmInfoControl.TypeCon.AlarmInfoDataStore AlarmInfoDataStore { get; set; } = null;
		/// <summary>
		/// User parameter menu controller.
		/// </summary>
		[Inject]
		private UserParameterMenuController						UserParameterMenuController { get; set; }

		/// <summary>
		///  Common data operation of ListItems and DisplayItems storing user parameter information.
		/// </summary>
		[Inject]
		private UserParameterDataStore UserParameterDataStore { get; set; }

		/// <summary>
		/// User parameter information service.
		/// </summary>
		[Inject]
		private InfoUserParameterService InfoUserParameter { get; set; }

		/// <summary>
		/// Offline Application Management Service.
		/// </summary>
		[Inject]
		private ApplicationControlOfflineService ApplicationControlOffline { get; set; }

		
		/// <summary>
		/// Protected browser storage session.
		/// </summary>
		[Inject]
		private ProtectedSessionStorage ProtectedSessionStore { get; set; }

		/// <summary>
		/// User parameter information list.
		/// </summary>
		private readonly List<UserParameter> _listDispData = new List<UserParameter>();

		/// <summary>
		/// User parameter information page.
		/// </summary>
		private int CurrentPage {get;set;} = 1;

		private string _ipAddressController = string.Empty;

		/// <summary>
		/// Connection manager.
		/// </summary>
		private ConnectionManager _connectionManager = ConnectionManager.Instance;


		/// <summary>
		/// User parameter information list.
		/// </summary>
		private List<DisplayItem> _listData = new List<DisplayItem>();


        /// <summary>
        /// Render after component initialization.
        /// </summary>
        /// <param name="firstRender"></param>
        /// <returns></returns>
        protected override async Task OnAfterRenderAsync(bool firstRender)
		{
			if (firstRender)
			{
				// Apply menu: after the first render, since the page left clears the layout's page menu when the address changes.
				LayoutService.PageMenuController = UserParameterMenuController;

                // The flag is set only once for the lifetime of the data store.
                if (!UserParameterDataStore.IsRegisteredLocationChanged)
				{
					UserParameterDataStore.IsRegisteredLocationChanged = true;

                    var js = JS;
                    // Each navigation resets the JS swipe detection.
                    Navigation.LocationChanged += async (sender, e) => 
                    {
                        await js.InvokeVoidAsync("resetSwipeDetection");
                    };
                }

                await JS.InvokeVoidAsync("initializeSwipeDetection", "swipeArea", "OnSwipeDetected", DotNetObjectReference.Create(this));

				// If this session uses the controller, the page is online. Otherwise the offline
				// target is used. If neither applies, _idTargetFunc stays 0 and _isOffline stays
				// false.
				if (_connectionManager.CheckIsUsedControllerByMyself(_ipAddressController, _addressSlave))
				{
					_idTargetFunc = _connectionManager.GetIdTargetFunc(_ipAddressController, _addressSlave);
					_isOffline = false;
				}
				else if (ApplicationControlOffline.IdTargetOffline.HasValue)
				{
					_idTargetFunc = ApplicationControlOffline.IdTargetOffline.Value;
					_isOffline = true;
				}

                _categorySelectComponent.OnCategorySelectionChanged += OnCategorySelectionChanged;
                _categorySelectComponent.OnEasySettingButtonClicked += OnEasySettingButtonClicked;

                // Create UserParameterPageController.
                _pageController = new UserParameterPageController(_categorySelectComponent, _softwareReset, InfoUserParameter, UserParameterDataStore
                    , _idTargetFunc, _isOffline, OnDisplayItemUpdated);
				// Continue asynchronous process registration.
				_pageController.ReceivedResultAsyncProcess += ReceivedResultAsyncProcess;
				_pageController.ReceivedResultCompleteSoftwareReset += CompleteSoftwareReset;

				if (_workingPopup is not null)
				{
					// Register event handler.
					_workingPopup.OnOkButtonPushed += OnWorkingPopupOkButtonClicked;
				}
				// Set user parameter information list.
				_listData.Clear();
				// _listData follows the key order of DisplayItems.
				foreach (var number in _pageController.DisplayItems.Keys)
				{
					_listData.Add(_pageController.DisplayItems[number]);
				}

                SetDisplayData();
                _categorySelectComponent.UpdateComponent();
				RequestRender();
			}
		}

		/// <summary>
		/// User parameter display update.
		/// </summary>
		/// <param name="displayItems"></param>
		private void OnDisplayItemUpdated(List<DisplayItem> displayItems)
		{
			_listData.Clear();
			_listData.AddRange(displayItems);

			SetDisplayData();

            var changedItems = _pageController.GetChangedParameters();
            bool isChanged = changedItems.Length > 0;

            bool isAllowedLeave = !isChanged;

			// The call is fire-and-forget. Leaving the page is allowed only when no parameter
			// differs from its value before editing.
			Task.Run(async () =>
			{
				await _pageTransitionLock.SetIsNavigationAllowed(isAllowedLeave);
            });

			RequestRender();
		}

        #endregion



        #region Method related to operation

        /// <summary>
        /// Control selection component selection change process.
        /// </summary>
        /// <param name="codeCategory">Category code.</param>
        private void OnCategorySelectionChanged(int codeCategory)
		{
			// Restart from the first page.
			CurrentPage = 1;

			// Set user parameter information list.
			_listData.Clear();
			foreach (var number in _pageController.DisplayItems.Keys)
			{
				_listData.Add(_pageController.DisplayItems[number]);
			}

            // The category code arrives as an int and is cast to CodeCategoryUserParameter to
            // check whether easy setting applies.
            _categorySelectComponent.IsEnableEasySettingButton = _pageController.CheckEnableEasySetting((CodeCategoryUserParameter)codeCategory);

            _categorySelectComponent.UpdateComponent();
		}

        /// <summary>
        /// Easy settings button click process.
        /// </summary>
        private void OnEasySettingButtonClicked()
        {
            // Move to user parameter easy setting screen.
            Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(PageId.USER_PAEA_SIMPLE_SETTING).Route, false, false);
        }

        /// <summary>
        /// Leave page process.
        /// </summary>
        /// <param name="canNavigate"></param>
        /// <returns>true : Move pages, false : Cancel move pages.</returns>
        private async ValueTask<bool> OnPageNavigatePrevented(bool canNavigate)
		{
			var userSelecting = new TaskCompletionSource<Button>();
			var message = string.Empty;

			// Display message box.
			if(!_isOffline)
			{
				string nameDevice = "未設定";
				if(!string.IsNullOrEmpty(_connectionManager.GetInfoController(_ipAddressController, _addressSlave)?.NameDeviceUser))
				{
					nameDevice = _connectionManager.GetInfoController(_ipAddressController, _addressSlave)?.NameDeviceUser!;
				}
				// The axis shown is _addressSlave - 1, the same numbering used in the page title.
				message = string.Format(MSG_FINISH_USERPARA_TRANSFER_CHECK, _addressSlave - 1
					, _connectionManager.GetInfoController(_ipAddressController, _addressSlave)?.NameDevice, nameDevice, _ipAddressController);
			}
			else
			{
				message = string.Format(MSG_FINISH_USERPARA_SAVE_CHECK);
			}

			ShowPopupMenu("確認", message, async (button) =>
			{
				userSelecting.SetResult(button);
				await Task.CompletedTask;
			}, Button.Cancel, Button.No, Button.Yes);

			// This waits until the popup callback sets the result. The method only continues after
			// a button is clicked, so every button passed to ShowPopupMenu must complete
			// userSelecting.
			var userChoice = await userSelecting.Task;

		 	// Click the button.
			switch (userChoice)
			{
				case Button.Cancel:
					return false; // Cancel page navigation.

				case Button.No:
					return true; // Allow page navigation.

				case Button.Yes:
					_isExitParameter = true;

					if(!_isOffline)
					{
						// Transfer.
						_workingPopup.ShowPopup(MSG_PARAMETER_TRANSRATING);

						bool isSend = _pageController.Transfer(_connectionManager.GetIdTargetFunc(_ipAddressController, _addressSlave), true, out var transferMessage);
						if(!isSend)
						{
							_workingPopup.SetStatus(false, false, MSG_PARAMETER_TRANSRATE_FAILURE_CONNECT);
						}
					}
					else
					{
						// Save.
						_workingPopup.ShowPopup(MSG_PARAMETER_SAVING);

						var saveMessage = string.Empty;
						string filePath = _pageController.Save(_addressSlave, out saveMessage);
						if (!string.IsNullOrEmpty(saveMessage))
						{
							_workingPopup.SetStatus(false, false, saveMessage);
							// If saving fails, the user stays on the page and the working popup
							// shows the save message.
							return false;
						}

						try
						{
							// The saved file is read back whole and rewritten in Shift-JIS before
							// it is sent to the browser.
							var sr = new StreamReader(filePath);
							string text = await sr.ReadToEndAsync();
							sr.Close();
							//Shift-JIS cording is utilized when writing to file.
							var utf8WithBomEncoding = System.Text.Encoding.GetEncoding("shift_jis");
							var sw = new StreamWriter(filePath, false, utf8WithBomEncoding);
							await sw.WriteAsync(text);
							sw.Close();

							//download in client side
							var fileStream = System.IO.File.OpenRead(filePath);
							// The stream reference is disposed when this scope ends, after the JS
							// download call has finished.
							using var streamRef = new DotNetStreamReference(stream: fileStream);
							// The file name uses _addressSlave as it is, without the -1 used in
							// the title and the message.
							var downloadFileName = "軸 No." + _addressSlave.ToString() + Path.GetExtension(filePath);
							await JS.InvokeVoidAsync("downloadFileFromStream", downloadFileName, streamRef);

							// The temporary file has already been streamed at this point, so a
							// failed delete is ignored and does not change the result.
							try
							{
								//Delete.
								System.IO.File.Delete(filePath);
							}
							catch
							{
								//For all catch when failed to delete, do nothing
							}

							_workingPopup.SetStatus(false, true, MSG_PARAMETER_SAVE_SUCCESSFUL);

							// The display is only refreshed after a successful download.
							_pageController.UpdateDisplay();
						}
						catch
						{
							_workingPopup.SetStatus(false, false, MSG_PARAMETER_SAVE_FAILURE);
						}
					}

					// Yes always keeps the user on the page here. Leaving happens later, after
					// _isExitParameter is set: OnWorkingPopupOkButtonClicked,
					// CompleteSoftwareReset or the reset info popup navigates home.
					return false;
			}

			return false;

		}
        private void CompleteSoftwareReset(object sender, TeachingSoftware.Data._76_FunctionCommon.EventArgs.ReceivedResultAsyncProcessEventArgs e)
        {
            // The reset-complete event can be raised outside the renderer's context, so the UI
            // work is marshalled through InvokeAsync.
            _ = InvokeAsync(() =>
            {
                _workingPopup?.HidePopup();
                //Go to home page.
                Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(PageId.HOME).Route, false, false);
            });
        }
        /// <summary>
        /// Asynchronous event handler for when user parameter transfer is completed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ReceivedResultAsyncProcess(object sender, TeachingSoftware.Data._76_FunctionCommon.EventArgs.ReceivedResultAsyncProcessEventArgs e)
		{
            await CallanoAsyncProcess(sender, e);
        }

        /// <summary>
        /// Software reset.
        /// </summary>
        private async Task<bool> SoftwareReset(UInt16 idTarget)
        {
            if (_workingPopup != null)
            {
                // This polls every millisecond until the working popup is hidden, so the reset
                // confirmation does not overlap the status popup.
                while (_workingPopup.IsVisible)
                {
                    await Task.Delay(1);
                }
            }

            // If the reset is confirmed, the controller is prepared and a "resetting" popup is
            // shown. Navigation home then comes from CompleteSoftwareReset.
            bool messageResult = await _pageController.ConfirmSoftwareReset(_ipAddressController, idTarget);

            //Software reset execution check.
            if (messageResult)
            {
                await _pageController.PrepareSoftwareReset(_ipAddressController, idTarget);
                _workingPopup.ShowPopup(MSG_SOFTWARERESETTING);
            }
            else
            {
                var userSelecting = new TaskCompletionSource<bool>();
                // Display message box.
                ShowPopupMenu("情報", ResourceJapanese.SoftwareResetAfterTransferMessage, async (button) =>
                {
                    userSelecting.SetResult(button == Button.Ok);
                    if (_isExitParameter)
                    {
                        // When leaving was requested, the user is taken home even if the reset was
                        // declined.
                        Navigation.NavigateTo(PageRouteProvider.GetPageRoute(PageId.HOME).Route, false, false);
                    }
                    await Task.CompletedTask;
                }, Button.Ok);
            }
            return messageResult;
        }

        /// <summary>
        /// Preprocess before receiving reset.
        /// </summary>
        private void PrepareSoftwareReset(object sender, TeachingSoftware.Data._76_FunctionCommon.EventArgs.ReceivedResultAsyncProcessEventArgs e)
        {
            _softwareReset.ExecuteSoftwareReset();
        }
		private async Task CallanoAsyncProcess(object sender, TeachingSoftware.Data._76_FunctionCommon.EventArgs.ReceivedResultAsyncProcessEventArgs e)
        {
			var result = e.Result;

			if(e.NameProcess == TeachingSoftware.Data._76_FunctionCommon.NameAsyncProcess.TransferUserParameter)
			{
				if (e.Result)
				{
					// After a successful transfer, the current values become the new unchanged
					// baseline and leaving is allowed again.
					_pageController.UpdateBeforeEditList();
					_ = _pageTransitionLock.SetIsNavigationAllowed(true);
				}
			}

			// Hide Standby popup.
            if (_workingPopup.IsVisible)
            {
                await InvokeAsync(async () =>
                {
                    switch (e.NameProcess)
                    {
                        case TeachingSoftware.Data._76_FunctionCommon.NameAsyncProcess.TransferUserParameter:
                            // Hide Standby popup.
                            _workingPopup.HidePopup();
                            await InvokeAsync(StateHasChanged);

                            // Display a transfer completion message and move to another page.
                            var userSelecting = new TaskCompletionSource<bool>();
                            // Display message box.
                            if (result)
                            {
                                string message = MSG_PARAMETER_TRANSRATE_SUCCESSFUL;

                                //Update display.
                                _pageController.UpdateDisplay();

                                ShowPopupMenu("情報", message, async (button) =>
                                {
                                    userSelecting.SetResult(button == Button.Ok);
                                    _popupVisible = false;
                                    await InvokeAsync(StateHasChanged);

                                    // The software reset is offered only after the user
                                    // acknowledges the transfer success.
                                    await SoftwareReset(e.IdTarget);
                                }, Button.Ok);
                            }
                            else
                            {
                                string message = MSG_PARAMETER_TRANSRATE_FAILURE_CONNECT;
                                ShowPopupMenu("情報", message, async (button) =>
                                {
                                    userSelecting.SetResult(button == Button.Ok);
                                    await Task.CompletedTask;
                                }, Button.Ok);
                            }
                            break;
                    }
                });

            }
        }


        #endregion
        #region Method related to popup control

        /// <summary>
        /// Popup title.
        /// </summary>
        private string _popupTitle = string.Empty;

		/// <summary>
		/// Popup message.
		/// </summary>
		private string _popupMessage = string.Empty;

		/// <summary>
		/// Popup button.
		/// </summary>
		private Button[] _popupButtons = new Button[0];

		/// <summary>
		/// Display a popup message.
		/// </summary>
		/// <param name="title"></param>
		/// <param name="message"></param>
		/// <param name="onPopupButtonClicked"></param>
		/// <param name="buttons"></param>
		private void ShowPopupMenu(string title, string message, Func<Button, Task> onPopupButtonClicked, params Button[] buttons)
		{
			// Holding contents.
			_popupTitle = title;
			_popupMessage = message;
			_popupButtons = buttons;


			// Overwrite the invocation.

			// Execute the event registered by the callee.
			_onPopupButtonClicked = onPopupButtonClicked;
			// Reset the invoker.
			_onPopupButtonClicked += async (button) =>
			{
				_onPopupButtonClicked = null;
				// Hide the dialog.
				_popupVisible = false;
				await InvokeAsync(StateHasChanged);
				// Wait!
				await Task.CompletedTask;
			};

			// Display the message.
			_popupVisible = true;
			RequestRender();
			
		}

		/// <summary>
		/// Handle button clicking.
		/// </summary>
		/// <param name="button"></param>
		/// <returns></returns>
		private async Task OnPopupButtonClicked(Button button)
		{
			if (_onPopupButtonClicked is not null)
			{
				await _onPopupButtonClicked(button);
			}
			// The callback is cleared again here in case the invoked handler set it, so a stale
			// callback cannot fire on a later click.
			_onPopupButtonClicked = null;
		}

		/// <summary>
		/// Update operation status.
		/// </summary>
		/// <param name="isSuccessful"></param>
		/// <param name="successfulMessage"></param>
		/// <param name="failureMessage"></param>
		private void UpdateWorkStatus(bool isSuccessful, string successfulMessage, string failureMessage)
		{
			var message = successfulMessage;
			if (!isSuccessful)
			{
				message = failureMessage;
			}

			// The same status call is used for both results, and only the message and the success
			// flag differ.
			_workingPopup?.SetStatus(false, isSuccessful, message);
		}

        /// <summary>
        /// Parameter save when working popup OK button is clicked.
        /// </summary>
        private void OnWorkingPopupOkButtonClicked()
        {
            _workingPopup?.HidePopup();

            // The user is taken home only when the operation succeeded and leaving was requested.
            // On failure, the user stays on the page.
            if ((_workingPopup?.IsSuccessful ?? false) && _isExitParameter)
            {
                //Go to home page.
                Navigation.NavigateTo(PageRouteProvider.GetPageRoute(PageId.HOME).Route, false, false);
            }
        }
		#endregion

        /// <summary>
        /// Swipe operation to detect.
        /// </summary>
        /// <param name="isRightSwipe"></param>
        [Microsoft.JSInterop.JSInvokable]
		public void OnSwipeDetected(bool isRightSwipe)
		{
			// A right swipe goes to the previous page, and any other swipe goes to the next page.
			if(isRightSwipe)
			{
				_pageIndexComponent?.PreviousPage(); 	
			}
			else
			{
				_pageIndexComponent?.NextPage();
			}
		}

		/// <summary>
		/// Page change initialization process.
		/// </summary>
		/// <param name="pageNum"></param>
		private void OnPageChanged(int pageNum)
		{
            CurrentPage = pageNum;
			RequestRender();
        }

		/// <summary>
		/// This event handler handles the result action when a menu command is executed.
		/// </summary>
		private void OnMenuButtonClicked(ControlMenuResult menuResult)
		{
			switch (menuResult)
			{
				case ControlMenuResult.None:
					SetMenuVisible(false);
					break;
				case ControlMenuResult.Edit:
					// Edit process.
					Task.Run(HandleOnEditButtonPushedAsync);
					
					break;
				case ControlMenuResult.Discard:
					// Discard setting.
					_pageController.DestructSetValue(_currentParameterNo);
					break;
				case ControlMenuResult.Copy:
					// Copy process.
					_pageController.Copy(_currentParameterNo);
					break;
				case ControlMenuResult.Paste:
					// Paste process.
					_pageController.Paste(_currentParameterNo);
					break;
				case ControlMenuResult.Clear:
				case ControlMenuResult.Insert:
				case ControlMenuResult.Delete:
				// These results return early, with no re-render, and the menu stays as it is.
				default:
					return;
			}

			RequestRender();
			//Hide.
			SetMenuVisible(false);
		}

        /// <summary>
        /// Process edit.
        /// </summary>
        /// <returns>non.</returns>
        private async Task HandleOnEditButtonPushedAsync()
		{
			_pageController.UpdateAttributeInfo(_currentParameterNo);
			// Navigation is allowed before going to the edit screen, so the transition lock does
			// not show the unsaved-changes prompt.
			await _pageTransitionLock.SetIsNavigationAllowed(true);

			await InvokeAsync(() =>
			{
				//Move to user parameter edit screen.
				Navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(PageId.USER_PARA_EDIT_MOBILE).Route}?para={_currentParameterNo}", false, false);
			});
		}

		/// <summary>
		/// Setting up content to display.
		/// </summary>
		private void SetDisplayData()
		{
			var itemCnt = 0;
			var pageCnt = 0;
			var cellIndex = 1;

			//Clear
			_listDispData.Clear();
			// The page labels are rebuilt from scratch, so they always match the current
			// _listData.
			_pageIndexComponent.InfoSelectionPage.Clear();
			_pageIndexComponent.TotalItems = _listData.Count;

			for (int i = 0; i < _listData.Count; i++)
			{
				var parameter = new UserParameter();
				// Display No.
				parameter.Content[0] = "No." + _listData[i].Number.ToString();
				// Display name.
				if (_pageController.ListItems.ContainsKey(_listData[i].Number))
				{
					parameter.Content[1] = _pageController.ListItems[_listData[i].Number].Name;
				}
				// Display value.
				parameter.Content[2] = "設定値：" + _listData[i].GetDisplayText();
				_listDispData.Add(parameter);

				// cellIndex holds the parameter number of the first item on the page being built.
				// It is used for the page label.
				if(itemCnt == 0)
				{
					cellIndex = _listData[i].Number;
				}
				itemCnt++;
				// A page is closed after every COUNT_PARA_DATA_ONE_PAGE items, or at the last
				// item. With 45 items this gives two pages: page 1 holds items 1 to 30 and page 2
				// holds items 31 to 45.
				if (itemCnt == (COUNT_PARA_DATA_ONE_PAGE) || i == _listData.Count - 1)
				{
					pageCnt++;
					itemCnt = 0;

					// When the page's first and last parameter numbers are the same, the label
					// names one number instead of a range.
					if(cellIndex == _listData[i].Number)
					{
                        _pageIndexComponent.InfoSelectionPage.Add(pageCnt, string.Format("{0}(No.{1})", pageCnt, cellIndex));
                    }
					else
					{
                        _pageIndexComponent.InfoSelectionPage.Add(pageCnt, string.Format("{0}(No.{1}～No.{2})", pageCnt, cellIndex,
                            _listData[i].Number));
                    }
				}
			}



		}

		/// <summary>
		/// Cellクリック処理。
		/// </summary>
		/// <param name="cellIndex">Cell index (1 start).</param>
		private void OnContentCellClicked( int cellIndex )
		{
			// cellIndex is the parameter number of the cell, not its position on the page.
			_currentParameterNo = cellIndex;

			//Display menu.
			SetMenuVisible(true);
		}

		/// <summary>
		/// Set menu display.
		/// </summary>
		/// <param name="isVisible"></param>
		private void	SetMenuVisible(bool isVisible)
		{
            IsVisibleMenu = isVisible;
            RequestRender();
        }

		#region Render
		/// <summary>
		/// Build the page content.
		/// </summary>
		/// <param name="builder"></param>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// Page title.
			builder.OpenComponent<TeachingSoftwarePageTitle>(0);
			builder.AddComponentParameter(1, "Title", PageTitle);
			builder.CloseComponent();

			// Page transition lock.
			builder.OpenComponent<PageTransitionLock>(2);
			builder.AddComponentParameter(3, "OnPageNavigatePrevented", new Func<bool, ValueTask<bool>>(OnPageNavigatePrevented));
			builder.AddComponentReferenceCapture(4, component => _pageTransitionLock = (PageTransitionLock)component);
			builder.CloseComponent();

			// Message popup.
			builder.OpenComponent<TeachingSoftware.Shared.Popup.Popup>(5);
			builder.AddComponentParameter(6, "Title", _popupTitle);
			builder.AddComponentParameter(7, "Message", _popupMessage);
			builder.AddComponentParameter(8, "Buttons", _popupButtons);
			builder.AddComponentParameter(9, "Visible", _popupVisible);
			builder.AddComponentParameter(10, "OnButtonClicked", new Func<Button, Task>(OnPopupButtonClicked));
			builder.CloseComponent();

			// Working popup.
			builder.OpenComponent<WorkingPopup>(11);
			builder.AddComponentReferenceCapture(12, component => _workingPopup = (WorkingPopup)component);
			builder.CloseComponent();

			// Software reset.
			builder.OpenComponent<SoftwareResetComponent>(13);
			builder.AddComponentReferenceCapture(14, component => _softwareReset = (SoftwareResetComponent)component);
			builder.CloseComponent();

			// Category selection.
			builder.OpenComponent<CategorySelectComponent>(15);
			builder.AddComponentReferenceCapture(16, component => _categorySelectComponent = (CategorySelectComponent)component);
			builder.CloseComponent();

			// Control menu.
			builder.OpenComponent<ControlMenu>(17);
			builder.AddComponentParameter(18, "IsVisible", IsVisibleMenu);
			builder.AddComponentParameter(19, "OnButtonClicked", new Action<ControlMenuResult>(OnMenuButtonClicked));
			builder.CloseComponent();

			// Swipe area.
			builder.OpenElement(20, "div");
			builder.AddAttribute(21, "id", "swipeArea");

			// Page index.
			builder.OpenComponent<PageIndex>(22);
			builder.AddComponentParameter(23, "TotalItems", _listDispData.Count);
			builder.AddComponentParameter(24, "ItemsPerPage", COUNT_PARA_DATA_ONE_PAGE);
			builder.AddComponentParameter(25, "CurrentPage", CurrentPage);
			builder.AddComponentParameter(26, "OnPageChanged", new Action<int>(OnPageChanged));
			builder.AddComponentReferenceCapture(27, component => _pageIndexComponent = (PageIndex)component);
			builder.CloseComponent();

			// Parameter cells of the current page.
			builder.OpenElement(28, "div");
			builder.AddAttribute(29, "class", "userparameter-main-container");

			// First list index of the current page, with pages counted from 1. With 45 items and
			// CurrentPage 2, startIndex is 30 and countOnPage is Math.Min(15, 30) = 15, so items
			// 30 to 44 are drawn.
			var startIndex = COUNT_PARA_DATA_ONE_PAGE * (CurrentPage - 1);
			// On the last page fewer items remain, so the count is capped by what is left.
			var countOnPage = Math.Min(_listDispData.Count - startIndex, COUNT_PARA_DATA_ONE_PAGE);
			for (int index = startIndex; index < startIndex + countOnPage; index++)
			{
				var parameter = _listDispData[index];
				builder.OpenComponent<Cell>(30);
				// _listData and _listDispData are filled in the same order by SetDisplayData, so
				// the same index gives the parameter number that matches the display row.
				builder.AddComponentParameter(31, "CellNumber", _listData[index].Number);
				builder.AddComponentParameter(32, "CellInfo", parameter);
				builder.AddComponentParameter(33, "OnCellClicked", new Action<int>(OnContentCellClicked));
				builder.CloseComponent();
			}

			builder.CloseElement();
			builder.CloseElement();
		}
		#endregion
	}
}
