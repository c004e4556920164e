namespace TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
/// <summary>
/// Lets anything that registers a user raise OnRegisteredUser so that subscribers are notified.
/// </summary>
public class InitializedSetupService
{
    public event EventHandler? OnRegisteredUser;
    public void RequestEventRegisteredUser()
    {
        OnRegisteredUser?.Invoke(this, EventArgs.Empty);
    }
}
