using Microsoft.AspNetCore.Components;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;
using TeachingSoftware.Data._01_FunctionAuthentication.Authorization;
using TeachingSoftware.Properties;
using TeachingSoftware.Shared.Layout;

namespace TeachingSoftware.Pages._01_FunctionAuthentication.Authorization
{
    public partial class AuthorizationSettings : CommonPageComponentBase
    {
        /// <summary>
        /// Binds this page to the authorization-settings entry so the base class resolves its title
        /// and route info from this id.
        /// </summary>
        protected override PageId PageId => PageId.AUTHORIZATION_SETTING;

        private List<AuthorizationSettingsModel>? _authorizationSettings;
        private AuthorizationSettingsModel _editModel = new(); 
        private string? _editingUserId = null;
        private bool _isLoading = false;
        private string? _resultMessage;
        private bool _isSuccess;

        /// <summary>
        /// Loading waits for the first render because the session is read through the base class;
        /// the base call runs first so that state is in place.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            if (firstRender)
            {
                // システム管理者・機能管理者以上のみ表示
                if (CurrentSession?.UserLevel < 1)
                {
                    NavigateHome();
                    return;
                }

                // The list is filtered by the caller's level, so it is reloaded after each save to
                // show only permitted rows.
                await LoadAuthorizationSettings();
                // The fields were set outside a UI event, so a render must be requested
                // explicitly.
                RequestRender();
            }
        }

        private async Task LoadAuthorizationSettings()
        {
            if (CurrentSession != null)
            {
                _authorizationSettings = await AuthorizationService.GetAllAuthorizationSettingsAsync(CurrentSession.UserLevel);
            }
        }

        private void StartEdit(AuthorizationSettingsModel setting)
        {
            _editingUserId = setting.UserId;
            // Edits go to a copy, so cancelling leaves the listed row unchanged; every restriction
            // flag is carried over so saving does not reset flags the page does not show.
            _editModel = new AuthorizationSettingsModel
            {
                UserId = setting.UserId,
                UserLevel = setting.UserLevel,
                PositionDataEditRestricted = setting.PositionDataEditRestricted,
                ParameterEditRestricted = setting.ParameterEditRestricted,
                PressProgramEditRestricted = setting.PressProgramEditRestricted,
                UserMemoEditRestricted = setting.UserMemoEditRestricted,
                MaintenanceInfoChangeRestricted = setting.MaintenanceInfoChangeRestricted
            };
        }

        private void CancelEdit()
        {
            _editingUserId = null;
            _editModel = new AuthorizationSettingsModel();
        }

        private async Task SaveSettings()
        {
            _isLoading = true;
            _resultMessage = null;

            // ユーザーIDからユーザー情報を取得
            var allUsers = await AuthService.GetAllUsersAsync();
            // The update needs the user's key, not the displayed id, so it is looked up here.
            var user = allUsers.FirstOrDefault(u => u.UserId == _editingUserId);
            
            if (user == null)
            {
                _resultMessage = ResourceJapanese.UserNotFound;
                _isSuccess = false;
                // Every exit clears the loading flag, or the buttons would stay disabled.
                _isLoading = false;
                return;
            }

            var result = await AuthorizationService.UpdateAuthorizationSettingsAsync(
                user.Id, _editModel, CurrentSession!.UserLevel, _editModel.UserLevel);

            if (result.Success)
            {
                _resultMessage = string.Format(ResourceJapanese.MessageUpdateUserAuthorizationSettings, _editingUserId);
                _isSuccess = true;
                _editingUserId = null;
                
                // 設定一覧を再読み込み
                await LoadAuthorizationSettings();
            }
            else
            {
                // On failure the edit row stays open so the admin can retry or cancel.
                _resultMessage = result.ErrorMessage;
                _isSuccess = false;
            }

            _isLoading = false;
            await ShowToastResult();
        }

        
        private void NavigateToAccountManagemanetHome()
        {
            Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(PageId.ACCOUNT_MANAGEMENT_HOME).Route);
        }

        private async Task ShowToastResult()
        {
            if (string.IsNullOrEmpty(_resultMessage))
            {
                LayoutService.MessageToast = string.Empty;
            }
            else
            {
                LayoutService.MessageToast = _resultMessage;
            }

            if (!string.IsNullOrEmpty(LayoutService.MessageToast))
            {
                await LayoutService.ToastApp!.ShowAsync();
            }
        }
    }
}
