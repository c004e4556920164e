using SelControllerLibrary.Ctrl.SubFunction;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using System;
using System.Reflection.PortableExecutable;

namespace SelControllerLibrary.Ctrl
{
    /// <summary>
    /// Owns one IO link and one controller info object and shares them with every function object,
    /// so all commands go through the same connection and state.
    /// </summary>
    public class ControlSelManager
    {

        /// <summary>
        /// IO通信クラス
        /// </summary>
        private IO.IOCommunication m_ioCommunication;

        /// <summary>
        /// コントローラの情報
        /// </summary>
        private InfoCtrl m_infoSelCtrl;

        /// <summary>
        /// 様々な通信コマンドを行うファンクションクラス
        /// IF : IFunctionCommunication
        /// </summary>
        public SelControllerLibrary.Ctrl.Function.IFunctionCommunication FuncCom { get; init; }

        /// <summary>
        /// システムに関する通信コマンドを行うファンクションクラス
        /// IF : IFunctionSystem
        /// </summary>
        public SelControllerLibrary.Ctrl.Function.IFunctionSystem FuncSystem { get; init; }

        /// <summary>
        /// 位置データに関する通信コマンドを行うファンクションクラス
        /// IF : IFunctionPositionData
        /// </summary>
        public SelControllerLibrary.Ctrl.Function.IFunctionPositionData FuncPosData { get; init; }

        /// <summary>
        /// メインテナンス情報に関する通信コマンドを行うファンクションクラス
        /// IF : IFunctionMaintenanceInfo
        /// </summary>
        public SelControllerLibrary.Ctrl.FunctionIF.IFunctionMaintenanceInfo FuncMntInfo { get; init; }

        /// <summary>
        /// 軸状態モニタリングに関する通信コマンドを行うファンクションクラス
        /// IF : IFunctionMonitor
        /// </summary>
        public SelControllerLibrary.Ctrl.FunctionIF.IFunctionMonitor FuncMonitor { get; init; }



        /// <summary>
        /// 軸動作に関する通信コマンドを行うファンクションクラス
        /// IF : IFunctionAxisOperate
        /// </summary>
        public SelControllerLibrary.Ctrl.Function.IFunctionAxisOperate FuncAxisOpe { get; init; }

        /// <summary>
        /// SEL データの書き出し、読込に関する通信コマンドを行うファンクションクラス
        /// IF : IFunctionBackupAll
        /// </summary>
        public SelControllerLibrary.Ctrl.FunctionIF.IFunctionBackupAll FuncBackupAll { get; init; }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ControlSelManager()
        {

            // The IO link and info object must exist before the function objects below, because
            // each takes them in its constructor.
            m_ioCommunication = new IO.IOCommunication();
            m_infoSelCtrl = new InfoCtrl();

            FuncCom = new Function.FunctionCommunication(m_ioCommunication, m_infoSelCtrl);
            FuncSystem = new Function.FunctionSystem(m_ioCommunication, m_infoSelCtrl);
            FuncPosData = new Function.FunctionPositionData(m_ioCommunication, m_infoSelCtrl);
            FuncMntInfo = new Function.FunctionMaintenanceInfo(m_ioCommunication, m_infoSelCtrl);
            FuncMonitor = new Function.FunctionMonitor(m_ioCommunication, m_infoSelCtrl);
            FuncAxisOpe = new Function.FunctionAxisOperate(m_ioCommunication, m_infoSelCtrl);
            FuncBackupAll = new Function.FunctionBackupAll(m_ioCommunication, m_infoSelCtrl);

            ((Function.FunctionCommunication)FuncCom).Notice_BeforeDisconnect += Notice_BeforeDisconnect;


        }

        /// <summary>
        /// The finalizer runs on the finalizer thread at an unknown time, so the disconnect here
        /// may happen long after the last use.
        /// </summary>
        ~ControlSelManager()
        {
            FuncCom.Disconnect();
        }

        public InfoCtrl GetInfoCtrl()
        {
            return m_infoSelCtrl;
        }

        /// <summary>
        /// Runs before the link drops so each function can finish its work first. As async void,
        /// the caller does not wait for the awaited axis step, and any exception it throws is not
        /// returned to the caller.
        /// </summary>
        private async void Notice_BeforeDisconnect(object? sender, EventArgs e)
        {
            ((Function.FunctionSystem)FuncSystem).PrepareDisconnect();
            ((Function.FunctionPositionData)FuncPosData).PrepareDisconnect();

            await ((Function.FunctionAxisOperate)FuncAxisOpe).PrepareDisconnect();
        }

        /// <summary>
        /// Only FunctionSystem is prepared here; the method awaits nothing, so it runs to
        /// completion synchronously.
        /// </summary>
        public async void InitExecutingTask()
        {
            ((Function.FunctionSystem)FuncSystem).PrepareDisconnect();

        }

    }
}
