using System.Collections.Concurrent;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionTuning
    {
        /// <summary>
        /// 動作テストのループの排他制御用オブジェクト
        /// </summary>
        private readonly object lockObject = new();

        /// <summary>
        /// 応答待ちのメッセージトリガ(シーケンス毎)。動作テストのループは、保留中のものが無い間だけ動作テストモードを確認します。
        /// </summary>
        private readonly ConcurrentDictionary<string, MessageExchangeEventArgs> dictionaryMessageTrigger = new();

        /// <summary>
        /// 要求元の対象毎の接続種別。登録のない対象は、応答した対象へ次の要求を送ります。
        /// </summary>
        private readonly ConcurrentDictionary<ushort, (TypeConnectEthercatDLL TypeConnectEthercatDLL, ushort IdTarget)> dictionaryTarget = new();
    }
}
