namespace FenvaVan.Blazor.Controls
{
    public abstract partial class BaseRendererControl
    {
        /// <summary>
        /// Makes sure the browser element has been given its settings, so the methods called
        /// next (ShowAsync, RegisterIconFromTextAsync...) find it; pages call it after their
        /// first render.
        /// </summary>
        public async Task EnsureReady()
        {
            if (!IsRendered)
            {
                await SendAsync();
            }
        }
    }
}
