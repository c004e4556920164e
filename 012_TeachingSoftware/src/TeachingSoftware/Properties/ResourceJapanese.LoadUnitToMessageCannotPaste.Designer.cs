namespace TeachingSoftware.Properties {
    /// <summary>
    ///   局所化されたリソースなどを検索する、厳密に型指定されたリソース クラス。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class ResourceJapanese {
        
        public static string LoadUnitOneNewton {
            get {
                return ResourceManager.GetString("LoadUnitOneNewton", resourceCulture);
            }
        }
        
        public static string LoadUnitTenNewton {
            get {
                return ResourceManager.GetString("LoadUnitTenNewton", resourceCulture);
            }
        }
        
        public static string LoadUnitZeroPointOneNewton {
            get {
                return ResourceManager.GetString("LoadUnitZeroPointOneNewton", resourceCulture);
            }
        }
        
        public static string LoadUnitZeroPointZeroOneNewton {
            get {
                return ResourceManager.GetString("LoadUnitZeroPointZeroOneNewton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカル に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Local {
            get {
                return ResourceManager.GetString("Local", resourceCulture);
            }
        }
        
        /// <summary>
        ///   許可されていないデータを変更しました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string LockChangeData {
            get {
                return ResourceManager.GetString("LockChangeData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Log {
            get {
                return ResourceManager.GetString("Log", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザー コントローラーのモニターを 無効化 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string LogAdditionalStringUserController {
            get {
                return ResourceManager.GetString("LogAdditionalStringUserController", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログイン中です に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string LoggingInNow {
            get {
                return ResourceManager.GetString("LoggingInNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログイン に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Login {
            get {
                return ResourceManager.GetString("Login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログイン日時 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string LoginDateAndTime {
            get {
                return ResourceManager.GetString("LoginDateAndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログイン状態 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string LoginStatus {
            get {
                return ResourceManager.GetString("LoginStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログアウト に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Logout {
            get {
                return ResourceManager.GetString("Logout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MAC Address に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MacAddress {
            get {
                return ResourceManager.GetString("MacAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MAC Address for Ethernet に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MacAddressForEthernet {
            get {
                return ResourceManager.GetString("MacAddressForEthernet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PC名 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MachineName {
            get {
                return ResourceManager.GetString("MachineName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   横軸
        ///倍率 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MagnificationHorizontalAxis {
            get {
                return ResourceManager.GetString("MagnificationHorizontalAxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   縦軸
        ///倍率 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MagnificationVerticalAxis {
            get {
                return ResourceManager.GetString("MagnificationVerticalAxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メインアプリケーションバージョン： に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MainAppVersionColon {
            get {
                return ResourceManager.GetString("MainAppVersionColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エリアを クリア に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceAreaClear {
            get {
                return ResourceManager.GetString("MaintenanceAreaClear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アクチュエータ 運転時間 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameACHT {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameACHT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最大ADコンバータ リング数 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameADMX {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameADMX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最大ADコンバータ リング数 指令値 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameADMXCommand {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameADMXCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最大ADコンバータ リング数 実測値 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameADMXReal {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameADMXReal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在の迷走時間 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameCAMV {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameCAMV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在のオーバーロード 指令値 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameCAOC {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameCAOC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在のオーバーロード 実測値 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameCAOH {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameCAOH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システム電源投入回数 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameCETS {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameCETS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在の負荷トルク 指令値 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameCLJN {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameCLJN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在の負荷トルク 実測値 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameCLJO {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameCLJO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在のフェーズ 現在角 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameCMAX {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameCMAX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在の位置偏差 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameCPED {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameCPED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在のコンプライアンスパルス数 指令値 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameCPJN {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameCPJN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在のコンプライアンスパルス数 実測値 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameCPJO {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameCPJO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FPGA書込み回数 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameCPRS {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameCPRS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在のロードポジション に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameCPST {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameCPST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   偏差オーバーフロー レベル に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameDBRC {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameDBRC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   オーバーロードのワーニング(警告)レベル に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameDOHC {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameDOHC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ロードセル校正情報(力換算有り) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameECL2 {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameECL2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   電子センサ校正情報(距離) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameECLF {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameECLF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EMGオン回数 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameEMGC {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameEMGC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最大フィードバックパルスレート に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameFMAX {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameFMAX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指令パルスレートオーバーフロー警告レベル に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameGUOD {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameGUOD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ｉ／Ｏデータ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameIOMX {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameIOMX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最大指令減算器カウント数 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameLDMX {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameLDMX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   オーバーラン量制限値 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameLOMX {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameLOMX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   モータ電流率(A) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameMMAX {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameMMAX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一定保持荷重モニタオーバーフローパルス に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameMNTF {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameMNTF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   なし に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameNothing {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameNothing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   自動検出強度(内部) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameODO2 {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameODO2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   自動検出強度(外部) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameODO2_R {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameODO2_R", resourceCulture);
            }
        }
        
        /// <summary>
        ///   発生率①(内部) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameODO3 {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameODO3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   発生率①(外部) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameODO3_R {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameODO3_R", resourceCulture);
            }
        }
        
        /// <summary>
        ///   オーバーロード量(内部) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameODOM {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameODOM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   オーバーロード量(外部) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameODOM_R {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameODOM_R", resourceCulture);
            }
        }
        
        /// <summary>
        ///   オーバーラン量 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameOLMX {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameOLMX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   継続時間 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameOLWL {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameOLWL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   累積時間 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNamePOWC {
            get {
                return ResourceManager.GetString("MaintenanceInformationNamePOWC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ランアウト補正量 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameRCRC {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameRCRC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   過速度レベル に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameSDRC {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameSDRC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   拡張アラーム制限時間 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTACM {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTACM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   オーバートルクであると判定する設定値(割合) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTARM {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   温度上限値制限 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTCMX {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTCMX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PCB温度 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTEMP {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTEMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PCB温度(平均値) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTEMPAverage {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTEMPAverage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PCB温度(最大値) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTEMPMaximum {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTEMPMaximum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   始動との間隔(高速小) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTFAN {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTFAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   高速時間リミット値(ジャーク小) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTFMX {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTFMX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アクチュエータ 最小絶対値エンコーダ 使用回数 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTIMN {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTIMN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   荷重指定 トルク指示系 負荷率 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTLDM {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTLDM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   トルク増幅値 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTLM2 {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTLM2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   トルク指示フィルタ時定数 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTLM3 {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTLM3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   荷重指定 当該解析クランクアングル に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTLMC {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTLMC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   初期トルク に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTLMT {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTLMT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   トルク指示最大値 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTLMX {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTLMX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サイクル時間データ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTMGU {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTMGU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   過負荷となる連続時間の判定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTMMX {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTMMX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最大加圧時間 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTMP2 {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTMP2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最大加圧時間 現在値 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTMP2Current {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTMP2Current", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最大加圧時間 最小値 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTMP2Minimum {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTMP2Minimum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   加圧待ち時間 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTMP3 {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTMP3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   加圧待ち時間 平均値 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTMP3Average {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTMP3Average", resourceCulture);
            }
        }
        
        /// <summary>
        ///   加圧待ち時間 現在値 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTMP3Current {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTMP3Current", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最終加重値読み込み回数 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTOLM {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTOLM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   吸着　総回数 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTotalNumberOfAdsorption {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTotalNumberOfAdsorption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   干渉チェック距離 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTTIM {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTTIM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   負荷指定解析時間制限値 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTTLM {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTTLM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   荷重指定 解析完了トルク に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTTP2 {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTTP2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   負荷指定解析時間最大値 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTTPM {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTTPM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   自動で負荷を解除するトルク値 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameTVMX {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameTVMX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最大バス使用率 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameVMAX {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameVMAX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   速度オーバーランの判定値 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationNameVOMX {
            get {
                return ResourceManager.GetString("MaintenanceInformationNameVOMX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   gify に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationUnitAcceleration {
            get {
                return ResourceManager.GetString("MaintenanceInformationUnitAcceleration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   A に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationUnitAmpere {
            get {
                return ResourceManager.GetString("MaintenanceInformationUnitAmpere", resourceCulture);
            }
        }
        
        /// <summary>
        ///   年月日時分秒 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationUnitDate {
            get {
                return ResourceManager.GetString("MaintenanceInformationUnitDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   時：分：秒 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationUnitElapsedTime {
            get {
                return ResourceManager.GetString("MaintenanceInformationUnitElapsedTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   16進数 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationUnitHexadecimal {
            get {
                return ResourceManager.GetString("MaintenanceInformationUnitHexadecimal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   km に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationUnitKiloMeter {
            get {
                return ResourceManager.GetString("MaintenanceInformationUnitKiloMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   %(PLead値比) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationUnitLoadValue {
            get {
                return ResourceManager.GetString("MaintenanceInformationUnitLoadValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   m に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationUnitMeter {
            get {
                return ResourceManager.GetString("MaintenanceInformationUnitMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   mm に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationUnitMilliMeter {
            get {
                return ResourceManager.GetString("MaintenanceInformationUnitMilliMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ms に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationUnitMillisecond {
            get {
                return ResourceManager.GetString("MaintenanceInformationUnitMillisecond", resourceCulture);
            }
        }
        
        public static string MaintenanceInformationUnitNothing {
            get {
                return ResourceManager.GetString("MaintenanceInformationUnitNothing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   % に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationUnitPercent {
            get {
                return ResourceManager.GetString("MaintenanceInformationUnitPercent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ˚C に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationUnitTemperature {
            get {
                return ResourceManager.GetString("MaintenanceInformationUnitTemperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   時：分 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationUnitTime {
            get {
                return ResourceManager.GetString("MaintenanceInformationUnitTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   V に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceInformationUnitVolt {
            get {
                return ResourceManager.GetString("MaintenanceInformationUnitVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   電圧状態 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceTabCurrentVoltage {
            get {
                return ResourceManager.GetString("MaintenanceTabCurrentVoltage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   強制制御機能 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceTabForceControl {
            get {
                return ResourceManager.GetString("MaintenanceTabForceControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   情報診断 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceTabInformationDiagnosis {
            get {
                return ResourceManager.GetString("MaintenanceTabInformationDiagnosis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   交換寿命予測データ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceTabLifetimeEstimation {
            get {
                return ResourceManager.GetString("MaintenanceTabLifetimeEstimation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   使用条件 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceTabOperatingConditions {
            get {
                return ResourceManager.GetString("MaintenanceTabOperatingConditions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   使用条件 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceTabOperatingConditions2 {
            get {
                return ResourceManager.GetString("MaintenanceTabOperatingConditions2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   使用条件（メガトーク） に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceTabOperatingConditionsPowerSupplyUnit {
            get {
                return ResourceManager.GetString("MaintenanceTabOperatingConditionsPowerSupplyUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   使用条件(供給エア) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceTabOperatingConditionsSupplier {
            get {
                return ResourceManager.GetString("MaintenanceTabOperatingConditionsSupplier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   基板温度 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaintenanceTabPcbTemperature {
            get {
                return ResourceManager.GetString("MaintenanceTabPcbTemperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   手動軸変更設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ManualAxisConfiguration {
            get {
                return ResourceManager.GetString("ManualAxisConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   手動入力 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ManualInput {
            get {
                return ResourceManager.GetString("ManualInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   手動モード に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ManualMode {
            get {
                return ResourceManager.GetString("ManualMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   手動送りモード に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ManualMovingMode {
            get {
                return ResourceManager.GetString("ManualMovingMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メーカ情報 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ManufactureInformation {
            get {
                return ResourceManager.GetString("ManufactureInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   マスクのデータが無効データで上書きされました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaskData {
            get {
                return ResourceManager.GetString("MaskData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   親機 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MasterToGateWay {
            get {
                return ResourceManager.GetString("MasterToGateWay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一致する件数 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MatchesCount {
            get {
                return ResourceManager.GetString("MatchesCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定可能軸数： に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaxAxisNumberColon {
            get {
                return ResourceManager.GetString("MaxAxisNumberColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最大 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Maximum {
            get {
                return ResourceManager.GetString("Maximum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定可能ポジション数： に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MaxPositionNumberColon {
            get {
                return ResourceManager.GetString("MaxPositionNumberColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MECHATROLINK-II ゲートウェイ通信周期 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MechatroLink2GatewayCommunicationSpeed {
            get {
                return ResourceManager.GetString("MechatroLink2GatewayCommunicationSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MECHATROLINK-III ゲートウェイ通信周期 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MechatroLink3GatewayCommunicationSpeed {
            get {
                return ResourceManager.GetString("MechatroLink3GatewayCommunicationSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MECHATROLINK通信 標準32Bit に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MechatrolinkCommunicationSpeed0 {
            get {
                return ResourceManager.GetString("MechatrolinkCommunicationSpeed0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MECHATROLINK通信 標準48Bit に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MechatrolinkCommunicationSpeed1 {
            get {
                return ResourceManager.GetString("MechatrolinkCommunicationSpeed1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MECHATROLINK通信 標準17Byte に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MechatrolinkCommunicationSpeed2 {
            get {
                return ResourceManager.GetString("MechatrolinkCommunicationSpeed2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MECHATROLINK通信 標準32Byte に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MechatrolinkCommunicationSpeed3 {
            get {
                return ResourceManager.GetString("MechatrolinkCommunicationSpeed3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   中位 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Medium {
            get {
                return ResourceManager.GetString("Medium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   中 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MediumStrength {
            get {
                return ResourceManager.GetString("MediumStrength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   案内と覚書 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Message {
            get {
                return ResourceManager.GetString("Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通常のＡＳＣサーボＯＦＦ転送を中止します。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAbortAutoServoOffGeneralTransfer {
            get {
                return ResourceManager.GetString("MessageAbortAutoServoOffGeneralTransfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パラメータ転送を中止します に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAbortParameterTransfer {
            get {
                return ResourceManager.GetString("MessageAbortParameterTransfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特殊なＡＳＣ転送を中止します。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAbortSpecialOrderIdKey1Transfer {
            get {
                return ResourceManager.GetString("MessageAbortSpecialOrderIdKey1Transfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アクセスレベルが変更されました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAccessLevelChanged {
            get {
                return ResourceManager.GetString("MessageAccessLevelChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アカウントがロック アウトされました.管理者に連絡して下さい。連絡先:
        ///
        ///TEL： 03-XXXX-XXXX
        ///
        ///内線:XXX に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAccountLockedToManyFailedLogin {
            get {
                return ResourceManager.GetString("MessageAccountLockedToManyFailedLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アカウントがロック アウトされました.管理者に連絡して下さい。連絡先:
        ///
        ///TEL： 03-XXXX-XXXX
        ///
        ///内線:XXX
        ///ヒント:アカウントがロック アウトされている場合、1.csvファイルのLockedPropertyの値はTrue です。1.csv or 0.csv は\Logins.csv を探して下さい に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAccountLockToManyFailedLogin {
            get {
                return ResourceManager.GetString("MessageAccountLockToManyFailedLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   積分を使用中の軸が存在します。
        ///{0}
        ///調整動作を開始する前に該室の軸の「ユニット構成」を無効化して下さい。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageActiveAxisExist {
            get {
                return ResourceManager.GetString("MessageActiveAxisExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アクチュエータシリアルNoが変更されています 第3引数 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageActuatorSerialChange {
            get {
                return ResourceManager.GetString("MessageActuatorSerialChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クチュエーター位置取り監視を中止します に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageActuatorStop {
            get {
                return ResourceManager.GetString("MessageActuatorStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アクチュエータが停止しました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageActuatorStopTitle {
            get {
                return ResourceManager.GetString("MessageActuatorStopTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   行追加 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAddRows {
            get {
                return ResourceManager.GetString("MessageAddRows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   管理者アカウントの作成に成功しました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAdministratorAccountCreateSuccess {
            get {
                return ResourceManager.GetString("MessageAdministratorAccountCreateSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ロック状態を解除して管理者アカウントを復元しました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAdministratorAccountSuccessRestored {
            get {
                return ResourceManager.GetString("MessageAdministratorAccountSuccessRestored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   従動軸のアラーム設定を実行するには追加調整を無効にして 次に実行して下さい。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAlarmEditSynchroSlaveAxis {
            get {
                return ResourceManager.GetString("MessageAlarmEditSynchroSlaveAxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フィルパラメータが必須です に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAlarmForFill {
            get {
                return ResourceManager.GetString("MessageAlarmForFill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アラームモニターモード によるザーボオフが動作しました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAlarmMonitorMode {
            get {
                return ResourceManager.GetString("MessageAlarmMonitorMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クリアモードが動作しました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAlarmMonitorModeClear {
            get {
                return ResourceManager.GetString("MessageAlarmMonitorModeClear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   移動モードで動作しました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAlarmMonitorModeMoving {
            get {
                return ResourceManager.GetString("MessageAlarmMonitorModeMoving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アラーム値設定モードが動作しました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAlarmMonitorModeSetAlartValue {
            get {
                return ResourceManager.GetString("MessageAlarmMonitorModeSetAlartValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アラーム設定中です。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAlarmMonitorModeSetting {
            get {
                return ResourceManager.GetString("MessageAlarmMonitorModeSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   従動軸のアラーム操作を実行するには追加調整を無効にして 次に実行して下さい。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAlarmOperateSynchroSlaveAxis {
            get {
                return ResourceManager.GetString("MessageAlarmOperateSynchroSlaveAxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プレスプログラムが見つかりませんでした。プレスフローデータを含むプレスプログラムファ  イルを選択して下さい。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAlarmPressProgramNotFound {
            get {
                return ResourceManager.GetString("MessageAlarmPressProgramNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アラーム解除中です に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAlarmReset {
            get {
                return ResourceManager.GetString("MessageAlarmReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アラームの設定がタイムアウトしました。通信をONにして下さい。 第3引数 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAlarmTimeout {
            get {
                return ResourceManager.GetString("MessageAlarmTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アラーム待機中です に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAlarmTriggered {
            get {
                return ResourceManager.GetString("MessageAlarmTriggered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   位置偏差
        ///エリアの設定値を選択して下さい。
        ///
        ///%0:5%
        ///%1:10%
        ///%2:50%
        ///%3:80%
        ///%4:90% に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAlarmWritePositionDiffrenceTypeSel {
            get {
                return ResourceManager.GetString("MessageAlarmWritePositionDiffrenceTypeSel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   軸番号の割付は同一ユニット内で割り付けが有る場合のみ下記項目について実施可能 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAllocationAxisNumberOtherWindowError {
            get {
                return ResourceManager.GetString("MessageAllocationAxisNumberOtherWindowError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   描画単位数が上限でユニットが重なるため {0} を変更出来ません に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAllocationAxisNumberUnitCountError {
            get {
                return ResourceManager.GetString("MessageAllocationAxisNumberUnitCountError", resourceCulture);
            }
        }
        
        /// <summary>
        ///    既にパラメータ編集フォームが表示されています。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAlreadyDisplayEditParameterForm {
            get {
                return ResourceManager.GetString("MessageAlreadyDisplayEditParameterForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログインユーザーにはこれより高いレベルの変更権限はありません に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAlreadyMaxAccessLevel {
            get {
                return ResourceManager.GetString("MessageAlreadyMaxAccessLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   【キー: 「{0}」】は登録済みです。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAlreadyRegisteredData {
            get {
                return ResourceManager.GetString("MessageAlreadyRegisteredData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   【アクチュエータID又はシリアルNo{0}: 「{1}」もしくは「{2}」】は登録済みです。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAlreadyRegisteredId {
            get {
                return ResourceManager.GetString("MessageAlreadyRegisteredId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ゲートウェイのソフトウェアリセットを実行します。
        ///よろしいですか？ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAnnotationGatewaySoftwareReset {
            get {
                return ResourceManager.GetString("MessageAnnotationGatewaySoftwareReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   モーションネットワークのソフトウェアリセットを実行します。
        ///よろしいですか？ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAnnotationMotionNetworkSoftwareReset {
            get {
                return ResourceManager.GetString("MessageAnnotationMotionNetworkSoftwareReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ロボポンプにソフトウェアリセットを実行します。
        ///よろしいですか？ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAnnotationOtherRoboPumpSoftwareReset {
            get {
                return ResourceManager.GetString("MessageAnnotationOtherRoboPumpSoftwareReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   適用中 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageApplyingFilter {
            get {
                return ResourceManager.GetString("MessageApplyingFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///    現在は新しいリカバリーコードの生成に失敗しました。認証システムが現在は操作できませんので再度利用して下さい。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAuthenticatedUsingDefaultRecoveryCode {
            get {
                return ResourceManager.GetString("MessageAuthenticatedUsingDefaultRecoveryCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パスワード変更時にユーザが新規登録されるシステムコンフィグレーションの定義が誤っていますので修正して下さい。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAutocompleteChangePasswordConfigurationError {
            get {
                return ResourceManager.GetString("MessageAutocompleteChangePasswordConfigurationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   新規登録時にユーザのパスワードが変更されるシステムコンフィグレーションの定義が誤っていますので修正して下さい。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageAutocompleteNewRegistrationConfigurationError {
            get {
                return ResourceManager.GetString("MessageAutocompleteNewRegistrationConfigurationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   退避が完了しました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageBackupComplete {
            get {
                return ResourceManager.GetString("MessageBackupComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   退避対象のファイルの検索に失敗しました。よろしいですか？ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageBackupFileSearchFailed {
            get {
                return ResourceManager.GetString("MessageBackupFileSearchFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   退避対象のファイルを検索中です に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageBackupFileSearchWaitingForm {
            get {
                return ResourceManager.GetString("MessageBackupFileSearchWaitingForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   退避を行う装置は以下です。内容を確認して「OK」をクリックして下さい。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageBackupFollowingDevices {
            get {
                return ResourceManager.GetString("MessageBackupFollowingDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   退避中です に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageBackupWaitingForm {
            get {
                return ResourceManager.GetString("MessageBackupWaitingForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   試験版として起動中 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageBootTestVersion {
            get {
                return ResourceManager.GetString("MessageBootTestVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   中止 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageBoxButtonAbort {
            get {
                return ResourceManager.GetString("MessageBoxButtonAbort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   無視 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageBoxButtonIgnore {
            get {
                return ResourceManager.GetString("MessageBoxButtonIgnore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   再試行 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageBoxButtonRetry {
            get {
                return ResourceManager.GetString("MessageBoxButtonRetry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   使用中のユニットの退避を中止します に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageBuckupUsingUnit {
            get {
                return ResourceManager.GetString("MessageBuckupUsingUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ロードセルの校正でエラーが発生しました。ロードセル校正データの転送処理はタイムアウトの  為に失敗しました。ポップアップに表示されているエラーコードをサポート部門に報告して下さい。
        ///エラーコード： {0}。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageCalibrateLoadcellFailed {
            get {
                return ResourceManager.GetString("MessageCalibrateLoadcellFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   位置データの転送を取りやめます に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageCancelPositionDataTransfer {
            get {
                return ResourceManager.GetString("MessageCancelPositionDataTransfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理の取り消しに失敗しました。ポップアップに表示されているエラーコードをサポート部門に報告して下さい。
        ///エラーコード： {0}。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageCancelProcessFailed {
            get {
                return ResourceManager.GetString("MessageCancelProcessFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   退避が有効化されていないので退避出来ません。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageCanNotBackup {
            get {
                return ResourceManager.GetString("MessageCanNotBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   退避可否のフラグ値が想定の値でないので退避出来ません。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageCanNotBackupUnknown {
            get {
                return ResourceManager.GetString("MessageCanNotBackupUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログイン中のユーザーはパスワードを変更することは出来ません。　管理者に依頼して下さい に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageCannotChangePasswordOfLoginUser {
            get {
                return ResourceManager.GetString("MessageCannotChangePasswordOfLoginUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユニットの割付・構成の処理が実行出来ないため処理を完了出来ません。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageCanNotCompleteUnitConfiguration {
            get {
                return ResourceManager.GetString("MessageCanNotCompleteUnitConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   この時間のプレスプログラムデータはセンサーが登録されていないのでコピー出来ません に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageCanNotCopyPressProgramData {
            get {
                return ResourceManager.GetString("MessageCanNotCopyPressProgramData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログイン中のユーザーを削除することは出来ません。　管理者に依頼して下さい に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageCannotDeleteAccountOfLoginUser {
            get {
                return ResourceManager.GetString("MessageCannotDeleteAccountOfLoginUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ティーチングソフトを起動できません に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageCanNotOpenTeachingSoftwere {
            get {
                return ResourceManager.GetString("MessageCanNotOpenTeachingSoftwere", resourceCulture);
            }
        }
        
        /// <summary>
        ///   無効なデータを含むため貼り付けできません に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageCannotPasteContainInvalidData {
            get {
                return ResourceManager.GetString("MessageCannotPasteContainInvalidData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   無効なデータのため貼り付けできません に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageCannotPasteInvalidData {
            get {
                return ResourceManager.GetString("MessageCannotPasteInvalidData", resourceCulture);
            }
        }
        
    }
}
