namespace TeachingSoftware.Shared.Layout.PageMenu
{
    /// <summary>
    /// One entry in the page's under-menu: either a navigation target or a click handler, set
    /// through the matching constructor.
    /// </summary>
    public class UnderMenuItem
    {
        public string Title { get; }

        public string Icon { get; }

        public string? NavigateTarget { get; }

        public bool IsVisible { get; set; }
        /// <summary>
        /// IsVisible is passed as the enable flag by the menu controllers shown, so a false value
        /// hides or greys the item depending on the layout.
        /// </summary>
        public bool IsDisable { get; set; }

        public Func<Task>? OnItemClicked { get; }

        public UnderMenuItem(string title, string icon, string? navigateTarget, Func<Task>? onItemClicked, bool isVisible = true, bool isDisable = false)
        {
            Title = title;
            Icon = icon;
            NavigateTarget = navigateTarget;
            IsVisible = isVisible;
            OnItemClicked = onItemClicked;
            IsDisable = isDisable;
        }

        /// <summary>
        /// Navigation-only item; the click handler stays null.
        /// </summary>
        public UnderMenuItem(string title, string icon, string navigateTarget, bool isVisible = true, bool isDisable = false)
            : this(title, icon, navigateTarget, null, isVisible, isDisable)
        {

        }

        /// <summary>
        /// Action-only item; NavigateTarget stays null.
        /// </summary>
        public UnderMenuItem(string title, string icon, Func<Task>? onItemClicked, bool isVisible = true, bool isDisable = false)
            : this(title, icon, null, onItemClicked, isVisible, isDisable)
        {

        }
    }
}
