using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Collections.Immutable;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Pages._44_FunctionMonitor.Servo.Components
{
    /// <summary>
    /// Dialog that lists downloadable file extensions in two groups, reloadable and non-reloadable,
    /// each with its own download button. The component raises events only; the parent performs the
    /// download and closes the dialog.
    /// </summary>
    public class FileSaveDialog : ComponentBase
    {
        [Parameter]
        public bool IsOpen { get; set; } = false;

        [Parameter]
        public bool Disabled { get; set; } = false;

        [Parameter]
        public ImmutableArray<string> ReloadableFileExtensions { get; set; } = ImmutableArray<string>.Empty;

        [Parameter]
        public ImmutableArray<string> NonReloadableFileExtensions { get; set; } = ImmutableArray<string>.Empty;

        [Parameter]
        public EventCallback Close { get; set; }

        [Parameter]
        public EventCallback<string> OnDownload { get; set; }

        /// <summary>
        /// Extension currently being downloaded. The matching row shows the "downloading" icon and
        /// label. Null means no row is marked.
        /// </summary>
        [Parameter]
        public string? DownloadFileExtension { get; set; } = null;


        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<IgbDialog>(0);
            builder.AddComponentParameter(1, "Title", ResourceJapanese.FileSave);
            builder.AddComponentParameter(2, "Open", IsOpen);
            // Closing the dialog by any route invokes the same Close callback as the OK button, so
            // the parent sees a single close path.
            builder.AddComponentParameter(3, "Closed", EventCallback.Factory.Create<IgbVoidEventArgs>(this, Close));
            // Outside clicks do not close the dialog, so a stray click cannot dismiss it during a
            // download.
            builder.AddComponentParameter(4, "CloseOnOutsideClick", false);
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(content =>
            {
                // An empty group renders nothing, not even its heading. Each group sits in its own
                // region so the sequence numbers inside RenderFileList do not clash between the
                // two calls.
                if (ReloadableFileExtensions.Any())
                {
                    content.OpenRegion(6);
                    RenderFileList(content, ResourceJapanese.ReloadableFiles, ReloadableFileExtensions);
                    content.CloseRegion();
                }

                if (NonReloadableFileExtensions.Any())
                {
                    content.OpenRegion(7);
                    RenderFileList(content, ResourceJapanese.NonReloadableFiles, NonReloadableFileExtensions);
                    content.CloseRegion();
                }

                content.OpenComponent<IgbButton>(8);
                content.AddComponentParameter(9, "slot", "footer");
                content.AddComponentParameter(10, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
                content.AddComponentParameter(11, "Variant", ButtonVariant.Flat);
                // Disabled also blocks the OK button, so the dialog cannot be closed from the
                // footer while it is set.
                content.AddComponentParameter(12, "Disabled", Disabled);
                content.AddComponentParameter(13, "Class", "tw:disabled:opacity-50 tw:disabled:grayscale");
                content.AddAttribute(14, "ChildContent", (RenderFragment)(buttonContent =>
                {
                    buttonContent.AddContent(0, "OK");
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderFileList(RenderTreeBuilder builder, string title, ImmutableArray<string> fileExtensions)
        {
            builder.OpenElement(0, "h4");
            builder.AddContent(1, title);
            builder.CloseElement();

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "tw:mb-5");

            foreach (var fileExtension in fileExtensions)
            {
                // Uses ordinal string equality, so the extension must match the parameter exactly,
                // including case.
                var isDownloading = DownloadFileExtension == fileExtension;

                builder.OpenElement(4, "div");
                builder.AddAttribute(5, "class", "tw:flex tw:justify-between tw:items-center tw:px-3 tw:py-2 tw:my-1 tw:border tw:border-gray-300 tw:rounded tw:bg-gray-50 tw:hover:bg-gray-100 tw:hover:border-gray-400");

                builder.OpenElement(6, "span");
                builder.AddAttribute(7, "class", "tw:font-medium tw:text-gray-700");
                builder.AddContent(8, fileExtension);
                builder.CloseElement();

                builder.OpenComponent<IgbButton>(9);
                // The lambda captures the loop variable. A foreach variable is fresh on each pass,
                // so each button downloads its own extension.
                builder.AddComponentParameter(10, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => DownloadFile(fileExtension)));
                builder.AddComponentParameter(11, "Variant", ButtonVariant.Outlined);
                builder.AddComponentParameter(12, "Class", "ml-3 disabled:opacity-50 disabled:grayscale");
                builder.AddComponentParameter(13, "Disabled", Disabled);
                builder.AddAttribute(14, "ChildContent", (RenderFragment)(buttonContent =>
                {
                    var icon = isDownloading ? "downloading" : "download";
                    buttonContent.AddMarkupContent(0, "<div class=\"tw:size-8\" slot=\"prefix\"><i class=\"material-icons\">" + icon + "</i></div>\n                            ");
                    buttonContent.OpenElement(1, "span");
                    buttonContent.AddContent(2, isDownloading ? ResourceJapanese.Downloading : ResourceJapanese.Download);
                    buttonContent.CloseElement();
                }));
                builder.CloseComponent();

                builder.CloseElement();
            }

            builder.CloseElement();
        }

        private async Task DownloadFile(string fileExtension)
        {
            await OnDownload.InvokeAsync(fileExtension);
        }
    }
}
