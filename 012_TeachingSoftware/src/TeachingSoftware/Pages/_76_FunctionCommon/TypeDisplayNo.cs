using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._76_FunctionCommon
{
    /// <summary>
    /// URLクエリ "displayno" の値（表示するページのID、SelectDisplayData が PageId として読む）
    /// </summary>
    public enum TypeDisplayNo
    {
        CON_REGISTERED_ALARM_LIST = (int)PageId.CON_REGISTERED_ALARM_LIST,
        SEL_MAINTENANCE_INFO = (int)PageId.SEL_MAINTENANCE_INFO,
        SEL_MONITOR_PORT = (int)PageId.SEL_PORT,
        SEL_MONITOR_VARIABLES_FLAG = (int)PageId.SEL_FLAG,
        SEL_MONITOR_VARIABLES_INTEGER = (int)PageId.SEL_INTEGER_VARIABLES,
        SEL_MONITOR_VARIABLES_REAL = (int)PageId.SEL_REAL_VARIABLES,
        SEL_MONITOR_VARIABLES_STRING = (int)PageId.SEL_STRING_VARIABLES,
    }
}
