namespace BranoFen.AllPlatform.Misao.ApplicationControlLayer
{
    /// <summary>
    /// アプリケーション制御層ライブラリにおける, 配列データのインデックス値.
    /// </summary>
    internal enum IndexArrayParameter
    {
        /// <summary>
        /// ① 起動時パラメータ.
        /// </summary>
        StartUp = 0,


        /// <summary>
        /// ② 通常パラメータ.
        /// </summary>
        Normal = 1,
    }


    /// <summary>
    /// アプリケーション制御層ライブラリにおける, 接続機器情報のインデックス値.
    /// 
    /// </summary>
    internal enum IndexInformationMachineConnected
    {
        /// <summary>
        /// 子機アドレスのインデックス値.
        /// </summary>
        AddressSlave = 0,


        /// <summary>
        /// 機種名称のインデックス値.
        /// </summary>
        Name = 1,


        /// <summary>
        /// 機種系列2のインデックス値
        /// </summary>
        CodeSystem = 2,


        /// <summary>
        /// 機種形式2のインデックス値.
        /// </summary>
        CodeUnit = 3,


        /// <summary>
        /// 機種分類2のインデックス値.
        /// </summary>
        TypeMachineSlave = 4,


        /// <summary>
        /// ファームウェアバージョンのインデックス値.
        /// </summary>
        Version = 5,


        /// <summary>
        /// シリアルNoのインデックス値.
        /// </summary>
        CodeSerial = 6,
    }


    /// <summary>
    /// アプリケーション制御層ライブラリデータ処理可否  パラメータ名,の列挙型.
    /// </summary>
    internal enum IndexInformationParameterNormal
    {
        /// <summary>
        /// 前回日時取得日時のインデックス値.
        /// </summary>
        TimeUpdate = 0,


        /// <summary>
        /// ② 通常パラメータのインデックス値.
        /// </summary>
        Normal = 1,
    }


    /// <summary>
    /// アプリケーション制御層ライブラリ クラス HandlerMessageCommon - 共通メッセージの配列内オフセット値.
    /// </summary>
    internal enum IndexMessageCommon
    {
        /// <summary>
        /// [0]:操作命令
        /// </summary>
        OperationCommand = 0x00000000,

        /// <summary>
        /// [1]:処理対象者ID.
        /// </summary>
        IdTargetProcess = 0x00000001,

        /// <summary>
        /// [2]:データタイプ.
        /// </summary>
        TypeData = 0x00000002,
    }
}
