namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 異常の種別 (written from InformationMessageError, which classifies the error code with it).
    /// </summary>
    internal enum TypeError
    {
        UndefinedError,
        NotError,
        ResponseError,
        OldApplicationError,
        SlaveMachineAlarm,
        ApplicationError
    }
}
