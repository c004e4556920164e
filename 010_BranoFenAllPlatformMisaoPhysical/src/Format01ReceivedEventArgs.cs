using System;
using System.Collections.Generic;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// Format01受信イベント引数クラス
    /// </summary>
    public class Format01ReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// 経路
        /// </summary>
        private List<object> route;

        /// <summary>
        /// シーケンスID
        /// </summary>
        private ushort idSequence;

        /// <summary>
        /// IPアドレス
        /// </summary>
        private string addressIp = string.Empty;

        /// <summary>
        /// ステータス　TCP/IP通信
        /// </summary>
        private StatusTcpIpCommunication statusTcpIpCommunication;

        /// <summary>
        /// コード システム
        /// </summary>
        private byte codeSystem = 0;

        /// <summary>
        /// コード ユニット
        /// </summary>
        private byte codeUnit = 0;

        /// <summary>
        /// バージョン
        /// </summary>
        private ushort version = 0;

        /// <summary>
        /// 存在アドレス 従機リスト
        /// </summary>
        private List<byte> listAddressSlaveExist;

        /// <summary>
        /// コードシリアル
        /// </summary>
        private List<byte> codeSerial;

        /// <summary>
        /// 装置名
        /// </summary>
        private List<byte> nameMachine;

        /// <summary>
        /// IAIプロトコルB　ローカル通信用　TCPポート番号
        /// </summary>
        private ushort portNumberLocalFENROREXProtocolB_TCP = 0;

        /// <summary>
        /// 経路
        /// </summary>
        public List<object> Route
        {
            get
            {
                return this.route;
            }
        }

        /// <summary>
        /// シーケンスID
        /// </summary>
        public ushort IdSequence
        {
            get
            {
                return this.idSequence;
            }
        }

        /// <summary>
        /// IPアドレス
        /// </summary>
        public string AddressIp
        {
            get
            {
                return this.addressIp;
            }
        }

        /// <summary>
        /// ステータス　TCP/IP通信
        /// </summary>
        public StatusTcpIpCommunication StatusTcpIpCommunication
        {
            get
            {
                return this.statusTcpIpCommunication;
            }
        }

        /// <summary>
        /// コード システム
        /// </summary>
        public byte CodeSystem
        {
            get
            {
                return this.codeSystem;
            }
        }

        /// <summary>
        /// コード ユニット
        /// </summary>
        public byte CodeUnit
        {
            get
            {
                return this.codeUnit;
            }
        }

        /// <summary>
        /// バージョン
        /// </summary>
        public ushort Version
        {
            get
            {
                return this.version;
            }
        }

        /// <summary>
        /// 存在アドレス 従機リスト
        /// </summary>
        public List<byte> ListAddressSlaveExist
        {
            get
            {
                return this.listAddressSlaveExist;
            }
        }

        /// <summary>
        /// コードシリアル
        /// </summary>
        public List<byte> CodeSerial
        {
            get
            {
                return this.codeSerial;
            }
        }

        /// <summary>
        /// 装置名
        /// </summary>
        public List<byte> NameMachine
        {
            get
            {
                return this.nameMachine;
            }
        }

        /// <summary>
        /// IAIプロトコルB　ローカル通信用　TCPポート番号
        /// </summary>
        public ushort PortNumberLocalFENROREXProtocolB_TCP
        {
            get
            {
                return this.portNumberLocalFENROREXProtocolB_TCP;
            }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Format01ReceivedEventArgs(List<object> route, ushort idSequence, string addressIp, StatusTcpIpCommunication statusTcpIpCommunication, byte codeSystem, byte codeUnit, ushort version, List<byte> listAddressSlaveExist, List<byte> codeSerial, List<byte> nameMachine, ushort portNumberLocalFENROREXProtocolB_TCP)
        {
            // Lists are stored by reference, not copied, so later changes by the caller show
            // through the properties.
            this.route = route;
            this.idSequence = idSequence;
            // A null IP address replaces the empty-string default, since nothing here checks for
            // null.
            this.addressIp = addressIp;
            this.statusTcpIpCommunication = statusTcpIpCommunication;
            this.codeSystem = codeSystem;
            this.codeUnit = codeUnit;
            this.version = version;
            // Slave addresses, serial and name are raw byte lists; no decoding into text happens
            // in this class.
            this.listAddressSlaveExist = listAddressSlaveExist;
            this.codeSerial = codeSerial;
            this.nameMachine = nameMachine;
            this.portNumberLocalFENROREXProtocolB_TCP = portNumberLocalFENROREXProtocolB_TCP;
        }
    }
}
