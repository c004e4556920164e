namespace BranoFen.Windows.ElephantGui
{
    /// <summary>Parts of the slave machine data reply (after its three header words).</summary>
    internal enum IndexResponseGetSlaveMachineData
    {
        InfoSlavemachine, InfoActuator, InfoDriverConfiguration, InfoConnectionUnitConfiguration,
        InfoPeripheralDevice, InfoIndividualIdentification
    }

    /// <summary>Words of the axis name status reply (checked, name, status, then the support flag).</summary>
    internal enum IndexResponseCheckAxisNameStatus
    {
        SupportStatus = 3
    }

    /// <summary>Words of the axis name data reply (got, name, data, then the user name).</summary>
    internal enum IndexResponseGetAxisNameData
    {
        UserName = 3
    }

    /// <summary>ドライバーのシステムコード</summary>
    internal enum CodeSystemTypeDriver : ushort
    {
        CodeSystem_AA = 0xAA,
        CodeSystem_AC = 0xAC,
        CodeSystem_AE = 0xAE,
        CodeSystem_EC = 0xEC,
        CodeSystem_ED = 0xED
    }

    /// <summary>書式の定数</summary>
    internal static class Formatter
    {
        /// <summary>文字数</summary>
        internal static class CharNumber
        {
            internal const int Two = 2;
        }
    }
}
