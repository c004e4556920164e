namespace TeachingSoftware.Data
{
    /// <summary>
    /// コントローラの情報
    /// </summary>
    public class ControllerInformation
    {
        // IPアドレス
        public string IPAddress { get; }
        // 有効スイッチ
        public bool IsEnableSwitch { get; }

        /// <summary>
        /// Both values are fixed at construction because the properties have no setters, so a
        /// changed state needs a new instance.
        /// </summary>
        public ControllerInformation(string ipAddress, bool isEnableSwitch)
        {
            IPAddress = ipAddress;
            IsEnableSwitch = isEnableSwitch;
        }
    }
}
