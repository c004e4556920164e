using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Logging;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;
using Microsoft.JSInterop;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Pages._01_FunctionAuthentication.Authentication;

[Route("/initial-setup")]
public class InitialSetup : ComponentBase, IDisposable
{
    /// <summary>
    /// Every element this component renders carries this attribute so the component's scoped
    /// stylesheet matches it. It must equal the scope identifier of that stylesheet, or the page
    /// loses its styling.
    /// </summary>
    private const string CssScope = "b-gjvisxqyzd";

    [Inject]
    private InitializedSetupService InitializedSetupService { get; set; } = null!;

    [Inject]
    private AuthenticationService AuthService { get; set; } = null!;

    [Inject]
    private InfoPageService InfoPage { get; set; } = null!;

    [Inject]
    private ILogger<AdminRecovery> Logger { get; set; } = null!;

    [Inject]
    private IJSRuntime JS { get; set; } = null!;

    [Inject]
    private NavigationManager Navigation { get; set; } = null!;

    /// <summary>
    /// UserLevel 1 is the level passed to RegisterInitializingUserAsync for the account created
    /// here.
    /// </summary>
    private UserRegistrationModel _registrationModel = new UserRegistrationModel() {UserLevel = 1};
    private List<string> _errorMessages = new List<string>();
    private string? _successMessage;
    private bool _isLoading = false;
    private string _messageToast = string.Empty;
    private ToastApp _toast = null!;

    protected override void OnInitialized()
    {
        base.OnInitialized();

        InfoPage.PageId = PageId.INITIAL_SETUP_ACCOUNT;
        InfoPage.Name = PageRouteProvider.GetPageRoute(PageId.INITIAL_SETUP_ACCOUNT).Name;        

        // The service raises this event after an account is registered. The handler below uses it
        // to send the visitor to the login page.
        InitializedSetupService.OnRegisteredUser += InitializedSetupService_OnRegisteredUser;
    }

    /// <summary>
    /// JS interop is only usable once the component has rendered, so both the autocomplete call and
    /// the admin check wait for the first render.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);

