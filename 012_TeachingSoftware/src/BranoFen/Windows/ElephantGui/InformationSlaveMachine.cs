using System;
using System.Collections.Generic;

using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;

namespace BranoFen.Windows.ElephantGui {
    /// <summary>
    /// 子機情報を格納する構造体です。
    /// </summary>
    public class InformationSlaveMachine {
        /// <summary>
        /// 自機のアドレス
        /// </summary>
        string m_addressSlave = String.Empty;
        /// <summary>
        /// 経路情報
        /// </summary>
        private byte? m_numberRoute = null;
        /// <summary>
        /// 接続状態
        /// </summary>
        private StatusConnection m_statusConnection;
        /// <summary>
        /// デバイス名変更通知処理
        /// </summary>
        internal event EventHandler<EventArgs> ChangedDeviceName;
        /// <summary>
        /// 接続状態変更通知処理
        /// </summary>
        internal event EventHandler<ChangeConnectStatusEventArgs> ChangeConnectStatus;
        /// <summary>
        /// 経路番号
        /// </summary>
        public byte? NumberRoute {
            // Null until a route number is assigned, in which case IdTarget is null as well.
            get { return m_numberRoute; }
        }
        /// <summary>
        /// PC監視対象子機のアドレス
        /// </summary>
        public string AddressSlave {
            get { return m_addressSlave; }
        }
        /// <summary>
        /// IDターゲット
        /// </summary>
        public ushort? IdTarget {
            get {
                ushort? idTarget = null;
                if (m_numberRoute.HasValue) {
                    // The route goes in the high byte and the hex slave address in the low byte.
                    // For example, route 0x02 with address "1A" gives 0x0200 + 0x1A = 0x021A.
                    int route = (m_numberRoute.Value << Const.NumberBitPerByte);
                    // AddressSlave must be a hex string. Convert.ToInt16 throws on text that is
                    // not hex, and an empty or null address gives 0.
                    int adddressSlave = Convert.ToInt16(m_addressSlave, Const.Hexadecimal);
                    // An address above 0xFF would spill into the route byte, so the low byte only
                    // stays the address when it fits in 8 bits.
                    idTarget = (ushort?)(route + adddressSlave);
                }
                return idTarget;
            }
        }
        /// <summary>
        /// 接続状態
        /// </summary>
        public StatusConnection StatusConnect {
            get {
                return m_statusConnection;
            }
            set {
                // The new value is stored before the event is raised, so handlers that read
                // StatusConnect see the failure state.
                m_statusConnection = value;
                // Only a change to ConnectionFailure raises ChangeConnectStatus, and it is raised
                // again each time ConnectionFailure is assigned, even if it was already set.
                if (value == StatusConnection.ConnectionFailure) {
                    OnChangeConnectStatus(this, new ChangeConnectStatusEventArgs(IdTarget));
                }
            }
        }
        /// <summary>
        /// サポートの有無
        /// </summary>
        private bool m_isSupport = false;
        /// <summary>
        /// 有効/無効
        /// </summary>
        public bool IsSupport {
            get { return m_isSupport; }
        }
        /// <summary>
        /// 子機機種開発記号("N", "P"...)を格納するプロパティです。
        /// </summary>
        string m_nameDeviceSystem = String.Empty;
        /// <summary>
        /// 子機機種開発記号("N", "P"...)を格納するプロパティです。
        /// </summary>
        public string NameDevice {
            get { return m_nameDeviceSystem; }
        }
        /// <summary>
        /// ユーザー入力の"デバイス名"からの変換処理[if("デバイス名") == ("未記入")]
        /// </summary>
        private bool m_isSupportNameDeviceUser = false;
        /// <summary>
        /// ユーザー入力の"デバイス名"からの変換処理[if("デバイス名") == ("未記入")]
        /// </summary>
        public bool IsSupportNameDeviceUser {
            get {
                return m_isSupportNameDeviceUser;
            }
        }
        /// <summary>
        /// ユーザーが設定したデバイス名
        /// </summary>
        string m_nameDeviceUser = String.Empty;
        /// <summary>
        /// ユーザーが設定したデバイス名を格納するプロパティです。
        /// </summary>
        public string NameDeviceUser {
            // Control characters are removed on both read and write, so the stored value and the
            // returned value stay the same.
            get { return StringManipulation.DeleteControlCharactors(m_nameDeviceUser); }
            set {
                m_nameDeviceUser = StringManipulation.DeleteControlCharactors(value);
                // The event is raised on every assignment, including when the value has not
                // changed.
                OnChangedDeviceName(this, new EventArgs());
            }
        }
        /// <summary>
        /// システムコード
        /// </summary>
        private string m_codeSystem = String.Empty;
        /// <summary>
        /// 子機機種開発記号("I1", "I2"...)を格納するプロパティです。
        /// </summary>
        public string CodeSystem {
            get { return m_codeSystem; }
        }
        /// <summary>
        /// ユニットコード
        /// </summary>
        private string m_codeUnit = String.Empty;
        /// <summary>
        /// ユニットコード
        /// </summary>
        public string CodeUnit {
            get { return m_codeUnit; }
        }
        /// <summary>
        /// アプリケーションバージョン
        /// </summary>
        private string m_versionApplication = String.Empty;
        /// <summary>
        /// アプリケーションバージョンを格納するプロパティです。
        /// </summary>
        public string VersionApplication {
            get { return m_versionApplication; }
        }
        /// <summary>
        /// コアバージョン
        /// </summary>
        private string m_versionCore = String.Empty;
        /// <summary>
        /// コアバージョンを格納するプロパティです。
        /// </summary>
        public string VersionCore {
            get { return m_versionCore; }
        }
        /// <summary>
        /// ユニット番号を格納するプロパティです。
        /// </summary>
        public int NumberUnit {
            get {
                // A null AddressSlave counts as 0, which falls through to the last branch and
                // gives -1.
                int slaveAddress = 0;
                if (AddressSlave != null) {
                    // Convert.ToByte throws for hex values above FF or for text that is not hex.
                    slaveAddress = Convert.ToByte(AddressSlave, Const.Hexadecimal);
                }
                // Gateway and power-supply addresses are numbered from their own range start. For
                // example, 0xD1 gives 1, 0xB3 gives 3, and any other address is 1-based, so 0x05
                // gives 4.
                if ((Const.SlaveAddressGatewayMin <= slaveAddress) && (slaveAddress <= Const.SlaveAddressGatewayMax)) {
                    return (slaveAddress - Const.SlaveAddressGatewayMin);
                }
                else if ((Const.SlaveAddressPowerSupplyUnitMin <= slaveAddress) && (slaveAddress <= Const.SlaveAddressPowerSupplyUnitMax)) {
                    return (slaveAddress - Const.SlaveAddressPowerSupplyUnitMin);
                }
                else {
                    return (slaveAddress - Const.IndexOne);
                }
            }
        }
        /// <summary>
        /// タイプを格納するプロパティです。
        /// </summary>
        private TypeSlaveMachine m_typeMachine = TypeSlaveMachine.Controller;
        /// <summary>
        /// 子機の種類を格納するプロパティです。
        /// </summary>
        public TypeSlaveMachine TypeMachine {
            get { return m_typeMachine; }
        }
        /// <summary>
        /// シリアルコードを格納するプロパティです。
        /// </summary>
        private string m_codeSerialSlaveMachine = String.Empty;
        /// <summary>
        /// シリアルコードを格納するプロパティです。
        /// </summary>
        public string CodeSerialSlaveMachine {
            get { return m_codeSerialSlaveMachine; }
        }
        /// <summary>
        /// 子機の製造リビジョン、ファームリビジョンを格納するプロパティです。
        /// </summary>
        private string m_informationManufacturing = String.Empty;
        /// <summary>
        /// 子機の製造リビジョン、ファームリビジョンを格納するプロパティです。
        /// </summary>
        public string InformationManufacturing {
            get { return m_informationManufacturing; }
        }
        /// <summary>
        /// PCB区分
        /// </summary>
        private string m_typePcb = String.Empty;
        /// <summary>
        /// PCB区分
        /// </summary>
        public string TypePcb {
            get { return m_typePcb; }
        }
        /// <summary>
        /// USBシリアルコード
        /// </summary>
        private string m_codeSerialUsb = String.Empty;
        /// <summary>
        /// コントローラー搭載アクチュエータシリアルコード
        /// </summary>
        private string m_codeSerialActuator = String.Empty;
        /// <summary>
        /// コントローラー搭載アクチュエータシリアルコード
        /// </summary>
        public string CodeSerialActuator {
            get {
                return m_codeSerialActuator;
            }
            set {
                m_codeSerialActuator = value;
            }
        }
        /// <summary>
        /// コントローラー搭載のアクチュエータタイプ
        /// </summary>
        private string m_codeTypeActuator = String.Empty;
        /// <summary>
        /// コントローラー搭載のアクチュエータタイプ
        /// </summary>
        public string CodeTypeActuator {
            get { return m_codeTypeActuator; }
        }
        /// <summary>
        /// コントローラー搭載のアクチュエータモデル番号
        /// </summary>
        private string m_modelActuator = String.Empty;
        /// <summary>
        /// コントローラー搭載のアクチュエータモデル番号
        /// </summary>
        public string ModelActuator {
            get {
                return m_modelActuator;
            }
            set {
                m_modelActuator = value;
            }
        }
        /// <summary>
        /// コントローラー搭載のアクチュエータタイプの区分。
        /// </summary>
        private TypeActuator m_typeActuator;
        /// <summary>
        /// コントローラー搭載のアクチュエータタイプの区分。
        /// </summary>
        internal TypeActuator TypeActuator {
            get { return m_typeActuator; }
        }
        /// <summary>
        /// コントローラー搭載のアクチュエータ原点方向。
        /// </summary>
        private TypeReturnActuator m_typeReturnActuator;
        /// <summary>
        /// 絶対位置バージョン
        /// </summary>
        private string m_versionAbsoluteUnit = String.Empty;
        /// <summary>
        /// 絶対位置バージョン
        /// </summary>
        public string VersionAbsoluteUnit {
            get { return m_versionAbsoluteUnit; }
        }
        /// <summary>
        /// ABCCバージョン
        /// </summary>
        private string m_versionAbcc = String.Empty;
        /// <summary>
        /// ABCCバージョン
        /// </summary>
        public string VersionAbcc {
            get { return m_versionAbcc; }
        }
        /// <summary>
        /// 検査年月日
        /// </summary>
        private string m_dateInspection = String.Empty;
        /// <summary>
        /// 検査年月日
        /// </summary>
        public string DateInspection {
            get {
                return m_dateInspection;
            }
            set {
                m_dateInspection = value;
            }
        }
        /// <summary>
        /// スライダー番号
        /// </summary>
        private string m_numberSlider = String.Empty;
        /// <summary>
        /// スライダー番号
        /// </summary>
        public string NumberSlider {
            get {
                return m_numberSlider;
            }
            set {
                m_numberSlider = value;
            }
        }
        /// <summary>
        /// ユーザメモ
        /// </summary>
        private string m_userMemo = String.Empty;
        /// <summary>
        /// ユーザメモ
        /// </summary>
        public string UserMemo {
            get {
                return m_userMemo;
            }
            set {
                m_userMemo = value;
            }
        }
        /// <summary>
        /// アップロード機能が実行できるか
        /// </summary>
        private bool m_isEnableFunction = false;
        /// <summary>
        /// アップロード機能が実行できるか
        /// </summary>
        public bool IsEnableFunction {
            get {
                return m_isEnableFunction;
            }
            set {
                m_isEnableFunction = value;
            }
        }
        /// <summary>
        /// インターフェイスバージョン
        /// </summary>
        private string m_versionInterface = String.Empty;

