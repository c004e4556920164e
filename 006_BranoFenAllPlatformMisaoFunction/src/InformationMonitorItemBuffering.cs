using OffBrdTuneDll;
using FamDll;

using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Management of the entire monitoring item buffering
    /// 全体監視項目バッファリング管理
    /// </summary>
    public class InformationMonitorItemBuffering : PhysicalTargetVirtualizationLayer.DataDatabase
    {
        /// <summary>
        /// Positions of the two fields in a DataResult array, both for the getter's output and for
        /// the setter's input.
        /// </summary>
        private enum IndexResultInformationMonitorItemBuffering
        {
            TypeMonitoringData,
            LevelAllowableMonitorTarget
        }

        private PhysicalTargetVirtualizationLayer.TypeMonitoringData typeMonitoringData =
            PhysicalTargetVirtualizationLayer.TypeMonitoringData.AddData;
        /// <summary>
        /// 監視データ種別
        /// </summary>
        public PhysicalTargetVirtualizationLayer.TypeMonitoringData TypeMonitoringData
        { get => typeMonitoringData; }

        private byte levelAllowableMonitorTarget = 0;
        /// <summary>
        /// 監視対象として許容するレベルの値
        /// </summary>
        public byte LevelAllowableMonitorTarget
        { get => levelAllowableMonitorTarget; }

        private byte codeSystem = 0;
        private byte codeUnit = 0;
        private ushort version = 0;
        private string sqlCommand = string.Empty;
        /// <summary>
        /// バッファリング対象の情報を実行対象のSQLコマンドリソース
        /// </summary>
        public string SqlCommand
        { get => sqlCommand; }

        /// <summary>
        /// DB の処理実行結果の取得/設定用プロパティ
        /// </summary>
        public string[] DataResult
        {
            get
            {
                List<string> dataResult = new List<string>();
                dataResult.Clear();

                // The enum is written as its integer text so the setter can read it back with
                // int.Parse and check it with Enum.IsDefined.
                dataResult.Add(((int)typeMonitoringData).ToString());
                dataResult.Add(levelAllowableMonitorTarget.ToString());
                return dataResult.ToArray();
            }
            set
            {
                // Both values are parsed before either field changes, so a FormatException or
                // OverflowException leaves the object as it was. A byte above 255 is rejected by
                // byte.Parse.
                int valueTypeMonitoringData = int.Parse(value[(int)IndexResultInformationMonitorItemBuffering.TypeMonitoringData]);
                byte valueLevelAllowableMonitorTarget = byte.Parse(value[(int)IndexResultInformationMonitorItemBuffering.LevelAllowableMonitorTarget]);

                // 監視データ種別
                if (!Enum.IsDefined(typeof(PhysicalTargetVirtualizationLayer.TypeMonitoringData), valueTypeMonitoringData))
                    throw new ArgumentOutOfRangeException();
                // Only reached after the IsDefined check, so the field never holds an undefined
                // enum value.
                typeMonitoringData = (PhysicalTargetVirtualizationLayer.TypeMonitoringData)valueTypeMonitoringData;

                // 監視対象として許容するレベルの値
                levelAllowableMonitorTarget = valueLevelAllowableMonitorTarget;
            }
        }

        /// <summary>
        /// 全体監視項目バッファリング管理のインスタンスを初期化します。
        /// </summary>
        public InformationMonitorItemBuffering(byte codeSystem, byte codeUnit, ushort version)
        {
            // These three values are kept only so CreateCopyInstance can rebuild the same query
            // for the copy.
            this.codeSystem = codeSystem;
            this.codeUnit = codeUnit;
            this.version = version;

            // バッファリング対象の情報を実行対象のSQLコマンドリソース
            sqlCommand = string.Format(
                Resource_fll.SqlString015
                , codeSystem
                , codeUnit
                , version
            );
        }

        /// <summary>
        /// 自クラスのコピーインスタンスを生成して戻します。
        /// </summary>
        /// <returns>自クラスのコピーインスタンス</returns>
        public new PhysicalTargetVirtualizationLayer.DataDatabase CreateCopyInstance()
        {
            // The copy gets its query from the constructor and its field values by round-tripping
            // DataResult through the setter.
            InformationMonitorItemBuffering informationMonitorItemBuffering = new InformationMonitorItemBuffering(
                codeSystem
                , codeUnit
                , version)
            {
                DataResult = this.DataResult
            };

            return informationMonitorItemBuffering;
        }

        /// <summary>
        /// SQLを実行して得られた結果を整形するデリゲートを取得します。
        /// </summary>
        /// <returns>SQLを実行して得られた結果を整形するデリゲート。整形処理が無い場合は null。</returns>
        public new PhysicalTargetVirtualizationLayer.CreateDataListDelegate? CreateDataList()
        {
            // Result rows here need no regrouping, so no shaping delegate is given.
            return null;
        }
    }
}
