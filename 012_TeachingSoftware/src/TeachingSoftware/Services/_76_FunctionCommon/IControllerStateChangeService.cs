using TeachingSoftware.Data._82_FunctionModeAction;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Services._76_FunctionCommon
{
    /// <summary>
    /// Records page state changes per target, keyed by the page id and the manual mode setting, so
    /// they can be reset for all targets or one.
    /// </summary>
    public interface IControllerStateChangeService
    {
        /// <summary>
        /// Setting the pageId and subsequent processing
        /// </summary>
        void SetStatusChanged(PageId pageId, SettingManuMode settingManuMode, ushort idTarget);

        /// <summary>
        /// Setting the pagestatus to changed
        /// </summary>
        public void SetStatusChangedReset();

        /// <summary>
        /// Setting the pagestatus to changed for TargetID
        /// </summary>
        public void SetStatusChangedReset(ushort idTarget);

    }
}