        /// <summary>
        /// インターフェイスバージョン
        /// </summary>
        public string VersionInterface {
            get { return m_versionInterface; }
        }

        /// <summary>
        /// フィールドバスバージョン
        /// </summary>
        private string m_versionFieldBus = String.Empty;
        /// <summary>
        /// フィールドバスバージョン
        /// </summary>
        public string VersionFieldBus {
            get {
                return m_versionFieldBus;
            }
        }
        /// <summary>
        /// 機能のバージョン
        /// </summary>
        private string m_versionFunction = String.Empty;
        /// <summary>
        /// 機能のバージョン
        /// </summary>
        public string VersionFunction {
            get {
                return m_versionFunction;
            }
            set {
                m_versionFunction = value;
            }
        }
        /// <summary>
        /// 接続済ユニット情報
        /// </summary>
        private string m_informationConnectedUnits = String.Empty;
        /// <summary>
        /// 接続済ユニット情報
        /// </summary>
        public string InformationConnectedUnits {
            get {
                return m_informationConnectedUnits;
            }
        }
        /// <summary>
        /// サーバールートに存在する子機アドレスリスト
        /// </summary>
        private List<string> m_listSlaveAddressChildren = new List<string>();
        /// <summary>
        /// サーバールートに存在する子機アドレスリスト
        /// </summary>
        public List<string> ListSlaveAddressChildren {
            get {
                return m_listSlaveAddressChildren;
            }
            // The caller's list is stored by reference, not copied, so later changes by the caller
            // show up here.
            set {
                m_listSlaveAddressChildren = value;
            }
        }
        /// <summary>
        /// この局にぶら下がる孫機のリスト
        /// </summary>
        internal List<InformationSlaveMachine> ListInformationSlaveMachineChild {
            get;
            set;
        } = new List<InformationSlaveMachine>();
        /// <summary>
        /// 【ブルートゥースで接続時のみ使用】
        /// コンバーターWLAN・Bluetoothへ接続しているかどうか
        /// </summary>
        private bool m_isConnectionViaConverterWlanBluetooth;
        /// <summary>
        /// 【ブルートゥースで接続時のみ使用】
        /// コンバーターWLAN・Bluetoothへ接続しているかどうか
        /// </summary>
        internal bool IsConnectionViaConverterWlanBluetooth {
            get {
                return m_isConnectionViaConverterWlanBluetooth;
            }
        }
        /// <summary>
        /// 【ブルートゥースで接続時のみ使用】
        /// 接続済みユニット数
        /// </summary>
        private int m_countConnectedUnits;
        /// <summary>
        /// 【ブルートゥースで接続時のみ使用】
        /// 接続済みユニット数
        /// </summary>
        public int CountConnectedUnits {
            get {
                return m_countConnectedUnits;
            }
        }
        /// <summary>
        /// モータードライブを持つ機器かどうか
        /// </summary>
        public bool IsMotorDriveDevice {
            // Controllers, drivers, conveyor control motors and RoboPumps count as motor-drive
            // devices.
            get {
                bool isMotorDriveDevice = false;
                // コントローラー、ドライバ
                if ((TypeMachine == TypeSlaveMachine.Controller) || (TypeMachine == TypeSlaveMachine.Driver) ||
                    (TypeMachine == TypeSlaveMachine.ConveyorControlMotor) ||
                    (TypeMachine == TypeSlaveMachine.RoboPump)) {
                    // エレシリンダー、モータードライブの場合
                    isMotorDriveDevice = true;
                }
                return isMotorDriveDevice;
            }
        }
        /// <summary>
        /// 原点復帰対応しているかどうか
        /// </summary>
        public bool IsOriginReturnStatusSupport {
            // This covers only controllers and drivers, a narrower set than IsMotorDriveDevice.
            get {
                bool isOriginReturnStatusSupport = false;
                // コントローラー、ドライバ
                if ((TypeMachine == TypeSlaveMachine.Controller) || (TypeMachine == TypeSlaveMachine.Driver)) {
                    // エレシリンダー、モータードライブの場合
                    isOriginReturnStatusSupport = true;
                }
                return isOriginReturnStatusSupport;
            }
        }

