using System;
using System.Collections.Generic;
using System.Linq;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionPressProgramControl : FunctionProfileSlaveMachine
    {
        private const int ValueDicisionMultipleValidRange = 1;                                     //!< 値の検定に使用する倍数数値(有効範囲)
        private const int ValueDicisionMultipleErrorDataPressProgram = 1;                          //!< 値の検定に使用する倍数数値(エラー用保存領域番号)
        private const int ValueAdjustmentLimitPressProgram = 15;                                   //!< プレスプログラムの上下限値の調整式で使用する数値
        private const int DiffernceNumberPressProgramMaximumCountPressProgramMaximum = 1;          //!< プレスプログラムの最大数とプレスプログラム数設定データの最大値の差
        private const int CoefficientValueAdjustmentMinimumJudgmentLoadLimitUpper = 11;            //!< 判定負荷上限値の調整式で使用する数値
        private const int DivisorValueAdjustmentMinimumJudgmentLoadLimitUpper = 10;                //!< 判定負荷上限値の調整式で使用する数値
        private const int DivisorValueAdjustmentMinimumReducedPressureLoadEnd = 20;                //!< 減圧負荷終了の調整式で使用する数値
        private const int ValueAdjustmentMinimumPressurizationDistanceEnd = 1;                     //!< 加圧距離終了の調整式で使用する数値
        private const int ValueDigitDecimalPlaceSettingDefault = 2;                                //!< 既定値の作成式で使用する数値
        private const int ValueDigitDecimalPlaceSettingDefaultPosition = 3;                        //!< 既定値の作成式で使用する数値
        private const int ValueDigitDecimalPlaceSettingDefaultTime = 1;                            //!< 既定値の作成式で使用する数値
        private const int OffsetDataPressProgramMinimumExistance = 1;                              //!< プレスプログラム存在判定データの作成で使用するオフセット
        private const ushort CodeTypeCheckResultSetPressDataFileUpperLimit = 4096;
        private const int CountPressProgramMinimumExistanceValidDataPosition = 1;                  //!< プレスプログラム存在判定データの作成で使用する数値
        private const int OffsetNextPressProgram = 1;                                              //!< 次のプレスプログラムの走査をする際に使用するオフセット
        private const int LengthGetProgramNumberGainSetBitSymbols = 2;                             //!< プレスプログラム情報ゲインの設定データビット記号列の作成で使用する数値
        private const int ValueRegisterPrgfPressProgramModeActionNone = 3840;                      //!< プレスプログラムモードアクションのビット値(動作無しモード)
        private const int ValueRegisterPrtmPressProgramModeActionNone = 39321600;                  //!< プレスプログラム判定タイミングのビット値(動作無しモード)
        private const int OffsetShiftBit1WordSizeMaximum = 1;                                      //!< 1ワードあたりのビットシフト数の算出で使用する数値
        private PhysicalTargetVirtualizationLayer.VirtualSlaveMachine virtualSlaveMachineFunctionControlPressProgram;
        private List<FunctionProfile.InformationMessageTriggerProcessing> informationMessageTriggerProcessing;
        private Dictionary<TypeItemPressProgram, AttributeItemPressProgram> dictionaryAttributeItemPressProgramDefault;
        private Dictionary<TypeItemPressProgram, AttributeItemPressProgram> dictionaryAttributeItemPressProgramMaster;
        private Dictionary<byte, DataPressProgram> dictionaryDataPressProgram;
        private ExtensionPressProgramFile extensionRead;

        public override string IdFunction { get { return IdFunctionFunctionLayer.PressProgramControl.ToString(); } }

        public FunctionPressProgramControl(ushort? idTarget, PhysicalTargetVirtualizationLayer.VirtualSlaveMachine VirtualSlaveMachine, PhysicalTargetVirtualizationLayer.VirtualFile virtualFile, PhysicalTargetVirtualizationLayer.VirtualDb virtualDb, Dictionary<string, string> parametersStartup, Dictionary<string, string> parametersNormal, string pathDirectoryApplicationAssembly, string pathDirectoryApplicationArea) : base(idTarget, VirtualSlaveMachine, virtualFile, virtualDb, parametersStartup, parametersNormal, pathDirectoryApplicationAssembly, pathDirectoryApplicationArea)
        {
            #region Construction of class members

            // The check runs before any event subscription, so a rejected construction leaves no
            // handlers attached to the slave machine.
            if (virtualFile == null || virtualDb == null)
            {
                throw new ArgumentNullException();
            }

            dictionaryDataPressProgram = new Dictionary<byte, DataPressProgram>();
            dictionaryDataPressProgram.Clear();

            dictionaryAttributeItemPressProgramDefault = new Dictionary<TypeItemPressProgram, AttributeItemPressProgram>();
            dictionaryAttributeItemPressProgramDefault.Clear();

            dictionaryAttributeItemPressProgramMaster = new Dictionary<TypeItemPressProgram, AttributeItemPressProgram>();
            dictionaryAttributeItemPressProgramMaster.Clear();

            if (VirtualSlaveMachine != null)
            {
                // These subscriptions are undone in the finalizer. Any new event added here needs
                // a matching removal there.
                VirtualSlaveMachine.CommandResultNotice += CommandResultNoticeEventHandler;
                VirtualSlaveMachine.Command2ResultNotice += Command2ResultNoticeEventHandler;

                VirtualSlaveMachine.ReadingRegistersProgress += ReadingRegistersProgressEventHandler;
                VirtualSlaveMachine.TransmissionRegistersProgress += TransmissionRegistersProgressEventHandler;

                codeSystem = VirtualSlaveMachine.CodeSystem.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001);
                codeUnit = VirtualSlaveMachine.CodeUnit.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001);
                version = VirtualSlaveMachine.Version.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString003);
                // The axis number is the slave address minus one, so address 1 becomes axis 0.
                numberAxis = (VirtualSlaveMachine.AddressSlave - 1).ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001);
            }

            // This replaces the empty dictionary created above with the built defaults.
            dictionaryAttributeItemPressProgramDefault = SetAttributeItemPressProgramDefault();

            #endregion

            #region Construction of referenced data

            informationMessageTriggerProcessing = new List<InformationMessageTriggerProcessing>();
            informationMessageTriggerProcessing.Clear();

            // Each entry is verb, target, item, pre-check and executor. A null pre-check means the
            // executor runs without the servo press support check.
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGet, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestFunction, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestStatus, null, GetFunctionStatus);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGet, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestPress, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestStatus, ProcessCheckPressStatus, ExecuteGetPressStatus);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGet, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestPress, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestAttribute, ProcessCheckPressStatus, ExecuteGetPressAttribute);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGet, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestPress, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestExtension, ProcessCheckPressStatus, ExecuteGetPressExtension);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGet, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestPress, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestData, ProcessCheckPressStatus, ExecuteGetPressData);
            // Check requests have no pre-check, so they also run on drives without press support.
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestCheck, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestPress, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestStatus, null, ExecuteCheckPressStatus);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestCheck, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestPress, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestData, null, ExecuteCheckPressData);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestSet, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestPress, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestData, ProcessCheckPressStatus, ExecuteSetPressData);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestClear, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestPress, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestData, ProcessCheckPressStatus, ExecuteClearPressData);

            #endregion
        }

        /// <summary>
        /// A finalizer must not throw, so abort and unsubscribe errors are swallowed.
        /// </summary>
        ~FunctionPressProgramControl()
        {
            Abort();

            #region Destruction of class members

            try
            {
                if (VirtualSlaveMachine != null)
                {
                    VirtualSlaveMachine.CommandResultNotice -= CommandResultNoticeEventHandler;
                    VirtualSlaveMachine.Command2ResultNotice -= Command2ResultNoticeEventHandler;
                    VirtualSlaveMachine.ReadingRegistersProgress -= ReadingRegistersProgressEventHandler;
                    VirtualSlaveMachine.TransmissionRegistersProgress -= TransmissionRegistersProgressEventHandler;
                }
            }
            catch { }

            #endregion
        }

        /// <summary>
        /// Aborts every open sequence. One failure stops the loop without reporting it.
        /// </summary>
        public override void Abort()
        {
            try
            {
                foreach (string item in GetInformationSequence<InformationSequence>().Keys)
                {
                    Abort(item);
                }
            }
            catch { }
        }

        public override string[] Execute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // Register the sequence before dispatching, so the handler and its pre-check chosen
            // from the trigger table can find it by idSequence.
            AddInformationSequence(idSequence, new InformationSequencePressProgramControl(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessing));

            return ExecuteMessageCommunicationProcess(idTargetSource, idFunctionSource, idSequence, messageRequest);
        }

        /// <summary>
        /// The result carries the status, error code, processing type and error parameters for the
        /// dispatcher. The normal parameter list always stays empty here.
        /// </summary>
        private FunctionProfile.ResultCheckCommand ProcessCheckPressStatus(string idSequence)
        {
            StatusResultCheck statusResultCheck = StatusResultCheck.False;
            ErrorApplication errorApplication = ErrorApplication.Non;

            string typeProcessing = global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestPress;
            List<string> parameters = new List<string>();
            parameters.Clear();
            List<string> parametersCannotPerformProcessing = new List<string>();
            parametersCannotPerformProcessing.Clear();

            if (VirtualSlaveMachine != null)
            {
                // Only these drive types are asked about servo press support. Any other type fails
                // at once with TypeSlaveMachineImpropriety and the drive is never queried.
                if (VirtualSlaveMachine.TypeSlaveMachine == PhysicalTargetVirtualizationLayer.TypeSlaveMachine.ISeriesDrive || PhysicalTargetVirtualizationLayer.TypeSlaveMachine.we_case == VirtualSlaveMachine.TypeSlaveMachine || VirtualSlaveMachine.TypeSlaveMachine == PhysicalTargetVirtualizationLayer.TypeSlaveMachine.ISeriesDrivePress || VirtualSlaveMachine.TypeSlaveMachine == PhysicalTargetVirtualizationLayer.TypeSlaveMachine.iSeries_Master)
                {
                    bool supportPresent = false;

                    // If the support query throws, the result is Failure with NothingBitTarget
                    // rather than False, so the caller can tell "could not ask" apart from "not
                    // supported".
                    try
                    {
                        supportPresent = GetSupportFunctionStatus(idSequence, ObjectSupport.ServoPress);
                    }
                    catch
                    {
                        statusResultCheck = StatusResultCheck.Failure;
                        errorApplication = ErrorApplication.NothingBitTarget;
                        // The parameter order here is two empty slots, then the slave address, the
                        // servo press support code, the support symbol and the bit symbol.
                        // Whatever consumes this error reads them in that order.
                        parametersCannotPerformProcessing.Add(String.Empty);
                        parametersCannotPerformProcessing.Add(String.Empty);
                        parametersCannotPerformProcessing.Add(VirtualSlaveMachine.AddressSlave.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001));
                        parametersCannotPerformProcessing.Add(((int)ObjectSupport.ServoPress).ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString004));
                        parametersCannotPerformProcessing.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolSup2);
                        parametersCannotPerformProcessing.Add(GetSymbolBitCorrespondingCodeSupport(ObjectSupport.ServoPress)[(int)StatusCodeCorrespondingCodeSupport.Code]);
                    }

                    // Only look at supportPresent when the query did not throw. Otherwise the
                    // Failure status set in the catch would be overwritten.
                    if (errorApplication == ErrorApplication.Non)
                    {
                        statusResultCheck = supportPresent ? StatusResultCheck.True : StatusResultCheck.False;

                        if (statusResultCheck == StatusResultCheck.False)
                        {
                            errorApplication = ErrorApplication.ExecutionNotSupportProcess;
                            // Two empty slots come before the processing type, matching the layout
                            // used by the other error branches.
                            parametersCannotPerformProcessing.Add(String.Empty);
                            parametersCannotPerformProcessing.Add(String.Empty);
                            parametersCannotPerformProcessing.Add(GetTypeProcessing(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestPress, String.Empty, String.Empty));
                        }
                    }
                }
                else
                {
                    errorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                    // For an unsupported drive type the parameters are two empty slots, then
                    // address, machine code and type name.
                    parametersCannotPerformProcessing.Add(String.Empty);
                    parametersCannotPerformProcessing.Add(String.Empty);
                    parametersCannotPerformProcessing.Add(VirtualSlaveMachine.AddressSlave.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001));
                    parametersCannotPerformProcessing.Add(GetCodeMachine(VirtualSlaveMachine));
                    parametersCannotPerformProcessing.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
                }
            }
            else
            {
                // With no slave machine attached the check passes, so the press requests still run
                // without a drive.
                statusResultCheck = StatusResultCheck.True;
            }

            return new FunctionProfile.ResultCheckCommand(statusResultCheck, errorApplication, typeProcessing, parametersCannotPerformProcessing.ToArray(), parameters.ToArray());
        }

        private string[] ExecuteGetPressStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            #region Create response message

            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseGot);
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponsePress);
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseStatus);

            List<string> picturesPressProgram = new List<string>();
            picturesPressProgram.Clear();

            // Program numbers are listed in the dictionary's key enumeration order and joined by
            // commas. An empty dictionary gives one empty field.
            foreach (byte indexPressProgram in dictionaryDataPressProgram.Keys)
            {
                picturesPressProgram.Add(indexPressProgram.ToString());
            }

            messageResponse.Add(String.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, picturesPressProgram));

            #endregion

            // The sequence ends once the reply is built.
            RemoveInformationSequence(idSequence);

            return messageResponse.ToArray();
        }

        private string[] ExecuteGetPressAttribute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            #region Create response message

            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseGot);
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponsePress);
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseAttribute);

            if (VirtualSlaveMachine == null && virtualSlaveMachineFunctionControlPressProgram == null)
            {
                // Only the low byte of IdTarget goes into the error text. IdTarget.Value throws if
                // IdTarget is null.
                String idTarget = (IdTarget.Value & 0x00ff).ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001);
                throw new FunctionProfile.MessageTriggerProcessingException(0xc980, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { idTarget });
            }

            // Master attributes are read from the target only on the first attribute request and
            // reused after that. An empty dictionary is the signal that they have not been read
            // yet.
            if (dictionaryAttributeItemPressProgramMaster.Count() == 0)
            {
                #region Read the target data and create response information 

                SetAttributeItemPressProgram(idSequence, null);
                #endregion
            }

            // With no options, the reply is the program count and the decimal places of the home
            // position. With the mode option, limits are built for the given mode action. With the
            // record option, defaults or a directory's attributes are returned.
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                #region Create response information

                // The reported count is the last upper limit of the program number plus
                // OffsetNextPressProgram. For example, a last upper limit of 31 is reported as 32.
                messageResponse.Add((dictionaryAttributeItemPressProgramMaster[TypeItemPressProgram.Number].UpperLimitValues.Last() + FunctionPressProgramControl.OffsetNextPressProgram).ToString());
                messageResponse.Add(dictionaryAttributeItemPressProgramMaster[TypeItemPressProgram.ProgramPositionHome].DigitsDecimalPlaces.ToString());

                #endregion
            }
            else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestMode) && CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
            {
                #region Create response information

                DataPressProgram dataMaster = null;

                try
                {
                    dataMaster = new DataPressProgram(dictionaryAttributeItemPressProgramMaster.Values.ToArray());
                    // Parameter index = number of IndexMessageCommon names + the parameter's
                    // position. This assumes the common header fields always come first in the
                    // request.
                    dataMaster[TypeItemPressProgram.ProgramModeAction] = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)PictureNumberParameter.ProgramModeAction];

                    // A mode action of -1 (the negated ValueDicisionMultipleValidRange) skips the
                    // judgment type position. Only other modes take that parameter.
                    if (dataMaster[TypeItemPressProgram.ProgramModeAction] != (-ValueDicisionMultipleValidRange).ToString())
                    {
                        dataMaster[TypeItemPressProgram.JudgmentTypePosition] = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)PictureNumberParameter.JudgmentTypePosition];
                    }
                }
                catch
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                try
                {
                    // Any failure while building the attribute response is rethrown as 0xc984,
                    // carrying the request command.
                    messageResponse.AddRange(CreateInformationAttributeResponse(dataMaster.AttributeItemPressPrograms));
                }
                catch (Exception ex)
                {
                    throw new FunctionProfile.MessageTriggerProcessingException(ex, 0xc984, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                }

                #endregion
            }
            else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestRecord))
            {
                // Record with no further option returns the built-in defaults. Record plus a
                // directory path returns attributes read from that path.
                if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                {
                    #region Create response information

                    try
                    {
                        messageResponse.AddRange(CreateInformationAttributeResponse(dictionaryAttributeItemPressProgramDefault));
                    }
                    catch (Exception ex)
                    {
                        throw new FunctionProfile.MessageTriggerProcessingException(ex, 0xc984, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                    }

                    #endregion
                }
                else if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                {
                    #region Create response information

                    try
                    {
                        messageResponse.AddRange(CreateInformationAttributeResponse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)PictureNumberParameter.DirectoryPath]));
                    }
                    catch (Exception ex)
                    {
                        throw new FunctionProfile.MessageTriggerProcessingException(ex, 0xc984, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                    }

                    #endregion
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            else
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            #endregion

            // Reached only when no format error or exception was raised above.
            RemoveInformationSequence(idSequence);

            return messageResponse.ToArray();
        }

        private string[] ExecuteGetPressExtension(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            #region Create response message

            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseGot);
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponsePress);
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseExtension);

            byte? codeSystemSource = null;
            byte? codeUnitSource = null;

            // Three shapes are accepted: no option, exactly Option1 (system code), or exactly
            // Option2 (system and unit codes). Any other length is a format error.
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false) || CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true) || CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
            {
                if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
                {
                    // A code must have exactly as many characters as byte.MaxValue formatted with
                    // the same hex format string. A shorter or longer code is rejected before
                    // parsing.
                    if (messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)PictureNumberParameter.CodeSystem].Length == byte.MaxValue.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001).Length)
                    {
                        try
                        {
                            // Parsed as hex, so a code outside the byte range or with non-hex
                            // characters ends in a format error.
                            codeSystemSource = byte.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)PictureNumberParameter.CodeSystem], System.Globalization.NumberStyles.HexNumber);
                        }
                        catch
                        {
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }

                        // The unit code is read only when Option2 is present. Otherwise it stays
                        // null.
                        if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
                        {
                            if (messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)PictureNumberParameter.CodeUnit].Length == byte.MaxValue.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001).Length)
                            {
                                try
                                {
                                    codeUnitSource = byte.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)PictureNumberParameter.CodeUnit], System.Globalization.NumberStyles.HexNumber);
                                }
                                catch
                                {
                                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                                }
                            }
                            else
                            {
                                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                            }
                        }
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
            }
            else
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // Codes that were not supplied are passed as null.
            ExtensionPressProgramFile[] dataFilesSearch = GetFileExtension(codeSystemSource, codeUnitSource);

            // An empty result is an error, 0xc851. Its parameters are the database path, the
            // search SQL and the count found (always 0 here).
            if (dataFilesSearch.GetLength(0) == 0)
            {
                throw new FunctionProfile.MessageTriggerProcessingException(0xc851, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { VirtualDb.Path, new ExtensionPressProgramFile(null, null).SqlCommand, dataFilesSearch.GetLength(0).ToString() });
            }

            List<string> picturesExtensionTarget = new List<string>();
            picturesExtensionTarget.Clear();
            foreach (var item in dataFilesSearch)
            {
                // One list is reused for every file entry and cleared first, so each response line
                // holds only that entry's fields. The fields are extension, system code, unit
                // code, machine name and restriction list, joined by commas.
                picturesExtensionTarget.Clear();
                picturesExtensionTarget.Add(item.Extension);
                picturesExtensionTarget.Add(item.CodeSystem.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001));
                picturesExtensionTarget.Add(item.CodeUnit.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001));
                picturesExtensionTarget.Add(item.NameSlaveMachine);
                picturesExtensionTarget.Add(GetListTypeRestrictionExtension(item.TypeRestrictionExtension));
                messageResponse.Add(String.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, picturesExtensionTarget));
            }

            #endregion

            // The sequence is removed only after a successful reply. An exception thrown above
            // leaves it registered.
            RemoveInformationSequence(idSequence);

            return messageResponse.ToArray();
        }
    }
}
