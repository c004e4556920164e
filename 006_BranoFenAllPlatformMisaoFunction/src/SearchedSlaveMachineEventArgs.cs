using System;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 検出した従機イベント引数クラス
    /// </summary>
    public class SearchedSlaveMachineEventArgs : EventArgs
    {
        /// <summary>
        /// 検出済か
        /// </summary>
        private bool isFound;

        /// <summary>
        /// 通信方法
        /// </summary>
        private MethodCommunication methodCommunication;

        /// <summary>
        /// 設定通信情報
        /// </summary>
        private string settingCommunication = string.Empty;

        /// <summary>
        /// アドレス従機
        /// </summary>
        private byte[] addressesSlave;

        /// <summary>
        /// 仮想従機をサポートするか
        /// </summary>
        private bool isSupport;

        /// <summary>
        /// 装置システムコード
        /// </summary>
        private byte codeSystem;

        /// <summary>
        /// 装置ユニットコード
        /// </summary>
        private byte codeUnit;

        /// <summary>
        /// ドライバファームウェアバージョン
        /// </summary>
        private ushort version;

        /// <summary>
        /// 従機種別
        /// </summary>
        private TypeSlaveMachine typeSlaveMachine = TypeSlaveMachine.TypeSlave_NotSupport;

        /// <summary>
        /// シリアル番号コード(不明な場合は未使用)
        /// </summary>
        public string CodeSerial { get { return codeSerial; } }

        /// <summary>
        /// 軸名称(コントローラ)
        /// </summary>
        public string NameSlaveMachine { get { return nameSlaveMachine; } }

        /// <summary>
        /// 軸名称(ユーザ定義)
        /// </summary>
        public string NameUserDefinition { get { return nameUserDefinition; } }

        /// <summary>
        /// TCP/IP通信状態
        /// </summary>
        public StatusTcpIpCommunication? StatusTcpIpCommunication { get { return statusTcpIpCommunication; } }

        /// <summary>
        /// FENROREX Protocol B_TCPローカルポート番号
        /// </summary>
        public ushort PortNumberLocalFENROREXProtocolB_TCP { get { return portNumberLocalFENROREXProtocolB_TCP; } }

        /// <summary>
        /// 仮想従機グループ
        /// </summary>
        internal VirtualSlaveMachineGroup VirtualSlaveMachineGroup { get; set; }

        /// <summary>
        /// シリアル番号コード(不明な場合は未使用)
        /// </summary>
        private string codeSerial = string.Empty;

        /// <summary>
        /// 従機名
        /// </summary>
        private string nameSlaveMachine = string.Empty;

        /// <summary>
        /// ユーザ定義名
        /// </summary>
        private string nameUserDefinition = string.Empty;

        /// <summary>
        /// TCP/IP通信状態
        /// </summary>
        private StatusTcpIpCommunication? statusTcpIpCommunication;

        /// <summary>
        /// FENROREX Protocol B_TCPローカルポート番号
        /// </summary>
        private ushort portNumberLocalFENROREXProtocolB_TCP;

        /// <summary>
        /// 検出済か
        /// </summary>
        public bool IsFound { get { return isFound; } }

        /// <summary>
        /// 通信方法
        /// </summary>
        public MethodCommunication MethodCommunication { get { return methodCommunication; } }

        /// <summary>
        /// 設定通信情報
        /// </summary>
        public string SettingCommunication { get { return settingCommunication; } }

        /// <summary>
        /// アドレス従機
        /// </summary>
        public byte[] AddressesSlave { get { return addressesSlave; } }

        /// <summary>
        /// 仮想従機をサポートするか
        /// </summary>
        public bool IsSupport { get { return isSupport; } }

        /// <summary>
        /// 装置システムコード
        /// </summary>
        public byte CodeSystem { get { return codeSystem; } }

        /// <summary>
        /// 装置ユニットコード
        /// </summary>
        public byte CodeUnit { get { return codeUnit; } }

        /// <summary>
        /// ドライバファームウェアバージョン
        /// </summary>
        public ushort Version { get { return version; } }

        /// <summary>
        /// 従機種別
        /// </summary>
        public TypeSlaveMachine TypeSlaveMachine { get { return typeSlaveMachine; } }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="isFound">検出済か</param>
        /// <param name="methodCommunication">通信方法</param>
        /// <param name="settingCommunication">設定通信情報</param>
        /// <param name="virtualSlaveMachine">仮想従機</param>
        /// <param name="codeSerial">シリアル番号コード(不明な場合は未使用)</param>
        public SearchedSlaveMachineEventArgs(bool isFound, MethodCommunication methodCommunication, string settingCommunication,
                                             VirtualSlaveMachine virtualSlaveMachine, string codeSerial)
        {
            this.isFound = isFound;
            this.methodCommunication = methodCommunication;
            this.settingCommunication = settingCommunication;
            // codeSerial is stored as given, so it can be null or empty when unknown.
            this.codeSerial = codeSerial;

            // With a null machine, AddressesSlave stays null, IsSupport is false, the type stays
            // TypeSlave_NotSupport and the name stays empty.
            if (virtualSlaveMachine != null)
            {
                // One machine always yields a one-element address array.
                addressesSlave = new byte[] { virtualSlaveMachine.AddressSlave };
                isSupport = virtualSlaveMachine.IsSupport;
                codeSystem = virtualSlaveMachine.CodeSystem;
                codeUnit = virtualSlaveMachine.CodeUnit;
                version = virtualSlaveMachine.Version;
                typeSlaveMachine = virtualSlaveMachine.TypeSlaveMachine;
                nameSlaveMachine = virtualSlaveMachine.Name;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="isFound">検出済か</param>
        /// <param name="methodCommunication">通信方法</param>
        /// <param name="settingCommunication">設定通信情報</param>
        /// <param name="addressesSlave">アドレス従機</param>
        /// <param name="isSupport">仮想従機をサポートするか</param>
        /// <param name="codeSystem">装置システムコード</param>
        /// <param name="codeUnit">装置ユニットコード</param>
        /// <param name="version">ドライバファームウェアバージョン</param>
        /// <param name="typeSlaveMachine">従機種別</param>
        /// <param name="codeSerial">シリアル番号コード(不明な場合は未使用)</param>
        /// <param name="nameSlaveMachine">軸名称(コントローラ)</param>
        /// <param name="nameUserDefinition">軸名称(ユーザ定義)</param>
        /// <param name="statusTcpIpCommunication">TCP/IP通信状態</param>
        /// <param name="portNumberLocalFENROREXProtocolB_TCP">FENROREX Protocol B_TCPローカルポート番号</param>
        public SearchedSlaveMachineEventArgs(bool isFound, MethodCommunication methodCommunication, string settingCommunication,
                                             byte[] addressesSlave, bool isSupport, byte codeSystem, byte codeUnit, ushort version,
                                             TypeSlaveMachine typeSlaveMachine, string codeSerial, string nameSlaveMachine, string nameUserDefinition,
                                             StatusTcpIpCommunication statusTcpIpCommunication, ushort portNumberLocalFENROREXProtocolB_TCP)
        {
            // This constructor is the only one that sets the user-defined name, the TCP/IP status
            // and the local port.
            this.isFound = isFound;
            this.methodCommunication = methodCommunication;
            this.settingCommunication = settingCommunication;
            // The address array is kept by reference, not copied.
            this.addressesSlave = addressesSlave;
            this.isSupport = isSupport;
            this.codeSystem = codeSystem;
            this.codeUnit = codeUnit;
            this.version = version;
            this.typeSlaveMachine = typeSlaveMachine;
            this.codeSerial = codeSerial;
            this.nameSlaveMachine = nameSlaveMachine;
            this.nameUserDefinition = nameUserDefinition;
            // The nullable status always has a value from this constructor. The other constructor
            // leaves it null and the port at 0.
            this.statusTcpIpCommunication = statusTcpIpCommunication;
            this.portNumberLocalFENROREXProtocolB_TCP = portNumberLocalFENROREXProtocolB_TCP;
        }
    }
}
