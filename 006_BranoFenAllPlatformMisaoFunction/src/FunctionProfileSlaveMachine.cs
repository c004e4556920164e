using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Collections.Concurrent;

using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{

    /// <summary>
    /// [へ:390]
    /// すべてのスレーブマシンファンクションプロファイルが継承するクラス。
    /// </summary>
    public abstract partial class FunctionProfileSlaveMachine :
        FunctionProfile
    {

        #region Property
        // ---------------
        // Property
        // ---------------

        /// <summary>
        /// 仮想スレーブマシンを取得する。
        /// </summary>
        protected VirtualSlaveMachine VirtualSlaveMachine
        {
            get
            {
                return this.virtualSlaveMachine;
            }
        }
        #endregion
        #region Constructor
        // ---------------
        // Constructor
        // ---------------

        /// <summary>
        /// コンストラクタ。
        /// 仮想スレーブマシンのエラー通信イベントを登録する。
        /// </summary>
        public FunctionProfileSlaveMachine(
            ushort? idTarget,
            VirtualSlaveMachine virtualSlaveMachine,
            VirtualFile virtualFile,
            VirtualDb virtualDb,
            Dictionary<string, string> parametersStartup,
            Dictionary<string, string> parametersNormal,
            string pathDirectoryApplicationAssembly,
            string pathDirectoryApplicationArea)
            : base(
                idTarget,
                virtualFile,
                virtualDb,
                parametersStartup,
                parametersNormal,
                pathDirectoryApplicationAssembly,
                pathDirectoryApplicationArea)
        {
            this.virtualSlaveMachine = virtualSlaveMachine;
            // Clear on a new dictionary has no effect; the dictionary starts empty either way.
            this.dictionaryFileInformationHeader = new Dictionary<string, string>();
            this.dictionaryFileInformationHeader.Clear();
            // Error events are subscribed only when a slave machine is given. The handlers are
            // never removed, so the slave machine's events keep this profile reachable for as long
            // as the slave machine lives.
            if (this.virtualSlaveMachine != null)
            {
                this.virtualSlaveMachine.ResponseExceptionOccurred +=
                    new EventHandler<ResponseExceptionOccurredEventArgs>(
                        this.ResponseExceptionOccurredEventHandler);
                this.virtualSlaveMachine.ExceptionReceived +=
                    new EventHandler<ExceptionReceivedEventArgs>(
                        this.ExceptionReceivedEventHandler);
            }
        }

        /// <summary>
        /// コンストラクタ（仮想スレーブマシンなし）。
        /// </summary>
        private FunctionProfileSlaveMachine(
            ushort? idTarget,
            VirtualFile virtualFile,
            VirtualDb virtualDb,
            Dictionary<string, string> parametersStartup,
            Dictionary<string, string> parametersNormal,
            string pathDirectoryApplicationAssembly,
            string pathDirectoryApplicationArea)
            : base(
                idTarget,
                virtualFile,
                virtualDb,
                parametersStartup,
                parametersNormal,
                pathDirectoryApplicationAssembly,
                pathDirectoryApplicationArea)
        {
        }
        #endregion
        #region Method
        // ---------------
        // Method
        // ---------------

        private void ProcessEventErrorCommunication(
            EventArgs e)
        {

            // (1) プロセスメッセージを生成する。
            MessageExchangeEventArgs messageExchangeEventArgs =
                this.CreateErrorMessage(
                    null,
                    default(ushort?),
                    Properties.Resource_fll.IdFunctionGui,
                    System.Guid.NewGuid().ToString(Properties.Resource_fll.StringGuidFormat),
                    ((ushort)ExceptionCodeFunction.RequestCommunication).ToString(
                        Properties.Resource_fll.HexadecimalFormatString003),
                    Properties.Resource_fll.MessageRequestCommunication,
                    string.Empty,
                    string.Empty,
                    (((ushort)this.IdTarget) & 255).ToString(
                        Properties.Resource_fll.HexadecimalFormatString001),
                    string.Empty);
            // Only the two communication error event types replace the default message built
            // above. Any other EventArgs still sends the generic communication error addressed to
            // the GUI function.
            if ((e is ResponseExceptionOccurredEventArgs)||
                (e is ExceptionReceivedEventArgs))
            {

                // [へ:390]
                // エラー通信イベントは、処理シーケンス実行中、および、
                // 非同期関数実行中に発生する可能性がある。
                // ここで、処理シーケンスの実行中か、非同期関数実行中である
                // かは区別して例外メッセージを返却する。

                List<object> route = null;
                if (e is ResponseExceptionOccurredEventArgs)
                {
                    route =
                        ((ResponseExceptionOccurredEventArgs)e).Route;
                }
                else
                {
                    route =
                        ((ExceptionReceivedEventArgs)e).Route;
                }

                // ①経路情報からシーケンスが取り出せた場合
                string idSequence =
                    this.GetIdSequenceRoute(
                        route, this.identifierCommunication, null);
                // An empty sequence ID means the route held no sequence for this communication,
                // and the default message is sent unchanged.
                if (idSequence != string.Empty)
                {

                    // 停止リクエスト用の情報を取得する。
                    FunctionProfile.InformationSequence informationSequence =
                        this.GetInformationSequence<FunctionProfile.InformationSequence>(idSequence);

                    // [へ:390]
                    // エラー発生時点のターゲットIDを取得する。
                    ushort? idTargetFault = null;
                    string fidFaultOccurrence = Properties.Resource_fll.IdFunctionGui;
                    string targetProcessingFaultOccurence =
                        Properties.Resource_fll.MessageRequestCommunication;
                    // Without stored sequence information, the fault is reported against the GUI
                    // function with the generic communication text and a null target.
                    if (informationSequence != null)
                    {
                        idTargetFault = informationSequence.InformationMessageCommunicationStart.IdTarget;
                        fidFaultOccurrence =
                            informationSequence.InformationMessageCommunicationStart.IdFunction;
                        targetProcessingFaultOccurence =
                            informationSequence.TargetProcessing;
                    }

                    // エラー発生要因に応じてエラー発生メッセージを作る。
                    List<string> list = new List<string>();
                    list.Clear();
                    if (e is ResponseExceptionOccurredEventArgs)
                    {

                        // ②通信経路上の原因の場合

                        // エラーレスポンスから異常発生要因を取り出し
                        // スレーブマシンの数だけアドレスをリストに追加して返却する。
                        string idCodeFaultOccurrence =
                            this.GetCodeErrorResponseException(
                                this.VirtualSlaveMachine.AddressSlave.ToString(
                                    Properties.Resource_fll.HexadecimalFormatString001),
                                (ResponseExceptionOccurredEventArgs)e, list);

                        // 異常発生要因を付与して異常発生メール送信用リクエストをコールする
                        messageExchangeEventArgs =
                            this.CreateErrorMessage(
                                ((ResponseExceptionOccurredEventArgs)e).Exception,
                                idTargetFault,
                                fidFaultOccurrence,
                                idSequence,
                                idCodeFaultOccurrence,
                                targetProcessingFaultOccurence,
                                list.ToArray());
                    }
                    else
                    {

                        // ③仮想レイヤでエラーが発生した場合

                        // シーケンスが存在する場合は、異常発生メール送信した後
                        // シーケンスを停止しておく。
                        this.Abort(idSequence);

                        // 異常発生メールを送信するメッセージを生成する。
                        messageExchangeEventArgs =
                            new MessageExchangeEventArgs(
                                idTargetFault,
                                fidFaultOccurrence,
                                idSequence,
                                new string[]
                                {
                                    Properties.Resource_fll.MessageRequestOccur,
                                    targetProcessingFaultOccurence,
                                    Properties.Resource_fll.MessageRequestData,
                                    ((ExceptionReceivedEventArgs)e).CodeException.ToString(
                                        Properties.Resource_fll.HexadecimalFormatString003),
                                    targetProcessingFaultOccurence,
                                });
                    }
                }
            }

            // 異常発生メール送信リクエストのコールする。
            this.ExchangeMessage(
                this,
                messageExchangeEventArgs);
        }

        #region ステータス情報取得
        // ---------------

        /// <summary>
        /// レジスタの値を取得し、指定したビットが ON になっているかを返します。
        /// </summary>
        private bool GetDriverStatusRegisterBitStatus(
            FunctionProfile.InformationSequence informationSequence,
            string idSequence,
            string symbolRegister,
            string symbolBit,
            byte addressSlaveGateway,
            string[] registers,
            List<string> listAddressSlaveConnected)
        {

            GetRegisterValueDriverStatusResult result =
                this.GetRegisterValueDriverStatus(
                    informationSequence,
                    idSequence,
                    symbolRegister,
                    addressSlaveGateway,
                    false,
                    registers,
                    listAddressSlaveConnected);
            // A failed register read is reported as the bit being off.
            if (!result.Result)
            {
                return false;
            }
            // The register value is cast to uint, so a negative value wraps. For example, -1
            // becomes 0xFFFFFFFF.
            uint regValue = (uint)result.Value;

            return this.ExtractBitValue(
                this.GetIdCategoryMirrorMonitor(),
                symbolRegister, symbolBit, regValue,
                Properties.Resource_fll.MessageRequestDriverStatus).Value ? true : false;
        }

        #endregion
        #endregion
        #region EventHandler
        // ---------------
        // EventHandler
        // ---------------

        private void ResponseExceptionOccurredEventHandler(
            object sender,
            ResponseExceptionOccurredEventArgs e)
        {
            this.ProcessEventErrorCommunication(e);
        }

        private void ExceptionReceivedEventHandler(
            object sender,
            ExceptionReceivedEventArgs e)
        {
            this.ProcessEventErrorCommunication(e);
        }
        #endregion
        #region ExtensionFor3xxx
        // ---------------
        // ExtensionFor3xxx
        // ---------------

        /// <summary>
        /// 通信経路上のスレーブマシンに指定したカテゴリIDが
        /// 存在するかどうかを確認する。
        /// </summary>
        /// <param name="idCategory">カテゴリID</param>
        /// <returns>True:存在する、false:存在しない</returns>
        protected bool CheckExistenceIdCategory(IdCategoryModbus idCategory)
        {
            bool result = false;
            // Without a slave machine the category is reported absent.
            if (this.virtualSlaveMachine != null)
            {
                result =
                    this.CheckExistenceIdCategory(
                        this.virtualSlaveMachine, idCategory);
            }

            return result;
        }

        /// <summary>
        /// オンラインの状態をチェックする。
        /// 接続状態の取得要求を送信し、レスポンスに現在のスレーブアドレスが
        /// 含まれるかを確認する。
        /// </summary>
        protected bool CheckStatusOnline(
            string idSequence)
        {

            bool result = false;

            // リクエストを送信し、レスポンスを確認する。
            MessageExchangeEventArgs messageExchangeEventArgs =
                new MessageExchangeEventArgs(
                    0,
                    IdFunctionFunctionLayer.CommunicationControl.ToString(),
                    idSequence,
                    new string[]
                    {
                        Properties.Resource_fll.MessageRequestGet,
                        Properties.Resource_fll.MessageRequestConnection,
                        Properties.Resource_fll.MessageRequestStatus,
                    });
            this.ExchangeMessageHasResponseCheck(
                this, messageExchangeEventArgs,
                Properties.Resource_fll.MessageResponseGot);

            string recvValue = string.Empty;
            // Two response shapes are accepted: serial, with header+4+1 fields and the address
            // list at header+4, and Ethernet, with header+3+1 fields and the list at header+3. The
            // connection type token sits at header+1 in both.
            if (
                (
                    Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) +
                    4 + 1
                ) == messageExchangeEventArgs.MessageResponse.GetLength(0)
                &&
                Properties.Resource_fll.MessageResponseGot ==
                    messageExchangeEventArgs.MessageResponse[0]
                &&
                Properties.Resource_fll.MessageResponseConnection ==
                    messageExchangeEventArgs.MessageResponse[1]
                &&
                Properties.Resource_fll.MessageResponseStatus ==
                    messageExchangeEventArgs.MessageResponse[2]
                &&
                Properties.Resource_fll.MessageResponseSerial ==
                    messageExchangeEventArgs.MessageResponse[
                        Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1])
            {
                // The address list is read only when the status field at the header index is not
                // Connect.ToString(). When it equals Connect, recvValue stays empty and the method
                // returns false.
                if (StatusConnection.Connection.ToString() !=
                        messageExchangeEventArgs.MessageResponse[
                            Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)])
                {
                    recvValue =
                        messageExchangeEventArgs.MessageResponse[
                            Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4];
                }
            }
            else if (
                (
                    Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) +
                    3 + 1
                ) == messageExchangeEventArgs.MessageResponse.GetLength(0)
                &&
                Properties.Resource_fll.MessageResponseGot ==
                    messageExchangeEventArgs.MessageResponse[0]
                &&
                Properties.Resource_fll.MessageResponseConnection ==
                    messageExchangeEventArgs.MessageResponse[1]
                &&
                Properties.Resource_fll.MessageResponseStatus ==
                    messageExchangeEventArgs.MessageResponse[2]
                &&
                Properties.Resource_fll.MessageResponseEthernet ==
                    messageExchangeEventArgs.MessageResponse[
                        Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1])
            {
                if (StatusConnection.Connection.ToString() !=
                        messageExchangeEventArgs.MessageResponse[
                            Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)])
                {
                    recvValue =
                        messageExchangeEventArgs.MessageResponse[
                            Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3];
                }
            }

            // 送出したスレーブマシンのアドレスが送られてくる。
            if (!string.IsNullOrEmpty(recvValue) &&
                System.Text.RegularExpressions.Regex.IsMatch(
                    recvValue, Properties.Resource_fll.RegexPatternString005))
            {

                // The list is comma separated, and each entry is compared with the slave address
                // formatted with HexadecimalFormatString001. The comparison is exact text, so the
                // entries must use that same hex format and case.
                foreach (string value in
                    recvValue.Split(
                        Properties.Resource_fll.StringComma.ToCharArray()[0]))
                {
                    // 現在のスレーブアドレスと同一か確認する。
                    if (value ==
                        this.VirtualSlaveMachine.AddressSlave.ToString(
                            Properties.Resource_fll.HexadecimalFormatString001))
                    {
                        result = true;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// パラメータ設定値格納機能
        /// [へ:233 3-2-97　System parameterシステムパラメーター総数瓜取得についてを
        /// 整理して本メソッドを作成している。
        /// </summary>
        protected Dictionary<string, List<string>> GetSystemParameter(
            FunctionProfile.InformationSequence informationSequence,
            string idSequence)
        {
            Dictionary<string, List<string>> dictionaryResult =
                new Dictionary<string, List<string>>();
            dictionaryResult.Clear();

            MessageExchangeEventArgs messageExchangeEventArgs =
                new MessageExchangeEventArgs(
                    this.IdTarget,
                    IdFunctionFunctionLayer.ParameterControl.ToString(),
                    idSequence,
                    new string[]
                    {
                        Properties.Resource_fll.MessageRequestGet,
                        Properties.Resource_fll.MessageRequestParameter,
                        Properties.Resource_fll.MessageRequestData,
                        Properties.Resource_fll.MessageRequestMachine,
                        Properties.Resource_fll.MessageRequestSystem,
                        false.ToString().ToLower(),
                    });
            this.ExchangeMessageHasResponseCheck(
                informationSequence,
                this,
                messageExchangeEventArgs,
                Properties.Resource_fll.MessageResponseGot);

            // レスポンス作成要領は問い合わせ側と同じで
            // /システムパラメーター番号/システムパラメータ項目種別/値
            // とする
            string[] recvRow = null;
            // Rows start after the common header fields. Each row is split on comma as number,
            // item type, value, and the name read at index 2 is used as the key. A row with fewer
            // than four fields throws IndexOutOfRangeException.
            for (int i = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0);
                i < messageExchangeEventArgs.MessageResponse.GetLength(0); i++)
            {
                recvRow =
                    messageExchangeEventArgs.MessageResponse[i].Split(
                        Properties.Resource_fll.StringComma.ToCharArray()[0]);
                string symbolRegister = recvRow[2];
                if (!dictionaryResult.ContainsKey(symbolRegister))
                {
                    dictionaryResult.Add(
                        symbolRegister,
                        new List<string>());
                }
                // A non-numeric number field throws FormatException, and a negative one makes the
                // indexer throw, because the padding loop is skipped.
                int numberList = int.Parse(recvRow[1]);
                // The list is padded with empty strings up to the index, so sparse numbers can be
                // assigned directly. For example, with Count 1 and number 3, indexes 1 to 3 are
                // added as empty and index 3 then gets the value.
                if (dictionaryResult[symbolRegister].Count <= numberList)
                {
                    for (int j = dictionaryResult[symbolRegister].Count;
                        j <= numberList; j++)
                    {
                        dictionaryResult[symbolRegister].Add(string.Empty);
                    }
                }
                // A duplicate (name, number) pair overwrites the earlier value, so the last row
                // wins.
                dictionaryResult[symbolRegister][numberList] = recvRow[3];
            }

            return dictionaryResult;
        }

        /// <summary>
        /// パラメータ設定値格納機能
        /// [へ:233 3-2-97　System parameterシステムパラメーター総数瓜取得についてを
        /// 整理して本メソッドを作成している。
        /// </summary>
        protected Dictionary<string, List<string>> GetSystemParameter(
            string idSequence)
        {
            return this.GetSystemParameter(
                this.GetInformationSequence<InformationSequence>(idSequence),
                idSequence);
        }

        /// <summary>
        /// パラメータ設定値格納機能
        /// [へ:233 3-2-97　System parameterシステムパラメーター総数瓜取得についてを
        /// 整理して本メソッドを作成している。
        /// </summary>
        protected string GetSystemParameter(
            FunctionProfile.InformationSequence informationSequence,
            string idSequence,
            string symbolRegister,
            int numberList)
        {
            // Each call re-requests the full system parameter set; nothing is cached. A missing
            // name or an out-of-range number gives an empty string, not an exception.
            Dictionary<string, List<string>> dictionary = this.GetSystemParameter(informationSequence, idSequence);
            string value = string.Empty;
            if (dictionary.ContainsKey(symbolRegister))
            {
                if (
                        numberList < dictionary[symbolRegister].Count
                    )
                {
                    value = dictionary[symbolRegister][numberList];
                }
            }

            return value;
        }

        /// <summary>
        /// パラメータ設定値格納機能
        /// [へ:233 3-2-97　System parameterシステムパラメーター総数瓜取得についてを
        /// 整理して本メソッドを作成している。
        /// </summary>
        protected string GetSystemParameter(
            string idSequence,
            string symbolRegister,
            int numberList)
        {
            return this.GetSystemParameter(
                this.GetInformationSequence<InformationSequence>(idSequence),
                idSequence,
                symbolRegister,
                numberList);
        }

        /// <summary>
        /// パラメータ設定値格納機能
        /// [へ:233 3-2-97　System parameterシステムパラメーター総数瓜取得についてを
        /// 整理して本メソッドを作成している。
        /// </summary>
        protected Dictionary<string, int> GetSystemParameterInteger(
            FunctionProfile.InformationSequence informationSequence,
            string idSequence,
            string[] listSymbolRegister,
            int numberList)
        {
            Dictionary<string, List<string>> dictionary = this.GetSystemParameter(informationSequence, idSequence);
            Dictionary<string, int> dictionaryResult =
                new Dictionary<string, int>();
            dictionaryResult.Clear();

            // A null or empty symbol list means every name returned by the controller.
            if (listSymbolRegister == null ||
                listSymbolRegister.GetLength(0) == 0)
            {
                listSymbolRegister = dictionary.Keys.ToArray<string>();
            }
            for (int i = 0; i < listSymbolRegister.GetLength(0); i++)
            {
                if (
                    dictionary.ContainsKey(listSymbolRegister[i]))
                {
                    if (numberList < dictionary[listSymbolRegister[i]].Count)
                    {

                        // Empty entries, including padding slots, are skipped, so names without a
                        // value at this number are absent from the result.
                        if (dictionary[listSymbolRegister[i]][numberList] != string.Empty)
                        {
                            // Values are parsed as hex, for example "1F" becomes 31. A non-hex
                            // value throws FormatException, and a value above 0x7FFFFFFF throws
                            // OverflowException.
                            dictionaryResult.Add(
                                listSymbolRegister[i],
                                int.Parse(
                                    dictionary[listSymbolRegister[i]][numberList],
                                    System.Globalization.NumberStyles.HexNumber));
                        }
                    }
                }
            }

            return dictionaryResult;
        }

        /// <summary>
        /// パラメータ設定値格納機能
        /// [へ:233 3-2-97　System parameterシステムパラメーター総数瓜取得についてを
        /// 整理して本メソッドを作成している。
        /// </summary>
        protected Dictionary<string, int> GetSystemParameterInteger(
            string idSequence,
            string[] listSymbolRegister,
            int numberList)
        {
            return this.GetSystemParameterInteger(
                this.GetInformationSequence<InformationSequence>(idSequence),
                idSequence,
                listSymbolRegister,
                numberList);
        }

        /// <summary>
        /// [へ:390]
        /// ユーザ定義パラメータを取得する。
        /// </summary>
        /// <param name="informationSequence">情報シーケンス</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="targetProcessing">取得対象項目名称</param>
        /// <param name="listDesignationNumber">指定番</param>
        /// <returns>ユーザ定義パラメータリスト、ただし戻り値自体がnullになることはない</returns>
        protected Dictionary<int, string> GetParameterUser(
            FunctionProfile.InformationSequence informationSequence,
            string idSequence,
            string targetProcessing,
            List<string> listDesignationNumber = null)
        {
            return this.GetParameterUser(
                this.IdTarget,
                informationSequence,
                idSequence,
                targetProcessing,
                listDesignationNumber);
        }

        /// <summary>
        /// [へ:390]
        /// 取得先のターゲットIDを指定してユーザ定義パラメータを取得する。
        /// </summary>
        /// <param name="idTargetGettingParameterUser">取得先ターゲットID</param>
        /// <param name="informationSequence">情報シーケンス</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="targetProcessing">取得対象項目名称</param>
        /// <param name="listDesignationNumber">指定番</param>
        /// <returns>ユーザ定義パラメータリスト、ただし戻り値自体がnullになることはない</returns>
        protected Dictionary<int, string> GetParameterUser(
            ushort? idTargetGettingParameterUser,
            FunctionProfile.InformationSequence informationSequence,
            string idSequence,
            string targetProcessing,
            List<string> listDesignationNumber)
        {

            Dictionary<int, string> dictionaryResult =
                new Dictionary<int, string>();
            dictionaryResult.Clear();

            // パラメータ.ユーザのレスポンスを取得する。
            List<string> listRequest = new List<string>();
            listRequest.Add(Properties.Resource_fll.MessageRequestGet);
            listRequest.Add(Properties.Resource_fll.MessageRequestParameter);
            listRequest.Add(Properties.Resource_fll.MessageRequestData);
            listRequest.Add(Properties.Resource_fll.MessageRequestMachine);
            listRequest.Add(Properties.Resource_fll.MessageRequestUser);
            listRequest.Add(false.ToString().ToLower());
            // With no designation numbers, the request carries only the fixed fields.
            if (listDesignationNumber != null)
            {
                if (listDesignationNumber.Count > 0)
                {
                    listRequest.AddRange(listDesignationNumber);
                }
            }
            MessageExchangeEventArgs messageExchangeEventArgs =
                new MessageExchangeEventArgs(
                    idTargetGettingParameterUser,
                    IdFunctionFunctionLayer.ParameterControl.ToString(),
                    idSequence,
                    listRequest.ToArray());
            this.ExchangeMessageHasResponseCheck(
                informationSequence,
                this, messageExchangeEventArgs,
                Properties.Resource_fll.MessageResponseGot);

            // レスポンスを作る。
            for (int i = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0);
                i < messageExchangeEventArgs.MessageResponse.GetLength(0); i++)
            {
                string[] wk =
                    messageExchangeEventArgs.MessageResponse[i].Split(
                        Properties.Resource_fll.StringComma.ToCharArray()[0]);
                // Each row is number,value. A duplicate number throws ArgumentException from Add,
                // and a non-integer number throws FormatException.
                dictionaryResult.Add(int.Parse(wk[0]), wk[1]);
            }

            return dictionaryResult;
        }

        /// <summary>
        /// [へ:390]
        /// ユーザ定義パラメータの情報指定番を読み出す。
        /// </summary>
        /// <param name="informationSequence">情報シーケンス</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="targetProcessing">取得対象項目名称</param>
        /// <param name="numberParameterUser">ユーザ定義パラメータ番号</param>
        /// <returns>ユーザ定義パラメータ指定値</returns>
        protected string GetParameterUserDesignationNumber(
            FunctionProfile.InformationSequence informationSequence,
            string idSequence,
            string targetProcessing,
            int numberParameterUser)
        {
            Dictionary<int, string> dictionaryParameterUser =
                this.GetParameterUser(
                    informationSequence,
                    idSequence,
                    targetProcessing, new List<string>() {
                        ((int)numberParameterUser).ToString(),
                        });
            // A number missing from the response is raised as a user parameter mismatch naming
            // targetProcessing.
            if (!dictionaryParameterUser.ContainsKey(numberParameterUser))
            {
                throw new MessageTriggerProcessingException(
                    (ushort)ExceptionCodeFunction.MismatchUserParameter,
                    targetProcessing,
                    new string[]
                    {
                        ((int)numberParameterUser).ToString()
                    });
            }
            return dictionaryParameterUser[numberParameterUser];
        }

        /// <summary>
        /// [へ:390]
        /// ユーザ定義パラメータの情報指定番を読み出す。
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="targetProcessing">取得対象項目名称</param>
        /// <param name="numberParameterUser">ユーザ定義パラメータ番号</param>
        /// <returns>ユーザ定義パラメータ指定値</returns>
        protected string GetParameterUserDesignationNumber(
            string idSequence,
            string targetProcessing,
            int numberParameterUser)
        {
            return this.GetParameterUserDesignationNumber(
                this.GetInformationSequence<InformationSequence>(idSequence),
                idSequence,
                targetProcessing, numberParameterUser);
        }

        /// <summary>
        /// [へ:390]
        /// ユーザ定義パラメータの情報指定番を読み出す。
        /// </summary>
        /// <param name="informationSequence">情報シーケンス</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="targetProcessing">取得対象項目名称</param>
        /// <param name="listNumberParameterUser">ユーザ定義パラメータ番号リスト</param>
        /// <returns>ユーザ定義パラメータ指定値リスト、ユーザ定義パラメータ番号リストが
        /// nullのときは、空のリストを返す</returns>
        protected Dictionary<int, string> GetParameterUserDesignationNumber(
            FunctionProfile.InformationSequence informationSequence,
            string idSequence,
            string targetProcessing,
            List<int> listNumberParameterUser)
        {
            Dictionary<int, string> dictionaryResult =
                new Dictionary<int, string>();
            dictionaryResult.Clear();
            if (listNumberParameterUser != null)
            {

                // スレーブマシンTwin2000の場合は問い合わせを個別に行う
                if (this.VirtualSlaveMachine.SeriesSlaveMachine ==
                    SeriesSlaveMachine.Twin2000)
                {

                    foreach (int numberParameterUser
                        in listNumberParameterUser)
                    {
                        try
                        {
                            string value =
                                this.GetParameterUserDesignationNumber(
                                    informationSequence,
                                    idSequence,
                                    targetProcessing, numberParameterUser);
                            dictionaryResult.Add(numberParameterUser, value);
                        }
                        catch
                        {
                            // エラーが発生しても何もしない
                        }
                    }
                }
                else
                {

                    // パラメータ.アトリビュートのレスポンスを取得する。
                    MessageExchangeEventArgs messageExchangeEventArgs =
                        new MessageExchangeEventArgs(
                            IdTarget,
                            IdFunctionFunctionLayer.ParameterControl.ToString(),
                            idSequence,
                            new string[]
                            {
                        Properties.Resource_fll.MessageRequestGet,
                        Properties.Resource_fll.MessageRequestParameter,
                        Properties.Resource_fll.MessageRequestAttribute,
                        Properties.Resource_fll.MessageRequestUser,
                            });
                    this.ExchangeMessageHasResponseCheck(
                        this, messageExchangeEventArgs,
                        Properties.Resource_fll.MessageResponseGot);
                    List<string> listDesignationNumber = new List<string>();
                    listDesignationNumber.Clear();
                    // Only numbers the controller lists in its user parameter attributes are
                    // requested. Numbers it does not list are left out of the result and cause no
                    // error.
                    for (int i = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0);
                        i < messageExchangeEventArgs.MessageResponse.GetLength(0); i++)
                    {
                        string designationNumber =
                            messageExchangeEventArgs.MessageResponse[i].Split(
                                Properties.Resource_fll.StringComma[0])[0];
                        // The first comma field of every attribute row must parse as int, or
                        // FormatException escapes.
                        if (listNumberParameterUser.Contains(
                            int.Parse(designationNumber)))
                        {
                            listDesignationNumber.Add(designationNumber);
                        }
                    }

                    // When no requested number exists, the empty dictionary is returned and no
                    // second request is sent.
                    if (listDesignationNumber.Count > 0)
                    {
                        dictionaryResult =
                            this.GetParameterUser(
                                informationSequence,
                                idSequence,
                                targetProcessing,
                                listDesignationNumber);
                    }
                }
            }
            return dictionaryResult;
        }

        /// <summary>
        /// [へ:390]
        /// 動作点位置小数点桁数を読み出す。
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <returns>動作点位置小数点桁数</returns>
        protected int GetDigitsDecimalPlaceFunctionPosition(ushort? idTarget, string idSequence)
        {

            // idTarget must have a value; a null target throws InvalidOperationException here,
            // before any request is sent.
            string key = idTarget.Value.ToString();
            long currentTime = System.DateTime.Now.Ticks;
            DecimalPointCacheEntry entry = this.decimalPointTargets.GetOrAdd(key, _ => new DecimalPointCacheEntry());

            // Within ten minutes of the last store the cached digit count is returned without a
            // request. A fresh entry from GetOrAdd has Timestamp 0, so the difference equals the
            // current tick count and the cache always misses. For example, an entry stored at tick
            // T is served until tick T + 6,000,000,000 (10 × 600,000,000 ticks per minute).
            if (currentTime - entry.Timestamp < FunctionProfileSlaveMachine.CACHE_LIFETIME_TICKS)
            {
                return entry.DecimalPoint;
            }

            MessageExchangeEventArgs messageExchangeEventArgs =
                new MessageExchangeEventArgs(
                    idTarget,
                    IdFunctionFunctionLayer.PositionControl.ToString(),
                    idSequence,
                    new string[]
                    {
                        Properties.Resource_fll.MessageRequestGet,
                        Properties.Resource_fll.MessageRequestPosition,
                        Properties.Resource_fll.MessageRequestAttribute,
                    });
            this.ExchangeMessageHasResponseCheck(
                this, messageExchangeEventArgs,
                Properties.Resource_fll.MessageResponseGot);

            // The response must hold exactly the common header fields plus four more, and the
            // field at header+2 must match the unsigned decimal pattern. Otherwise the
            // improper-format error is issued. If that call returns instead of throwing, the
            // int.Parse below still reads the same field.
            if (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4 !=
                messageExchangeEventArgs.MessageResponse.GetLength(0) ||
                !System.Text.RegularExpressions.Regex.IsMatch(
                    messageExchangeEventArgs.MessageResponse[
                        Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2],
                    Properties.Resource_fll.RegexPatternStringDecimalUnsigned))
            {

                this.IssueErrorFormatMessageImpropriety(
                    IdTarget,
                    this.IdFunction,
                    idTarget,
                    IdFunctionFunctionLayer.PositionControl.ToString(),
                    messageExchangeEventArgs.MessageResponse);
            }

            int decimalPoint = int.Parse(
                messageExchangeEventArgs.MessageResponse[
                    Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]);

            // The entry is replaced whole rather than mutated, so a concurrent reader sees either
            // the old pair or the new pair, never a mixed digit count and timestamp.
            this.decimalPointTargets[key] = new DecimalPointCacheEntry
            {
                DecimalPoint = decimalPoint,
                Timestamp = currentTime
            };

            return decimalPoint;
        }

        /// <summary>
        /// スレーブマシンがサポートしている機能かどうかを取得する。
        /// </summary>
        /// <param name="informationSequence">情報シーケンス</param>
        /// <param name="idTarget">ターゲットID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="objectSupport">サポート管理種別対象</param>
        /// <returns>true:サポートしている、false:サポートしていない</returns>
        protected bool GetStatusSupport(
            FunctionProfile.InformationSequence informationSequence,
            ushort? idTarget,
            string idSequence,
            ObjectSupport objectSupport)
        {
            bool result = false;

            // idTarget must have a value. Cache keys are the target ID as text, so each target
            // keeps its own per-feature results.
            string key = idTarget.Value.ToString();
            long currentTime = System.DateTime.Now.Ticks;
            var targetCache = this.supportTargets.GetOrAdd(key, _ =>
                new ConcurrentDictionary<ObjectSupport, SupportCacheEntry>());

            // キャッシュのチェック
            if (targetCache.TryGetValue(objectSupport, out var entry))
            {
                // A stale entry is removed before the new request is sent. If the response then
                // fails the length check, no entry is stored and the next call asks again.
                if (currentTime - entry.Timestamp < CACHE_LIFETIME_TICKS)
                {
                    return entry.IsSupport;
                }

                // キャッシュが古いので削除
                targetCache.TryRemove(objectSupport, out _);
            }

            MessageExchangeEventArgs messageExchangeEventArgs =
                new MessageExchangeEventArgs(
                    idTarget,
                    IdFunctionFunctionLayer.SupportMonitor.ToString(),
                    idSequence,
                    new string[]
                    {
                        Properties.Resource_fll.MessageRequestGet,
                        Properties.Resource_fll.MessageRequestSupport,
                        Properties.Resource_fll.MessageRequestData,
                        Properties.Resource_fll.MessageRequestMachine,
                        this.LowercaseFirstLetter(objectSupport.ToString()),
                    });
            this.ExchangeMessageHasResponseCheck(
                informationSequence,
                this, messageExchangeEventArgs,
                Properties.Resource_fll.MessageResponseGot);

            int indexMessageResponse =
                Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0);
            // Only a response long enough for Option2 is parsed and cached. The first field after
            // the common header must be "True" or "False" in any case, or bool.Parse throws.
            if (this.CheckMessageFillLength(
                    messageExchangeEventArgs.MessageResponse,
                    OffsetIndexMessageRequest.Option2,
                    true))
            {
                result =
                    bool.Parse(
                        messageExchangeEventArgs.MessageResponse[indexMessageResponse]);

                // キャッシュの保存
                targetCache[objectSupport] = new SupportCacheEntry
                {
                    IsSupport = result,
                    Timestamp = currentTime
                };
            }
            else
            {

                // On a short response, result stays false and nothing is cached, so an unsupported
                // answer and a malformed answer look the same to the caller.
                this.IssueErrorFormatMessageImpropriety(
                    IdTarget,
                    this.IdFunction,
                    idTarget,
                    IdFunctionFunctionLayer.SupportMonitor.ToString(),
                    messageExchangeEventArgs.MessageResponse);
            }

            return result;
        }

        /// <summary>
        /// スレーブマシンがサポートしている機能かどうかを取得する。
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="objectSupport">サポート管理種別対象</param>
        /// <returns>true:サポートしている、false:サポートしていない</returns>
        protected bool GetStatusSupport(
            string idSequence,
            ObjectSupport objectSupport)
        {
            return this.GetStatusSupport(
                this.GetInformationSequence<InformationSequence>(idSequence),
                this.IdTarget,
                idSequence,
                objectSupport);
        }

        /// <summary>
        /// スレーブマシンがサポートしている機能かどうかを取得する。
        /// </summary>
        /// <param name="informationSequence">情報シーケンス</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="objectSupport">サポート管理種別対象</param>
        /// <returns>true:サポートしている、false:サポートしていない</returns>
        protected bool GetSupportFunctionStatus(
            FunctionProfile.InformationSequence informationSequence,
            string idSequence,
            ObjectSupport objectSupport)
        {
            return this.GetStatusSupport(
                informationSequence,
                this.IdTarget,
                idSequence,
                objectSupport);
        }

        /// <summary>
        /// スレーブマシンがサポートしている機能かどうかを取得する。
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="objectSupport">サポート管理種別対象</param>
        /// <returns>true:サポートしている、false:サポートしていない</returns>
        protected bool GetSupportFunctionStatus(
            string idSequence,
            ObjectSupport objectSupport)
        {
            return this.GetStatusSupport(
                this.GetInformationSequence<InformationSequence>(idSequence),
                this.IdTarget,
                idSequence,
                objectSupport);
        }

        /// <summary>
        /// スレーブマシンがサポートしている機能かどうかを取得する。
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="objectSupport">サポート管理種別対象</param>
        /// <returns>true:サポートしている、false:サポートしていない</returns>
        protected bool GetSupportFunctionStatus(
            ushort? idTarget,
            string idSequence,
            ObjectSupport objectSupport)
        {
            return this.GetStatusSupport(
                this.GetInformationSequence<InformationSequence>(idSequence),
                idTarget,
                idSequence,
                objectSupport);
        }
        #endregion
        #region MemberVariableDeclaration
        // ---------------
        // MemberVariableDeclaration
        // ---------------

        /// <summary>
        /// 仮想スレーブマシンクラスのインスタンスを格納する。
        /// </summary>
        private VirtualSlaveMachine virtualSlaveMachine;

        #region 通信バッファ

        // キャッシュの有効期間 (10分)
        private const long CACHE_LIFETIME_TICKS = TimeSpan.TicksPerMinute * 10;

        // キャッシュ管理フィールドを入れ子にする
        private ConcurrentDictionary<string, ConcurrentDictionary<ObjectSupport, SupportCacheEntry>> supportTargets =
            new ConcurrentDictionary<string, ConcurrentDictionary<ObjectSupport, SupportCacheEntry>>();

        /// <summary>
        /// Both caches are keyed by target ID text and shared by all callers of this instance.
        /// ConcurrentDictionary allows concurrent access, but two threads that miss at once may
        /// both send a request, and the last write wins.
        /// </summary>
        private ConcurrentDictionary<string, DecimalPointCacheEntry> decimalPointTargets =
            new ConcurrentDictionary<string, DecimalPointCacheEntry>();
        #endregion

        /// <summary>
        /// 固有パラメータ[システム]
        /// システム
        /// </summary>
        protected string codeSystem = string.Empty;

        /// <summary>
        /// 固有パラメータ[適用ユニット]
        /// ユニット
        /// </summary>
        protected string codeUnit = string.Empty;

        /// <summary>
        /// 固有パラメータ[バージョン]
        /// バージョン
        /// </summary>
        protected string version = string.Empty;

        /// <summary>
        /// 固有パラメータ[適用軸数]
        /// 軸数
        /// </summary>
        protected string numberAxis = string.Empty;


        private Dictionary<string, Stopwatch> _callTimer = new Dictionary<string, Stopwatch>();

        #region ランタイムで読み込むモビカーファン対象機器の ファイル情報ヘッダーディクショナリ名称

        /// <summary>
        /// ファイル情報ヘッダーディクショナリ
        /// </summary>
        protected Dictionary<string, string> dictionaryFileInformationHeader;

        #endregion
        #region モビカーファン機器に登録したパラメータ名称とメモリマップ上の名称からなるディクショナリの管理値

        /// <summary>
        /// [へ:390]
        /// システムパラメーターのアトリビュートのCategory「IDカテゴリ」の位置（先頭を0とする）。
        /// </summary>
        private const int PositionSystemParameterAttributeIdCategorySymbolInformation = 0;

        /// <summary>
        /// [へ:390]
        /// システムパラメーターのアトリビュートのRegister名「レジスタ名称」の位置（先頭を0とする）。
        /// </summary>
        private const int PositionSystemParameterAttributeRegisterSymbolInformation = 2;

        /// <summary>
        /// [へ:390]
        /// システムパラメーターのアトリビュートのBit名「ビット名称」の位置（先頭を0とする）。
        /// </summary>
        private const int PositionSystemParameterAttributeBitSymbolInformation = 5;
        #endregion
        #region その他NOXモデル定数

        /// <summary>
        /// スレーブアドレスをNOXモデルコントローラの通信アドレスに変換する場合に使う、
        /// スレーブアドレスのビットマスク。
        /// </summary>
        protected const ushort MaskAddressSlaveTargetId = 0xff00;

        #endregion
        #region 行政数値

        /// <summary>
        /// 2進変換を表すNumberBase列挙に対応する数値
        /// </summary>
        protected const int NumberBaseConvertIntegerBinaryString = 2;

        /// <summary>
        /// 単位調整桁で使用する1桁目の位置が10進数で何桁目であるかを定数にする
        /// </summary>
        protected const int MultipleAdjustmentUnitDigitsDecimalPlaces = 10;

        /// <summary>
        /// ビットオンを表す値
        /// </summary>
        protected const int OnBit = 1;

        /// <summary>
        /// ワードタイプ2を表す値
        /// </summary>
        protected const int SizeWord2 = 2;

        /// <summary>
        /// ワードタイプ1を表す値
        /// </summary>
        protected const int SizeWord1 = 1;

        /// <summary>
        /// モニタのバッファ登録周期の最小値
        /// </summary>
        protected const int PeriodBufferingMinimum = 1;

        /// <summary>
        /// 予約IDメンバのオフセット
        /// [へ:394]使用禁止がなくなったので、1にする。
        /// </summary>
        protected const int OffsetAddressReserveIdMember = 1;

        /// <summary>
        /// 基板温度を算出するときに使う値
        /// </summary>
        protected const int ValueBaseUsingCalculationTemperturePcb = 15736;

        /// <summary>
        /// 基板温度を算出するときに使う値の補正単位値
        /// </summary>
        protected const int ValueCorrectionUnitValueBaseUsingCalculationTemperturePcb = 100;

        /// <summary>
        /// 基板温度を算出するときに使う値
        /// </summary>
        protected const int ValueSubtractionUsingCalculationTemperturePcb = 4157;

        /// <summary>
        /// 基板温度を算出するときに使う値の補正単位値
        /// </summary>
        protected const int ValueCorrectionUnitValueSubtractionUsingCalculationTemperturePcb = 10000;

        /// <summary>
        /// 実数百分率変換時に使用する乗数係数値
        /// </summary>
        protected const int CoefficientValue2ConvertValueRealPercentage = 1;

        /// <summary>
        /// 実数百分率変換時に使用するオフセット値
        /// </summary>
        protected const int OffsetValueConvertValueRealPercentage = 0;

        /// <summary>
        /// 調整用丸め値
        /// </summary>
        protected const int ValueAdjustmentRounding = 5;

        /// <summary>
        /// 単位調整係数
        /// </summary>
        protected const int CoefficientUnitAdjusting = 10;

        /// <summary>
        /// 小数点桁数1
        /// </summary>
        protected const int DigitsDecimalPlacesUnitSystem10 = 1;

        /// <summary>
        /// 小数点桁数2
        /// </summary>
        protected const int DigitsDecimalPlacesUnitSystem100 = 2;

        /// <summary>
        /// 小数点桁数3
        /// </summary>
        protected const int DigitsDecimalPlacesUnitSystem1000 = 3;

        /// <summary>
        /// 種別の取り込み開始位置
        /// </summary>
        protected const int PositionBitKind = 0;

        /// <summary>
        /// 種別の取り込みビット長
        /// </summary>
        protected const int LengthBitKind = 8;

        /// <summary>
        /// 種別情報の予約RTYPのビット位置
        /// </summary>
        protected const int PositionBitRtyp = 8;

        /// <summary>
        /// 種別情報の予約RTYPのビット長
        /// </summary>
        protected const int LengthBitRtyp = 1;

        /// <summary>
        /// 種別情報都の予約MODの開始位置
        /// </summary>
        protected const int PositionBitMod = 6;

        /// <summary>
        /// 種別情報都の予約MODのビット長
        /// </summary>
        protected const int LengthBitMod = 2;

        /// <summary>
        /// 動作点位置情報の予約UNFのビット位置
        /// </summary>
        protected const int PositionBitUnf = 24;

        protected const int NumberPositionMaximumRcDefault = 768;

        #endregion
        #endregion

    }
}
