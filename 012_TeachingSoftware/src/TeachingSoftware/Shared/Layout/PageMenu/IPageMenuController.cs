using System;
using System.Collections.Generic;

namespace TeachingSoftware.Shared.Layout.PageMenu
{
    /// <summary>
    /// Interface for page menu controller
    /// </summary>
    public interface IPageMenuController
    {
        /// <summary>
        /// Callback for changing state
        /// </summary>
        public Action OnStateChanged { get; set; }

        /// <summary>
        /// List of menu items
        /// </summary>
        public List<UnderMenuItem> MenuItems { get; set; }

        /// <summary>
        /// open menu
        /// </summary>
        public void OpenMenu();

        /// <summary>
        /// Set the menu.
        /// </summary>
        /// <returns> <see cref="System.Threading.Tasks.Task"/> </returns>
        public System.Threading.Tasks.Task SetMenuAsync();
        /// <summary>
        /// Closes the menu opened by OpenMenu.
        /// </summary>
        public void CloseMenu();
    }
}