        if (firstRender)
        {
            // A failure to turn autocomplete off is only written to the console. It must not stop
            // the administrator check that follows.
            try
            {
                await JS.InvokeVoidAsync("passwordAutocomplete.setMultipleAutocompleteOff",
                    "userId",
                    "password",
                    "confirmPassword");
            }
            catch(Exception ex)
            {
                System.Console.WriteLine(string.Format(ResourceJapanese.AutocompleteConfigError, ex.Message));
            }
        
            // If an administrator already exists, setup is skipped and the visitor goes straight
            // to login.
            bool isAdminUser = await AuthService.HasAdminUserAsync();
            if (isAdminUser)
            {
                NavigateToLogin();
            }
        }
    }

    /// <summary>
    /// The service outlives this page: a page left open elsewhere (or reloaded) would otherwise navigate a closed circuit.
    /// </summary>
    public void Dispose()
    {
        InitializedSetupService.OnRegisteredUser -= InitializedSetupService_OnRegisteredUser;
    }

    private void NavigateToLogin()
    {
        // The route is prefixed with "/" so navigation resolves from the site root rather than
        // relative to this page.
        Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(PageId.LOGIN).Route);
    }

    private async Task HandleRegistration()
    {
        try
        {
            _isLoading = true;
            // Clears messages from an earlier attempt, so only the current attempt's outcome is
            // rendered and toasted.
            _errorMessages.Clear();
            _successMessage = null;

            var result = await AuthService.RegisterInitializingUserAsync(
                _registrationModel.UserId,
                _registrationModel.Password,
                _registrationModel.UserLevel,
                null);

            if (result.Success)
            {
                _successMessage = string.Join(
                    Environment.NewLine,
                    ResourceJapanese.MessageAdministratorAccountCreateSuccess,
                    ResourceJapanese.MessageGoToLoginScreen);
            }
            else
            {
                 // This replaces the list with the result's own list, so the next Clear above
                 // empties that list.
                 _errorMessages = result.ErrorMessages;
            }
        }
        catch (Exception ex)
        {
            _errorMessages.Add(string.Format(ResourceJapanese.MessageUnexpectedErrorOccurred, ex.Message));
        }
        finally
        {
            _isLoading = false;
            await ShowToastResult();
        }
    }

    private async Task ShowToastResult()
    {
        // Errors take precedence over the success text. When there is neither, the toast message
        // is emptied and no toast is shown.
        if (_errorMessages.Any())
        {
            _messageToast = string.Join(Environment.NewLine, _errorMessages);
        }
        else if (!string.IsNullOrEmpty(_successMessage))
        {
            _messageToast = _successMessage;
        }
        else
        {
            _messageToast = string.Empty;
        }

        if (!string.IsNullOrEmpty(_messageToast))
        {
            // _toast is set by the reference capture in BuildRenderTree, so this relies on the
            // page having rendered at least once.
            await _toast.ShowAsync();
        }
    }

    /// <summary>
    /// Re-checks that an administrator now exists before redirecting, so the event alone never
    /// causes navigation. The 2000 ms delay leaves the success message and toast on screen before
    /// the page changes.
    /// </summary>
    private async void InitializedSetupService_OnRegisteredUser(object? sender, EventArgs e)
    {
        bool isAdminUser = await AuthService.HasAdminUserAsync();
        if (isAdminUser)
        {
            await Task.Delay(2000);
            NavigateToLogin();
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TeachingSoftwarePageTitle>(0);
        builder.AddComponentParameter(1, "Title", InfoPage.Name);
        builder.CloseComponent();

        // Sequence numbers 0 to 40 are fixed per call site so the renderer can match elements
        // between renders. They must stay unique and constant; they need not be contiguous.
        builder.OpenComponent<ToastApp>(3);
        builder.AddComponentParameter(4, "Message", _messageToast);
        builder.AddComponentReferenceCapture(5, component => _toast = (ToastApp)component);
        builder.CloseComponent();

        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "class", "setup-container");
        builder.AddAttribute(9, CssScope);

        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "setup-card");
        builder.AddAttribute(12, CssScope);

        builder.OpenElement(13, "h3");
        builder.AddAttribute(14, "class", "setup-title");
        builder.AddAttribute(15, CssScope);
        builder.AddContent(16, ResourceJapanese.InitialSetup);
        builder.CloseElement();

        builder.OpenElement(18, "p");
        builder.AddAttribute(19, "class", "setup-description");
        builder.AddAttribute(20, CssScope);
        builder.AddContent(21, ResourceJapanese.MessagePleaseCreateAdministratorAccount);
        builder.CloseElement();

        if (_errorMessages.Any())
        {
            builder.OpenElement(22, "div");
            builder.AddAttribute(23, "class", "alert alert-danger");
            builder.AddAttribute(24, "role", "alert");
            builder.AddAttribute(25, CssScope);
            builder.OpenElement(26, "ul");
            builder.AddAttribute(27, "class", "error-list");
            builder.AddAttribute(28, CssScope);
            foreach (var message in _errorMessages)
            {
                builder.OpenElement(29, "li");
                builder.AddAttribute(30, CssScope);
                builder.AddContent(31, message);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
        }

        if (!string.IsNullOrEmpty(_successMessage))
        {
            builder.OpenElement(32, "div");
            builder.AddAttribute(33, "class", "alert alert-success text-newline");
            builder.AddAttribute(34, "role", "alert");
            builder.AddAttribute(35, CssScope);
            builder.AddContent(36, _successMessage);
            builder.CloseElement();
        }

        builder.OpenComponent<EditForm>(37);
        builder.AddComponentParameter(38, "Model", _registrationModel);
        builder.AddComponentParameter(39, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleRegistration));
        // The EditContext argument is ignored; the form body is always the same fragment, built
        // from component state.
        builder.AddComponentParameter(40, "ChildContent", (RenderFragment<EditContext>)(context => BuildFormContent));
        builder.CloseComponent();

        builder.CloseElement();
        builder.CloseElement();
    }

    private void BuildFormContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DataAnnotationsValidator>(41);
        builder.CloseComponent();

        // Each input group takes 24 sequence numbers starting at its base, from base+0 to base+23.
        // Bases of 100, 200 and 300 keep the blocks apart; for example, the password group uses
        // 200 to 223. A new group needs a base at least 24 above the previous one.
        BuildInputGroup(builder, 100, "userId", ResourceJapanese.AdministratorUserID, ResourceJapanese.InputUserID,
            false, "50", _registrationModel.UserId, value => _registrationModel.UserId = value,
            () => _registrationModel.UserId, null);

        BuildInputGroup(builder, 200, "password", ResourceJapanese.Password, ResourceJapanese.PasswordInput,
            true, null, _registrationModel.Password, value => _registrationModel.Password = value,
            () => _registrationModel.Password, ResourceJapanese.MessagePasswordRequirements);

        BuildInputGroup(builder, 300, "confirmPassword", ResourceJapanese.PasswordForConfirm, ResourceJapanese.PasswordReInput,
            true, null, _registrationModel.ConfirmPassword, value => _registrationModel.ConfirmPassword = value,
            () => _registrationModel.ConfirmPassword, null);

        builder.OpenElement(400, "div");
        builder.AddAttribute(401, "class", "form-group");
        builder.AddAttribute(402, CssScope);

        builder.OpenElement(403, "button");
        builder.AddAttribute(404, "type", "submit");
        builder.AddAttribute(405, "class", "btn btn-primary btn-block");
        // The button is disabled while a registration is in progress, which blocks a second submit
        // until the first finishes.
        builder.AddAttribute(406, "disabled", _isLoading);
        builder.AddAttribute(407, CssScope);
        if (_isLoading)
        {
            builder.AddMarkupContent(408, $"<span class=\"spinner-border spinner-border-sm\" role=\"status\" aria-hidden=\"true\" {CssScope}></span>");
            builder.OpenElement(409, "span");
            builder.AddAttribute(410, CssScope);
            builder.AddContent(411, ResourceJapanese.NowRegistering);
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(412, "span");
            builder.AddAttribute(413, CssScope);
            builder.AddContent(414, ResourceJapanese.MessageCreateAdministratorAccount);
            builder.CloseElement();
        }
        builder.CloseElement();

        builder.CloseElement();
    }

    private void BuildInputGroup(
        RenderTreeBuilder builder,
        int sequence,
        string id,
        string label,
        string placeholder,
        bool isPassword,
        string? maxLength,
        string value,
        Action<string> onValueChanged,
        Expression<Func<string>> valueExpression,
        string? hint)
    {
        builder.OpenElement(sequence, "div");
        builder.AddAttribute(sequence + 1, "class", "form-group");
        builder.AddAttribute(sequence + 2, CssScope);

        builder.OpenElement(sequence + 3, "label");
        builder.AddAttribute(sequence + 4, "for", id);
        builder.AddAttribute(sequence + 5, CssScope);
        builder.AddContent(sequence + 6, label);
        builder.CloseElement();

        builder.OpenComponent<InputText>(sequence + 7);
        builder.AddComponentParameter(sequence + 8, "id", id);
        // Optional attributes keep their own fixed offsets, with +9 and +13 simply skipped when
        // unused, so later sequence numbers do not shift between renders.
        if (isPassword)
        {
            builder.AddComponentParameter(sequence + 9, "type", "password");
        }
        builder.AddComponentParameter(sequence + 10, "class", "form-control");
        builder.AddComponentParameter(sequence + 11, "placeholder", placeholder);
        // "new-password" is set on every field, including the user ID, to discourage the browser
        // from filling in saved credentials.
        builder.AddComponentParameter(sequence + 12, "autocomplete", "new-password");
        if (maxLength != null)
        {
            builder.AddComponentParameter(sequence + 13, "maxlength", maxLength);
        }
        // Inputs are disabled alongside the button while a registration is running.
        builder.AddComponentParameter(sequence + 14, "disabled", _isLoading);
        builder.AddComponentParameter(sequence + 15, "Value", value);
        builder.AddComponentParameter(sequence + 16, "ValueChanged", EventCallback.Factory.Create<string>(this, onValueChanged));
        // ValueExpression ties the input and the ValidationMessage below to the same model
        // property, so DataAnnotations errors appear under the correct field.
        builder.AddComponentParameter(sequence + 17, "ValueExpression", valueExpression);
        builder.CloseComponent();

        builder.OpenComponent<ValidationMessage<string>>(sequence + 18);
        builder.AddComponentParameter(sequence + 19, "For", valueExpression);
        builder.CloseComponent();

        if (hint != null)
        {
            builder.OpenElement(sequence + 20, "small");
            builder.AddAttribute(sequence + 21, "class", "form-text text-muted");
            builder.AddAttribute(sequence + 22, CssScope);
            builder.AddContent(sequence + 23, hint);
            builder.CloseElement();
        }

        builder.CloseElement();
    }
}
