using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using TeachingSoftware.Data._01_FunctionAuthentication;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Data._01_FunctionAuthentication.Database;
using TeachingSoftware.Data._01_FunctionAuthentication.Database.Entities;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication.Database;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using TeachingSoftware.Services.F0_FunctionSmartWebUnit;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._01_FunctionAuthentication.Authentication
{
    /// <summary>
    /// The page is reachable directly by this route, which lets it be opened when no administrator
    /// can log in.
    /// </summary>
    [Route("/admin-recovery")]
    public class AdminRecovery : ComponentBase
    {
        #region ********** プロパティ

        [Inject]
        private IClientIpAddressService ClientIpAddressService { get; set; } = null!;

        [Inject]
        private InfoPageService InfoPage { get; set; } = null!;

        [Inject]
        private ILogger<AdminRecovery> _logger { get; set; } = null!;

        [Inject]
        private IJSRuntime _js { get; set; } = null!;

        /// <summary>
        /// The navigation manager is declared nullable, so the call below uses ?. and does nothing
        /// if it is null.
        /// </summary>
        [Inject]
        private NavigationManager? _navigation { get; set; }

        [Inject]
        private IDbContextFactory<ApplicationDbContext> _dbContextFactory { get; set; } = null!;

        [Inject]
        private RecoveryService _recoveryService { get; set; } = null!;

        [Inject]
        private AuthenticationService _authService { get; set; } = null!;

        private ToastApp? _toast;
        private string? _errorMessage;
        private bool _isLoading = false;
        private bool _isRecoveryAvailable = false;
        private bool _recoverySuccess = false;
        private bool _isPasswordReset = false;
        private string? _createdAdminId;

        // Toast用
        private string _message_toast = string.Empty;

        // 復旧用モデル
        private AdminRecoveryModel _recoveryModel = new();

        #endregion

        #region ********** ライフサイクルメソッド

        protected override void OnInitialized()
        {
            base.OnInitialized();

            // This sets the shared page info that the title component below reads as
            // InfoPage.Name.
            InfoPage.PageId = PageId.ADMIN_RECOVERY;
            InfoPage.Name = PageRouteProvider.GetPageRoute(PageId.ADMIN_RECOVERY).Name;
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);

            // JS interop needs the rendered input elements, so this runs only once, after the
            // first render. Later renders must not repeat the JS call or the configuration query.
            if (!firstRender)
            {
                return;
            }

            try
            {
                // パスワード欄のオートコンプリートを無効化
                try
                {
                    // The inner try keeps a script failure from stopping the recovery check below.
                    // A JS error is only written to the console, while a failed configuration
                    // check falls to the outer catch and leaves recovery unavailable.
                    await _js.InvokeVoidAsync("passwordAutocomplete.setMultipleAutocompleteOff",
                        new[] { "recoveryCodeInput", "newAdminUserId", "newAdminPassword", "confirmNewAdminPassword" },
                        true);
                }
                catch (Exception jsEx)
                {
                    Console.WriteLine(string.Format(ResourceJapanese.AutocompleteConfigError, jsEx.Message));
                }

                // 復旧機能が利用可能かチェック
                _isRecoveryAvailable = await _recoveryService.IsRecoveryConfiguredAsync();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ResourceJapanese.MessageErrorInitializingAdministratorRecoveryPage);
                // Any failure while checking the configuration is treated as recovery not being
                // configured, so the form is never shown on error.
                _isRecoveryAvailable = false;
            }
            finally
            {
                // Blazor does not re-render after OnAfterRenderAsync by itself. Until this call
                // the first render has already shown the unavailable panel, because
                // _isRecoveryAvailable starts false.
                StateHasChanged();
            }
        }

        // 復旧処理
        private async Task HandleRecovery()
        {
            try
            {
                // Every input and the submit button bind their disabled attribute to this flag, so
                // a second submit cannot start while the awaits below are pending.
                _isLoading = true;
                // The previous attempt's message is cleared, so an empty _errorMessage after this
                // method means success without any warning.
                _errorMessage = null;

                // 1. クライアントIPアドレスを取得
                var clientIpAddress = await GetClientIpAddressAsync();

                // 2. 復旧コードを検証
                var validationResult = await _recoveryService.ValidateRecoveryCodeAsync(_recoveryModel.RecoveryCode, clientIpAddress);
                if (!validationResult.IsValid)
                {
                    _errorMessage = validationResult.ErrorMessage;
                    // After return the finally block still runs, which resets loading and shows
                    // the error in the toast. _recoverySuccess stays false, so the form remains on
                    // screen with the message.
                    return;
                }

                // デフォルト復旧コードを使用した場合の警告表示
                if (validationResult.UsedDefaultCode)
                {
                    // A valid check made with the default code carries its warning in
                    // ErrorMessage. Setting _errorMessage here makes the toast show this warning
                    // instead of the success text, and RenderSuccess appends it under the success
                    // message.
                    _errorMessage = $"⚠️ {validationResult.ErrorMessage}";
                }

                // 3. 指定されたユーザーIDが既に存在するか確認
                await using var context = await _dbContextFactory.CreateDbContextAsync();
                var existingUser = await context.Users
                    .FirstOrDefaultAsync(u => u.UserId == _recoveryModel.NewAdminUserId);

                // An existing ID takes the reset path; an unknown ID is registered as a new
                // Administrator through the authentication service.
                if (existingUser != null)
                {
                    // 既存ユーザーの場合
                    // 管理者より下の権限を持つユーザー、または未設定（権限なし）のユーザーは編集不可
                    if (existingUser.UserLevel > (int)UserLevel.Administrator || existingUser.UserLevel == (int)UserLevel.Unset)
                    {
                        _errorMessage = ResourceJapanese.MessageUneditableThisUser;
                        return;
                    }

                    // 管理者ユーザーの場合はパスワードをリセット
                    var passwordHasher = new PasswordHasher();
                    // The hasher returns the salt through the out parameter. Hash and salt are
                    // stored together, because the hash is only usable with the salt it was made
                    // with.
                    var hashedPassword = passwordHasher.HashPassword(_recoveryModel.NewAdminPassword, out var salt);

                    existingUser.PasswordHash = hashedPassword;
                    existingUser.Salt = salt;
                    existingUser.UpdatedAt = DateTime.Now;
                    // The account is reactivated along with the reset, so a deactivated
                    // administrator can log in again with the new password.
                    existingUser.IsActive = true;
                    await context.SaveChangesWithFlushAsync(_logger);

                    _recoverySuccess = true;
                    // The ID is kept separately for the success panel, which reads _createdAdminId
                    // and _isPasswordReset rather than the model.
                    _createdAdminId = _recoveryModel.NewAdminUserId;
                    _isPasswordReset = true;
                }
                else
                {
                    // 新規ユーザーの場合は作成
                    var registrationResult = await _authService.RegisterUserAsync(
                        _recoveryModel.NewAdminUserId,
                        _recoveryModel.NewAdminPassword,
                        (int)UserLevel.Administrator
                    );

                    if (registrationResult.Success)
                    {
                        _recoverySuccess = true;
                        _createdAdminId = _recoveryModel.NewAdminUserId;
                        _isPasswordReset = false;
                    }
                    else
                    {
                        // Registration can return several messages; they are joined into one line
                        // with the half-space separator for the alert and the toast.
                        _errorMessage = string.Join(Properties.ResourceNotLanguage.HalfSpace, registrationResult.ErrorMessages);
                    }
                }
            }
            catch (Exception ex)
            {
                // その他のエラー
                _errorMessage = string.Format(ResourceJapanese.MessageUnexpectedErrorOccurred, ex.Message);
            }
            finally
            {
                _isLoading = false;
                // Every path reaches this finally block, including the early returns after a
                // failed validation or a refused user. The toast is therefore shown once per
                // submit, with either the error text or the success text.
                await ShowToastResult();
            }
        }

        // ログインページに戻る
        private void NavigateToLogin()
        {
            // The route text is read from the provider so this link follows any change to the
            // login route. forceLoad false keeps the current circuit instead of reloading the
            // page.
            _navigation?.NavigateTo($"/{PageRouteProvider.GetPageRoute(PageId.LOGIN).Route}", forceLoad: false);
        }

        // クライアントIPアドレスを取得
        private async Task<string> GetClientIpAddressAsync()
        {
            // A null result from the service is replaced by this fixed text, so the validation
            // call always receives a non-null address string.
            var returnIpAddress = "unknown";
            if (await ClientIpAddressService.GetClientIpAddressAsync() is { } ipAddress)
            {
                returnIpAddress = ipAddress;
            }

            return returnIpAddress;
        }

        // Toastを表示
        private async Task ShowToastResult()
        {
            // An empty message means success. A non-empty one is either an error or the
            // default-code warning that followed a success.
            if (string.IsNullOrEmpty(_errorMessage))
            {
                _message_toast = ResourceJapanese.RecoverySuccessful;
            }
            else
            {
                _message_toast = _errorMessage;
            }

            // _toast is set by the reference capture in BuildRenderTree. The toast is rendered on
            // every pass, and this method runs only from a form submit, so the first render has
            // already filled it.
            // Render first so the toast receives the new message as its parameter.
            StateHasChanged();
            await Task.Yield();
            await _toast!.ShowAsync();
            return;
        }

        #endregion

        #region ********** 画面描画

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // ページタイトル
            builder.OpenComponent<TeachingSoftwarePageTitle>(0);
            // The title comes from the page route set in OnInitialized.
            builder.AddComponentParameter(1, "Title", InfoPage.Name);
            builder.CloseComponent();

            // Toast
            builder.OpenComponent<ToastApp>(2);
            builder.AddComponentParameter(3, "Message", _message_toast);
            // This stores the rendered ToastApp instance so ShowToastResult can call ShowAsync on
            // it.
            builder.AddComponentReferenceCapture(4, value => _toast = (ToastApp)value);
            builder.CloseComponent();

            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "recovery-container");
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "recovery-card");

            // ヘッダー
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "recovery-header");
            builder.OpenElement(11, "button");
            builder.AddAttribute(12, "class", "btn btn-secondary btn-sm");
            builder.AddAttribute(13, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, NavigateToLogin));
            builder.AddContent(14, ResourceJapanese.ToLoginPage);
            builder.CloseElement();
            builder.CloseElement();

            // Order matters: an unconfigured recovery hides both the success panel and the form,
            // even if a success flag were set.
            if (!_isRecoveryAvailable)
            {
                RenderUnavailable(builder);
            }
            else if (_recoverySuccess)
            {
                RenderSuccess(builder);
            }
            else
            {
                RenderRecoveryForm(builder);
            }

            builder.CloseElement();
            builder.CloseElement();
        }

        // 復旧機能が利用不可の場合の表示
        private void RenderUnavailable(RenderTreeBuilder builder)
        {
            // Each branch helper uses its own range of sequence numbers (20s, 30s, 70s and up) so
            // the renderer's diff never matches frames from different branches.
            builder.OpenElement(20, "div");
            builder.AddAttribute(21, "class", "alert alert-warning");
            builder.OpenElement(22, "strong");
            builder.AddContent(23, ResourceJapanese.MessageRecoveryFeatureUnavailable);
            builder.CloseElement();
            builder.AddMarkupContent(24, "<br>");
            builder.AddContent(25, ResourceJapanese.HintRecoveryFeatureUnavailable);
            builder.CloseElement();
        }

        // 復旧成功時の表示
        private void RenderSuccess(RenderTreeBuilder builder)
        {
            builder.OpenElement(30, "div");
            builder.AddAttribute(31, "class", "alert alert-success");

            builder.OpenElement(32, "h4");
            builder.AddContent(33, ResourceJapanese.MessageAdministratorAccountSuccessRestored);
            builder.CloseElement();

            builder.OpenElement(34, "p");
            // The two branches use different sequence numbers, 35 and 36, so switching between
            // reset and create text is seen as a change of frame.
            if (_isPasswordReset)
            {
                builder.AddContent(35, ResourceJapanese.MessageResetPasswordAdministratorAccount);
            }
            else
            {
                builder.AddContent(36, ResourceJapanese.MessageCreateNewAdministratorAccount);
            }
            builder.AddMarkupContent(37, "<br>");
            builder.AddContent(38, ResourceJapanese.MessageExplainAdministratorAuthority);
            // On success this is only the default-code warning, shown under the success text.
            if (!string.IsNullOrEmpty(_errorMessage))
            {
                builder.AddMarkupContent(39, "<br>");
                builder.AddContent(40, _errorMessage);
            }
            builder.CloseElement();

            // 作成したアカウント情報
            builder.OpenElement(41, "div");
            builder.AddAttribute(42, "class", "created-account-info");
            builder.OpenElement(43, "p");
            builder.OpenElement(44, "strong");
            builder.AddContent(45, _isPasswordReset ? ResourceJapanese.AccountPasswordReseted : ResourceJapanese.InformationOfCreatedAccount);
            builder.AddContent(46, ":");
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(47, "ul");
            builder.OpenElement(48, "li");
            builder.AddContent(49, ResourceJapanese.UserID);
            builder.AddContent(50, " ");
            builder.AddContent(51, ResourceNotLanguage.Colon);
            builder.AddContent(52, " ");
            builder.OpenElement(53, "strong");
            builder.AddContent(54, _createdAdminId);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(55, "li");
            builder.AddContent(56, ResourceJapanese.UserLevel);
            builder.AddContent(57, " ");
            builder.AddContent(58, ResourceNotLanguage.Colon);
            builder.AddContent(59, " ");
            builder.OpenElement(60, "strong");
            builder.AddContent(61, ResourceJapanese.Administrator);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(62, "button");
            builder.AddAttribute(63, "class", "btn btn-primary");
            builder.AddAttribute(64, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, NavigateToLogin));
            builder.AddContent(65, ResourceJapanese.ToMoveLoginPage);
            builder.CloseElement();

            builder.CloseElement();
        }

        // 説明と復旧フォームの表示
        private void RenderRecoveryForm(RenderTreeBuilder builder)
        {
            // 機能の説明
            builder.OpenElement(70, "div");
            builder.AddAttribute(71, "class", "info-section");
            builder.OpenElement(72, "h4");
            builder.AddContent(73, ResourceJapanese.AboutThisFunction);
            builder.CloseElement();

            builder.OpenElement(74, "div");
            builder.AddAttribute(75, "class", "info-content");
            builder.OpenElement(76, "p");
            builder.OpenElement(77, "strong");
            builder.AddContent(78, ResourceJapanese.MessageHelpAdministratorAccountRecovery);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(79, "p");
            builder.AddContent(80, ResourceJapanese.MessageDescriptionAdministratorAccountRecovery);
            builder.CloseElement();

            builder.OpenElement(81, "p");
            builder.OpenElement(82, "strong");
            builder.AddContent(83, ResourceJapanese.ImportantNotesWithIcon);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(84, "ul");
            builder.OpenElement(85, "li");
            builder.AddContent(86, ResourceJapanese.ThisFunctionIs);
            builder.OpenElement(87, "strong");
            builder.AddContent(88, ResourceJapanese.EmergencyOnly);
            builder.CloseElement();
            builder.AddContent(89, ResourceJapanese.MessegePleaseUse);
            builder.CloseElement();
            builder.OpenElement(90, "li");
            builder.AddContent(91, ResourceJapanese.MessageWhoKnowsRecoveryCode);
            builder.CloseElement();
            builder.OpenElement(92, "li");
            builder.AddContent(93, ResourceJapanese.MessageHelpUnknownRecoveryCode);
            builder.CloseElement();
            builder.OpenElement(94, "li");
            builder.AddContent(95, ResourceJapanese.MessageHowToPasswordResetting);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // エラーメッセージ
            if (!string.IsNullOrEmpty(_errorMessage))
            {
                builder.OpenElement(96, "div");
                builder.AddAttribute(97, "class", "alert alert-danger");
                builder.AddContent(98, _errorMessage);
                builder.CloseElement();
            }

            // 入力フォーム
            builder.OpenElement(99, "div");
            builder.AddAttribute(100, "class", "form-section");
            builder.OpenElement(101, "h4");
            builder.AddContent(102, ResourceJapanese.CreateAdministratorAccount);
            builder.CloseElement();

            builder.OpenComponent<EditForm>(103);
            builder.AddComponentParameter(104, "Model", _recoveryModel);
            builder.AddComponentParameter(105, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleRecovery));
            // The EditContext argument is not used; the field fragment binds directly to
            // _recoveryModel.
            builder.AddComponentParameter(106, "ChildContent", (RenderFragment<EditContext>)(editContext => RenderFormFields));
            builder.CloseComponent();

            builder.CloseElement();
        }

        // フォームの入力欄
        private void RenderFormFields(RenderTreeBuilder builder)
        {
            // The validator must sit inside the EditForm so the DataAnnotations rules on the model
            // run before OnValidSubmit. HandleRecovery is only called when they pass.
            builder.OpenComponent<DataAnnotationsValidator>(110);
            builder.CloseComponent();

            // 復旧コード
            builder.OpenElement(111, "div");
            builder.AddAttribute(112, "class", "form-group");
            builder.OpenElement(113, "label");
            builder.AddAttribute(114, "for", "recoveryCode");
            builder.AddContent(115, ResourceJapanese.RecoveryCode);
            builder.CloseElement();
            builder.OpenComponent<InputText>(116);
            // These ids must match the ones passed to
            // passwordAutocomplete.setMultipleAutocompleteOff in OnAfterRenderAsync, or the script
            // will not find the inputs.
            builder.AddComponentParameter(117, "id", "recoveryCodeInput");
            builder.AddComponentParameter(118, "type", "password");
            builder.AddComponentParameter(119, "class", "form-control");
            builder.AddComponentParameter(120, "placeholder", ResourceJapanese.MessageInputRecoveryCode);
            // new-password asks the browser not to fill in saved credentials. It is repeated on
            // the user ID field for the same purpose.
            builder.AddComponentParameter(121, "autocomplete", "new-password");
            builder.AddComponentParameter(122, "disabled", _isLoading);
            builder.AddComponentParameter(123, "Value", _recoveryModel.RecoveryCode);
            // ValueChanged writes straight into the model, and ValueExpression gives the field
            // identity that ValidationMessage uses through For.
            builder.AddComponentParameter(124, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { _recoveryModel.RecoveryCode = value; }));
            builder.AddComponentParameter(125, "ValueExpression", (Expression<Func<string>>)(() => _recoveryModel.RecoveryCode));
            builder.CloseComponent();
            builder.OpenComponent<ValidationMessage<string>>(126);
            builder.AddComponentParameter(127, "For", (Expression<Func<string>>)(() => _recoveryModel.RecoveryCode));
            builder.CloseComponent();
            builder.CloseElement();

            builder.AddMarkupContent(128, "<div class=\"separator\"></div>");

            // 管理者ユーザーID
            builder.OpenElement(129, "div");
            builder.AddAttribute(130, "class", "form-group");
            builder.OpenElement(131, "label");
            builder.AddAttribute(132, "for", "newAdminUserId");
            builder.AddContent(133, ResourceJapanese.AdministratorsUserID);
            builder.CloseElement();
            builder.OpenComponent<InputText>(134);
            builder.AddComponentParameter(135, "id", "newAdminUserId");
            builder.AddComponentParameter(136, "class", "form-control");
            builder.AddComponentParameter(137, "placeholder", ResourceJapanese.OthersUserID);
            builder.AddComponentParameter(138, "autocomplete", "new-password");
            builder.AddComponentParameter(139, "disabled", _isLoading);
            builder.AddComponentParameter(140, "Value", _recoveryModel.NewAdminUserId);
            builder.AddComponentParameter(141, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { _recoveryModel.NewAdminUserId = value; }));
            builder.AddComponentParameter(142, "ValueExpression", (Expression<Func<string>>)(() => _recoveryModel.NewAdminUserId));
            builder.CloseComponent();
            builder.OpenComponent<ValidationMessage<string>>(143);
            builder.AddComponentParameter(144, "For", (Expression<Func<string>>)(() => _recoveryModel.NewAdminUserId));
            builder.CloseComponent();
            builder.OpenElement(145, "small");
            builder.AddAttribute(146, "class", "form-text");
            builder.AddContent(147, ResourceJapanese.MessageExplainInputNewUserID);
            builder.CloseElement();
            builder.CloseElement();

            // 新しい管理者パスワード
            builder.OpenElement(148, "div");
            builder.AddAttribute(149, "class", "form-group");
            builder.OpenElement(150, "label");
            builder.AddAttribute(151, "for", "newAdminPassword");
            builder.AddContent(152, ResourceJapanese.NewAdministratorsPassword);
            builder.CloseElement();
            builder.OpenComponent<InputText>(153);
            builder.AddComponentParameter(154, "id", "newAdminPassword");
            builder.AddComponentParameter(155, "type", "password");
            builder.AddComponentParameter(156, "class", "form-control");
            builder.AddComponentParameter(157, "placeholder", ResourceJapanese.MessageEnterStrongPassword);
            builder.AddComponentParameter(158, "autocomplete", "new-password");
            builder.AddComponentParameter(159, "disabled", _isLoading);
            builder.AddComponentParameter(160, "Value", _recoveryModel.NewAdminPassword);
            builder.AddComponentParameter(161, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { _recoveryModel.NewAdminPassword = value; }));
            builder.AddComponentParameter(162, "ValueExpression", (Expression<Func<string>>)(() => _recoveryModel.NewAdminPassword));
            builder.CloseComponent();
            builder.OpenComponent<ValidationMessage<string>>(163);
            builder.AddComponentParameter(164, "For", (Expression<Func<string>>)(() => _recoveryModel.NewAdminPassword));
            builder.CloseComponent();
            builder.OpenElement(165, "small");
            builder.AddAttribute(166, "class", "form-text");
            builder.AddContent(167, ResourceJapanese.MessagePasswordRequirements);
            builder.CloseElement();
            builder.CloseElement();

            // 確認用パスワード
            builder.OpenElement(168, "div");
            builder.AddAttribute(169, "class", "form-group");
            builder.OpenElement(170, "label");
            builder.AddAttribute(171, "for", "confirmNewAdminPassword");
            builder.AddContent(172, ResourceJapanese.PasswordForConfirm);
            builder.CloseElement();
            builder.OpenComponent<InputText>(173);
            builder.AddComponentParameter(174, "id", "confirmNewAdminPassword");
            builder.AddComponentParameter(175, "type", "password");
            builder.AddComponentParameter(176, "class", "form-control");
            builder.AddComponentParameter(177, "placeholder", ResourceJapanese.PasswordReInput);
            builder.AddComponentParameter(178, "autocomplete", "new-password");
            builder.AddComponentParameter(179, "disabled", _isLoading);
            builder.AddComponentParameter(180, "Value", _recoveryModel.ConfirmNewAdminPassword);
            builder.AddComponentParameter(181, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { _recoveryModel.ConfirmNewAdminPassword = value; }));
            builder.AddComponentParameter(182, "ValueExpression", (Expression<Func<string>>)(() => _recoveryModel.ConfirmNewAdminPassword));
            builder.CloseComponent();
            builder.OpenComponent<ValidationMessage<string>>(183);
            builder.AddComponentParameter(184, "For", (Expression<Func<string>>)(() => _recoveryModel.ConfirmNewAdminPassword));
            builder.CloseComponent();
            builder.CloseElement();

            // 送信ボタン
            builder.OpenElement(185, "div");
            builder.AddAttribute(186, "class", "form-actions");
            builder.OpenElement(187, "button");
            // A submit button inside the EditForm triggers validation, and then OnValidSubmit.
            builder.AddAttribute(188, "type", "submit");
            builder.AddAttribute(189, "class", "btn btn-primary btn-block");
            builder.AddAttribute(190, "disabled", _isLoading);
            if (_isLoading)
            {
                // While loading, the spinner and progress text replace the normal label, and the
                // button is disabled.
                builder.AddMarkupContent(191, "<span class=\"spinner-border spinner-border-sm\"></span>");
                builder.OpenElement(192, "span");
                builder.AddContent(193, ResourceJapanese.NowRecovering);
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(194, "span");
                builder.AddContent(195, ResourceJapanese.MessageCreateAdministratorAccount);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
        }

        #endregion
    }
}
