using BranoFen.Windows.ElephantGui;
using System;
using System.Collections.Generic;
using System.Linq;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;

namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 内部通信に関するデータの管理
    /// </summary>
    internal class CommunicationDataManagement
    {
        #region フィールド変数

        /// <summary>
        /// アドレスと通信ルートの一次元配列
        /// </summary>
		private System.Collections.Generic.Dictionary<int, InformationConnect> m_dictionaryInformationConnect;

        /// <summary>
        /// ｽﾚｰﾌﾞｱｸﾁｭｴｰﾀ制御情報
        /// </summary>
        private ModeControlActuator m_informationControlActuator;

        /// <summary>
        /// 安全速度制御ﾌﾗｸﾞ
        /// </summary>
		private global::System.Nullable<bool> m_isSafetySpeed;

        /// <summary>
        /// ｱｸｾｽﾌｧｲﾙ操作対象idﾘｽﾄ
        /// </summary>
		private System.Collections.Generic.List<global::System.Nullable<ushort>> m_listFileAccessIdTarget;

        #endregion
        #region イベント

        /// <summary>
        /// ﾃﾞﾊﾞｲｽ名変更イベント
        /// </summary>
        internal event EventHandler<System.EventArgs> ChangedDeviceName;

        /// <summary>
        /// 接続ステータス変更イベント
        /// </summary>
        internal event EventHandler<ChangeConnectStatusEventArgs> ChangeConnectStatus;

        #endregion
        #region プロパティ

        /// <summary>
        /// アドレスと通信ルートの一次元配列
        /// </summary>
		internal System.Collections.Generic.Dictionary<int, InformationConnect> DictionaryInformationConnect
        {
            get
            {
                return m_dictionaryInformationConnect;
            }
        }

        /// <summary>
        /// 操作者識別IDを取得または設定
        /// </summary>
        public string UserId { get; set; } = "";

        /// <summary>
        /// ｽﾚｰﾌﾞｱｸﾁｭｴｰﾀ制御情報
        /// </summary>
        internal ModeControlActuator InformationControlActuator
        {
            get
            {
                return m_informationControlActuator;
            }
            set
            {
                m_informationControlActuator = value;
            }
        }

        /// <summary>
        /// 安全速度制御ﾌﾗｸﾞ
        /// </summary>
		internal global::System.Nullable<bool> IsSafetySpeed
        {
            get
            {
                return m_isSafetySpeed;
            }
            set
            {
                m_isSafetySpeed = value;
            }
        }

        /// <summary>
        /// ｱｸｾｽﾌｧｲﾙ操作対象idﾘｽﾄ
        /// </summary>
		internal System.Collections.Generic.List<global::System.Nullable<ushort>> ListFileAccessIdTarget
        {
            get
            {
                return m_listFileAccessIdTarget;
            }
        }

        /// <summary>
        /// 接続ﾃﾞﾊﾞｲｽ
        /// </summary>
        internal StatusConnection StatusConnect
        {
            get
            {
                // With no routes registered the loop is skipped and the result is OffLine.
                if (m_dictionaryInformationConnect.Keys.Count != 0)
                {
                    // One online route is enough to report the whole set as online.
                    foreach (var numberRoute in m_dictionaryInformationConnect.Keys)
                    {
                        if (m_dictionaryInformationConnect[numberRoute].StatusConnect == StatusConnection.OnLine)
                        {
                            return StatusConnection.OnLine;
                        }
                    }
                }
                return StatusConnection.OffLine;
            }
        }

        /// <summary>
        /// 機能が使用可能であるか
        /// </summary>
        internal bool IsEnableFunction
        {
            get
            {
                // An empty dictionary means no function is usable, so the result is false.
                if (m_dictionaryInformationConnect.Keys.Count != 0)
                {
                    foreach (var numberRoute in m_dictionaryInformationConnect.Keys)
                    {
                        // The first route that reports a usable function makes the whole answer
                        // true.
                        if (m_dictionaryInformationConnect[numberRoute].IsEnableFunction)
                        {
                            return true;
                        }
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
        internal CommunicationDataManagement()
        {
			// Both collections are created here, so callers never see them as null.
			m_dictionaryInformationConnect = new System.Collections.Generic.Dictionary<int, InformationConnect>();
			m_listFileAccessIdTarget = new System.Collections.Generic.List<global::System.Nullable<ushort>>();
        }

        #endregion
        #region 通信ルート情報

        /// <summary>
        /// 通信ルート情報を取得
        /// </summary>
        /// <param name="idTarget">IDターゲット</param>
        /// <returns>通信ルート情報</returns>
		internal InformationConnect GetInformationRoute(global::System.Nullable<ushort> idTarget)
        {
			InformationConnect informationRoute = null;

            // A null ID never matches a route, and the method returns null.
            if (idTarget != null)
            {
				// The route number is the high part of the ID, found by shifting right by
				// NumberBitPerByte. With a shift of 8, ID 0x0203 gives route 2.
				byte numberRoute = (byte)(idTarget >> global::TeachingSoftware.Configuration.Configs.Settings.NumberBitPerByte);
                if (m_dictionaryInformationConnect.ContainsKey(numberRoute))
                {
                    informationRoute = m_dictionaryInformationConnect[numberRoute];
                }
            }
            return informationRoute;
        }

        /// <summary>
        /// 通信ルート情報削除
        /// </summary>
        /// <param name="idTarget">IDターゲット</param>
		internal void RemoveInformationRoute(global::System.Nullable<ushort> idTarget)
        {
            // The route is found again by reference, so its dictionary key can be removed. If no
            // route is found, nothing is removed.
            InformationConnect informationRoute = GetInformationRoute(idTarget);
            int dictionaryIndex = global::TeachingSoftware.Configuration.Configs.Settings.NullIndex;
            foreach (var keyItemKvp in m_dictionaryInformationConnect)
            {
                if (keyItemKvp.Value == informationRoute)
                {
                    dictionaryIndex = keyItemKvp.Key;
                    break; 
                }
            }
            // NullIndex marks that no matching entry was found, so nothing is removed.
            if (dictionaryIndex != global::TeachingSoftware.Configuration.Configs.Settings.NullIndex)
            {
                m_dictionaryInformationConnect.Remove(dictionaryIndex);
            }
        }

        #endregion
        #region 対象装置情報

        /// <summary>
        /// 対象装置情報を取得
        /// </summary>
        /// <param name="idTarget">IDターゲット</param>
        /// <returns>対象装置情報</returns>
		internal InformationSlaveMachine GetInformationSlaveMachine(global::System.Nullable<ushort> idTarget)
        {
            InformationSlaveMachine informationSlaveMachine = null;
            // A null ID gives null without asking ConnectionManager.
            if (idTarget != null)
            {
                informationSlaveMachine = ConnectionManager.Instance.GetInfoController( 
                    idTarget.GetValueOrDefault());
            }
            return informationSlaveMachine;
        }

        /// <summary>
        /// 対象装置情報削除
        /// </summary>
        /// <param name="idTarget">IDターゲット</param>
		internal void RemoveInformationSlaveMachine(global::System.Nullable<ushort> idTarget)
        {
            InformationSlaveMachine informationSlaveMachine = GetInformationSlaveMachine(idTarget);
            InformationConnect informationRoute = GetInformationRoute(idTarget);

            // The machine is removed only when both the route and the machine are found for this
            // ID.
            if (informationRoute != null 
                && informationSlaveMachine != null)
            {
                informationRoute.ListInformationSlaveMachine.Remove(informationSlaveMachine);
            }
        }

        /// <summary>
        /// ｱｺﾝﾊﾟﾆｰﾄﾞ機器がｵﾝﾗｲﾝであるか
        /// </summary>
        /// <param name="idTarget">IDターゲット</param>
        /// <returns>True：ｵﾝﾗｲﾝ、False：ｵﾌﾗｲﾝ</returns>
		internal bool IsIdTargetOnLine(global::System.Nullable<ushort> idTarget)
        {
            bool isOnLine = false;

            InformationSlaveMachine informationSlaveMachine = GetInformationSlaveMachine(idTarget);

            // An unknown ID counts as offline, the same as a machine whose status is OffLine.
            if (informationSlaveMachine == null)
            {
                isOnLine = false;
            }
            else if (informationSlaveMachine.StatusConnect == StatusConnection.OffLine)
            {
                isOnLine = false;
            }
            else
            {
                isOnLine = true;
            }

            return isOnLine;
        }

        /// <summary>
        /// ｽﾃｰﾀｽを切断にする
        /// </summary>
        /// <param name="idTarget">ｽﾚｰﾌﾞのIDﾀｰｹﾞｯﾄ</param>
		internal void SetStatusDisconnect( global::System.Nullable<ushort> idTarget )
        {
			// A null ID leaves the route number null, and then every route is included below.
			byte? numberRoute = 
                    (idTarget == null) ? null :
						(byte?)((int?)idTarget >> global::TeachingSoftware.Configuration.Configs.Settings.NumberBitPerByte);

			// The low bits of the ID are the slave address. A null ID gives address 0, which
			// stands for every slave on the chosen routes.
			byte addressSlave =
					(idTarget == null) ? (byte)0 : 
						(byte)((int?)idTarget & global::TeachingSoftware.Configuration.Configs.Settings.MaskSlaveAddress);

			List<InformationConnect> listInformationRoute = new List<InformationConnect>();
			listInformationRoute.Clear();
            if (numberRoute == null)
            {
                // With no route number, all routes are taken. The list is a snapshot of the
                // dictionary's values.
                listInformationRoute = m_dictionaryInformationConnect.Values.ToList<InformationConnect>();
            }
            else if (m_dictionaryInformationConnect.ContainsKey((byte)numberRoute))
            {
                listInformationRoute.Add(m_dictionaryInformationConnect[(byte)numberRoute]);
            }

            if (listInformationRoute.Count != 0)
            {
                foreach (InformationConnect informationRoute in listInformationRoute)
                {
                    foreach (InformationSlaveMachine informationSlaveMachine in informationRoute.ListInformationSlaveMachine)
                    {
                        // Address 0 matches every slave. Other addresses are compared as text in
                        // the Hexa2 format against the machine's AddressSlave.
                        if (addressSlave == 0 ||
                            addressSlave.ToString(global::TeachingSoftware.Properties.ResourceNotLanguage.Hexa2) == informationSlaveMachine.AddressSlave)
                        {
                            informationSlaveMachine.StatusConnect = StatusConnection.OffLine;
                        }
                    }
                }
            }
        }

        #endregion
        #region 通信に関するイベント

        /// <summary>
        /// ▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼
        /// ｺﾝﾎﾟｰﾈﾝﾄ：ConnectionData-ChangedDeviceName
        /// ｲﾍﾞﾝﾄ    ：ﾃﾞﾊﾞｲｽ名称が変更された場合に発生するｲﾍﾞﾝﾄ
        /// ｹｰｽ      ：全ﾃﾞﾊﾞｲｽの接続をOFFした場合
        /// 処理概要  ：各画面にﾃﾞﾊﾞｲｽ名の変更を通知する
        /// △▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△
        /// </summary>
        /// <param name="sender">ｲﾍﾞﾝﾄ発生ｵﾌﾞｼﾞｪｸﾄ</param>
        /// <param name="e">ｲﾍﾞﾝﾄ引数</param>
        protected void OnChangedDeviceName(object sender, System.EventArgs e)
        {
            // Any exception thrown by a subscriber is swallowed, so one failing screen does not
            // stop the caller.
            try
            {
                if (ChangedDeviceName != null)
                {
                    ChangedDeviceName(sender, e);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// ▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼
        /// ｺﾝﾎﾟｰﾈﾝﾄ：ConnectionData-OnChangeConnectStatus
        /// ｲﾍﾞﾝﾄ    ：ｺﾝﾋﾟｭｰﾀが通信ﾃﾞﾊﾞｲｽと接続、または切断した場合に発生するｲﾍﾞﾝﾄ
        /// ｹｰｽ      ：正常に切断・接続が行われた場合
        /// 処理概要  ：各画面に接続ｽﾃｰﾀｽが変わったことを通知する
        /// △▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△
        /// </summary>
        /// <param name="sender">ｲﾍﾞﾝﾄ発生ｵﾌﾞｼﾞｪｸﾄ</param>
        /// <param name="e">ｲﾍﾞﾝﾄ引数</param>
        protected void OnChangeConnectStatus(object sender, ChangeConnectStatusEventArgs e)
        {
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

        /// <summary>
        /// ▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼
        /// ｺﾝﾎﾟｰﾈﾝﾄ：ConnectionData-ChangedDeviceNameEventHandler
        /// ｲﾍﾞﾝﾄ    ：ConnectionData-ChangedDeviceNameｲﾍﾞﾝﾄをｺｰﾙする
        /// ｹｰｽ      ：全ﾃﾞﾊﾞｲｽの接続をOFFした場合
        /// 処理概要  ：各画面にﾃﾞﾊﾞｲｽ名の変更を通知する
        /// △▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="e">パラメータ引数</param>
        internal void ChangedDeviceNameEventHandler(object sender , EventArgs e)
        {
            // This handler is the one subscribed to upstream events. It passes the original sender
            // on.
            OnChangedDeviceName(sender, e);
        }

        /// <summary>
        /// ▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼▽▼
        /// ｺﾝﾎﾟｰﾈﾝﾄ：ConnectionData-ChangeConnectStatusEventHandler
        /// ｲﾍﾞﾝﾄ    ：ConnectionData-ChangeConnectStatusｲﾍﾞﾝﾄをｺｰﾙする
        /// ｹｰｽ      ：正常に切断・接続が行われた場合
        /// 処理概要  ：各画面に接続ｽﾃｰﾀｽが変わったことを通知する
        /// △▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲△
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="e">パラメータ引数</param>
        internal void ChangeConnectStatusEventHandler(object sender, ChangeConnectStatusEventArgs e)
        {
            // The original sender and arguments are passed on unchanged.
            OnChangeConnectStatus(sender, e);
        }


        #endregion
    }
}