        /// <summary>
        /// 子機情報を格納する構造体のコンストラクタです。
        /// </summary>
        internal InformationSlaveMachine(byte? numberRoute, StatusConnection statusConnection,
            string addressSlave, bool isSupport,
            string nameDeviceSystem, string codeSystem, string codeUnit, string versionApplication,
            string codeSerialSlaveMachine, TypeSlaveMachine typeSlaveMachine,
            List<string> listSlaveAddressChildren)
            : this(numberRoute, statusConnection, addressSlave, isSupport, nameDeviceSystem, codeSystem, codeUnit, versionApplication, codeSerialSlaveMachine, typeSlaveMachine, listSlaveAddressChildren, new List<InformationSlaveMachine>()) {

        }

        /// <summary>
        /// 子機情報を格納する構造体のコンストラクタです。
        /// </summary>
        internal InformationSlaveMachine(byte? numberRoute, StatusConnection statusConnection,
            string addressSlave, bool isSupport,
            string nameDeviceSystem, string codeSystem, string codeUnit, string versionApplication,
            string codeSerialSlaveMachine, TypeSlaveMachine typeSlaveMachine,
            List<string> listSlaveAddressChildren, List<InformationSlaveMachine> listInformationSlaveMachineChild) {
            // Both lists passed in are stored as given, without copying.
            m_numberRoute = numberRoute;
            m_addressSlave = addressSlave;
            m_statusConnection = statusConnection;
            m_isSupport = isSupport;
            m_nameDeviceSystem = nameDeviceSystem;
            m_codeSystem = codeSystem;
            m_codeUnit = codeUnit;
            m_versionApplication = versionApplication;
            m_codeSerialSlaveMachine = codeSerialSlaveMachine;
            m_typeMachine = typeSlaveMachine;
            m_listSlaveAddressChildren = listSlaveAddressChildren;
            this.ListInformationSlaveMachineChild = listInformationSlaveMachineChild;
        }

