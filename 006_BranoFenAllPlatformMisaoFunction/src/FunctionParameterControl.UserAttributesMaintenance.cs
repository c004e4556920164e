using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// パラメータ制御処理クラス
    /// </summary>
    /// <remarks>
    /// パラメータ制御処理機能として利用するクラスです。<br />
    /// <br />
    /// 本クラスでは、パラメータ制御処理に関する、以下の対応を行います。<br />
    /// ・メッセージ処理実行対象として起動対象スタック機能に対して指定された、パラメータ制御処理機能に対する機能依頼要求のメッセージに対する、パラメータ制御処理。<br />
    /// 　詳細は、機能依頼要求の定義を参照するものとします。<br />
    /// ・設定メモリマップに基づき、操作指示対象スレーブ装置へのパラメータ制御処理。<br />
    /// 　・マルチスレッド制御処理中の、メモリマップトランザクション送受信処理指示。<br />
    /// 　・マルチスレッド制御処理中の、メモリマップ割込み受信処理指示。<br />
    /// ・パラメータ制御処理時のバックグラウンド処理。<br />
    /// <br />
    /// なお、パラメータ制御処理に関する内容は、機能依頼要求の定義、メッセージ交換シーケンスシート、シーケンス図も参照するものとします。<br />
    /// </remarks>
    public partial class FunctionParameterControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// 属性取得処理
        /// </summary>
        /// <param name="idSequence">シーケンスを一意に識別するid</param>
        /// <returns>属性DTCT</returns>
        /// <remarks>
        /// シーケンスを一意に識別するidのシーケンス情報から仮想スレーブ装置情報を取得する。<br />
        /// 仮想スレーブ装置情報とDB情報からチェックリストにマッチするものを取り出して返却する。
        /// </remarks>
        /// <exception cref="FunctionProfile.MessageTriggerProcessingException">
        /// 管理データ不備エラー
        /// エラーメッセージ内容、パラメータ制御処理:DB情報取得処理:S1126、管理データ不備エラー:「DBファイル、[{0}]、リクエスト、[{1}]、コード、[{2}]」
        /// 引数リストを以下に示す。
        /// {0}は調整、読み込むファイル114404に定義されたDBファイルのディレクトリ名。
        /// {1}は調整、読み込むファイル114404に定義されたDBのリクエスト文字列。
        /// {2}リクエストした結果のレコード数。
        /// ファイル拡張子に該当するサーボドライバ種別情報DTCTを0件または複数件取得中に発生。
        /// 
        /// パラメータ制御処理:参照変数名未定義エラー、未定義文
        /// 機能要求機能データテンプレートに含まれる要求変数の参照変数名が未定義か、
        /// シーケンスを一意に識別するidが存在するにも関わらず、シーケンス情報が存在しない。
        /// </exception>
        private Dictionary<ushort, AttributeParameterUser> GetAttributeParameterUser(String idSequence)
        {
            // 指定された属性を取得
            Dictionary<ushort, AttributeParameterUser> resultAttributeParameterUser = new Dictionary<ushort, AttributeParameterUser>();
            resultAttributeParameterUser.Clear();
            // 仮想スレーブ装置情報を取得
            VirtualSlaveMachine temporaryVirtualSlaveMachine = this.GetTemporaryVirtualSlaveMachine();
            // オフボードDB対応のために旧リバーミュで追加したスレーブ装置にはドライバの有無情報がない為、仮想スレーブ装置情報をドライバ有りと見做す。
            bool isUsingOldGateway = false;
            // Only gateways are checked for the old-gateway category. For all other types the flag
            // stays false. It is passed only to the gateway symbol lookup, where the missing
            // driver information is treated as driver present.
            if(temporaryVirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.Gateway)
            {
                // This is evaluated once before the loop, and the same value is used for every
                // record.
                isUsingOldGateway = this.CheckCategoryUsingOldGateway(temporaryVirtualSlaveMachine);
            }
            // 属パラメータ利用者定義テーブルを検索。
            lock(this.lockGettingAttributeParameterUserDatabase)
            {
                // The definitions query runs only while the cached list is still null. Later calls
                // reuse that list and do not query again, even if the virtual slave machine has
                // changed since. The lock stops two threads from both running the query and
                // overwriting each other's result.
                if(this.attributeParameterUserGettingDatabase == null)
                {
                    // 以下を引数とし属パラメータ利用者定義DBから検索する
                    //・DBのリクエストのスペック別のテーブルに対するWHERE文になるフィールド名と値は仮想スレーブ装置に一致するデータ
                    //・DBのリクエストのスペック別のテーブルに対するORDER文になるフィールド名
                    attributeParameterUserGettingDatabase = this.GetListInformationDatabase<AttributeParameterUser>(
                                            new AttributeParameterUser(temporaryVirtualSlaveMachine.CodeSystem,
                                                                        temporaryVirtualSlaveMachine.CodeUnit,
                                                                        temporaryVirtualSlaveMachine.Version,
                                                                        temporaryVirtualSlaveMachine.SeriesSlaveMachine,
                                                                        temporaryVirtualSlaveMachine.TypeSlaveMachine));
                }
            }
            // The loop reads the cached list outside the lock. That relies on the list being
            // assigned once and never changed afterwards.
            foreach(AttributeParameterUser resultOne in this.attributeParameterUserGettingDatabase)
            {
                String symbol = String.Empty;
                // スレーブ装置により対応パラメータが異なるためチェック
                List<String> registerAddresses = new List<String>();
                registerAddresses.Clear();
                int registerAddressesBaseExtraNumber = 0;
                if(TypeSlaveMachine.ControllerDriver == temporaryVirtualSlaveMachine.TypeSlaveMachine ||
                   TypeSlaveMachine.ControllerDriverWithoutDriver == temporaryVirtualSlaveMachine.TypeSlaveMachine)
                {
                    if(SeriesSlaveMachine.ElectricCylinder == temporaryVirtualSlaveMachine.SeriesSlaveMachine)
                    {
                        symbol = GetInformationSymbolElecylinder(resultOne.Number, registerAddresses);
                        // Electric cylinder numbers listed in
                        // SymbolRegisterParameterUserControllerDriverSetList1 have their register
                        // addresses checked with a base offset of 1. All other numbers use 0.
                        if(Enum.IsDefined(typeof(SymbolRegisterParameterUserControllerDriverSetList1), resultOne.Number))
                        {
                            registerAddressesBaseExtraNumber = 1;
                        }
                    }
                    else
                    {
                        symbol = GetInformationSymbolControllerDriver(resultOne.Number, registerAddresses);
                    }
                }
                else if(TypeSlaveMachine.RoboPump == temporaryVirtualSlaveMachine.TypeSlaveMachine)
                {
                    symbol = GetInformationSymbolRoboPump(resultOne.Number, registerAddresses);
                }
                else if(TypeSlaveMachine.Gateway == temporaryVirtualSlaveMachine.TypeSlaveMachine)
                {
                    symbol = GetInformationSymbolGateway(resultOne.Number, isUsingOldGateway, registerAddresses);
                }
                else if(TypeSlaveMachine.ConveyorControlMotor == temporaryVirtualSlaveMachine.TypeSlaveMachine)
                {
                    symbol = GetInformationSymbolConveyorControlMotor(resultOne.Number, registerAddresses);
                }
                else
                {
                    // A slave type other than the four handled ones throws on the first record, so
                    // one unsupported type fails the whole lookup rather than skipping records.
                    // When the list is empty, nothing throws and an empty dictionary is returned.
                    throw new FunctionProfile.MessageTriggerProcessingException(51330, Properties.Resource_fll.MessageRequestParameter,
                        new String[] { temporaryVirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                                        GetCodeMachine(temporaryVirtualSlaveMachine),
                                        temporaryVirtualSlaveMachine.TypeSlaveMachine.ToString()
                                    });
                }
                // 主変数Varの条件を満たすかチェック
                if (CheckValidUserParameter(idSequence, resultOne.Number, resultAttributeParameterUser))
                {
                    // The support result for each parameter number is cached in
                    // dictionaryCanGetParameterUser. The register check therefore runs once per
                    // number for the life of the instance. The lock keeps the ContainsKey test and
                    // the Add together, so the same number is never added twice.
                    lock(this.lockCheckRegisterCorrespondVirtualSlaveMachine)
                    {
                        // 処理を高速化するため、取得済の場合は結果を使う
                        if(!this.dictionaryCanGetParameterUser.ContainsKey(resultOne.Number))
                        {
                            // 該当のパラメータがDBに存在する場合、仮想スレーブ装置が対応しているか確認する
                            if(SeriesSlaveMachine.ElectricCylinder == temporaryVirtualSlaveMachine.SeriesSlaveMachine &&
                                11 == resultOne.Number)
                            {
                                // 電動シリンダのモニタ入力信号固定化、モニタ出力信号固定化はレジスタが8本渡されてきても、キチンと取得出来ないため機能で回避
                                this.dictionaryCanGetParameterUser.Add(resultOne.Number,
                                    CheckRegisterCorrespondVirtualSlaveMachine(Properties.Resource_fll.FunctionTopControllerMonitorInputSignalFixed + 0.ToString(),
                                                                                   registerAddresses, registerAddressesBaseExtraNumber,
                                                                                   temporaryVirtualSlaveMachine)
                                    & CheckRegisterCorrespondVirtualSlaveMachine(Properties.Resource_fll.FunctionTopControllerMonitorOutputSignalFixed + 0.ToString(),
                                                                                   registerAddresses, registerAddressesBaseExtraNumber,
                                                                                   temporaryVirtualSlaveMachine)
                                );
                            }
                            else
                            {
                                this.dictionaryCanGetParameterUser.Add(resultOne.Number,
                                    CheckRegisterCorrespondVirtualSlaveMachine(symbol, registerAddresses, registerAddressesBaseExtraNumber, temporaryVirtualSlaveMachine));
                            }
                        }
                        // Numbers whose cached result is false are left out of the returned
                        // dictionary without any error.
                        if (this.dictionaryCanGetParameterUser[resultOne.Number])
                        {
                            // This branch applies only to gateway parameter 23, and only when
                            // no-driver support is reported for the sequence. In that case the
                            // record from the definitions database is replaced by a copy built
                            // from the current virtual slave machine.
                            if(TypeSlaveMachine.Gateway == temporaryVirtualSlaveMachine.TypeSlaveMachine &&
                                23 == resultOne.Number &&
                                GetSupportOnllineAndFile(idSequence, ObjectSupport.NoDriver, Properties.Resource_fll.SymbolSup0,
                                                    ValueMaskIsSupportNoDriver))
                            {
                                AttributeParameterUser paramNoDriver = new AttributeParameterUser(temporaryVirtualSlaveMachine.CodeSystem,
                                                                            temporaryVirtualSlaveMachine.CodeUnit,
                                                                            temporaryVirtualSlaveMachine.Version,
                                                                            temporaryVirtualSlaveMachine.SeriesSlaveMachine,
                                                                            temporaryVirtualSlaveMachine.TypeSlaveMachine);
                                // The field order is number, format type, maximum length, decimal
                                // places, minimum, maximum, writable flag and unit conversion
                                // type. The fifth field is always forced to 0 here, while the
                                // other fields are copied from the database record. Example:
                                // writable true gives "1".
                                paramNoDriver.DataResult = new String[] {   resultOne.Number.ToString(),
                                                                            ((Int32)resultOne.TypeFormatData).ToString(),
                                                                            resultOne.MaximumLength.ToString(),
                                                                            resultOne.DigitsDecimalPlaces.ToString(),
                                                                            (0).ToString(),
                                                                            resultOne.MaximumValue.ToString(),
                                                                            (resultOne.CanWrite?1:0).ToString(),
                                                                            ((Int32)resultOne.TypeConversionUnit).ToString()};
                                // Dictionary.Add throws on a duplicate key. The result is keyed by
                                // parameter number, so each number may appear only once in the
                                // database list. The same rule applies to the Add on the ordinary
                                // path below.
                                resultAttributeParameterUser.Add(paramNoDriver.Number, paramNoDriver);
                                // Skips the ordinary Add, so the original record for parameter 23
                                // is never stored alongside the no-driver copy.
                                continue;
                            }
                            resultAttributeParameterUser.Add(resultOne.Number, resultOne);
                        }
                    }
                }
            }
            // ユーザーパラメータDB情報を返却
            return resultAttributeParameterUser;
        }

        /// <summary>
        /// 通信対応情報取得処理
        /// </summary>
        /// <returns>通信対応情報インスタンス</returns>
        /// <exception cref="FunctionProfile.MessageTriggerProcessingException">
        /// 管理データ不備エラー
        /// エラーメッセージ内容、パラメータ制御処理:DB情報取得処理:S1128、管理データ不備エラー:「DBファイル、[{0}]、リクエスト、[{1}]、コード、[{2}]」
        /// 引数リストを以下に示す。
        /// {0}は調整、読み込むファイル114404に定義されたDBファイルのディレクトリ名。
        /// {1}は調整、読み込むファイル114404に定義されたDBのリクエスト文字列。
        /// {2}リクエストした結果のレコード数。
        /// 通信対応情報CD1～CD5によって、通信情報ファイルからレコードを検索しなかった場合に発生。
        /// 
        /// 参照変数名未定義エラー、未定義文
        /// 機能要求機能データテンプレートに含まれる要求変数の参照変数名が未定義か、
        /// シーケンスを一意に識別するidが存在するにも関わらず、シーケンス情報が存在しない場合に発生。
        /// </exception>
        private InformationSuportNetwork GetInformationSupportNetwork()
        {
            // 仮想スレーブ装置情報取得
            VirtualSlaveMachine temporaryVirtualSlaveMachine = this.GetTemporaryVirtualSlaveMachine();
            // DB情報を取得
            List<InformationSuportNetwork> resultDatabase =
                this.GetListInformationDatabase<InformationSuportNetwork>(
                                        new InformationSuportNetwork(temporaryVirtualSlaveMachine.CodeSystem,
                                                                        temporaryVirtualSlaveMachine.CodeUnit,
                                                                        temporaryVirtualSlaveMachine.Version));
            // DB情報チェック
            if(resultDatabase.Count <= 0)
            {
                // The lookup throws only when no record is found. When several records match, no
                // error is raised and the first one is returned. The error message repeats the
                // query built from the same system code, unit code and version, so it shows the
                // exact request that found nothing.
                throw new FunctionProfile.MessageTriggerProcessingException(51281, Properties.Resource_fll.MessageRequestParameter,
                    new String[] { VirtualDb.Path, new InformationSuportNetwork(temporaryVirtualSlaveMachine.CodeSystem,
                                                                                temporaryVirtualSlaveMachine.CodeUnit,
                                                                                temporaryVirtualSlaveMachine.Version).SqlCommand,
                                   resultDatabase.Count.ToString() });
            }
            // DB情報を返却
            return resultDatabase[0];
        }

        /// <summary>
        /// ファイル拡張子取得処理処理
        /// </summary>
        /// <param name="codeSystem">システムコード</param>
        /// <param name="codeUnit">ユニットコード</param>
        /// <returns>ファイル拡張子情報配列</returns>
        /// <remarks>
        /// DBからファイル拡張子テーブルのレコード情報を取り出す。
        /// 検索項目は以下の通りとする。<br />
        /// ・システムコードが一致する情報。<br />
        /// ・ユニットコードが一致する情報。<br />
        /// </remarks>
        /// <exception cref="FunctionProfile.MessageTriggerProcessingException">
        /// 管理データ不備エラー
        /// エラーメッセージ内容、パラメータ制御処理:DB情報取得処理:S1127、管理データ不備エラー:「DBファイル、[{0}]、リクエスト、[{1}]、コード、[{2}]」
        /// 引数リストを以下に示す。
        /// {0}は調整、読み込むファイル114404に定義されたDBファイルのディレクトリ名。
        /// {1}は調整、読み込むファイル114404に定義されたDBのリクエスト文字列。
        /// {2}リクエストした結果のレコード数。
        /// ファイル拡張子に該当するファイル拡張子テーブルを0件または複数件取得中に発生。
        /// 
        /// パラメータ制御処理:参照変数名未定義エラー、未定義文
        /// 機能要求機能データテンプレートに含まれる要求変数の参照変数名が未定義か、
        /// シーケンスを一意に識別するidが存在するにも関わらず、シーケンス情報が存在しない。
        /// </exception>
        private ExtensionParameterFile[] GetFileExtension(byte? codeSystem = null, byte? codeUnit = null)
        {
            // Unlike the network support lookup, this applies no count check. An empty array is
            // returned when nothing matches, and callers must handle zero elements.
            return this.GetListInformationDatabase<ExtensionParameterFile>(new ExtensionParameterFile(codeSystem, codeUnit)).ToArray();
        }

        /// <summary>
        /// 保守データ取得処理
        /// </summary>
        /// <param name="idSequence">シーケンスを一意に識別するid</param>
        /// <param name="isUpdate">保守情報更新を指定。trueは更新の実行あり、falseは更新の実行なし。</param>
        /// <param name="isEncoder">エンコーダ指定。trueはエンコーダ、falseはエンコーダ以外。</param>
        /// <returns>
        /// 下記が戻り値となる。
        /// (1)エラー時はエラー情報。
        /// (2)正常時はシーケンスを一意に識別するid。
        /// </returns>
        private string[] GetMaintenanceData(String idSequence, Boolean isUpdate, Boolean isEncoder)
        {
            // The request words are get, maintenance, data, encoder or machine, register, and the
            // update flag in lower case ("true" or "false"). The receiving function reads the flag
            // as text.
            MessageExchangeEventArgs exchange = new MessageExchangeEventArgs(this.IdTarget, IdFunctionFunctionLayer.MaintenanceInformationMonitor.ToString(),
                                            idSequence,
                                            new string[] {  Properties.Resource_fll.MessageRequestGet,
                                                            Properties.Resource_fll.MessageRequestMaintenance,
                                                            Properties.Resource_fll.MessageRequestData,
                                                            isEncoder
                                                                ? Properties.Resource_fll.MessageRequestEncoder
                                                                : Properties.Resource_fll.MessageRequestMachine,
                                                            Properties.Resource_fll.MessageRequestRegister,
                                                            isUpdate.ToString().ToLower()});
            // When updating, the handlers for the "got" and "getting" responses are registered on
            // the sequence before the request is sent. A response that comes in during the
            // exchange can then find them. The expected immediate response is "processing", not
            // "got".
            if (isUpdate)
            {
                FunctionParameterControl.InformationSequenceParameterControl informationSequence =
                    this.GetInformationSequence<FunctionParameterControl.InformationSequenceParameterControl>(idSequence);
                // When no sequence exists for idSequence, no request is sent at all. The method
                // then returns whatever response the freshly built event args holds.
                if (informationSequence != null)
                {
                    // クラス起動により、当機能からメッセージ交換イベント発行時に使うためのメッセージ交換情報を生成
                    FunctionProfile.InformationMessageCommunication infoMessageCommunication = new FunctionProfile.InformationMessageCommunication(
                        this.IdTarget,
                        IdFunctionFunctionLayer.MaintenanceInformationMonitor.ToString(),
                        new List<FunctionProfile.InformationMessageTriggerProcessing>());

                    // メッセージ情報を追加する(保守データ取得した)
                    this.AddTriggerProcessingInformationMessageCommunication(infoMessageCommunication,
                                                        Properties.Resource_fll.MessageRequestGot,
                                                        Properties.Resource_fll.MessageRequestMaintenance,
                                                        Properties.Resource_fll.MessageRequestData,
                                                        null,
                                                        ExecuteGotMaintenanceData);
                    // メッセージ情報を追加する(保守データ取得中)
                    this.AddTriggerProcessingInformationMessageCommunication(infoMessageCommunication,
                                                        Properties.Resource_fll.MessageRequestGetting,
                                                        Properties.Resource_fll.MessageRequestMaintenance,
                                                        Properties.Resource_fll.MessageRequestData,
                                                        null,
                                                        ExecuteGettingMaintenanceData);
                    // 状態をトリガとするメッセージ交換情報を管理する
                    informationSequence.AddInformationMessageCommunication(infoMessageCommunication);
                    // 保守データ取得中がエンコーダかを設定
                    informationSequence.IsGettingMaintenanceEncoder = isEncoder;
                    // メッセージ要求と応答を実施する. 応答情報は配列に格納される
                    this.ExchangeMessageHasResponseCheck(this, exchange, Properties.Resource_fll.MessageResponseProcessing);
                }
            }
            else
            {
                // メッセージ要求と応答を実施する. 応答情報は配列に格納される
                this.ExchangeMessageHasResponseCheck(this, exchange, Properties.Resource_fll.MessageResponseGot);
            }
            // 結果をインスタンスへ格納する
            return exchange.MessageResponse;
        }

        /// <summary>
        /// レジスタ情報取得処理
        /// </summary>
        /// <param name="message">引数情報一覧</param>
        /// <param name="informationRegister">レジスタ情報</param>
        /// <remarks>
        /// 起動時メッセージ交換情報に格納されているレジスタ情報を、ディクショナリに格納する。<br />
        /// キー情報、ディクショナリに存在している場合、上位が更新される。
        /// </remarks>
        private void GetInformationRegister(string[] message, Dictionary<ushort,ushort> informationRegister)
        {
            // 引数リストからインデックスの情報を除外
            String[] parameters = new String[message.GetLength(0) - Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
            // 引数リストをコピー
            Array.Copy(message, Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0), parameters, 0, parameters.GetLength(0));
            // レジスタ情報を格納する
            informationRegister.Clear();
            // Each element after the common index fields has the form "key,value" in hexadecimal.
            // For example, "1A2,00FF" becomes key 418 and value 255. An element without a comma,
            // or with digits that are not hex, throws. If message has fewer elements than the
            // common index fields, the array size is negative and the allocation above throws.
            foreach (String parameter in parameters)
            {
                // カンマで分割
                String[] str_register = parameter.Split(Properties.Resource_fll.StringComma.ToCharArray()[0]);
                // レジスタ情報に変換
                UInt16 key = UInt16.Parse(str_register[0],NumberStyles.HexNumber);
                // UInt16.Parse accepts at most four hex digits. A larger value throws an
                // OverflowException.
                UInt16 value = UInt16.Parse(str_register[1],NumberStyles.HexNumber);
                // 存在する場合は上位情報を格納する。(渡ってくるレジスタは重複なしで、前提条件として必要項目は渡す方針とする旨確認済み)
                if(informationRegister.ContainsKey(key))
                {
                    // A repeated key keeps the value from the later element.
                    informationRegister[key] = value;
                }
                else
                {
                    informationRegister.Add(key, value);
                }
            }
        }

        /// <summary>
        /// パラメータ制御処理:応答
        /// </summary>
        /// <param name="idSequence">シーケンスを一意に識別するid</param>
        /// <param name="informationSequence">シーケンス情報</param>
        private void SendCompleteInquiryParameter(String idSequence, InformationSequenceParameterControl informationSequence)
        {
            // Any exception, including one from the enumeration, is turned into an error response
            // with code 51456 and the slave address. The error path does not remove the sequence,
            // so on failure it is still held.
            try
            {
                // For any other processing status, nothing is sent and the sequence is not
                // removed.
                if (StatusProcessingSource.InquiryParameterSystem == informationSequence.StatusProcessingSource ||
                    StatusProcessingSource.InquiryParameterUser == informationSequence.StatusProcessingSource ||
                    StatusProcessingSource.InquiryParameterRegister == informationSequence.StatusProcessingSource)
                {
                    // The response starts with got, parameter and data, followed by the enumerated
                    // items. The sequence is removed before the response is sent, so a handler
                    // that reacts to this response can no longer find it.
                    List<String> args = new List<String>();
                    args.Clear();
                    args.Add(Properties.Resource_fll.MessageResponseGot);
                    args.Add(Properties.Resource_fll.MessageResponseParameter);
                    args.Add(Properties.Resource_fll.MessageResponseData);
                    // パラメータの一覧を列挙する
                    if (StatusProcessingSource.InquiryParameterSystem == informationSequence.StatusProcessingSource)
                    {
                        args.AddRange(this.EnumrateSystemParameter());
                    }
                    else if (StatusProcessingSource.InquiryParameterUser == informationSequence.StatusProcessingSource)
                    {
                        // User parameters are enumerated with the flag set to true.
                        args.AddRange(this.EnumrateUserParameter(idSequence, true));
                    }
                    else
                    {
                        args.AddRange(this.EnumrateRegisterData());
                    }
                    // シーケンス破棄
                    this.RemoveInformationSequence(idSequence);
                    // メッセージを処理起動した先にMessageExchange実施する
                    // 正常応答
                    ExchangeMessage(this,
                        new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget,
                            informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, args.ToArray()));
                }
            }
            catch (Exception e)
            {
                // 異常応答
                ExchangeMessage(this,
                    CreateErrorMessage(e, informationSequence.InformationMessageCommunicationStart.IdTarget,
                        informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)51456).ToString(Properties.Resource_fll.HexadecimalFormatString003),
                        informationSequence.TargetProcessing, new String[] { this.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) }));
            }
        }
    }
}
