using System;
using System.Collections.Generic;

namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 通信ルート情報
    /// </summary>
    public class InformationConnect
    {
        #region 定義
        
        /// <summary>
        /// ﾃﾞﾊﾞｲｽ名
        /// </summary>
		private string m_nameRoute = string.Empty;
        /// <summary>
        /// ﾙｰﾄ番号
        /// </summary>
		private global::System.Nullable<byte> m_numberRoute;
        /// <summary>
        /// ﾎﾞｰﾚｰﾄ ボーレート、通信速度
        /// </summary>
        private int m_baudRate = 9600;
        /// <summary>
        /// 通信種類
        /// </summary>
        private TypeCommunication m_typeCommunication;
        /// <summary>
        /// 対象装置情報のﾘｽﾄ
        /// </summary>
		private System.Collections.Generic.List<InformationSlaveMachine> m_listInformationSlaveMachine;

        #endregion
        #region イベント

        /// <summary>
        /// ﾃﾞﾊﾞｲｽ名変更イベント
        /// </summary>
        public event EventHandler<System.EventArgs> ChangedDeviceName;
        
        /// <summary>
        /// 接続ステータス変更イベント
        /// </summary>
        public event EventHandler<ChangeConnectStatusEventArgs> ChangeConnectStatus;
        #endregion
        #region プロパティ
        
        /// <summary>
        /// IDﾀｰｹﾞｯﾄを取得
        /// </summary>
		public global::System.Nullable<ushort> IdTarget
        {
            get
            {
                byte? idRoute = this.NumberRoute;
                // IdTarget puts the route number in the high byte and leaves the slave part 0.
                // Route 2 gives 0x0200, and a null route gives null.
                return (idRoute == null) ? null : (ushort?)((int?)idRoute << 8);
            }
        }

        /// <summary>
        /// ﾃﾞﾊﾞｲｽ名
        /// </summary>
        public string NameRoute
        {
            get
            {
                return m_nameRoute;
            }
            set
            {
                m_nameRoute = value;
            }
        }

        /// <summary>
        /// ﾙｰﾄ番号
        /// </summary>
		public global::System.Nullable<byte> NumberRoute
        {
            get
            {
                return m_numberRoute;
            }
            set
            {
                m_numberRoute = value;
            }
        }
        /// <summary>
        /// 通信種類
        /// </summary>
        public TypeCommunication TypeCommunication
        {
            get
            {
                return m_typeCommunication;
            }
            set
            {
                m_typeCommunication = value;
            }
        }

        /// <summary>
        /// ﾎﾞｰﾚｰﾄ ボーレート、通信速度
        /// </summary>
        public int BaudRate
        {
            get
            {
                return m_baudRate;
            }
            set
            {
                m_baudRate = value;
            }
        }

        /// <summary>
        /// 対象装置情報のﾘｽﾄ
        /// </summary>
        public List<InformationSlaveMachine> ListInformationSlaveMachine
        {
            get
            {
                return m_listInformationSlaveMachine;
            }
        }

        /// <summary>
        /// ｽﾃｰﾀｽ -ConnectionStatus
        /// 接続中ならOnLine,未接続ならOffLine
        /// </summary>
        public StatusConnection StatusConnect
        {
            get
            {
                // A route counts as online as soon as any of its slave machines is OnLine. An
                // empty list gives OffLine.
                foreach (InformationSlaveMachine informationSlaveMachine in m_listInformationSlaveMachine)
                {
                    if (informationSlaveMachine.StatusConnect == StatusConnection.OnLine)
                    {
                        return StatusConnection.OnLine;
                    }
                }
                return StatusConnection.OffLine;
            }
        }

        /// <summary>
        /// 機能が使用可能か
        /// </summary>
        public bool IsEnableFunction
        {
            get
            {
                // True if any slave machine on this route has a usable function. An empty list
                // gives false.
                foreach (InformationSlaveMachine informationSlaveMachine in m_listInformationSlaveMachine)
                {
                    if (informationSlaveMachine.IsEnableFunction)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        #endregion
        #region コンストラクタ

        /// <summary>
        /// 初期化
        /// </summary>
		public InformationConnect()
		{
			// These defaults apply until the caller sets them. The constructor sets the baud rate
			// to 4, replacing the 9600 field initialiser.
			m_typeCommunication = global::BranoFen.Windows.ElephantGui.TypeCommunication.EtherNet;
			m_baudRate = 4;
			m_listInformationSlaveMachine = new global::System.Collections.Generic.List<global::BranoFen.Windows.ElephantGui.InformationSlaveMachine>();
		}

		#endregion
        #region 通信に関するイベント
        
        /// ▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼
        /// ｺﾝﾎﾟｰﾈﾝﾄ：InformationConnect-OnChangedDeviceName
        /// ｲﾍﾞﾝﾄ    ：ﾃﾞﾊﾞｲｽ名称が変更された場合に発生するｲﾍﾞﾝﾄ
        /// ｹｰｽ      ：全ﾃﾞﾊﾞｲｽの接続をOFFした場合
        /// 処理概要  ：各画面にﾃﾞﾊﾞｲｽ名の変更を通知する
        /// △▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△
        /// 
        /// <summary>
        /// ﾃﾞﾊﾞｲｽ名変更処理
        /// </summary>
        /// <param name="sender">ｲﾍﾞﾝﾄ発生ｵﾌﾞｼﾞｪｸﾄ</param>
        /// <param name="e">ｲﾍﾞﾝﾄ引数</param>
        private void OnChangedDeviceName(object sender, EventArgs e) 
        {
            // Exceptions thrown by subscribers are swallowed here.
            try
            {
                if(ChangedDeviceName != null)
                {
                    ChangedDeviceName(sender, e);
                }
            }
            catch
            {
            }
        }

        /// ▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼
        /// ｺﾝﾎﾟｰﾈﾝﾄ：InformationConnect-OnChangeConnectStatus
        /// ｲﾍﾞﾝﾄ    ：ｺﾝﾋﾟｭｰﾀが通信ﾃﾞﾊﾞｲｽと接続、または切断した場合に発生するｲﾍﾞﾝﾄ
        /// ｹｰｽ      ：正常に切断・接続が行われた場合
        /// 処理概要  ：各画面に接続ｽﾃｰﾀｽが変わったことを通知する
        /// △▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△
        /// 
        /// <summary>
        /// 接続ｽﾃｰﾀｽ変更処理
        /// </summary>
        /// <param name="sender">ｲﾍﾞﾝﾄ発生ｵﾌﾞｼﾞｪｸﾄ</param>
        /// <param name="e">ｲﾍﾞﾝﾄ引数</param>
        private void OnChangeConnectStatus(object sender, ChangeConnectStatusEventArgs e)
        {
            // Exceptions thrown by subscribers are swallowed here.
            try
            {
                if (ChangeConnectStatus != null)
                {
                    ChangeConnectStatus(sender, e);
                }
            }
            catch
            {
            }
        }

        /// ▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼
        /// ｺﾝﾎﾟｰﾈﾝﾄ：InformationConnect-ChangedDeviceNameEventHandler
        /// ｲﾍﾞﾝﾄ    ：対象装置.OnChangedDeviceNameｲﾍﾞﾝﾄをｺｰﾙする
        /// ｹｰｽ      ：全ﾃﾞﾊﾞｲｽの接続をOFFした場合
        /// 処理概要  ：各画面にﾃﾞﾊﾞｲｽ名の変更を通知する
        /// △▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△
        /// </summary>
        /// <param name="sender">呼出元</param>
        /// <param name="e">パラメータ引数</param>
        private void ChangedDeviceNameEventHandler(object sender, EventArgs e)
        {
            this.OnChangedDeviceName(sender, e);
        }

        /// ▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼
        /// ｺﾝﾎﾟｰﾈﾝﾄ：InformationConnect-ChangeConnectStatusEventHandler
        /// ｲﾍﾞﾝﾄ    ：対象装置.OnChangeConnectStatusｲﾍﾞﾝﾄをｺｰﾙする
        /// ｹｰｽ      ：正常に切断・接続が行われた場合
        /// 処理概要  ：各画面に接続ｽﾃｰﾀｽが変わったことを通知する
        /// △▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△
        /// </summary>
        /// <param name="sender">呼出元</param>
        /// <param name="e">パラメータ引数</param>
        private void ChangeConnectStatusEventHandler(object sender, ChangeConnectStatusEventArgs e)
        {
            this.OnChangeConnectStatus(sender, e);
        }
        #endregion
    }
}