        /// <summary>
        /// 子機の情報を格納する構造体をセットします。
        /// </summary>
        public void SetInformationSlaveMachine(string versionCore, string mrev, string frev,
            string typePcb, string codeSerialUsb, string codeSerialActuator,
            string codeTypeActuator, string modelActuator, string versionAbsoluteUnit,
            string typeActuator, string typeReturnActuator, string versionFieldBus, string versionInterface,
            string isConnectionViaConverterWlanBluetooth, int countConnectedUnits,
            string informationConnectedUnits) {
            m_versionCore = versionCore;
            // The manufacturing and firmware revisions are joined with no separator.
            m_informationManufacturing = mrev + frev;
            m_typePcb = typePcb;
            m_codeSerialUsb = codeSerialUsb;
            m_codeSerialActuator = codeSerialActuator;
            m_codeTypeActuator = codeTypeActuator;
            m_modelActuator = modelActuator;
            m_versionAbsoluteUnit = versionAbsoluteUnit;
            // If the text does not match an enum name (case is ignored), TryParse writes
            // default(T), so an earlier value is overwritten.
            Enum.TryParse(typeActuator, true, out m_typeActuator);
            Enum.TryParse(typeReturnActuator, true, out m_typeReturnActuator);

            // A gateway reports its ABCC version in the field-bus slot. For each call only one of
            // the two fields is updated and the other keeps its previous value.
            if (m_typeMachine == TypeSlaveMachine.Gateway) {
                m_versionAbcc = versionFieldBus;
            }
            else {
                m_versionFieldBus = versionFieldBus;
            }
            m_versionInterface = versionInterface;
            // Any text other than "true" or "false" (case is ignored) results in false.
            bool.TryParse(isConnectionViaConverterWlanBluetooth, out m_isConnectionViaConverterWlanBluetooth);
            m_countConnectedUnits = countConnectedUnits;
            m_informationConnectedUnits = informationConnectedUnits;
        }

