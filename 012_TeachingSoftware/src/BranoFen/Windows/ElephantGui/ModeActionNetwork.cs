namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Network action modes, grouped by range. Single-axis modes are implicit values 0 to 8, press
    /// modes are 0x10000 and up, and gateway modes are 0x1000000 and up. Each Reserve member is its
    /// gateway code plus 0x8000.
    /// </summary>
    public enum ModeActionNetwork
    {
        //1軸コントローラ
        RemoteIo,
        SimpleDirectValue,
        HalfDirectValue,
        FullDirectValue,
        RemoteIo2,
        SimpleDirectValue2,
        HalfDirectValue2,
        RemoteIo3,
        HalfDirectValue3,
        FullDirectValue2,

        //圧送動作モード
        RemoteIoServoPress = 0x10000,
        /// <summary>
        /// 0x10001 follows RemoteIoServoPress at 0x10000.
        /// </summary>
        FullFunctionServoPress = 0x10001,
        DirectValueServoPress = 0x10002,
       

        //Gateway
        /// <summary>
        /// シンプル直値 デバイスゲートウェイ
        /// </summary>
        SimpleDirectValueGateway = 0x1000000,
        /// <summary>
        /// １軸互換デバイスゲートウェイ
        /// </summary>
        Positioner1Gateway = 0x1000001,
        /// <summary>
        /// 直値 デバイスゲートウェイ
        /// </summary>
        DirectValueGateway = 0x1000003,
        /// <summary>
        /// 直値２ デバイスゲートウェイ
        /// </summary>
        DirectValueGateway2 = 0x1000005,
        /// <summary>
        /// N軸コントローラ２ デバイスゲートウェイ
        /// </summary>
        Positioner2Gateway = 0x1000010,
        /// <summary>
        /// ３軸ＰＩＯ互換 デバイスゲートウェイ
        /// </summary>
        Positioner3Gateway = 0x1000020,
        /// <summary>
        /// ５軸ＰＩＯ互換 デバイスゲートウェイ
        /// </summary>
        Positioner5Gateway = 0x1000013,
        /// <summary>
        /// ＲＩＯ互換 デバイスゲートウェイ
        /// </summary>
        RemoteIoGateway = 0x1000031,
        /// <summary>
        /// シンプル直値 デバイスゲートウェイ Reserve領域
        /// </summary>
        SimpleDirectValueGatewayReserve = 0x1008000,
        /// <summary>
        /// １軸互換デバイスゲートウェイ  Reserve領域
        /// </summary>
        Positioner1GatewayReserve = 0x1008001,
        /// <summary>
        /// 直値 デバイスゲートウェイ  Reserve領域
        /// </summary>
        DirectValueGatewayReserve = 0x1008003,
        /// <summary>
        /// ゲートウェイコントロールレスポンスモード
        /// </summary>
        GatewayControlResponse = 0x1FFFFFF,
        /// <summary>
        /// 直値２ デバイスゲートウェイ  Reserve領域
        /// </summary>
        DirectValueGateway2Reserve = 0x1008005,
        /// <summary>
        /// N軸コントローラ２ デバイスゲートウェイ  Reserve領域
        /// </summary>
        Positioner2GatewayReserve = 0x1008010,
        /// <summary>
        /// ３軸ＰＩＯ互換 デバイスゲートウェイ  Reserve領域
        /// </summary>
        Positioner3GatewayReserve = 0x1008020,
        /// <summary>
        /// ５軸ＰＩＯ互換 デバイスゲートウェイ  Reserve領域
        /// </summary>
        Positioner5GatewayReserve = 0x1008013,
        /// <summary>
        /// ＲＩＯ互換 デバイスゲートウェイ  Reserve領域
        /// </summary>
        RemoteIoGatewayReserve = 0x1008031,
        FullDirectValueGateway = 0x1000002,
        FullDirectValueGatewayReserve = 0x1008002,
        FullDirectValue2Gateway = 0x1000004,
        FullDirectValue2GatewayReserve = 0x1008004,
    }
}
