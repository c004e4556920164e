using System;
using System.Collections.Generic;
using System.Linq;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// ネットワーク情報クラス
    /// </summary>
    public class InformationSuportNetwork : DataDatabase
    {
        /// <summary>
        /// ネットワーク情報インデックス
        /// </summary>
        private enum IndexResultInformationNetwork
        {
            /// <summary>ネットワーク種別</summary>
            TypeNetwork = 0,
            /// <summary>制御表示モード</summary>
            ModeActionNetwork,
        }

        /// <summary>
        /// ネットワーク情報
        /// </summary>
        private Dictionary<TypeNetwork, List<ModeActionNetwork>> informationNetwork;
        /// <summary>
        /// ネットワーク情報
        /// </summary>
        public Dictionary<TypeNetwork, List<ModeActionNetwork>> InformationNetwork
        {
            get
            {
                return informationNetwork;
            }
        }

        /// <summary>
        /// SQL文
        /// </summary>
        private string sqlCommand = string.Empty;
        /// <summary>
        /// SQL文
        /// </summary>
        public string SqlCommand
        {
            get
            {
                return sqlCommand;
            }
        }

        /// <summary>
        /// データベースからの検索結果(ネットワーク情報)
        /// </summary>
        public string[] DataResult
        {
            // Each entry is written as "type,mode" using the enum's integer values, one entry per
            // mode. A type whose list is null or empty adds nothing.
            get
            {
                List<string> list = new List<string>();
                list.Clear();
                if (informationNetwork != null)
                {
                    foreach (var network in informationNetwork.Keys)
                    {
                        if (informationNetwork[network] != null)
                        {
                            foreach (ModeActionNetwork modeAction in informationNetwork[network])
                            {
                                list.Add(((int)network).ToString() + Resource_fll.StringComma + ((int)modeAction).ToString());
                            }
                        }
                    }
                }
                return list.ToArray();
            }
            set
            {
                //ネットワーク情報初期化
                informationNetwork.Clear();

                // The dictionary is cleared first, so this replaces the content rather than
                // merging. Each entry must have at least two comma-separated parts of integer
                // text. Otherwise int.Parse or the index throws, and the entries read before the
                // bad one stay loaded.
                foreach (var data in value)
                {
                    //データを種別、制御表示で分割
                    string[] dataSplit = data.Split(Resource_fll.StringComma[0]);
                    // Casting an undefined integer does not fail. Its ToString is then the bare
                    // number, which is not among the enum names, so the check below drops that
                    // entry.
                    var typeNetwork = (TypeNetwork)int.Parse(dataSplit[0]);
                    var modeActionNetwork = (ModeActionNetwork)int.Parse(dataSplit[1]);

                    //種別、制御表示が存在する場合、登録
                    if (Enum.GetNames(typeof(TypeNetwork)).Contains(typeNetwork.ToString()) &&
                        Enum.GetNames(typeof(ModeActionNetwork)).Contains(modeActionNetwork.ToString()))
                    {
                        // A repeated type/mode pair is added again, so a list can hold duplicates.
                        if (!informationNetwork.ContainsKey(typeNetwork))
                        {
                            informationNetwork.Add(typeNetwork, new List<ModeActionNetwork>());
                            informationNetwork[typeNetwork].Clear();
                        }
                        informationNetwork[typeNetwork].Add(modeActionNetwork);
                    }
                }

                //ネットワーク情報ソート
                foreach (var typeNetwork in informationNetwork.Keys)
                {
                    // Sorting orders each list by the mode's underlying integer value.
                    informationNetwork[typeNetwork].Sort();
                }
            }
        }

        /// <summary>
        /// システムコード
        /// </summary>
        private byte codeSystem;
        /// <summary>
        /// ユニットコード
        /// </summary>
        private byte codeUnit;
        /// <summary>
        /// バージョン
        /// </summary>
        private ushort version;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="codeSystem">システムコード</param>
        /// <param name="codeUnit">ユニットコード</param>
        /// <param name="version">バージョン</param>
        public InformationSuportNetwork(byte codeSystem, byte codeUnit, ushort version)
        {
            //引数の設定
            this.codeSystem = codeSystem;
            // These three fields are kept so that CreateCopyInstance can rebuild the same query
            // text.
            this.codeUnit = codeUnit;
            this.version = version;

            //ネットワーク情報クラスのインスタンス
            informationNetwork = new Dictionary<TypeNetwork, List<ModeActionNetwork>>();
            //ネットワーク情報に対し初期化
            informationNetwork.Clear();

            //SQL文作成
            sqlCommand = string.Format(Resource_fll.SqlString014, codeSystem, codeUnit, version);
        }

        /// <summary>
        /// 当クラスの初期化インスタンス 作成
        /// </summary>
        /// <returns>当クラスの初期化したインスタンス クラス型：DataDatabase</returns>
        public DataDatabase CreateCopyInstance()
        {
            //ディープコピーを作成する
            InformationSuportNetwork idn = new InformationSuportNetwork(codeSystem, codeUnit, version)
            {
                DataResult = this.DataResult,
            };

            return idn;
        }

        /// <summary>
        /// データベースから検索結果をとるDelegate メソッドを作成
        /// </summary>
        /// <returns>データベースから検索結果をとるDelegate データベース情報クラス[] (DataResultMessageのDataBaseと同じオブジェクトの参照)</returns>
        public CreateDataListDelegate CreateDataList()
        {
            // The method group is returned so the caller can feed in the rows that this instance's
            // query produces.
            return CreateInformationNetwork;
        }

        /// <summary>
        /// ネットワーク情報クラスのメソッド
        /// </summary>
        /// <param name="resultSql">データベースから取得した結果のデータ</param>
        /// <returns>ネットワーク情報の配列</returns>
        private DataDatabase[] CreateInformationNetwork(List<string[]> resultSql)
        {
            // Each row must have at least two columns. Rows where either the type or the mode is
            // null or empty are skipped.
            List<string> list = new List<string>();
            list.Clear();

            //データベースから取得した結果のデータを読み込み
            foreach (var result in resultSql)
            {
                //ネットワーク種別と制御表示のみ解析
                if (!string.IsNullOrEmpty(result[(int)IndexResultInformationNetwork.TypeNetwork]) &&
                    !string.IsNullOrEmpty(result[(int)IndexResultInformationNetwork.ModeActionNetwork]))
                {
                    // The text is joined in the same "type,mode" form that the DataResult setter
                    // splits.
                    list.Add(result[(int)IndexResultInformationNetwork.TypeNetwork] + Resource_fll.StringComma +
                             result[(int)IndexResultInformationNetwork.ModeActionNetwork]);
                }
            }

            //ネットワーク情報クラスの配列を作成する。
            List<DataDatabase> dataDatabase = new List<DataDatabase>();
            dataDatabase.Clear();
            // If parsing fails in the setter, the exception is swallowed and an empty array is
            // returned. On success the array holds exactly one instance.
            try
            {
                //ネットワーク情報クラスのインスタンスの共通部を作る
                var db = CreateCopyInstance();

                //ネットワーク情報クラスのインスタンスにデータベースから取得した結果のデータを設定する
                db.DataResult = list.ToArray();

                //ネットワーク情報クラスのインスタンスをリストに追加
                dataDatabase.Add(db);
            }
            catch
            {
                //eat it
            }
            // The array has zero or one element. It is never null.
            return dataDatabase.ToArray();
        }
    }
}