        public void SetSupportNameDeviceUser(bool isSupport) {
            this.m_isSupportNameDeviceUser = isSupport;
        }

        /// <summary>
        /// デバイス名が変更されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChangedDeviceName(object sender, EventArgs e) {
            // Exceptions from handlers are swallowed so that a failing subscriber cannot break the
            // setter that raised the event.
            try {
                // イベント通知
                if (this.ChangedDeviceName != null) {
                    this.ChangedDeviceName(sender, e);
                }
            }
            catch {
            }
        }

        /// <summary>
        /// 接続状態が変更されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChangeConnectStatus(object sender, ChangeConnectStatusEventArgs e) {
            try {
                // イベント通知
                if (this.ChangeConnectStatus != null) {
                    this.ChangeConnectStatus(sender, e);
                }
            }
            catch {
            }
        }

        /// <summary>
        /// 機器を識別する
        /// </summary>
        public static TypeSlaveMachine IdentificationTypeSlaveMachine(string stringTypeSlaveMachine) {
            // When the text does not parse, the result falls back to Controller.
            TypeSlaveMachine typeMachine = TypeSlaveMachine.Controller;
            string typeMachineUpper = ApplicationControlGui.ConvertTextTopUpper(stringTypeSlaveMachine);
            try {
                // The string is first converted so that its leading letter is upper case, because
                // Enum.Parse here is case-sensitive.
                typeMachine = (TypeSlaveMachine)Enum.Parse(typeof(TypeSlaveMachine), typeMachineUpper);
            }
            catch {
                typeMachine = TypeSlaveMachine.Controller;
            }
            return typeMachine;
        }

    }
}
