using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Hosting;
using Microsoft.JSInterop;
using System.Runtime.InteropServices;
using TeachingSoftware.Data._01_FunctionAuthentication;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Data._01_FunctionAuthentication.Database.Entities;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;
using TeachingSoftware.Services._00_FunctionBasicApplication.Database;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Pages._01_FunctionAuthentication.Authentication
{
    [Route("/default-db-generator")]
    public class DefaultDbGenerator : CommonPageComponentBase
    {
        [Inject] private IWebHostEnvironment Environment { get; set; } = null!;
        [Inject] private DefaultDbService DefaultDbService { get; set; } = null!;

        // ===================================================================
        // 初期設定
        // ===================================================================
        private DefaultDbOperationResult? _operationResult;
        private List<DefaultUser> _defaultUsers = [];
        private UserRegistrationModel _registrationModel = new();
        private string _recoveryCode = string.Empty;
        private bool _isLoading = false;

        // ==========================================================================
        // ページの情報と表示
        // ==========================================================================
        protected override PageId PageId => PageId.DEFAULT_DB_GENERATOR;

        /// <summary>
        /// Initial data loads after the first render rather than before it, and the page then asks
        /// for another render so the loaded list appears.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);

            if (firstRender)
            {
                try
                {
                    // Windows環境またはUserLevel 4のみアクセス
                    if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                    {
                        // This level check mirrors HasAccess. On a non-Windows host without level
                        // 4, nothing is loaded, so _defaultUsers stays empty while the page shows
                        // the access-denied block.
                        if (CurrentSession?.UserLevel != 4)
                        {
                            // This return still passes through the finally block, so RequestRender
                            // runs on every exit path: early return, normal completion, or a
                            // caught exception.
                            return;
                        }
                    }

                    _registrationModel.UserLevel = 2;

                    // ブラウザのパスワード自動保存を無効化
                    try
                    {
                        // These ids must match the "id" parameters given to the InputText
                        // components in RenderRegistrationForm. Renaming one side silently stops
                        // the autocomplete change.
                        await JS.InvokeVoidAsync("passwordAutocomplete.setMultipleAutocompleteOff",
                            new[] { "newUserId", "newPassword", "newPasswordConfirm" }, true);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(string.Format(ResourceJapanese.AutocompleteConfigError, ex.Message));
                    }

                    await LoadDefaultUsers();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(string.Format(ResourceJapanese.DefaultDatabaseAdminInterfaceInitializationError, ex.Message));
                }
                finally
                {
                    // It sits in finally so the state set above is followed by this call however
                    // the try block ends, including after the early access return.
                    RequestRender();
                }
            }
        }

        /// <summary>
        /// Any Windows host is allowed regardless of session. Elsewhere a session with UserLevel
        /// exactly 4 is required, and a missing session denies access.
        /// </summary>
        private bool HasAccess()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return true;
            }

            return CurrentSession != null && CurrentSession.UserLevel == 4;
        }

        private async Task LoadDefaultUsers()
        {
            // The whole list is replaced, not merged, so the table always shows exactly what the
            // service returned last.
            _defaultUsers = await DefaultDbService.GetAllDefaultUsersAsync();
        }

        private async Task InitializeDatabase()
        {
            // A false confirmation result ends the method before any state changes.
            var confirmRes = await ShowConfirm(ResourceJapanese.MessageConfilmDBInitialization);

            if (confirmRes is false)
            {
                return;
            }

            // _isLoading is set before the first await. The event callback re-renders when the
            // handler yields, so every button bound to _isLoading shows as disabled while the
            // service runs.
            _isLoading = true;
            _operationResult = await DefaultDbService.InitializeDefaultDatabaseAsync();

            // The list is reloaded whatever Success is, and _isLoading is cleared only after the
            // reload, so buttons stay disabled until the table reflects the new state.
            await LoadDefaultUsers();
            _isLoading = false;

            await ShowToastResult();
        }

        /// <summary>
        /// Called through OnValidSubmit, so it runs only after the DataAnnotations validation in
        /// the form passes. Unlike initialize, delete and sync, it asks for no confirmation.
        /// </summary>
        private async Task AddDefaultUser()
        {
            _isLoading = true;
            _operationResult = await DefaultDbService.AddDefaultUserAsync(
                _registrationModel.UserId,
                _registrationModel.Password,
                _registrationModel.UserLevel);

            // The form is cleared only on success, so after a failure the entered values stay for
            // correction.
            if (_operationResult.Success)
            {
                // フォームをリセット
                _registrationModel.UserId = string.Empty;
                _registrationModel.Password = string.Empty;
                _registrationModel.ConfirmPassword = string.Empty;
                // Level 2 is both the initial value and the reset value, and it matches the first
                // option in the level select.
                _registrationModel.UserLevel = 2;

                await LoadDefaultUsers();
            }
            _isLoading = false;

            await ShowToastResult();
        }

        private async Task DeleteDefaultUser(string userId)
        {
            var confirmRes = await ShowConfirm(string.Format(ResourceJapanese.MessageConfilmRemoveUserID, userId));

            if (confirmRes is false)
            {
                return;
            }

            _isLoading = true;
            _operationResult = await DefaultDbService.DeleteDefaultUserAsync(userId);

            await LoadDefaultUsers();
            _isLoading = false;

            await ShowToastResult();
        }

        private async Task SetDefaultRecoveryCode()
        {
            _isLoading = true;
            _operationResult = await DefaultDbService.SetDefaultRecoveryCodeAsync(_recoveryCode);

            // The code is cleared only on success, so a rejected code remains in the field.
            if (_operationResult.Success)
            {
                _recoveryCode = string.Empty;
            }
            _isLoading = false;
            await ShowToastResult();
        }

        private async Task SyncToMainDb()
        {
            var confirmRes = await ShowConfirm(ResourceJapanese.SynchronizeDefaultUserWithProductionDB);

            if (confirmRes is false)
            {
                return;
            }

            _isLoading = true;
            // The default user list is not reloaded after sync; only the result is shown.
            _operationResult = await DefaultDbService.SyncDefaultUsersToMainDbAsync();
            _isLoading = false;
            await ShowToastResult();
        }

        private void NavigateToAccountManagemanetHome()
        {
            var route = PageRouteProvider.GetPageRoute(PageId.ACCOUNT_MANAGEMENT_HOME);
            // The route is prefixed with "/" here. forceLoad false keeps navigation inside the
            // running app instead of a full page reload.
            Navigation.NavigateTo($"/{route.Route}", forceLoad: false);
        }

        /// <summary>
        /// 成功時、失敗時の両方としてOperationResult返却
        /// トーストを呼び出し、メッセージ表示
        /// </summary>
        /// <returns></returns>
        private async Task ShowToastResult()
        {
            if (_operationResult != null)
            {
                List<string> messageToastTargetList = [];

                if (!string.IsNullOrEmpty(_operationResult.ErrorMessage))
                {
                    messageToastTargetList.Add(_operationResult.ErrorMessage);
                }

                if (_operationResult.Messages.Any())
                {
                    messageToastTargetList.AddRange(_operationResult.Messages);
                }

                // MessageToast is overwritten even when the list is empty, so a stale message from
                // an earlier operation never remains.
                LayoutService.MessageToast = string.Join(System.Environment.NewLine, messageToastTargetList);

                // When there is no error text and no messages, the toast is not shown at all.
                if (!string.IsNullOrEmpty(LayoutService.MessageToast))
                {
                    await LayoutService.ToastApp.ShowAsync();
                }
            }
        }

        // ==========================================================================
        // 画面描画
        // ==========================================================================
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TeachingSoftwarePageTitle>(0);
            builder.AddComponentParameter(1, "Title", InfoPage.Name);
            builder.CloseComponent();

            // Only the generator content sits inside the ErrorBoundary. An exception while
            // rendering it swaps in RenderErrorContent, and the page title above stays visible.
            builder.OpenComponent<ErrorBoundary>(2);
            // The explicit delegate casts are needed because component parameters are passed as
            // object, and a method group or lambda has no type on its own.
            builder.AddComponentParameter(3, "ChildContent", (RenderFragment)RenderGeneratorContent);
            builder.AddComponentParameter(4, "ErrorContent", (RenderFragment<Exception>)(ex => errorBuilder => RenderErrorContent(errorBuilder, ex)));
            builder.CloseComponent();
        }

        private void RenderGeneratorContent(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "generator-container");

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "generator-card");

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "generator-header");
            builder.OpenElement(6, "button");
            builder.AddAttribute(7, "class", "btn btn-secondary btn-sm");
            builder.AddAttribute(8, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, NavigateToAccountManagemanetHome));
            builder.AddContent(9, "戻る");
            builder.CloseElement();
            builder.CloseElement();

            if (!HasAccess())
            {
                builder.OpenElement(10, "div");
                builder.AddAttribute(11, "class", "alert alert-danger");
                builder.OpenElement(12, "strong");
                builder.AddContent(13, ResourceJapanese.AccessDenied);
                builder.CloseElement();
                builder.AddMarkupContent(14, "<br>");
                builder.AddContent(15, ResourceJapanese.MessageExplainNeedAuthorityDeveloper);
                builder.CloseElement();
            }
            else
            {
                RenderWarningSection(builder, 16);
                RenderInitializationSection(builder, 17);
                RenderAddUserSection(builder, 18);
                RenderRecoveryCodeSection(builder, 19);

                // The users section, including the sync button, is only rendered when at least one
                // default user exists.
                if (_defaultUsers.Any())
                {
                    RenderDefaultUsersSection(builder, 20);
                }

                // The result block appears only after an operation has run and stays until the
                // next operation replaces it.
                if (_operationResult != null)
                {
                    RenderOperationResult(builder, 21);
                }
            }

            builder.CloseElement();
            builder.CloseElement();
        }

        private void RenderWarningSection(RenderTreeBuilder builder, int sequence)
        {
            // A region scopes sequence numbers, so each helper can start at 0 without colliding
            // with the caller's numbers. The caller passes a fixed outer sequence (16–21) so
            // diffing matches each section across renders.
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "warning-section");

            builder.OpenElement(2, "h4");
            builder.AddContent(3, ResourceJapanese.ImportantNoticeWithIcon);
            builder.CloseElement();

            builder.OpenElement(4, "p");
            builder.AddContent(5, ResourceJapanese.MessageExplainDefaultDBGeneratorPage);
            builder.CloseElement();

            builder.OpenElement(6, "ul");
            RenderListItem(builder, 7, ResourceJapanese.MessageExplainDefaultDBGenerator1);
            RenderListItem(builder, 8, ResourceJapanese.MessageExplainDefaultDBGenerator2);
            RenderListItem(builder, 9, ResourceJapanese.MessageExplainDefaultDBGenerator3);
            RenderListItem(builder, 10, ResourceJapanese.MessageExplainDefaultDBGenerator4);
            RenderListItem(builder, 11, ResourceJapanese.MessageExplainDefaultDBGenerator5);
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseRegion();
        }

        private static void RenderListItem(RenderTreeBuilder builder, int sequence, string text)
        {
            // The region lets the five list items reuse inner sequences 0 and 1 while staying
            // distinct by their outer sequence (7–11).
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "li");
            builder.AddContent(1, text);
            builder.CloseElement();
            builder.CloseRegion();
        }

        private void RenderInitializationSection(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "section-card");

            builder.OpenElement(2, "h4");
            builder.AddContent(3, ResourceJapanese.DatabaseInitialization);
            builder.CloseElement();

            builder.OpenElement(4, "p");
            builder.AddContent(5, ResourceJapanese.MessageExplainDatabaseInitialization);
            builder.CloseElement();

            builder.OpenElement(6, "button");
            builder.AddAttribute(7, "class", "btn btn-danger");
            builder.AddAttribute(8, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, InitializeDatabase));
            builder.AddAttribute(9, "disabled", _isLoading);
            if (_isLoading)
            {
                builder.AddMarkupContent(10, "<span class=\"spinner-border spinner-border-sm\"></span> ");
                builder.OpenElement(11, "span");
                builder.AddContent(12, ResourceJapanese.NowInitializing);
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(13, "span");
                builder.AddContent(14, ResourceJapanese.InitializeDatabase);
                builder.CloseElement();
            }
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseRegion();
        }

        private void RenderAddUserSection(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "section-card");

            builder.OpenElement(2, "h4");
            builder.AddContent(3, ResourceJapanese.AddDefaultUser);
            builder.CloseElement();

            builder.OpenComponent<EditForm>(4);
            builder.AddComponentParameter(5, "Model", _registrationModel);
            builder.AddComponentParameter(6, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, AddDefaultUser));
            builder.AddComponentParameter(7, "ChildContent", (RenderFragment<EditContext>)RenderRegistrationForm);
            builder.CloseComponent();

            builder.CloseElement();
            builder.CloseRegion();
        }

        private RenderFragment RenderRegistrationForm(EditContext context) => builder =>
        {
            builder.OpenComponent<DataAnnotationsValidator>(0);
            builder.CloseComponent();

            // ユーザーID・ユーザーレベル
            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "form-row");

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "form-group");
            builder.OpenElement(5, "label");
            builder.AddContent(6, ResourceJapanese.UserID);
            builder.CloseElement();
            builder.OpenComponent<InputText>(7);
            builder.AddComponentParameter(8, "id", "newUserId");
            builder.AddComponentParameter(9, "class", "form-control");
            builder.AddComponentParameter(10, "autocomplete", "new-password");
            builder.AddComponentParameter(11, "placeholder", ResourceJapanese.InputUserID);
            builder.AddComponentParameter(12, "maxlength", "50");
            // While an operation runs the inputs are disabled, so the model cannot change under a
            // pending AddDefaultUser call.
            builder.AddComponentParameter(13, "disabled", _isLoading);
            builder.AddComponentParameter(14, "Value", _registrationModel.UserId);
            builder.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _registrationModel.UserId = value));
            // InputText needs ValueExpression to identify the field for validation, and the
            // ValidationMessage For expression must point at the same property for its messages to
            // appear here.
            builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<string>>)(() => _registrationModel.UserId));
            builder.CloseComponent();
            builder.OpenComponent<ValidationMessage<string>>(17);
            builder.AddComponentParameter(18, "For", (Expression<Func<string>>)(() => _registrationModel.UserId));
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "form-group");
            builder.OpenElement(21, "label");
            builder.AddContent(22, ResourceJapanese.UserLevel);
            builder.CloseElement();
            builder.OpenComponent<InputSelect<int>>(23);
            builder.AddComponentParameter(24, "class", "form-control");
            builder.AddComponentParameter(25, "disabled", _isLoading);
            builder.AddComponentParameter(26, "Value", _registrationModel.UserLevel);
            builder.AddComponentParameter(27, "ValueChanged", EventCallback.Factory.Create<int>(this, value => _registrationModel.UserLevel = value));
            builder.AddComponentParameter(28, "ValueExpression", (Expression<Func<int>>)(() => _registrationModel.UserLevel));
            // Option values 2, 3 and 4 are the levels offered here. Any level the model holds that
            // is not in this set matches no option.
            builder.AddComponentParameter(29, "ChildContent", (RenderFragment)(optionBuilder =>
            {
                RenderUserLevelOption(optionBuilder, 0, 2, ResourceJapanese.Employee);
                RenderUserLevelOption(optionBuilder, 1, 3, ResourceJapanese.Operator);
                RenderUserLevelOption(optionBuilder, 2, 4, ResourceJapanese.Developer);
            }));
            builder.CloseComponent();
            builder.OpenComponent<ValidationMessage<int>>(30);
            builder.AddComponentParameter(31, "For", (Expression<Func<int>>)(() => _registrationModel.UserLevel));
            builder.CloseComponent();
            builder.CloseElement();

            builder.CloseElement();

            // パスワード・確認用パスワード
            builder.OpenElement(32, "div");
            builder.AddAttribute(33, "class", "form-row");

            builder.OpenElement(34, "div");
            builder.AddAttribute(35, "class", "form-group");
            builder.OpenElement(36, "div");
            builder.AddAttribute(37, "class", "form-group");
            builder.OpenElement(38, "label");
            builder.AddContent(39, ResourceJapanese.Password);
            builder.CloseElement();
            builder.OpenComponent<InputText>(40);
            builder.AddComponentParameter(41, "id", "newPassword");
            builder.AddComponentParameter(42, "type", "password");
            builder.AddComponentParameter(43, "class", "form-control");
            builder.AddComponentParameter(44, "autocomplete", "new-password");
            builder.AddComponentParameter(45, "placeholder", ResourceJapanese.PasswordStrong);
            builder.AddComponentParameter(46, "disabled", _isLoading);
            builder.AddComponentParameter(47, "Value", _registrationModel.Password);
            builder.AddComponentParameter(48, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _registrationModel.Password = value));
            builder.AddComponentParameter(49, "ValueExpression", (Expression<Func<string>>)(() => _registrationModel.Password));
            builder.CloseComponent();
            builder.OpenComponent<ValidationMessage<string>>(50);
            builder.AddComponentParameter(51, "For", (Expression<Func<string>>)(() => _registrationModel.Password));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(52, "div");
            builder.AddAttribute(53, "class", "form-group");
            builder.OpenElement(54, "label");
            builder.AddContent(55, ResourceJapanese.PasswordForConfirm);
            builder.CloseElement();
            builder.OpenComponent<InputText>(56);
            builder.AddComponentParameter(57, "id", "newPasswordConfirm");
            builder.AddComponentParameter(58, "type", "password");
            builder.AddComponentParameter(59, "class", "form-control");
            builder.AddComponentParameter(60, "autocomplete", "new-password");
            builder.AddComponentParameter(61, "placeholder", ResourceJapanese.PasswordReInput);
            builder.AddComponentParameter(62, "Value", _registrationModel.ConfirmPassword);
            builder.AddComponentParameter(63, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _registrationModel.ConfirmPassword = value));
            builder.AddComponentParameter(64, "ValueExpression", (Expression<Func<string>>)(() => _registrationModel.ConfirmPassword));
            builder.CloseComponent();
            builder.OpenComponent<ValidationMessage<string>>(65);
            builder.AddComponentParameter(66, "For", (Expression<Func<string>>)(() => _registrationModel.ConfirmPassword));
            builder.CloseComponent();
            builder.CloseElement();

            builder.CloseElement();

            builder.OpenElement(67, "button");
            builder.AddAttribute(68, "class", "btn btn-primary");
            builder.AddAttribute(69, "type", "submit");
            builder.AddAttribute(70, "disabled", _isLoading);
            builder.AddMarkupContent(71, "<span class=\"btn-icon\">➕</span> ");
            builder.AddContent(72, ResourceJapanese.AddUser);
            builder.CloseElement();
        };

        private void RenderUserLevelOption(RenderTreeBuilder builder, int sequence, int level, string label)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "option");
            builder.AddAttribute(1, "value", level);
            // A false boolean attribute is omitted from the rendered element, so only the option
            // equal to the current model level carries "selected".
            builder.AddAttribute(2, "selected", _registrationModel.UserLevel == level);
            builder.AddContent(3, label);
            builder.CloseElement();
            builder.CloseRegion();
        }

        private void RenderRecoveryCodeSection(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "section-card");

            builder.OpenElement(2, "h4");
            builder.AddContent(3, ResourceJapanese.SettingDefaultRecoveryCode);
            builder.CloseElement();

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "form-group");
            builder.OpenElement(6, "label");
            builder.AddContent(7, ResourceJapanese.RecoveryCode);
            builder.CloseElement();
            builder.OpenElement(8, "input");
            builder.AddAttribute(9, "id", "recoveryCodeDefault");
            builder.AddAttribute(10, "type", "password");
            builder.AddAttribute(11, "class", "form-control");
            builder.AddAttribute(12, "placeholder", ResourceJapanese.DefaultRecoveryCode);
            builder.AddAttribute(13, "autocomplete", "new-password");
            builder.AddAttribute(14, "disabled", _isLoading);
            // FormatValue turns the current field value into the attribute string the input
            // displays.
            builder.AddAttribute(15, "value", BindConverter.FormatValue(_recoveryCode));
            // Binding on onchange updates _recoveryCode when the input commits, not per keystroke.
            // A browser fires change on blur, and blur comes before the button's click, so
            // SetDefaultRecoveryCode sees the typed code.
            builder.AddAttribute(16, "onchange", EventCallback.Factory.CreateBinder(this, value => _recoveryCode = value, _recoveryCode));
            // Together with CreateBinder, this tells the renderer that the onchange handler writes
            // "value". The DOM value and _recoveryCode then stay in sync the way an @bind would.
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.OpenElement(17, "small");
            builder.AddAttribute(18, "class", "form-text");
            builder.AddContent(19, ResourceJapanese.MessagePasswordRequirements);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(20, "button");
            builder.AddAttribute(21, "class", "btn btn-warning");
            builder.AddAttribute(22, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SetDefaultRecoveryCode));
            builder.AddAttribute(23, "disabled", _isLoading);
            builder.AddMarkupContent(24, "<span class=\"btn-icon\">🔐</span> ");
            builder.AddContent(25, ResourceJapanese.SettingRecoveryCode);
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseRegion();
        }

        private void RenderDefaultUsersSection(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "section-card");

            builder.OpenElement(2, "h4");
            builder.AddContent(3, ResourceJapanese.RegisteredDefaultUser);
            builder.CloseElement();

            builder.OpenElement(4, "table");
            builder.AddAttribute(5, "class", "user-table");

            builder.OpenElement(6, "thead");
            builder.OpenElement(7, "tr");
            builder.OpenElement(8, "th");
            builder.AddContent(9, ResourceJapanese.UserID);
            builder.CloseElement();
            builder.OpenElement(10, "th");
            builder.AddContent(11, ResourceJapanese.UserLevel);
            builder.CloseElement();
            builder.OpenElement(12, "th");
            builder.AddContent(13, ResourceJapanese.Operation);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(14, "tbody");
            // Loop bodies reuse the same literal sequence numbers for every row, which is how the
            // render tree expects repeated content to be emitted.
            foreach (var user in _defaultUsers)
            {
                builder.OpenElement(15, "tr");

                builder.OpenElement(16, "td");
                builder.AddContent(17, user.UserId);
                builder.CloseElement();

                builder.OpenElement(18, "td");
                builder.OpenElement(19, "span");
                // The badge class embeds the numeric level. For example, level 3 gives
                // "level-badge level-3".
                builder.AddAttribute(20, "class", "level-badge level-" + user.UserLevel.ToString());
                builder.AddContent(21, UserLevelDefinition.GetUserLevelName(user.UserLevel));
                builder.CloseElement();
                builder.CloseElement();

                builder.OpenElement(22, "td");
                builder.OpenElement(23, "button");
                builder.AddAttribute(24, "class", "btn btn-sm btn-danger");
                // The foreach variable is a fresh capture per iteration, so each row's button
                // deletes its own user.
                builder.AddAttribute(25, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => DeleteDefaultUser(user.UserId)));
                builder.AddAttribute(26, "disabled", _isLoading);
                builder.AddContent(27, ResourceJapanese.Delete);
                builder.CloseElement();
                builder.CloseElement();

                builder.CloseElement();
            }
            builder.CloseElement();

            builder.CloseElement();

            builder.OpenElement(28, "button");
            builder.AddAttribute(29, "class", "btn btn-success btn-block");
            builder.AddAttribute(30, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SyncToMainDb));
            builder.AddAttribute(31, "disabled", _isLoading);
            builder.AddMarkupContent(32, "<span class=\"btn-icon\">🔄</span> ");
            builder.AddContent(33, ResourceJapanese.SynchronizeWithProductionDatabase);
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseRegion();
        }

        private void RenderOperationResult(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            // The null-forgiving operator relies on the caller only invoking this when
            // _operationResult is non-null. Success picks the alert colour, while ErrorMessage and
            // Messages are both shown when present.
            builder.AddAttribute(1, "class", "alert " + (_operationResult!.Success ? "alert-success" : "alert-danger"));

            if (!string.IsNullOrEmpty(_operationResult.ErrorMessage))
            {
                builder.OpenElement(2, "strong");
                builder.AddContent(3, _operationResult.ErrorMessage);
                builder.CloseElement();
            }

            if (_operationResult.Messages.Any())
            {
                builder.OpenElement(4, "ul");
                builder.AddAttribute(5, "class", "message-list");
                foreach (var message in _operationResult.Messages)
                {
                    builder.OpenElement(6, "li");
                    builder.AddContent(7, message);
                    builder.CloseElement();
                }
                builder.CloseElement();
            }

            builder.CloseElement();
            builder.CloseRegion();
        }

        private void RenderErrorContent(RenderTreeBuilder builder, Exception ex)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "generator-container");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "generator-card");
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "alert alert-danger");

            builder.OpenElement(6, "h4");
            builder.AddContent(7, ResourceJapanese.ErrorOccurredIcon);
            builder.CloseElement();

            builder.OpenElement(8, "p");
            builder.OpenElement(9, "strong");
            builder.AddContent(10, ResourceJapanese.ErrorColon);
            builder.CloseElement();
            builder.AddContent(11, " ");
            builder.AddContent(12, ex.Message);
            builder.CloseElement();

            builder.OpenElement(13, "details");
            builder.OpenElement(14, "summary");
            builder.AddContent(15, ResourceJapanese.MoreInformation);
            builder.CloseElement();
            builder.OpenElement(16, "pre");
            // The full exception text, including the stack trace, is placed in a collapsed details
            // block under the short message.
            builder.AddContent(17, ex.ToString());
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(18, "button");
            builder.AddAttribute(19, "class", "btn btn-primary");
            builder.AddAttribute(20, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, NavigateHome));
            builder.AddContent(21, ResourceJapanese.Return);
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
