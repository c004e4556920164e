using System;
using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs
{
    /// <summary>
    /// 受信したメッセージエラーイベント引数クラスの基本情報
    /// </summary>
    internal class ReceivedMessageErrorBase
    {
        /// <summary>
        /// 受信したメッセージエラー情報
        /// </summary>
        internal InformationMessageError InformationMessageError { get; }

        /// <summary>
        /// 機種別コントローラ情報
        /// </summary>
        internal InformationSlaveMachine InformationSlaveMachine { get; }

        /// <param name="informationMessageError">受信したメッセージエラー情報</param>
        /// <param name="informationSlaveMachine">機種別コントローラ情報</param>
        public ReceivedMessageErrorBase(InformationMessageError informationMessageError, InformationSlaveMachine informationSlaveMachine)
        {
            // This holds the error together with the controller information it came from, for use
            // in building messages.
            InformationMessageError = informationMessageError;
            InformationSlaveMachine = informationSlaveMachine;
        }
    }
}
