using OffBrdTuneDll;
using FamDll;

using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 全体監視トリガ情報バッファリング管理
    /// </summary>
    public class InformationTriggerBuffering : PhysicalTargetVirtualizationLayer.DataDatabase
    {
        private enum IndexInformationMonitoringTrigger
        {
            TypeMonitoringTrigger,
            IsEnableDataMask
        }

        private enum IndexInformationMonitoringTriggerData
        {
            IsEnableDataComparison,
            LevelPermissionBuffering
        }

        /// <summary>
        /// Column order of one raw SQL result row, before rows are grouped by trigger data kind.
        /// </summary>
        private enum IndexResultDataGotExecutedSqlCommand
        {
            TypeMonitoringTriggerData,
            TypeMonitoringTrigger,
            IsEnableDataMask,
            IsEnableDataComparison,
            LevelPermissionBuffering
        }

        /// <summary>
        /// Column order of one grouped record. It matches the DataResult getter, so a getter result
        /// can be passed straight back to the setter.
        /// </summary>
        private enum IndexResultInformationTriggerBuffering
        {
            TypeMonitoringTriggerData,
            TypeMonitoringTrigger,
            IsEnableDataComparison,
            LevelPermissionBuffering
        }

        private PhysicalTargetVirtualizationLayer.TypeMonitoringTriggerData typeMonitoringTriggerData =
            PhysicalTargetVirtualizationLayer.TypeMonitoringTriggerData.AddData;
        /// <summary>
        /// 監視トリガ条件種別
        /// </summary>
        public PhysicalTargetVirtualizationLayer.TypeMonitoringTriggerData TypeMonitoringTriggerData
        { get => typeMonitoringTriggerData; }

        private string noneditTypeMonitoringTrigger = string.Empty;
        /// <summary>
        /// Maps each trigger kind to its data mask flag. It is filled only from the trigger list
        /// text, and the public property returns a copy of it.
        /// </summary>
        private Dictionary<PhysicalTargetVirtualizationLayer.TypeMonitoringTrigger, bool> typeMonitoringTrigger;

        /// <summary>
        /// 監視トリガ条件種別
        /// TypeMonitoringTrigger : IsEnableDataMask
        /// {TypeMonitoringTrigger : IsEnableDataMask \[, TypeMonitoringTrigger : IsEnableDataMask...\]}
        /// </summary>
        public Dictionary<PhysicalTargetVirtualizationLayer.TypeMonitoringTrigger, bool> TypeMonitoringTrigger
        { get => new Dictionary<PhysicalTargetVirtualizationLayer.TypeMonitoringTrigger, bool>(typeMonitoringTrigger); }
        /// <summary>
        /// 有効状態を示す値
        /// </summary>
        protected const int OnBit = 1;
        private bool isEnableDataComparison = false;
        /// <summary>
        /// 比較を行うかどうかの有効状態
        /// </summary>
        public bool IsEnableDataComparison
        { get => isEnableDataComparison; }

        private byte levelPermissionBuffering = 0;
        /// <summary>
        /// バッファリングの許可状態
        /// </summary>
        public byte LevelPermissionBuffering
        { get => levelPermissionBuffering; }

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

                dataResult.Add(((int)typeMonitoringTriggerData).ToString());
                dataResult.Add(noneditTypeMonitoringTrigger);
                // Written as "1" or "0", which are the only values the setter accepts.
                dataResult.Add((isEnableDataComparison) ? OnBit.ToString() : 0.ToString());
                dataResult.Add(levelPermissionBuffering.ToString());

                return dataResult.ToArray();
            }
            set
            {
                // The trigger list stays raw text here. An empty string means no triggers and
                // passes without a pattern check.
                string valueTypeMonitoringTrigger = value[(int)IndexResultInformationTriggerBuffering.TypeMonitoringTrigger];
                int valueTypeMonitoringTriggerData = int.Parse(value[(int)IndexResultInformationTriggerBuffering.TypeMonitoringTriggerData]);
                byte valueIsEnableDataComparison = byte.Parse(value[(int)IndexResultInformationTriggerBuffering.IsEnableDataComparison]);
                byte valueLevelPermissionBuffering = byte.Parse(value[(int)IndexResultInformationTriggerBuffering.LevelPermissionBuffering]);

                // 監視トリガ条件種別
                if (!Enum.IsDefined(typeof(PhysicalTargetVirtualizationLayer.TypeMonitoringTriggerData), valueTypeMonitoringTriggerData))
                    throw new ArgumentOutOfRangeException();

                // 比較を行うかどうかの有効状態
                if (OnBit != valueIsEnableDataComparison && 0 != valueIsEnableDataComparison)
                    throw new ArgumentOutOfRangeException();

                // 監視トリガ定義リスト
                if (valueTypeMonitoringTrigger != string.Empty)
                {
                    // The whole list text must match the resource pattern before it is split.
                    // Otherwise the setter throws and changes nothing.
                    if (!System.Text.RegularExpressions.Regex.IsMatch(
                            valueTypeMonitoringTrigger
                            , Resource_fll.RegexPatternString004
                        ))
                    {
                        throw new ArgumentOutOfRangeException();
                    }

                    // 監視トリガ条件
                    string[] strTmpTypeMonitoringTrigger = valueTypeMonitoringTrigger.Split(Resource_fll.StringComma.ToCharArray()[0]);

                    // The dictionary is built apart from the field and swapped in only after every
                    // pair parses. A duplicate kind makes Add throw, which leaves the old
                    // dictionary in place.
                    Dictionary<PhysicalTargetVirtualizationLayer.TypeMonitoringTrigger, bool> tmpTypeMonitoringTrigger = new Dictionary<PhysicalTargetVirtualizationLayer.TypeMonitoringTrigger, bool>();
                    tmpTypeMonitoringTrigger.Clear();
                    string[] strTmpTmpTypeMonitoringTrigger = new string[Enum.GetNames(typeof(IndexInformationMonitoringTrigger)).GetLength(0)];
                    bool workIsEnableDataMask = false;
                    foreach (var tmp in strTmpTypeMonitoringTrigger)
                    {
                        // Each item has the form "kind:mask", for example "3:1", which gives kind
                        // 3 with its mask on. Any mask text other than "1" counts as off.
                        strTmpTmpTypeMonitoringTrigger = tmp.Split(Resource_fll.StringColon.ToCharArray()[0]);

                        // MonitoringTrigger
                        if (!Enum.IsDefined(typeof(PhysicalTargetVirtualizationLayer.TypeMonitoringTrigger), int.Parse(strTmpTmpTypeMonitoringTrigger[(int)IndexInformationMonitoringTrigger.TypeMonitoringTrigger])))
                            throw new ArgumentOutOfRangeException();

                        // IsEnableDataMask
                        workIsEnableDataMask = (strTmpTmpTypeMonitoringTrigger[(int)IndexInformationMonitoringTrigger.IsEnableDataMask] == OnBit.ToString()) ? true : false;

                        // 戻り値用リストへ追加
                        tmpTypeMonitoringTrigger.Add((PhysicalTargetVirtualizationLayer.TypeMonitoringTrigger)int.Parse(strTmpTmpTypeMonitoringTrigger[(int)IndexInformationMonitoringTrigger.TypeMonitoringTrigger]), workIsEnableDataMask);
                    }

                    // With an empty list text this line is skipped, so the dictionary from before
                    // is kept even though the raw text becomes empty.
                    typeMonitoringTrigger = tmpTypeMonitoringTrigger;
                }

                // Fields are assigned only after every check has passed, so a failing input never
                // half-updates the object.
                typeMonitoringTriggerData = (PhysicalTargetVirtualizationLayer.TypeMonitoringTriggerData)valueTypeMonitoringTriggerData;
                noneditTypeMonitoringTrigger = valueTypeMonitoringTrigger;

                isEnableDataComparison = (OnBit == valueIsEnableDataComparison);

                // バッファリングの許可状態
                levelPermissionBuffering = valueLevelPermissionBuffering;
            }
        }

        /// <summary>
        /// 全体監視トリガ情報バッファリング管理のインスタンスを初期化します。
        /// </summary>
        public InformationTriggerBuffering(byte codeSystem, byte codeUnit, ushort version)
        {
            this.codeSystem = codeSystem;
            this.codeUnit = codeUnit;
            this.version = version;

            // バッファリング対象の情報を実行対象のSQLコマンドリソース
            sqlCommand = string.Format(
                Resource_fll.SqlString007
                , codeSystem
                , codeUnit
                , version
            );

            // 監視トリガ条件のリスト初期化
            typeMonitoringTrigger = new Dictionary<PhysicalTargetVirtualizationLayer.TypeMonitoringTrigger, bool>();
            typeMonitoringTrigger.Clear();
        }

        /// <summary>
        /// 自クラスのコピーインスタンスを生成して戻します。
        /// </summary>
        /// <returns>自クラスのコピーインスタンス</returns>
        public new PhysicalTargetVirtualizationLayer.DataDatabase CreateCopyInstance()
        {
            // The new instance is filled through the DataResult setter, so the copy goes through
            // the same checks as database input.
            InformationTriggerBuffering informationTriggerBuffering = new InformationTriggerBuffering(
                codeSystem
                , codeUnit
                , version)
            {
                DataResult = this.DataResult
            };

            return informationTriggerBuffering;
        }

        /// <summary>
        /// SQLを実行して得られた結果を整形するデリゲートを取得します。
        /// </summary>
        /// <returns>SQLを実行して得られた結果を整形するデリゲート。整形処理が無い場合は null。</returns>
        public new PhysicalTargetVirtualizationLayer.CreateDataListDelegate? CreateDataList()
        {
            return new PhysicalTargetVirtualizationLayer.CreateDataListDelegate(
                CreateDataListInformationTriggerBuffering
            );
        }

        /// <summary>
        /// Merges the raw rows into one record per trigger data kind. Rows of kind "1" such as
        /// (trigger 2, mask 1) and (trigger 5, mask 0) become the list "2:1,5:0". Comparison and
        /// level are taken from the first row of each kind only.
        /// </summary>
        private PhysicalTargetVirtualizationLayer.DataDatabase[] CreateDataListInformationTriggerBuffering(List<string[]> resultSql)
        {
            Dictionary<string, System.Text.StringBuilder> tmpParent = new Dictionary<string, System.Text.StringBuilder>();
            tmpParent.Clear();
            Dictionary<string, string[]> tmpChild = new Dictionary<string, string[]>();
            tmpChild.Clear();

            foreach (var data in resultSql)
            {
                try
                {
                    // The comma is added only when a kind already has an entry, so a list never
                    // starts with a separator.
                    if (tmpParent.ContainsKey(data[(int)IndexResultDataGotExecutedSqlCommand.TypeMonitoringTriggerData]))
                    {
                        // キー（対象種別）が合致。
                        tmpParent[data[(int)IndexResultDataGotExecutedSqlCommand.TypeMonitoringTriggerData]].Append(Resource_fll.StringComma + data[(int)IndexResultDataGotExecutedSqlCommand.TypeMonitoringTrigger] + Resource_fll.StringColon + data[(int)IndexResultDataGotExecutedSqlCommand.IsEnableDataMask]);
                    }
                    else
                    {
                        tmpParent.Add(data[(int)IndexResultDataGotExecutedSqlCommand.TypeMonitoringTriggerData], new System.Text.StringBuilder(data[(int)IndexResultDataGotExecutedSqlCommand.TypeMonitoringTrigger] + Resource_fll.StringColon + data[(int)IndexResultDataGotExecutedSqlCommand.IsEnableDataMask]));
                    }

                    // Later rows of the same kind never replace these two values, even if they
                    // differ.
                    if (!tmpChild.ContainsKey(data[(int)IndexResultDataGotExecutedSqlCommand.TypeMonitoringTriggerData]))
                    {
                        tmpChild.Add(
                            data[(int)IndexResultDataGotExecutedSqlCommand.TypeMonitoringTriggerData]
                            , new string[]{
                                data[(int)IndexResultDataGotExecutedSqlCommand.IsEnableDataComparison],
                                data[(int)IndexResultDataGotExecutedSqlCommand.LevelPermissionBuffering]
                        });
                    }
                }
                catch
                {
                    // 本処理なし
                }
            }

            List<string[]> result = new List<string[]>();
            // Records are produced in the order each kind first appeared in the rows.
            foreach (var data in tmpParent.Keys)
            {
                result.Add(new string[]{
                    data,
                    tmpParent[data].ToString(),
                    tmpChild[data][(int)IndexInformationMonitoringTriggerData.IsEnableDataComparison],
                    tmpChild[data][(int)IndexInformationMonitoringTriggerData.LevelPermissionBuffering]
                });
            }

            List<PhysicalTargetVirtualizationLayer.DataDatabase> workAllresult = new List<PhysicalTargetVirtualizationLayer.DataDatabase>();
            workAllresult.Clear();

            for (int loop = 0; loop < result.Count; loop++)
            {
                try
                {
                    // Each record starts as a copy, so it carries this instance's system, unit,
                    // version and query.
                    PhysicalTargetVirtualizationLayer.DataDatabase workTmp = CreateCopyInstance();
                    workTmp.DataResult = result[loop];
                    workAllresult.Add(workTmp);
                }
                catch
                {
                    // 本処理なし
                }
            }

            return workAllresult.ToArray();
        }
    }
}
