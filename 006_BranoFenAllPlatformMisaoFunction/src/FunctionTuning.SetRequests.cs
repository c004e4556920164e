using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using FunctionsLayerLibrary.Properties;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using IdScriptSequence = System.String;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// チューニングの操作を提供する機能
    /// </summary>
    /// <param name="idVirtualMachine">仮想層の仮想機械を識別するID</param>
    /// <param name="idLayerUpper">上位層の機能を識別するID</param>
    /// <param name="idLayerLower">下位層の機能を識別するID</param>
    /// <param name="dateTimeBoot">仮想層の実行機械の起動日時</param>
    /// <param name="nameFunction">機能の名前</param>
    /// <param name="directoryInstall">機械のインストールディレクトリー</param>
    /// <param name="driverSlaveMachineManagement">実行機械のスレーブ機械管理部</param>
    /// <exception cref="ArgumentException">
    /// <para>1.1.1 idVirtualMachineに無効である場合</para>
    /// <para>1.2   idLayerUpper, idLayerLower, または、nameFunctionに有効な文字列が指定されていない場合</para>
    /// <para>1.3.1 dateTimeBootに無効である場合</para>
    /// <para>2.3 installDirBaseが"null"である場合</para>
    /// </exception>
    public partial class FunctionTuning : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// 周期時間データを計算時の結果コードに対する結果文字列の取得
        /// </summary>
        /// <param name="informationResultCheckCalculateCycletime">結果コード詳細情報</param>
        /// <returns>要求(結果文字列)のデータ</returns>
        private string GetResultCheckCalculateCycletimeData(InformationResultCheckCalculateCycletime informationResultCheckCalculateCycletime)
        {
            CodeResultCheckCalculateCycletime codeResultCheckCalculateCycletime = informationResultCheckCalculateCycletime.CodeResultCheckCalculateCycletime;
            AttributeParameterTuning attributeParameterTuning = informationResultCheckCalculateCycletime.AttributeParameterTuning;
            string stringOptionInformation = string.Empty;
            // Only the range errors report a min/max pair. The other codes either add one fixed
            // value or add nothing.
            if (codeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.BelowingMinimumValue
                || codeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.ExceedingMaximumValue)
            {
                stringOptionInformation = string.Join(
                    Resource_fll.StringInputRangeJoin,
                    new string[]
                    {
                        attributeParameterTuning.ValueMinimum,
                        attributeParameterTuning.ValueMaximum
                    });
            }
            else if (codeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.LackDistance)
            {
                // The raw value 10 is formatted through the Position item, so the reported figure
                // uses that item's units and decimal places.
                stringOptionInformation = attributePatternMoving[TypeItemPatternMoving.Position].ConvertStringValue(Convert.ToInt64(10));
            }
            else if (codeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.LackTimeAccelerationDeceleration)
            {
                // The raw value 1 is formatted through the TimeStop item in the same way.
                stringOptionInformation = attributePatternMoving[TypeItemPatternMoving.TimeStop].ConvertStringValue(Convert.ToInt64(1));
            }

            // The reply is the result code in hexadecimal, a comma, then the extra information.
            // When there is no extra information, the second field is empty but the comma is still
            // written.
            return string.Join(Resource_fll.StringComma, new string[]
            {
                ((int)codeResultCheckCalculateCycletime).ToString(Resource_fll.HexadecimalFormatString003),
                stringOptionInformation
            });
        }
        /// <summary>
        /// スレーブ機器アクチュエータのパラメータを設定する処理
        /// </summary>
        /// <param name="idTargetSource">送信元の制御対象を識別するID</param>
        /// <param name="idFunctionSource">送信元の機能を識別するID</param>
        /// <param name="idSequence">シーケンスのID</param>
        /// <param name="messageRequest">要求のメッセージ(要求メッセージ)</param>
        /// <returns>応答のメッセージ(応答メッセージ)</returns>
        /// <remarks>
        /// フォーマット =>
        /// 処理スタート
        ///    ・要求(自), パラメータ, データ, <制御対象>, アクチュエータ, §データ型    §と<制御対象>内は1回以上の繰り返し。
        ///    [・要求(自), パラメータ, データ, <制御対象>, アクチュエータ, §データ型, ・<方向>がある場合, LEAD更新, ・<方向>がある場合, LENGTH更新, ・<方向>がある場合, □専用領域番号§ §と<制御対象>内は1回以上の繰り返し
        ///    [・要求(自), パラメータ, データ, <制御対象>, アクチュエータ, §データ型, ・<方向>がある場合, LEAD更新, ・<方向>がある場合, LENGTH更新, ・<方向>がある場合, □専用領域番号§, ・<方向>がある場合, TYPE更新 §と<制御対象>内は1回以上の繰り返し
        ///    [・要求(自), パラメータ, データ, <制御対象>, アクチュエータ, §データ型, ・<方向>がある場合, LEAD更新, ・<方向>がある場合, LENGTH更新, ・<方向>がある場合, □専用領域番号§, ・<方向>がある場合, TYPE更新, データ, 送り量座標, 送り量回転, 送り量速度, 送り量積載 §と<制御対象>内は1回以上の繰り返し
        ///
        /// 処理終了
        ///     ・応答(制御), 応答(処理開始)
        ///     ・応答(制御), パラメータ, データ, <制御対象>, …, §データ型, <コード>§と<制御対象>内は1回以上の繰り返し
        ///     ・応答(制御), パラメータ, データ, <制御対象>, …, §データ型, <コード>§と<制御対象>内は1回以上の繰り返し
        ///     ・応答(制御), パラメータ, データ, <制御対象>, …, §データ型, <コード>§と<制御対象>内は1回以上の繰り返し
        ///     ・応答(制御), アクチュエータ, データ型, <結果>
        /// </remarks>
        private string[] ExecuteSetActuatorData(
            ushort? idTargetSource,
            string idFunctionSource,
            IdScriptSequence idSequence,
            String[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            InformationSequenceTuning informationSequence = this.GetInformationSequence<InformationSequenceTuning>(idSequence);
            if (informationSequence is not null)
            {
                try
                {
                    // Option1 must be present and Option7 must be empty. Any request with more
                    // fields than the format allows is rejected.
                    if (false == CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, isErrorCountOver: false)
                        || true == CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option7, isErrorCountOver: false))
                    { IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest); }
                    FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckActuatorStatusSet(idSequence);
                    CheckResultCheckCommand(resultCheckCommand: resultCheckCommand, messageRequest[1], isFailureResultFalse: true);
                    // The command fields start right after the common header. The header length is
                    // the number of IndexMessageCommon names, and the options follow at offsets +1
                    // to +5.
                    var typeStringUpdate = CapitalizeFirstLetter(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length]);
                    if (false == Enum.TryParse(typeStringUpdate, out OffBrdTuneDll.TypeOrdered typeOrderedUpdate))
                    { IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest); }
                    informationSequence.TypeOrderedUpdate = typeOrderedUpdate;
                    // This is a local tuning object for this request. It is separate from
                    // this.offBrdTuneDll, which the simulated branch updates at 272.
                    OffBrdTuneDll.OffBrdTuneDll offBrdTuneDll = InitializeOffBrdTuneDll(idSequence, messageRequest[1], typeOrderedUpdate);
                    {
                        string typeActuatorUpdate = string.Empty;
                        long lengthLeadUpdate;
                        short lengthStrokeUpdate;
                        OffBrdTuneDll.TypeDirInstall typeDirInstallUpdate;
                        Dictionary<IdCategoryModbus, Dictionary<string, uint>> gainData;
                        if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, isErrorCountOver: false))
                        {
                            typeActuatorUpdate = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length + 1];
                            // The actuator type must be one the current motor category lists.
                            // Otherwise T803 reports it as unsupported.
                            if (false == offBrdTuneDll.ListTypeActuatorCurrentCategoryMotor.Contains(typeActuatorUpdate))
                            {
                                throw new FunctionProfile.MessageTriggerProcessingException(
                                    codeDecision: (ushort)MessageCodeCommon.T803,
                                    historyTargetProcess: messageRequest[1],
                                    details: new string[]
                                    {
                                        typeActuatorUpdate,
                                        TypeFormatImpropriety.TypeUnsupported.ToString(),
                                    });
                            }
                            informationSequence.StringTypeActuatorUpdate = typeActuatorUpdate;
                        }
                        if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, isErrorCountOver: false))
                        {
                            try
                            {
                                // Lead is given with three decimal places and is turned into a
                                // scaled integer.
                                lengthLeadUpdate = AdjustUnitDataSmartTuning(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length + 2], digitsDecimalPlaces: 3);
                                informationSequence.LengthLeadUpdate = lengthLeadUpdate;
                            }
                            catch (Exception exception)
                            { IssueErrorFormatMessageImpropriety(exception, idTargetSource: idTargetSource, idFunctionSource: idFunctionSource, IdTarget, IdFunction, messageRequest); }
                        }
                        if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, isErrorCountOver: false))
                        {
                            // Stroke must fit in a short, from -32768 to 32767.
                            if (false == short.TryParse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length + 3], out lengthStrokeUpdate))
                            { IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest); }
                            informationSequence.LengthStrokeUpdate = lengthStrokeUpdate;
                        }
                        if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option5, isErrorCountOver: false))
                        {
                            // The first letter is capitalised before parsing, and the parse is
                            // case-sensitive. Only names matching the enum's own spelling after
                            // that are accepted.
                            if (false == Enum.TryParse(CapitalizeFirstLetter(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length + 4]), ignoreCase: false, out typeDirInstallUpdate))
                            { IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest); }
                            informationSequence.TypeDirInstallUpdate = typeDirInstallUpdate;
                        }
                        // Controller entries are listed before axis entries, and the request below
                        // is built in that order.
                        gainData = new()
                        {
                            { IdCategoryModbus.ControlController, new() },
                            { IdCategoryModbus.Axis, new() },
                        };
                        gainData[IdCategoryModbus.ControlController].Clear();
                        gainData[IdCategoryModbus.Axis].Clear();
                        // The load carrier field needs every option filled. Its four
                        // comma-separated values become CLD0 to CLD3 in order.
                        if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option6, isErrorCountOver: true))
                        {
                            UpdateAttributePatternMoving(idSequence, messageRequest[1], null, rangeDataUpdate: false);
                            // The field is split on the first character of the comma resource
                            // only.
                            var stringLoadCarrierByteArray = new List<string>(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length + 5].Split(Resource_fll.StringComma[0]));
                            List<uint> listLoadCarrier = new();
                            listLoadCarrier.Clear();
                            if (4 != stringLoadCarrierByteArray.Count) { IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest); }
                            foreach (var stringLoadCarrier in stringLoadCarrierByteArray)
                            {
                                try
                                { listLoadCarrier.Add((uint)(AdjustUnitDataSmartTuning(stringLoadCarrier, attributePatternMoving[TypeItemPatternMoving.LoadCarrier].DigitsDecimalPlaces))); }
                                catch (Exception exception)
                                { IssueErrorFormatMessageImpropriety(exception, idTargetSource: idTargetSource, idFunctionSource: idFunctionSource, IdTarget, IdFunction, messageRequest); }
                            }
                            gainData[IdCategoryModbus.Axis].Add(Resource_fll.SymbolCld0, listLoadCarrier[0]);
                            gainData[IdCategoryModbus.Axis].Add(Resource_fll.SymbolCld1, listLoadCarrier[1]);
                            gainData[IdCategoryModbus.Axis].Add(Resource_fll.SymbolCld2, listLoadCarrier[2]);
                            gainData[IdCategoryModbus.Axis].Add(Resource_fll.SymbolCld3, listLoadCarrier[3]);
                        }
                        // The tuning object must be updated from the sequence first. The lead,
                        // actuator and stroke numbers read below come from it.
                        UpdateParameterOffBrdTuneDll(offBrdTuneDll, informationSequence);
                        // The lead attribute number goes in the upper 16 bits and the actuator
                        // attribute number in the lower 16. Each is cast to ushort first, so only
                        // its low 16 bits are kept. For example, lead 5 and actuator 3 give
                        // 0x00050003.
                        gainData[IdCategoryModbus.Axis].Add(Resource_fll.SymbolStn1, (uint)(ushort)offBrdTuneDll.NoAttrDataLead << 16 | (ushort)offBrdTuneDll.NoAttrDataActuator);
                        gainData[IdCategoryModbus.Axis].Add(Resource_fll.SymbolStn2, (uint)(ushort)offBrdTuneDll.LengthStroke);
                        int positionBitOrdr = 0x00;
                        int positionBitInst = 0x00;
                        if (VirtualSlaveMachine is not null)
                        {
                            positionBitOrdr = GetPositionSymbolBit(VirtualSlaveMachine, IdCategoryModbus.Axis, Resource_fll.SymbolStn2, Resource_fll.BitSymbolOrdr);
                            positionBitInst = GetPositionSymbolBit(VirtualSlaveMachine, IdCategoryModbus.Axis, Resource_fll.SymbolStn2, Resource_fll.BitSymbolInst);
                        }
                        else
                        {
                            // Without a virtual slave machine there is no symbol table to look up,
                            // so fixed bit positions are used. Here the ordered flag is bit 21
                            // (0x200000) and the install flag is bit 20 (0x100000) of the stroke
                            // word.
                            positionBitOrdr = 21;
                            positionBitInst = 20;
                        }
                        // These flags are ORed into the stroke word after it was added at 186, so
                        // that entry must already exist. Clearing a flag here never happens; the
                        // stroke value alone decides the lower bits.
                        if (OffBrdTuneDll.TypeOrdered.Orderd == offBrdTuneDll.TypeOrdered)
                        { gainData[IdCategoryModbus.Axis][Resource_fll.SymbolStn2] |= ((uint)0x01 << positionBitOrdr); }
                        if (OffBrdTuneDll.TypeDirInstall.Reverse == offBrdTuneDll.TypeDirInstall)
                        { gainData[IdCategoryModbus.Axis][Resource_fll.SymbolStn2] |= ((uint)0x01 << positionBitInst); }

                        // With a slave machine attached, the values are sent as a write request.
                        // Otherwise the local parameter copy is updated at once, and the reply is
                        // Seted instead of Processing.
                        if (VirtualSlaveMachine is not null)
                        {
                            if (BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.SeriesSlaveMachine.PreModELO23 == VirtualSlaveMachine.SeriesSlaveMachine)
                            {
                                uint dataSpioOrigin = GetParameterDesignation(idSequence, messageRequest[1], new string[] { Resource_fll.SymbolSpio }, isCheckAllGet: true)[Resource_fll.SymbolSpio];
                                int positionBitInit = GetPositionSymbolBit(VirtualSlaveMachine, IdCategoryModbus.ControlController, Resource_fll.SymbolSpio, Resource_fll.BitSymbolInit);
                                // Only for the PreModELO23 series, the current SPIO value is read
                                // back and written again with just the init bit cleared. All other
                                // SPIO bits are kept as they were.
                                gainData[IdCategoryModbus.ControlController].Add(Resource_fll.SymbolSpio, dataSpioOrigin & ~((uint)0x01 << positionBitInit));
                            }
                            FunctionProfile.InformationMessageCommunication informationMessageParameter = new(
                                idTarget: IdTarget,
                                idFunction: IdFunctionFunctionLayer.ParameterControl.ToString(),
                                informationMessageTriggerProcessingList: new List<FunctionProfile.InformationMessageTriggerProcessing>());
                            AddTriggerProcessingInformationMessageCommunication(
                                informationMessage: informationMessageParameter,
                                commandResponse: Resource_fll.MessageRequestSeted,
                                targetProcessing: Resource_fll.MessageRequestParameter,
                                typeData: Resource_fll.MessageRequestData,
                                sapceFunctionCheck: null,
                                sapceMainProcess: this.ExecuteSetedParameterData);
                            // The reply handler is registered before the request is sent, so the
                            // answer from ParameterControl is routed to ExecuteSetedParameterData.
                            informationSequence.AddInformationMessageCommunication(informationMessageParameter);
                            // The status change both marks the sequence as waiting and stops the
                            // finally block from removing it.
                            informationSequence.StatusProcessingSource = StatusProcessingSource.SettingParameterActuator;

                            List<string> partMessageRequest = new();
                            partMessageRequest.Clear();
                            partMessageRequest.Add(Resource_fll.MessageRequestSet);
                            partMessageRequest.Add(Resource_fll.MessageRequestParameter);
                            partMessageRequest.Add(Resource_fll.MessageRequestData);
                            partMessageRequest.Add(Resource_fll.MessageRequestMachine);
                            partMessageRequest.Add(Resource_fll.MessageRequestSystem);
                            partMessageRequest.Add(Resource_fll.MessageRequestOwn);
                            // Each entry is written as category, 0, symbol, value, joined by
                            // commas, with the category and value in hexadecimal.
                            foreach (var idCategoryModbus in gainData.Keys)
                            {
                                foreach (var strgainSymbol in gainData[idCategoryModbus].Keys)
                                {
                                    partMessageRequest.Add(
                                        string.Join(
                                            Resource_fll.StringComma,
                                            new string[]
                                            {
                                                ((uint)idCategoryModbus).ToString(Resource_fll.HexadecimalFormatString004),
                                                0x0.ToString(),
                                                strgainSymbol,
                                                gainData[idCategoryModbus][strgainSymbol].ToString(Resource_fll.HexadecimalFormatString004)
                                            }
                                        )
                                    );
                                }
                            }

                            MessageExchangeEventArgs messageExcsHasResponseArgs = new(
                                idTarget: IdTarget,
                                idFunction: IdFunctionFunctionLayer.ParameterControl.ToString(),
                                idSequence: idSequence,
                                messageRequest: partMessageRequest.ToArray()
                                );
                            // The request goes out as if from ParameterControl with the same
                            // sequence ID, so its reply can be matched to the handler registered
                            // above.
                            ExchangeMessageHasResponseCheck(this, messageExcsHasResponseArgs, Resource_fll.MessageResponseProcessing);
                            messageResponse.Add(Resource_fll.MessageResponseProcessing);
                        }
                        else
                        {
                            messageResponse.Add(Resource_fll.MessageResponseSeted);
                            foreach (var idCategoryModbus in gainData.Keys)
                            {
                                foreach (string symbol in gainData[idCategoryModbus].Keys)
                                {
                                    UpdateInformationParameterField(symbol, gainData[idCategoryModbus][symbol]);
                                }
                            }
                            UpdateParameterOffBrdTuneDll(this.offBrdTuneDll, informationSequence);
                            listLoadCarrier.Clear();
                            listLoadCarrier.Add(this.informationParameter[Resource_fll.SymbolCld0].Value);
                            listLoadCarrier.Add(this.informationParameter[Resource_fll.SymbolCld1].Value);
                            listLoadCarrier.Add(this.informationParameter[Resource_fll.SymbolCld2].Value);
                            listLoadCarrier.Add(this.informationParameter[Resource_fll.SymbolCld3].Value);
                        }
                        messageResponse.Add(Resource_fll.MessageResponseActuator);
                        messageResponse.Add(Resource_fll.MessageResponseData);
                    }
                }
                catch (FunctionProfile.MessageTriggerProcessingException exception)
                { throw exception; }
                catch (Exception exception)
                {
                    throw new FunctionProfile.MessageTriggerProcessingException(
                        exception: exception,
                        codeDecision: (ushort)MessageCodeCommon.T201,
                        historyTargetProcess: Resource_fll.MessageRequestActuator,
                        details: new string[]
                        {
                            (IdTarget.Value & 0x00FF).ToString(Resource_fll.HexadecimalFormatString001),
                        }
                    );
                }
                finally
                { if (StatusProcessingSource.Main == informationSequence.StatusProcessingSource) { RemoveInformationSequence(idSequence); } }
            }
            else { throw new FunctionProfile.MessageTriggerProcessingException(codeDecision: (ushort)MessageCodeCommon.TCD0, historyTargetProcess: messageRequest[1], details: new string[] { idSequence }); }
            return messageResponse.ToArray();
        }
        /// <summary>
        /// スレーブ機器サーボゲインを設定する処理
        /// </summary>
        /// <param name="idTargetSource">送信元の制御対象を識別するID</param>
        /// <param name="idFunctionSource">送信元の機能を識別するID</param>
        /// <param name="idSequence">シーケンスのID</param>
        /// <param name="messageRequest">要求のメッセージ(要求メッセージ)</param>
        /// <returns>応答のメッセージ(応答メッセージ)</returns>
        /// <remarks>
        /// フォーマット =>
        /// 処理スタート
        ///     ・要求(自), パラメータ, データ, <制御対象>, 周期時間, <機械>, ・<種類>がSモーションデータの場合、§<値>§と<制御対象>
        ///
        /// 処理終了
        ///     ・応答(制御), 応答(処理開始)
        ///     ・応答(制御), パラメータ, データ, 応答(処理結果)
        ///     ・応答(制御), パラメータ, データ, <制御対象>, モード設定領域, <機械>, SASVCG
        ///     ・応答(制御), パラメータ, データ, <制御対象>, ゲイン[n], <機械>, §<値>§と<制御対象>
        ///     ・応答(制御), 周期時間, テーブルデータ, <種類>, <結果>
        /// </remarks>
        private string[] ExecuteSetCycletimeData(
            ushort? idTargetSource,
            string idFunctionSource,
            IdScriptSequence idSequence,
            String[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            InformationSequenceTuning informationSequence = this.GetInformationSequence<InformationSequenceTuning>(idSequence);
            if (informationSequence is null)
            { throw new FunctionProfile.MessageTriggerProcessingException(codeDecision: (ushort)MessageCodeCommon.TCD0, historyTargetProcess: messageRequest[1], details: new string[] { idSequence }); }
            if (false == CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, isErrorCountOver: false))
            { IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest); }
            // Only the machine option is accepted. Any other first option is a format error.
            if (true == CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestMachine))
            {
                // For the machine option, every field up to Option3 must be filled.
                if (false == CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, isErrorCountOver: true))
                { IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest); }
                FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckCycletimeStatusSet(idSequence); // 周期時間時間データ設定に関する検査
                CheckResultCheckCommand(resultCheckCommand, messageRequest[1], isFailureResultFalse: true);
                if (true == CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestMachine))
                {
                    Dictionary<IdCategoryModbus, Dictionary<string, uint>> settedData = new();
                    settedData.Clear(); settedData.Add(IdCategoryModbus.ControlDriver, new());
                    settedData[IdCategoryModbus.ControlDriver].Clear();
                    // Only S-motion data is supported as the second option. Any other type is
                    // rejected before anything is sent.
                    if (true == CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestSMotion))
                    {
                        // Several gain numbers can be given, separated by the first comma
                        // character.
                        var stringSetGainArray = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length + 2].Split(Resource_fll.StringComma[0]);
                        foreach (var stringSetGain in stringSetGainArray)
                        {
                            var inputData = new Dictionary<TypeCheckCalculateCycletime, string>();
                            inputData.Clear(); inputData.Add(TypeCheckCalculateCycletime.NumberSetGain, stringSetGain);
                            // The check runs with a cycle-time adjustment of 0 against the
                            // instance's tuning object, not a per-request one.
                            Dictionary<TypeCheckCalculateCycletime, InformationResultCheckCalculateCycletime>
                                informationResultCheckCalculateCycletime = CheckCycletimeData(
                                    idSequence: idSequence,
                                    targetProcessing: messageRequest[1],
                                    strokeValid: 0,
                                    offBrdTuneDllCheck: this.offBrdTuneDll,
                                    dataCheck: inputData);
                            // The allowed range string is built from the SetGain item and used in
                            // both range error messages.
                            string stringInputRange = string.Join(
                                Resource_fll.StringInputRangeJoin,
                                new string[]
                                {
                                    this.attributePatternMoving[TypeItemPatternMoving.SetGain].ValueMinimum,
                                    this.attributePatternMoving[TypeItemPatternMoving.SetGain].ValueMaximum
                                });
                            if (informationResultCheckCalculateCycletime[TypeCheckCalculateCycletime.NumberSetGain].CodeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.BelowingMinimumValue)
                            {
                                throw new FunctionProfile.MessageTriggerProcessingException(
                                    codeDecision: (ushort)MessageCodeCommon.T7F0,
                                    historyTargetProcess: messageRequest[1],
                                    details: new string[]
                                    {
                                        stringSetGain, stringInputRange
                                    }
                                );
                            }
                            if (informationResultCheckCalculateCycletime[TypeCheckCalculateCycletime.NumberSetGain].CodeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.ExceedingMaximumValue)
                            {
                                throw new FunctionProfile.MessageTriggerProcessingException(
                                    codeDecision: (ushort)MessageCodeCommon.T7F1,
                                    historyTargetProcess: messageRequest[1],
                                    details: new string[]
                                    {
                                        stringSetGain, stringInputRange
                                    }
                                );
                            }
                            // Any other non-success result code is reported as a format error. The
                            // range failures above get their own messages, which carry the allowed
                            // range.
                            if (CodeResultCheckCalculateCycletime.Success != informationResultCheckCalculateCycletime[TypeCheckCalculateCycletime.NumberSetGain].CodeResultCheckCalculateCycletime)
                            { IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest); }
                        }

                        // The SCRV value is fixed and is sent with every S-motion gain setting.
                        settedData[IdCategoryModbus.ControlDriver].Add(Resource_fll.SymbolScrv, 100);
                        long lowerLimitLongValue = 0x00;
                        // Gain numbers 0 to 3 are accepted. If gain select is not supported, or
                        // support code C0000003 is set, the upper limit drops to 0 and only gain 0
                        // is allowed.
                        long upperLimitLongValue = 0x03;
                        if (false == this.GetSupportFunctionStatus(IdTarget, idSequence, ObjectSupport.GainSelect)
                            || true == CheckSupportCode(CodeSupportC0000003))
                        { upperLimitLongValue = 0x00; }
                        AttributeParameterTuning attributeParameterTuning = new(lowerLimitLongValue, upperLimitLongValue, this.attributePatternMoving[TypeItemPatternMoving.SetGain].DigitsDecimalPlaces);
                        List<string> alreadyEntered = new();
                        alreadyEntered.Clear();
                        // This pass starts only after the loop above has checked every entry, so
                        // nothing is written unless all gain numbers are in range.
                        foreach (var stringSetGain in stringSetGainArray)
                        {
                            // The same gain number given twice is written only once. A second Add
                            // with the same symbol would throw from the Dictionary.
                            if (false == alreadyEntered.Contains(stringSetGain))
                            {
                                var valueSetGain = (byte)GetValueMessage(idTargetSource, idFunctionSource, stringSetGain, messageRequest, attributeParameterTuning);
                                var gainArray = GetSymbolCorrespondSetGain(idSequence, valueSetGain);
                                // Each selected gain symbol is written with the same fixed value.
                                // The second element of the returned array is used as the symbol.
                                settedData[IdCategoryModbus.ControlDriver].Add(gainArray[1], 90U);
                                alreadyEntered.Add(stringSetGain);
                            }
                        }
                    }
                    else { IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest); }
                    FunctionProfile.InformationMessageCommunication informationMessageParameter = new(
                        idTarget: IdTarget,
                        idFunction: IdFunctionFunctionLayer.ParameterControl.ToString(),
                        informationMessageTriggerProcessingList: new List<FunctionProfile.InformationMessageTriggerProcessing>());
                    AddTriggerProcessingInformationMessageCommunication(
                        informationMessage: informationMessageParameter,
                        commandResponse: Resource_fll.MessageRequestSeted,
                        targetProcessing: Resource_fll.MessageRequestParameter,
                        typeData: Resource_fll.MessageRequestData,
                        sapceFunctionCheck: null,
                        sapceMainProcess: this.ExecuteSetedParameterData);
                    // The handler is registered before the exchange below for the same reason. The
                    // SettingParameterSMotion status keeps the check at 468 from removing the
                    // sequence.
                    informationSequence.AddInformationMessageCommunication(informationMessageParameter);
                    informationSequence.StatusProcessingSource = StatusProcessingSource.SettingParameterSMotion;

                    List<string> partMessageRequest = new();
                    partMessageRequest.Clear();
                    partMessageRequest.Add(Resource_fll.MessageRequestSet);
                    partMessageRequest.Add(Resource_fll.MessageRequestParameter);
                    partMessageRequest.Add(Resource_fll.MessageRequestData);
                    partMessageRequest.Add(Resource_fll.MessageRequestMachine);
                    partMessageRequest.Add(Resource_fll.MessageRequestSystem);
                    partMessageRequest.Add(Resource_fll.MessageRequestOwn);
                    foreach (var idCategoryModbus in settedData.Keys)
                    {
                        foreach (var strgainSymbol in settedData[idCategoryModbus].Keys)
                        {
                            partMessageRequest.Add(
                                string.Join(
                                    Resource_fll.StringComma,
                                    new string[]
                                    {
                                        ((uint)idCategoryModbus).ToString(Resource_fll.HexadecimalFormatString004),
                                        0x0.ToString(),
                                        strgainSymbol,
                                        settedData[idCategoryModbus][strgainSymbol].ToString(Resource_fll.HexadecimalFormatString004)
                                    }
                                )
                            );
                        }
                    }
                    MessageExchangeEventArgs messageExcsHasResponseArgs = new(
                        idTarget: IdTarget,
                        idFunction: IdFunctionFunctionLayer.ParameterControl.ToString(),
                        idSequence: idSequence,
                        messageRequest: partMessageRequest.ToArray()
                        );
                    ExchangeMessageHasResponseCheck(this, messageExcsHasResponseArgs, Resource_fll.MessageResponseProcessing);
                    messageResponse.Add(Resource_fll.MessageResponseProcessing);
                    messageResponse.Add(Resource_fll.MessageRequestCycletime);
                    messageResponse.Add(Resource_fll.MessageResponseData);
                }
            }
            else { IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest); }
            // The sequence is removed only when no parameter write is pending on it.
            if (StatusProcessingSource.Main == informationSequence.StatusProcessingSource) { RemoveInformationSequence(idSequence); }
            return messageResponse.ToArray();
        }
    }
}
