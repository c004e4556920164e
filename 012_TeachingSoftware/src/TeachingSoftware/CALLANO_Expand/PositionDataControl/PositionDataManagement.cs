using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Data._42_FunctionPositionData.TypeCon;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Data._76_FunctionCommon.TypeCon;
using TeachingSoftware.Data._92_PositionDataControl.EventArgs;
using TeachingSoftware.CALLANO_Expand.Common;
using TeachingSoftware.Properties;
using TeachingSoftware.Reference.CALLANO_Expand._76_FunctionCommon;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using AttributeItemPosition = TeachingSoftware.Data._42_FunctionPositionData.TypeCon.AttributeItemPosition;

namespace TeachingSoftware.CALLANO_Expand.PositionDataControl
{
    /// <summary>
    /// Position data management class
    /// </summary>
    public class PositionDataManagement : CallanoCommonManagement
    {
        /// <summary>
        /// Evet which occur when received result from the controller It corresponds to "Getting position data with update flag" 
        /// and "Refreshing position parameter of machine" which are able to be set from operating panel.
        /// </summary>
        public event EventHandler<ReceivedResultUpdateDataPositionEventArgs> ReceivedResultUpdateDataPosition;

        /// <summary>
        /// Event which occur when received transfer result from the controller
        /// It corresponds to "setting position data file by its extension" and "transferring total real position data of multi axes"
        /// </summary>
        public event EventHandler<ReceivedResultTransferDataPositionEventArgs> ReceivedResultTransferDataPosition;
  
        /// <summary>
        /// Event which occur when received clear position data result from the controller.
        /// </summary>
        public event EventHandler<ReceivedResultClearDataPositionEventArgs> ReceivedResultClearDataPosition;

        /// <summary>
        /// Event which occur when received request alternative control from the controller.
        /// </summary>
        public event EventHandler<ReceivedQuestionTransferDataPositionEventArgs> ReceivedQuestionTransferDataPosition;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="applicationControlService">Application control service instance.</param>
        /// <param name="controllerMonitorDataManager">Controller monitor data manager instance</param>
        public PositionDataManagement(
            ApplicationControlService applicationControlService,
            ControllerMonitorDataManager controllerMonitorDataManager
        )
            : base(applicationControlService, controllerMonitorDataManager)
        {
        }

        #region PositionDataOperation
        #region Common

        /// <summary>
        /// Sending position status request and getting position status response from the controller.
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <returns>Information of position status.</returns>
        public ReceivedDataGetPositionStatus GetPositionStatus(ushort idTarget)
        {
            // Each request method first prepares the controller's entry in IdTargetControlDatas
            // and stores the message used when that exchange fails. The entry is indexed right
            // after.
            this.SetIdTargetControlData(idTarget);
            this.IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedGetPositionStatus;
            // Get result response.
            string[] dataReceived = this.ApplicationControlGui.SendRequestMessage(
                PositionControl.MessageGetPositionStatus,
                idTarget,
                this.ApplicationControlGui.GetIdSequence()
            );
            // Judge the message exchange results with the analysis method. 
            string[] resultPositionStatus = ApplicationControlGui.JudgeExchangeMessage(
                dataReceived,
                Properties.ResourceApplicationControl.ResponseGot,
                Properties.ResourceApplicationControl.ResponsePosition,
                Properties.ResourceApplicationControl.ResponseStatus
            );
            // These defaults are returned unchanged when the exchange fails.
            bool isStateOn = false;
            bool isUnitRotation = false;
            TypeUnitForce? typeUnitForce = null;
            TypeFunctionalExtensionEc? typeFunctionalExtension = null;
            if (resultPositionStatus != null)
            {
                // Field layout: 0 on/off state, 1 unit, 2 force unit, 3 functional extension.
                isStateOn = GettingDataItemConvertMessage.GetIsStateOnOff(resultPositionStatus[0]);
                // Rotation applies only on an exact match with OptionUnitRotation. Any other text
                // means not rotation.
                isUnitRotation = resultPositionStatus[1] == Properties.ResourceApplicationControl.OptionUnitRotation;
                // An unknown name leaves typeUnitForce null instead of throwing. Names match
                // case-insensitively, and numeric text also parses.
                if (Enum.TryParse(resultPositionStatus[2], true, out TypeUnitForce unitForce))
                {
                    typeUnitForce = unitForce;
                }
                // Same rule as the force unit: an unparsable value leaves the extension null.
                if (Enum.TryParse(resultPositionStatus[3], true, out TypeFunctionalExtensionEc functionalExtension))
                {
                    typeFunctionalExtension = functionalExtension;
                }
            }
            return new ReceivedDataGetPositionStatus(isStateOn, isUnitRotation, typeUnitForce, typeFunctionalExtension);
        }

        /// <summary>
        /// Sending [setting-check-position-status_(machinemachine/gentarget)| request and getting [received-check-position-status_ok,set,ok] or [received-check-position-status_ng,set,ng,*,*,*] or [received-check-position-status_ok,get,ok] or [received-check-position-status_ng,get,ng,*,*,*] response from the controller.
        /// If get the request, It corresponds to "getting position data with update flag".
        /// If get the machine, It corresponds to "Refreshing position parameter of machine".
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <returns>Result of status check response</returns>
        public ReceivedDataCheck CheckPositionStatusGetMachine(ushort idTarget)
        {
            // Get result response.
            string[] dataReceived = this.ApplicationControlGui.SendRequestMessage(
                PositionControl.MessageCheckPositionStatus,
                idTarget,
                this.ApplicationControlGui.GetIdSequence(),
                Properties.ResourceApplicationControl.OptionGet,
                Properties.ResourceApplicationControl.OptionMachine
            );

            // Judge the received result.
            string[] resultPositionStatus = ApplicationControlGui.JudgeExchangeMessage(
                dataReceived,
                Properties.ResourceApplicationControl.ResponseChecked,
                Properties.ResourceApplicationControl.ResponsePosition,
                Properties.ResourceApplicationControl.ResponseStatus
            );

            return this.GetReceivedDataCheck(resultPositionStatus, true);
        }

        /// <summary>
        /// Sending [setting-check-position-status_(set/file/request)] request and getting normal([received-check-position-status_ok,set,ok]) or error([received-check-position-status_ng,set,ng,*,*,*]) response from the controller
        /// It corresponds to "setting position data file by its extension"
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <returns>true:status OK:This position data can be transfered. false:status NG: Not transferable</returns>
        public bool CheckSavableDataPosition(ushort idTarget)
        {
            this.SetIdTargetControlData(idTarget);
            this.IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedCheckEnableSavePosition;
            // false is returned when the exchange fails.
            bool executeSucess = false;
            // Get result response.
            var responseData = this.ApplicationControlGui.SendRequestMessage(
                PositionControl.MessageCheckPositionStatus,
                idTarget,
                this.ApplicationControlGui.GetIdSequence(),
                Properties.ResourceApplicationControl.OptionSet,
                Properties.ResourceApplicationControl.OptionFile
            );

            // Judge the message exchange results with the analysis method. 
            string[] resultPositionStatus = ApplicationControlGui.JudgeExchangeMessage(
                responseData,
                Properties.ResourceApplicationControl.ResponseChecked,
                Properties.ResourceApplicationControl.ResponsePosition,
                Properties.ResourceApplicationControl.ResponseStatus
            );
            if (resultPositionStatus != null)
            {
                // Field 1 carries the result. bool.Parse accepts only "true" or "false" in any
                // case and throws otherwise.
                executeSucess = bool.Parse(resultPositionStatus[1]);
            }
            return executeSucess;
        }

        /// <summary>
        /// Sending [setting-check-position-status_(machinemachine/set)| request and getting [received-check-position-status_ok] or [received-check-position-status_ng] response. 
        /// It corresponds to "transferring and checking total real position data of multi axes" and "transferring position data of total percent  position data of multi axes"
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <returns>true:Successfully get status check response, false:Failed</returns>
        public bool CheckTranserableDataPosition(ushort idTarget)
        {
            this.SetIdTargetControlData(idTarget);
            this.IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedCheckEnableTransferPosition;
            bool executeSucess = false;

            // Get result response.
            string[] dataReceived = this.ApplicationControlGui.SendRequestMessage(
                PositionControl.MessageCheckPositionStatus,
                idTarget,
                this.ApplicationControlGui.GetIdSequence(),
                Properties.ResourceApplicationControl.OptionSet,
                Properties.ResourceApplicationControl.OptionMachine
            );

            // Judge the message exchange results with the analysis method. 
            string[] resultPositionStatus = ApplicationControlGui.JudgeExchangeMessage(
                dataReceived,
                Properties.ResourceApplicationControl.ResponseChecked,
                Properties.ResourceApplicationControl.ResponsePosition,
                Properties.ResourceApplicationControl.ResponseStatus
            );
            if (resultPositionStatus != null)
            {
                // Same parsing as CheckSavableDataPosition. Only the options differ, sending
                // machine instead of file.
                executeSucess = bool.Parse(resultPositionStatus[1]);
            }
            return executeSucess;
        }

        /// <summary>
        /// Sending [setting-position-attribute|request and getting [received-position-attribute_]601B|92,0,0| response from the controller.
        /// It corresponds to "transferring and checking total real position data of multi axes", "transferring position data of total percent  position data of multi axes", "transferring position data of multi axes" and "setting position data file by its extension"
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <returns>
        /// Information of position attribute.
        /// </returns>
        public ReceivedDataGetPositionAttribute GetInfoAttributePosition(ushort idTarget)
        {
            this.SetIdTargetControlData(idTarget);
            this.IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedGetPositionAttribute;
            // Rc16Word and zeros are returned when the exchange fails.
            FormatPositionData formatPositionData = FormatPositionData.Rc16Word;
            int idMonitorData = 0;
            int changedChkOptionCd = 0;
            List<FormatPositionData> listFormat = new List<FormatPositionData>();
            // Get result response.
            string[] dataReceived = this.ApplicationControlGui.SendRequestMessage(
                PositionControl.MessageGetPositionAttribute,
                idTarget,
                this.ApplicationControlGui.GetIdSequence()
            );
            // Judge the message exchange results with the analysis method. 
            string[] resultAttirbutePosition = ApplicationControlGui.JudgeExchangeMessage(
                dataReceived,
                Properties.ResourceApplicationControl.ResponseGot,
                Properties.ResourceApplicationControl.ResponsePosition,
                Properties.ResourceApplicationControl.ResponseAttribute
            );
            if (resultAttirbutePosition != null)
            {
                // Field 0 is read here as the format and split on commas below into the list of
                // available formats. Enum.Parse throws on an unknown name.
                formatPositionData = Enum.Parse<FormatPositionData>(resultAttirbutePosition[0], true);
                decimal? result = GettingDataItemConvertMessage.GetValueDecimal(resultAttirbutePosition[1]);
                if (result != null)
                {
                    // The cast truncates toward zero, so 12.7 becomes 12. A null value leaves 0.
                    idMonitorData = (int)result;
                }
                result = GettingDataItemConvertMessage.GetValueDecimal(resultAttirbutePosition[2]);
                if (result != null)
                {
                    changedChkOptionCd = (int)result;
                }
                // The list has one entry per comma-separated name in field 0.
                string[] strAvailableFormats = resultAttirbutePosition[0].Split(Properties.ResourceNotLanguage.Comma);
                foreach (string strAvailableFormat in strAvailableFormats)
                {
                    listFormat.Add(Enum.Parse<FormatPositionData>(strAvailableFormat, true));
                }
            }
            // Create result attribute position class and return it.
            return new ReceivedDataGetPositionAttribute(
                formatPositionData,
                idMonitorData,
                changedChkOptionCd,
                listFormat
            );
        }

        /// <summary>
        /// To get attribute of position data
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <param name="dataPosition">It's position data to analysis attribute of position</param>
        /// <returns>success:array class fpr attribute of position data, failed: null</returns>
        public string[] GetAttirbutePositionRecord(ushort idTarget, string[] dataPosition)
        {
            this.SetIdTargetControlData(idTarget);
            this.IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedGetPositionAttribute;
            // Send request message and receive response message. 
            List<AttributeItemPosition> listAttributePosition = new List<AttributeItemPosition>();
            List<string> strExecuteOptions = new List<string>();
            // Indicate with the record type.
            strExecuteOptions.Add(Properties.ResourceApplicationControl.OptionRecord);
            // Options go out as the record marker followed by each element of dataPosition in
            // order.
            strExecuteOptions.AddRange(dataPosition);

            string[] dataReceived = this.ApplicationControlGui.SendRequestMessage(
                PositionControl.MessageGetPositionAttribute,
                idTarget,
                this.ApplicationControlGui.GetIdSequence(),
                strExecuteOptions.ToArray()
            );
            // Judge the message exchange results with the analysis method. 
            string[] result = ApplicationControlGui.JudgeExchangeMessage(
                dataReceived,
                Properties.ResourceApplicationControl.ResponseGot,
                Properties.ResourceApplicationControl.ResponsePosition,
                Properties.ResourceApplicationControl.ResponseAttribute
            );
            // null when the reply is not a "got" attribute response.
            return result;
        }

        /// <summary>
        /// To get attribute of position data for RC/CON format.
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <param name="dataPosition">It's position data to analysis attribute of position</param>
        /// <returns>success:attribute of position data, failed: null</returns>
        public ReceivedDataGetPositionAttributeRecord GetAttirbutePositionRecordRc(ushort idTarget, string dataPosition)
        {
            // Get position attribute of specify data position.
            string[] result = this.GetAttirbutePositionRecord(idTarget, new[] { dataPosition });
            // Get attribute position information.
            List<AttributeItemPosition> listAttributePosition = new List<AttributeItemPosition>();
            // With a null result the line has no attributes.
            if (result != null)
            {
                // Convert attribute position to attribute item class.
                listAttributePosition = this.ConvertAttirbutePositionMessageResultRc(result);
            }
            return new ReceivedDataGetPositionAttributeRecord(listAttributePosition);
        }

        /// <summary>
        /// To get attribute of position data for EC16 format.
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <returns>success:attribute of position data, failed: null</returns>
        internal ReceivedDataGetPositionAttributeRecord GetAttirbutePositionRecordEc(ushort idTarget)
        {
            // Get position attribute of specify data position.
            string[] result = this.GetAttirbutePositionRecord(idTarget, new[] { string.Empty, string.Empty, string.Empty });
            // Get attribute position information.
            List<AttributeItemPosition> listAttribute = new List<AttributeItemPosition>();
            // The request above sends three empty values in the three slots that the direction
            // overload fills from the position data.
            if (result != null)
            {
                // Convert attribute position to attribute item class.
                listAttribute = this.ConvertAttirbutePositionMessageResultEc(result);
            }
            return new ReceivedDataGetPositionAttributeRecord(listAttribute);
        }

        /// <summary>
        /// To get attribute of position data for EC16 format.
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <param name="directionMovement">Specify direction of movement.</param>
        /// <param name="dataPosition">Configured data of position data</param>
        /// <returns>success:attribute of position data, failed: null</returns>
        internal ReceivedDataGetPositionAttributeRecord GetAttirbutePositionRecordEc(ushort idTarget, DirectionMovement directionMovement, string[] dataPosition)
        {
            // Make option.
            Dictionary<DirectionMovement, string[]> optionSearch = this.GetOptionPositionAttributeRecordEc(dataPosition);
            // Get position attribute of specify data position.
            string[] result = this.GetAttirbutePositionRecord(idTarget, optionSearch[directionMovement]);
            // Get attribute position information.
            List<AttributeItemPosition> listAttribute = new List<AttributeItemPosition>();
            // The option comes from GetOptionPositionAttributeRecordEc. Asking for Middle requires
            // dataPosition with at least three elements.
            if (result != null)
            {
                // Convert attribute position to attribute item class.
                listAttribute = this.ConvertAttirbutePositionMessageResultEc(result);
            }
            return new ReceivedDataGetPositionAttributeRecord(listAttribute);
        }

        /// <summary>
        /// To make option for get attribute position. 
        /// </summary>
        /// <param name="listPositionData">List of position data</param>
        /// <returns>Optoin to get attribute position</returns>
        private Dictionary<DirectionMovement, string[]> GetOptionPositionAttributeRecordEc(string[] listPositionData)
        {
            Dictionary<DirectionMovement, string[]> optionSearch = new Dictionary<DirectionMovement, string[]>();
            string backValue = string.Empty;
            // The third element is the middle value. When it is missing or empty, an empty string
            // takes its place in the ReturnPath and Outward options.
            if (2 < listPositionData.Length && !string.IsNullOrEmpty(listPositionData[2]))
            {
                backValue = listPositionData[2];
            }
            // At least two elements are required. Each direction puts its own value first. For
            // {"a","b","c"}: ReturnPath sends a,b,c; Outward sends b,a,c; Middle sends c,a,b.
            optionSearch.Add(DirectionMovement.ReturnPath, new[] { listPositionData[0], listPositionData[1], backValue });
            optionSearch.Add(DirectionMovement.Outward, new[] { listPositionData[1], listPositionData[0], backValue });
            // The Middle entry exists only when at least three elements are given. Looking up
            // Middle on a shorter input throws KeyNotFoundException.
            if (2 < listPositionData.Length)
            {
                optionSearch.Add(DirectionMovement.Middle, new[] { backValue, listPositionData[0], listPositionData[1] });
            }
            return optionSearch;
        }

        /// <summary>
        /// Sending [getting position data_machine,normal,false] request and getting [received-getting-position-data_*] response.
        /// Getting position data which is item of attribute was configured "false".
        /// It is used when refresh position parameter of machine.
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <returns>success:array class fpr attribute of position data, failed: null</returns>
        public string[] GetPositionData(ushort idTarget)
        {
            this.SetIdTargetControlData(idTarget);
            this.IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedGetPositionDataMachine;
            List<string> strExecuteOptions = new List<string>();
            strExecuteOptions.Add(Properties.ResourceApplicationControl.OptionMachine);
            strExecuteOptions.Add(Properties.ResourceApplicationControl.OptionNormal);
            strExecuteOptions.Add(Properties.ResourceApplicationControl.OptionFalse);

            // Send request message and receive response message. 
            string[] dataReceived = this.ApplicationControlGui.SendRequestMessage(
                PositionControl.MessageGetPositionData,
                idTarget,
                this.ApplicationControlGui.GetIdSequence(),
                strExecuteOptions.ToArray()
            );
            // Judge the message exchange results with the analysis method. 
            string[] result = ApplicationControlGui.JudgeExchangeMessage(
                dataReceived,
                Properties.ResourceApplicationControl.ResponseGot,
                Properties.ResourceApplicationControl.ResponsePosition,
                Properties.ResourceApplicationControl.ResponseData
            );
            // null on failure. Only items whose attribute is configured false are returned,
            // because the third option is OptionFalse.
            return result;
        }

        /// <summary>
        /// Common process which update position data. 
        /// Sending [getting-position-data_(machine/normal/true)| request and getting [received-getting-position-data_ng,*][received-getting-position-data_ok,*]≪1-9≫ response.
        /// Getting position data which is item of attribute was configured "true".
        /// It is used when refresh position parameter of machine.
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <returns>true:request accepted, false:failed</returns>
        public bool UpdateDataPositionRc(ushort idTarget)
        {
            this.SetIdTargetControlData(idTarget);
            this.IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedGetPositionDataMachine;
            bool execute = true;
            // ObjectLockGet is shared with both update handlers, so a reply cannot clear
            // AnalysisMethodKeyGet while this method is still registering and sending.
            lock (this.IdTargetControlDatas[idTarget].ObjectLockGet)
            {
                // A non-null key means an update for this controller is still waiting for its
                // result. A second call returns false and sends nothing.
                if (this.IdTargetControlDatas[idTarget].AnalysisMethodKeyGet == null)
                {
                    // Making analysis method key and register analysis method. 
                    this.IdTargetControlDatas[idTarget].AnalysisMethodKeyGet =
                        new AnalysisMethodKey(
                            this.ApplicationControlGui.GetIdSequence(),
                            idTarget
                        );
                    // Registered before sending, so the later "got" reply or an error under this
                    // sequence id finds the RC handler.
                    this.ApplicationControlGui.AddAnalysisMethod(
                        this.IdTargetControlDatas[idTarget].AnalysisMethodKeyGet,
                        this.ExchangeMessageUpdateDataPositionRc,
                        this.ExchangeMessageErrorUpdate
                    );
                    // Get result response.
                    string[] dataReceived = this.ApplicationControlGui.SendRequestMessage(
                        PositionControl.MessageGetPositionData,
                        idTarget,
                        this.IdTargetControlDatas[idTarget].AnalysisMethodKeyGet.IdSequence,
                        Properties.ResourceApplicationControl.OptionMachine,
                        Properties.ResourceApplicationControl.OptionNormal,
                        Properties.ResourceApplicationControl.OptionTrue
                    );
                    // Judge the message exchange results with the analysis method. 
                    string[] result = ApplicationControlGui.JudgeExchangeMessage(
                        dataReceived,
                        Properties.ResourceApplicationControl.ResponseProcessing,
                        Properties.ResourceApplicationControl.ResponsePosition,
                        Properties.ResourceApplicationControl.ResponseData
                    );
                    // Check result.
                    if (result == null)
                    {
                        // The immediate reply was not "processing", so no later result will come.
                        // Undoing the registration lets the next call try again.
                        this.ApplicationControlGui.RemoveAnalysisMethod(this.IdTargetControlDatas[idTarget].AnalysisMethodKeyGet);
                        this.IdTargetControlDatas[idTarget].AnalysisMethodKeyGet = null;
                        execute = false;
                    }
                }
                else
                {
                    execute = false;
                }
            }
            // true only means the request was accepted. The data arrives later through
            // ReceivedResultUpdateDataPosition.
            return execute;

        }

        /// <summary>
        /// Analysis method for when finish Common process with RC format.
        /// </summary>
        /// <param name="informationMessageUpdateDataPosition">Received message from controller</param>
        private void ExchangeMessageUpdateDataPositionRc(InformationMessageNormal informationMessageUpdateDataPosition)
        {
            // Holds ObjectLockGet while the loop below sends one attribute request per received
            // record and waits for each reply.
            lock (this.IdTargetControlDatas[(ushort)informationMessageUpdateDataPosition.IdTarget].ObjectLockGet)
            {
                // Judge the message exchange results with the analysis method. 
                string[] result = ApplicationControlGui.JudgeExchangeMessage(
                    informationMessageUpdateDataPosition.Message,
                    Properties.ResourceApplicationControl.ResponseGot,
                    Properties.ResourceApplicationControl.ResponsePosition,
                    Properties.ResourceApplicationControl.ResponseData
                );
                // Check result.
                if (result != null)
                {
                    // Convert attribute position data to data class.
                    ReceivedResultUpdateDataPositionEventArgs eventArgs = new ReceivedResultUpdateDataPositionEventArgs(
                        (ushort)informationMessageUpdateDataPosition.IdTarget,
                        true
                    );
                    // Each record needs its own attribute lookup because the attribute request
                    // takes the record itself as its option. n records mean n extra round trips.
                    for (int i = 0; i < result.Length; i++)
                    {
                        // Get attirbute.
                        ReceivedDataGetPositionAttributeRecord attribute = this.GetAttirbutePositionRecordRc((ushort)informationMessageUpdateDataPosition.IdTarget, result[i]);
                        // Conver data position to data class
                        DataPositionLine dataPositionLine = this.ConvertDataPositionToDataClass(result[i], attribute.AttributeItemPositions);
                        // Get position number
                        DataPositionItem itemPositionNumber = dataPositionLine.ListItemData.Find(x => x.Attribute.TypeItem == TypeItemPositionData.Number);
                        // A record without a Number item is keyed as -1.
                        int positionNumber = -1;
                        if (itemPositionNumber != null)
                        {
                            // int.Parse throws if the Number value is not an integer.
                            positionNumber = int.Parse(itemPositionNumber.Value);
                        }
                        // Set to store list.
                        if (!eventArgs.ListDataPosition.ContainsKey(positionNumber))
                        {
                            // When two records carry the same position number, only the first is
                            // kept. A second record without a number is dropped too, because -1 is
                            // already taken.
                            eventArgs.ListDataPosition.Add(positionNumber, dataPositionLine);
                        }
                    }
                    // Stop register analysis method.
                    this.ApplicationControlGui.RemoveAnalysisMethod(this.IdTargetControlDatas[informationMessageUpdateDataPosition.IdTarget.Value].AnalysisMethodKeyGet);
                    // The key is cleared only when a "got" reply arrives. Any other normal message
                    // leaves the registration in place and raises no event. Clearing happens
                    // before the event, so a handler can request a new update at once.
                    this.IdTargetControlDatas[informationMessageUpdateDataPosition.IdTarget.Value].AnalysisMethodKeyGet = null;
                    // Occur event 
                    this.OnReceivedResultUpdateDataPosition(eventArgs);
                }
            }
        }

        /// <summary>
        /// Analysis method for when during processing or error happen during Common process.
        /// </summary>
        /// <param name="informationMessageError">Received error message from controller</param>
        private void ExchangeMessageErrorUpdate(InformationMessageError informationMessageError)
        {
            // Error handling for both RC and EC updates uses this one method, since both register
            // it.
            lock (this.IdTargetControlDatas[(ushort)informationMessageError.IdTarget].ObjectLockGet)
            {
                // Stop register analysis method.
                this.ApplicationControlGui.RemoveAnalysisMethod(this.IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeyGet);
                // Cleared before the failure event and the alarm. A subscriber can therefore retry
                // from inside the handler.
                this.IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeyGet = null;
                // Occur event 
                this.OnReceivedResultUpdateDataPosition(new ReceivedResultUpdateDataPositionEventArgs(informationMessageError.IdTarget.Value, false));
                // Send total error message.
                this.AlarmMessageEvent(informationMessageError, Properties.ResourceJapanese.MessageFailedGetPositionDataMachine);
            }
        }

        /// <summary>
        /// Occur event when received result from the controller
        /// </summary>
        /// <param name="e">Event arguments data of ReceivedResultUpdateDataPositionEventArgs class. </param>
        private void OnReceivedResultUpdateDataPosition(ReceivedResultUpdateDataPositionEventArgs e)
        {
            // Copying the delegate to a local means an unsubscribe between the null check and the
            // call cannot cause a null reference.
            EventHandler<ReceivedResultUpdateDataPositionEventArgs> handler = this.ReceivedResultUpdateDataPosition;
            handler?.Invoke(this, e);
        }

        /// <summary>
        /// Common process which update position data. 
        /// Sending [getting-position-data_(machine/normal/true)| request and getting [received-getting-position-data_ng,*][received-getting-position-data_ok,*]≪1-9≫ response.
        /// Getting position data which is item of attribute was configured "true".
        /// It is used when refresh position parameter of machine.
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <returns>true:request accepted, false:failed</returns>
        public bool UpdateDataPositionEc(ushort idTarget)
        {
            this.SetIdTargetControlData(idTarget);
            this.IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedGetPositionDataMachine;
            bool execute = true;
            // Same single-request rule and lock as UpdateDataPositionRc. The RC and EC updates
            // share AnalysisMethodKeyGet, so only one of them can be waiting per controller.
            lock (this.IdTargetControlDatas[idTarget].ObjectLockGet)
            {
                if (IdTargetControlDatas[idTarget].AnalysisMethodKeyGet == null)
                {
                    // Making analysis method key and register analysis method. 
                    this.IdTargetControlDatas[idTarget].AnalysisMethodKeyGet =
                        new AnalysisMethodKey(
                            this.ApplicationControlGui.GetIdSequence(),
                            idTarget
                        );
                    // The EC handler differs from the RC one only in how the received records are
                    // turned into lines.
                    this.ApplicationControlGui.AddAnalysisMethod(
                        this.IdTargetControlDatas[idTarget].AnalysisMethodKeyGet,
                        this.ExchangeMessageUpdateDataPositionEc,
                        this.ExchangeMessageErrorUpdate
                    );
                    // Get result response.
                    string[] responseData = this.ApplicationControlGui.SendRequestMessage(
                        PositionControl.MessageGetPositionData,
                        idTarget,
                        IdTargetControlDatas[idTarget].AnalysisMethodKeyGet.IdSequence,
                        Properties.ResourceApplicationControl.OptionMachine,
                        Properties.ResourceApplicationControl.OptionNormal,
                        Properties.ResourceApplicationControl.OptionTrue
                    );
                    // Judge the message exchange results with the analysis method. 
                    string[] result = ApplicationControlGui.JudgeExchangeMessage(
                        responseData,
                        Properties.ResourceApplicationControl.ResponseProcessing,
                        Properties.ResourceApplicationControl.ResponsePosition,
                        Properties.ResourceApplicationControl.ResponseData
                    );
                    // Check result.
                    if (result == null)
                    {
                        // No "processing" acknowledgement, so the registration is undone to allow
                        // another attempt.
                        this.ApplicationControlGui.RemoveAnalysisMethod(this.IdTargetControlDatas[idTarget].AnalysisMethodKeyGet);
                        this.IdTargetControlDatas[idTarget].AnalysisMethodKeyGet = null;
                        execute = false;
                    }
                }
                else
                {
                    execute = false;
                }
            }

            // true only means the request was accepted. The data arrives through
            // ReceivedResultUpdateDataPosition.
            return execute;
        }

        /// <summary>
        /// Analysis method for when finish Common process with EC format.
        /// </summary>
        /// <param name="informationMessageUpdateDataPosition">Received message from controller</param>
        private void ExchangeMessageUpdateDataPositionEc(InformationMessageNormal informationMessageUpdateDataPosition)
        {
            // GetListDataPositionEc sends one attribute request per received element while this
            // lock is held.
            lock (this.IdTargetControlDatas[(ushort)informationMessageUpdateDataPosition.IdTarget].ObjectLockGet)
            {
                // Judge the message exchange results with the analysis method. 
                string[] result = ApplicationControlGui.JudgeExchangeMessage(
                    informationMessageUpdateDataPosition.Message,
                    Properties.ResourceApplicationControl.ResponseGot,
                    Properties.ResourceApplicationControl.ResponsePosition,
                    Properties.ResourceApplicationControl.ResponseData
                );
                // Check result.
                if (result != null)
                {
                    // Convert attribute position data to data class.
                    ReceivedResultUpdateDataPositionEventArgs eventArgs = new ReceivedResultUpdateDataPositionEventArgs(
                        (ushort)informationMessageUpdateDataPosition.IdTarget,
                        true
                    );
                    // Convert received data to class.
                    eventArgs.ListDataPosition = this.GetListDataPositionEc((ushort)informationMessageUpdateDataPosition.IdTarget, result);
                    // Stop register analysis method.
                    this.ApplicationControlGui.RemoveAnalysisMethod(this.IdTargetControlDatas[informationMessageUpdateDataPosition.IdTarget.Value].AnalysisMethodKeyGet);
                    // As in the RC handler, only a "got" reply clears the key, and it is cleared
                    // before the event is raised.
                    this.IdTargetControlDatas[informationMessageUpdateDataPosition.IdTarget.Value].AnalysisMethodKeyGet = null;
                    // Occur event 
                    this.OnReceivedResultUpdateDataPosition(eventArgs);
                }
            }
        }

        /// <summary>
        /// get list of position data class for from string message. 
        /// </summary>
        /// <param name="idTarget">Target ID number</param>
        /// <param name="resultGotPositionData">Received data of get position data. </param>
        /// <returns>List of position data class</returns>
        private Dictionary<int, DataPositionLine> GetListDataPositionEc(ushort idTarget, string[] resultGotPositionData)
        {
            // The position of each element within resultGotPositionData is used as its
            // DirectionMovement value. The whole array is passed along to build the attribute
            // option for that direction.
            Dictionary<int, DataPositionLine> listDataPosition = new Dictionary<int, DataPositionLine>();
            // Direction movement and column indext loop.
            for (int i = 0; i < resultGotPositionData.Length; i++)
            {
                // Get attirbute.
                ReceivedDataGetPositionAttributeRecord attribute = this.GetAttirbutePositionRecordEc(idTarget, (DirectionMovement)i, resultGotPositionData);
                // Get position time by specifying position number
                string[] arrayRecord = resultGotPositionData[i].Split(Properties.ResourceNotLanguage.Semicolon);
                string executed = string.Empty;
                foreach (string record in arrayRecord)
                {
                    if (!string.IsNullOrEmpty(record))
                    {
                        // Received records carry every column, so the index counts all attributes.
                        executed = record.Split(Properties.ResourceNotLanguage.Comma)[attribute.AttributeItemPositions.FindIndex(x => x.TypeItem == TypeItemPositionData.Number)];
                        break;
                    }
                }
                // Get index, position type and data loop.
                foreach (Ec16GetPositionFormat ec16GetPositionFormat in Enum.GetValues(typeof(Ec16GetPositionFormat)))
                {
                    // Get position data list index.
                    int index = this.GetPositionDataListIndex(ec16GetPositionFormat, (DirectionMovement)i);
                    // Convert received data to data class.
                    if ((int)ec16GetPositionFormat < arrayRecord.Length // Check number of record
                        && !string.IsNullOrEmpty(arrayRecord[(int)ec16GetPositionFormat]) // Check required data position. 
                        )
                    {
                        // The slot a record occupies within the semicolon-separated element is its
                        // Ec16GetPositionFormat value. Slots past the end, or empty ones, produce
                        // no line.
                        DataPositionLine dataPositionLine = this.ConvertDataPositionToDataClass(arrayRecord[(int)ec16GetPositionFormat], attribute.AttributeItemPositions);
                        if (!listDataPosition.ContainsKey(index)) listDataPosition.Add(index, new DataPositionLine());
                        // If two format and direction pairs map to the same index, the line
                        // processed later replaces the earlier one.
                        listDataPosition[index] = dataPositionLine;
                    }
                }
            }
            // Keys are Ec16PositionNumber values from GetPositionDataListIndex, not positions
            // within the input.
            return listDataPosition;
        }

        #endregion // Common

        /// <summary>
        /// Sending [getting position data_file| request and getting [received-getting-position-data_file,*|data≪1-9≫] ≪10-17≫ response.
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <param name="pathFile">Specify file name of save position data. </param>
        /// <returns>Array class position data</returns>
        public string[] GetPositionDataFile(ushort idTarget, string pathFile)
        {
            this.SetIdTargetControlData(idTarget);
            this.IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedGetPositionDataFile;
            string result = string.Empty;
            // Get result response.
            string[] dataReceived = this.ApplicationControlGui.SendRequestMessage(
                PositionControl.MessageGetPositionData,
                idTarget,
                this.ApplicationControlGui.GetIdSequence(),
                Properties.ResourceApplicationControl.OptionFile,
                pathFile
            );
            // Judge the message exchange results with the analysis method. 
            string[] resultPositionData = ApplicationControlGui.JudgeExchangeMessage(
                dataReceived,
                Properties.ResourceApplicationControl.ResponseGot,
                Properties.ResourceApplicationControl.ResponsePosition,
                Properties.ResourceApplicationControl.ResponseData
            );
            // null when the reply is not a "got" data response.
            return resultPositionData;
        }

        /// <summary>
        /// Sending [getting position data_machine,extension,*,*]≪2-3≫ request and getting [received-getting-position-data_extension,*]≪4≫ response from the controller. 
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <param name="codeSystem">60/61/62/63/72/73/74/75, empty if specify all</param>
        /// <param name="codeUnit">00~31, empty if specify all</param>
        /// <returns>success: list of file extensions(string class), failed: empty list</returns>
        public List<string> GetFileExtension(ushort idTarget, string codeSystem, string codeUnit)
        {
            this.SetIdTargetControlData(idTarget);
            this.IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedGetExtension;
            List<string> result = new List<string>();
            List<string> option = new List<string>();
            // codeUnit is sent only together with codeSystem. A unit with an empty system is
            // ignored and every extension is requested.
            if (codeSystem != string.Empty)
            {
                option.Add(codeSystem);
                if (codeUnit != string.Empty)
                {
                    option.Add(codeUnit);
                }
            }
            // Get result response.
            string[] dataReceived = this.ApplicationControlGui.SendRequestMessage(
                PositionControl.MessageGetPositionExtension,
                idTarget,
                this.ApplicationControlGui.GetIdSequence(),
                option.ToArray());
            // Judge the message exchange results with the analysis method. 
            string[] resultFileExtension = ApplicationControlGui.JudgeExchangeMessage(
                dataReceived,
                Properties.ResourceApplicationControl.ResponseGot,
                Properties.ResourceApplicationControl.ResponsePosition,
                Properties.ResourceApplicationControl.ResponseExtension
            );
            if (resultFileExtension != null)
            {
                result.AddRange(resultFileExtension);
            }
            // An empty list on failure looks the same as a controller reporting no extensions.
            return result;
        }
        #endregion // PositionDataOperation

        #region TransferDataPosition

        /// <summary>
        /// Sending [Check position data length, data array] request and getting [okng, data array] response.
        /// Checking data length which is about transfer total real position data of multi axes and transfer total percent position data of multi axes.
        /// If NG, To confirm [The range of bundle transfer should be used for easy edit program and general-purpose programming] .
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <param name="listDataPosition">List of position data to check</param>
        /// <returns>Okng</returns>
        internal ReceivedDataCheckPositionData CheckDataPositionRc(ushort idTarget, List<DataPositionLine> listDataPosition)
        {
            List<string> listRecordDataPosition = new List<string>();
            foreach(DataPositionLine dataPositionLine in listDataPosition)
            {
                // Records are built in the same form as TransferDataPositionRc sends them, so the
                // check covers the same text.
                listRecordDataPosition.Add(this.ConvertDataPositionToMessageRc(dataPositionLine));
            }
            return this.CheckDataPosition(idTarget, listRecordDataPosition);
        }

        /// <summary>
        /// Sending [Check position data length, data array data array] request and getting [okng, data array number array] response.
        /// Checking data length which is about transfer total real position data of multi axes and transfer total percent position data of multi axes.
        /// If NG, To confirm [The range of bundle transfer should be used for easy edit program and general-purpose programming] .
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <param name="listDataPositionReal">List of real position data to check</param>
        /// <param name="listDataPositionPercent">List of percent position data to check</param>
        /// <returns>Okng</returns>
        internal ReceivedDataCheckPositionData CheckDataPositionEc(ushort idTarget, List<DataPositionLine> listDataPositionReal, List<DataPositionLine> listDataPositionPercent)
        {
            List<string> listRecordDataPosition = new List<string>();
            // Real and percent lines are paired by index up to the shorter list, as in
            // TransferDataPositionEc.
            for(int index = 0; index < listDataPositionReal.Count && index < listDataPositionPercent.Count; index++)
            {
                listRecordDataPosition.Add(this.ConvertDataPositionToMessageEc(listDataPositionReal[index], listDataPositionPercent[index]));
            }
            return this.CheckDataPosition(idTarget, listRecordDataPosition);
        }

        /// <summary>
        /// Sending [Check position data length, data array data array] request and getting [okng, data array number array] response.
        /// Checking data length which is about transfer total real position data of multi axes and transfer total percent position data of multi axes.
        /// If NG, To confirm [The range of bundle transfer should be used for easy edit program and general-purpose programming] .
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <param name="listDataPosition">List of position data messages to check</param>
        /// <returns>Okng</returns>
        internal ReceivedDataCheckPositionData CheckDataPosition(ushort idTarget, List<string> listDataPosition)
        {
            this.SetIdTargetControlData(idTarget);
            this.IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedCheckPositionData;
            // Checking sends one request and waits for the reply; no analysis method is
            // registered.
            Dictionary<int, string> error = new Dictionary<int, string>();
            List<string> strExecuteOptions = new List<string>();
            // Indicate with the record type.
            strExecuteOptions.Add(Properties.ResourceApplicationControl.OptionBundle);
            // Each check record is sent as a separate option after the bundle marker.
            strExecuteOptions.AddRange(listDataPosition.ToArray());
            // Get result response.
            string[] dataReceived = this.ApplicationControlGui.SendRequestMessage(
                PositionControl.MessageCheckPositionData,
                idTarget,
                this.ApplicationControlGui.GetIdSequence(),
                strExecuteOptions.ToArray()
            );
            // Judge the message exchange results with the analysis method. 
            string[] result = ApplicationControlGui.JudgeExchangeMessage(
                dataReceived,
                Properties.ResourceApplicationControl.ResponseChecked,
                Properties.ResourceApplicationControl.ResponsePosition,
                Properties.ResourceApplicationControl.ResponseData
            );
            bool checkOk = false;
            List<ReceivedDataItemCheckPositionData> listItem = new List<ReceivedDataItemCheckPositionData>();
            // When the exchange fails, the result is false with an empty item list.
            if (result != null)
            {
                // Get check position data result.
                foreach (string strResult in result)
                {
                    // Get list of item in value.
                    string[] listItemValue = strResult.Split(Properties.ResourceNotLanguage.Comma);
                    // Get check result for each position.
                    CodePositionDataCheckResult? codePositionDataCheckResult = null;
                    // The code field may be an enum name, matched case-insensitively, or
                    // hexadecimal text. "1F" becomes 31 and is cast even when no member has that
                    // value.
                    if (Enum.TryParse(listItemValue[0], true, out CodePositionDataCheckResult codeError))
                    {
                        codePositionDataCheckResult = codeError;
                    }
                    else if (ushort.TryParse(listItemValue[0], NumberStyles.HexNumber, CultureInfo.CurrentCulture.NumberFormat, out ushort codeErrorNumber))
                    {
                        // Result is given as hexadecimal code.
                        codePositionDataCheckResult = (CodePositionDataCheckResult)codeErrorNumber;
                    }
                    // Check "CodePositionDataCheckResult". If this value is OK,
                    if (codePositionDataCheckResult == CodePositionDataCheckResult.Ok)
                    {
                        // checkOk becomes true once any record reports Ok and is never reset.
                        // Records with other codes are still collected into listItem.
                        checkOk = true;
                    }
                    else
                    {
                        // Get number if exists.
                        int intItemNum = -1;
                        if (1 < listItemValue.Length)
                        {
                            // An absent number stays -1. A number that is present but unparsable
                            // becomes 0, because int.TryParse writes 0 on failure.
                            int.TryParse(listItemValue[1], out intItemNum);
                        }
                        // Get contents if exists.
                        string strItemMessage = string.Empty;
                        if (2 < listItemValue.Length)
                        {
                            strItemMessage = listItemValue[2];
                        }
                        // A code that matched neither form is recorded as ErrorFormat.
                        listItem.Add(new ReceivedDataItemCheckPositionData(codePositionDataCheckResult ?? CodePositionDataCheckResult.ErrorFormat, intItemNum, strItemMessage));
                    }
                }
            }
            return new ReceivedDataCheckPositionData(checkOk, listItem);
        }

        /// <summary>
        /// To transfer position data by total real position data of multi axes format.
        /// Checking [setting-check-position-status_(machine/gentarget)₍with₎"machine"] request, [setting-position-attribute]request and getting [received-getting-position-data_ok,normal,*,*]≪1-2≫ response from the controller.
        /// Setting position data by slave information and all axes information.
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <param name="src">Specify request origin．MP or PC.</param>
        /// <param name="listDataPosition">Indicate new position number only.
        /// Slave number is not indicated.
        /// Settable position number range is shown by [response-getting-attribute-position_record], and can not use it in the following position number of all one.
        /// Don't need to change it for modifying position data.</param>
        /// <returns>Result to transfer position data. If process fail, return false.</returns>
        public bool TransferDataPositionRc(ushort idTarget,
            SourcePositionData src,
            List<DataPositionLine> listDataPosition)
        {
            this.SetIdTargetControlData(idTarget);
            this.IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedSetPositionData;
            bool execute = true;
            // ObjectLockSet is also taken by the transfer, error and question handlers. A reply
            // therefore cannot clear the key while this method is still registering and sending.
            lock (this.IdTargetControlDatas[idTarget].ObjectLockSet)
            {
                // A non-null AnalysisMethodKeySet means a transfer to this controller is still
                // waiting for its final reply. A second call then returns false and sends nothing.
                if (this.IdTargetControlDatas[idTarget].AnalysisMethodKeySet == null)
                {
                    List<string> strExecuteOptions = new List<string>();
                    strExecuteOptions.Add(Properties.ResourceApplicationControl.OptionMachine);
                    strExecuteOptions.Add(Properties.ResourceApplicationControl.OptionNormal);
                    strExecuteOptions.Add(ApplicationControlGui.ConvertTextTopLower(src.ToString()));
                    foreach(DataPositionLine dataPositionLine in listDataPosition)
                    {
                        // Each line goes out with all of its items, writable or not, and comment
                        // items quoted.
                        strExecuteOptions.Add(this.ConvertDataPositionToMessageRc(dataPositionLine));
                    }
                    // Making analysis method key and register analysis method. 
                    this.IdTargetControlDatas[idTarget].AnalysisMethodKeySet = new AnalysisMethodKey(this.ApplicationControlGui.GetIdSequence(), idTarget);
                    // The handlers are registered before the request goes out, so replies under
                    // this sequence id, including questions from the controller, are routed to
                    // them.
                    this.ApplicationControlGui.AddAnalysisMethod(
                        this.IdTargetControlDatas[idTarget].AnalysisMethodKeySet,
                        this.ExchangeMessageTransferDataPosition,
                        this.ExchangeMessageErrorTransfer,
                        this.ExchangeMessageTransferQuestion
                    );
                    // Get result response.
                    string[] dataReceived = this.ApplicationControlGui.SendRequestMessage(
                        PositionControl.MessageSetPositionData,
                        idTarget,
                        this.IdTargetControlDatas[idTarget].AnalysisMethodKeySet.IdSequence,
                        strExecuteOptions.ToArray()
                    );
                    // Judge the message exchange results with the analysis method. 
                    string[] result = ApplicationControlGui.JudgeExchangeMessage(
                        dataReceived,
                        Properties.ResourceApplicationControl.ResponseProcessing,
                        Properties.ResourceApplicationControl.ResponsePosition,
                        Properties.ResourceApplicationControl.ResponseData
                    );
                    // Check result.
                    if (result == null)
                    {
                        // The immediate reply was not a "processing" acknowledgement, so no later
                        // result will arrive. Unregistering and clearing the key lets the next
                        // call try again.
                        this.ApplicationControlGui.RemoveAnalysisMethod(this.IdTargetControlDatas[idTarget].AnalysisMethodKeySet);
                        this.IdTargetControlDatas[idTarget].AnalysisMethodKeySet = null;
                        execute = false;
                    }
                }
                else
                {
                    execute = false;
                }
            }
            // true only means the controller accepted the request. Progress and the final result
            // arrive through ReceivedResultTransferDataPosition.
            return execute;

        }

        /// <summary>
        /// To transfer position data by position data of multi axes format.
        /// Checking [setting-check-position-status_(machine/gentarget)₍with₎"machine"] request, [setting-position-attribute]request and getting [received-getting-position-data_ok,normal,*,*]≪1-2≫ response from the controller.
        /// Setting position data by slave information and all axes information.
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <param name="src">Specify request origin．MP or PC.</param>
        /// <param name="isChanged">Whether this position is changed or not. true ; changed, false ; not changed.
        /// If changed, it has following rules.
        /// - the acceleration and deceleration speed option data of position attribute is the same:Execution at acceleration and deceleration option 1
        /// - the acceleration and deceleration speed option data of position attribute is different:Execution at acceleration and deceleration option 2
        /// but you are able to execute with selecting any acceleration and deceleration speed and option.
        /// If not changed, You only need to consider transmission speed.
        /// If you have no acceleration and deceleration option, you don't need to decide this flag whether this position is changed or not.
        /// It means that the controller identify automatically. 
        /// </param>
        /// <param name="listDataPositionReal">Indicate new position number only.
        /// Slave number is not indicated.
        /// Settable position number range is shown by [response-getting-attribute-position_record], and can not use it in the following position number of all one.
        /// Don't need to change it for modifying position data.</param>
        /// <param name="listDataPositionPercent">Indicate new position number only.
        /// Slave number is not indicated.
        /// Settable position number range is shown by [response-getting-attribute-position_record], and can not use it in the following position number of all one.
        /// Don't need to change it for modifying position data.</param>
        /// <returns>Result to transfer position data. If process fail, return false.</returns>
        public bool TransferDataPositionEc(ushort idTarget,
            SourcePositionData src,
            bool isChanged,
            List<DataPositionLine> listDataPositionReal,
            List<DataPositionLine> listDataPositionPercent)
        {
            this.SetIdTargetControlData(idTarget);
            this.IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedSetPositionData;
            bool execute = true;
            lock (this.IdTargetControlDatas[idTarget].ObjectLockSet)
            {
                // Same single-transfer rule as TransferDataPositionRc: while a transfer is in
                // progress, this returns false without sending.
                if (this.IdTargetControlDatas[idTarget].AnalysisMethodKeySet == null)
                {
                    List<string> strExecuteOptions = new List<string>();
                    strExecuteOptions.Add(Properties.ResourceApplicationControl.OptionMachine);
                    strExecuteOptions.Add(Properties.ResourceApplicationControl.OptionNormal);
                    strExecuteOptions.Add(ApplicationControlGui.ConvertTextTopLower(src.ToString()));
                    // In the EC layout the changed flag is the fourth option, after machine,
                    // normal and the source. The RC transfer sends no such flag.
                    strExecuteOptions.Add((isChanged ? Properties.ResourceApplicationControl.OptionTrue: Properties.ResourceApplicationControl.OptionFalse));
                    // Real and percent lines are paired by index, and pairing stops at the end of
                    // the shorter list. For example, 5 real and 3 percent lines send 3 records.
                    for(int index = 0; index < listDataPositionReal.Count && index < listDataPositionPercent.Count; index++)
                    {
                        strExecuteOptions.Add(this.ConvertDataPositionToMessageEc(listDataPositionReal[index], listDataPositionPercent[index]));
                    }
                    // Making analysis method key and register analysis method. 
                    this.IdTargetControlDatas[idTarget].AnalysisMethodKeySet = new AnalysisMethodKey(this.ApplicationControlGui.GetIdSequence(), idTarget);
                    // Same handlers as the RC transfer, so both formats report through the same
                    // events and share the same key.
                    this.ApplicationControlGui.AddAnalysisMethod(
                        this.IdTargetControlDatas[idTarget].AnalysisMethodKeySet,
                        this.ExchangeMessageTransferDataPosition,
                        this.ExchangeMessageErrorTransfer,
                        this.ExchangeMessageTransferQuestion
                    );
                    // Get result response.
                    string[] dataReceived = this.ApplicationControlGui.SendRequestMessage(
                        PositionControl.MessageSetPositionData,
                        idTarget,
                        this.IdTargetControlDatas[idTarget].AnalysisMethodKeySet.IdSequence,
                        strExecuteOptions.ToArray()
                    );
                    // Judge the message exchange results with the analysis method. 
                    string[] result = ApplicationControlGui.JudgeExchangeMessage(
                        dataReceived,
                        Properties.ResourceApplicationControl.ResponseProcessing,
                        Properties.ResourceApplicationControl.ResponsePosition,
                        Properties.ResourceApplicationControl.ResponseData
                    );
                    // Check result.
                    if (result == null)
                    {
                        // No "processing" acknowledgement, so no result will follow. The
                        // registration is undone and the key cleared so a later transfer can be
                        // started.
                        this.ApplicationControlGui.RemoveAnalysisMethod(this.IdTargetControlDatas[idTarget].AnalysisMethodKeySet);
                        this.IdTargetControlDatas[idTarget].AnalysisMethodKeySet = null;
                        execute = false;
                    }
                }
                else
                {
                    execute = false;
                }
            }
            return execute;

        }

        /// <summary>
        /// Analysis method for when finish transfering position data.
        /// </summary>
        /// <param name="informationMessageTransferDataPosition">Received message from controller</param>
        private void ExchangeMessageTransferDataPosition(InformationMessageNormal informationMessageTransferDataPosition)
        {
            // Runs under the same ObjectLockSet as the transfer methods, so it waits until the
            // request method has finished its setup.
            lock (this.IdTargetControlDatas[(ushort)informationMessageTransferDataPosition.IdTarget].ObjectLockSet)
            {
                System.Console.WriteLine(string.Join(" ", informationMessageTransferDataPosition.Message));
                // Judge the message exchange results with the analysis method. 
                string[] result = ApplicationControlGui.JudgeExchangeMessage(
                    informationMessageTransferDataPosition.Message,
                    Properties.ResourceApplicationControl.ResponseSetting,
                    Properties.ResourceApplicationControl.ResponsePosition,
                    Properties.ResourceApplicationControl.ResponseData
                );
                // Analysis received data
                int executed = 0;
                bool isSuccess = false;
                if (result == null)
                {
                    // A reply that is not a "setting" response counts as the final one. Field 3
                    // then holds a flag that is negated into the success value. Progress is forced
                    // to 100 so the registration below is released.
                    isSuccess = !bool.Parse(informationMessageTransferDataPosition.Message[3]);
                    executed = 100;
                }
                else
                {
                    isSuccess = true;
                    // A "setting" reply carries progress in field 3, for example 40 while the
                    // controller is still writing and 100 when it is done. int.Parse throws if the
                    // field is not a whole number.
                    executed = int.Parse(informationMessageTransferDataPosition.Message[3]);
                }
                // Received processing complete
                if (executed == 100)
                {
                    // Stop register analysis method.
                    this.ApplicationControlGui.RemoveAnalysisMethod(this.IdTargetControlDatas[informationMessageTransferDataPosition.IdTarget.Value].AnalysisMethodKeySet);
                    // Only a message with progress 100 clears the key. Earlier progress messages
                    // keep reaching this handler and each raises its own event. Until the key is
                    // cleared, TransferDataPositionRc and TransferDataPositionEc refuse a new
                    // transfer for this controller.
                    this.IdTargetControlDatas[informationMessageTransferDataPosition.IdTarget.Value].AnalysisMethodKeySet = null;
                }
                // Occur event 
                this.OnReceivedResultTransferDataPosition(new ReceivedResultTransferDataPositionEventArgs(informationMessageTransferDataPosition.IdTarget.Value, isSuccess, executed));
            }
        }

        /// <summary>
        /// Analysis method for when during processing or error happen during transfering position data.
        /// </summary>
        /// <param name="informationMessageError">Received error message from controller</param>
        private void ExchangeMessageErrorTransfer(InformationMessageError informationMessageError)
        {
            // The error path clears the registration unconditionally, whatever progress had been
            // reported.
            lock (this.IdTargetControlDatas[(ushort)informationMessageError.IdTarget].ObjectLockSet)
            {
                // Stop register analysis method.
                this.ApplicationControlGui.RemoveAnalysisMethod(this.IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeySet);
                // The key is cleared before the failure event is raised. A handler of that event
                // can therefore start a new transfer at once, because the lock is re-entrant on
                // this thread.
                this.IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeySet = null;
                // Occur event 
                this.OnReceivedResultTransferDataPosition(new ReceivedResultTransferDataPositionEventArgs(informationMessageError.IdTarget.Value, false, 100));
                // Send total error message.
                this.AlarmMessageEvent(informationMessageError, Properties.ResourceJapanese.MessageFailedSetPositionData);
            }
        }

        /// <summary>
        /// Analysis method for when need request additional information during transfering position data.
        /// </summary>
        /// <param name="informationMessageTransferQuestion">Received requestion message from controller</param>
        private void ExchangeMessageTransferQuestion(InformationMessageQuestion informationMessageTransferQuestion)
        {
            // Questions take ObjectLockSet as well, so a question and a progress message for the
            // same controller are handled one at a time.
            lock (this.IdTargetControlDatas[(ushort)informationMessageTransferQuestion.IdTarget].ObjectLockSet)
            {
                // Set question number.
                IdMessageQuestionPositionControl idMessageQuestion = (IdMessageQuestionPositionControl)Convert.ToInt32(informationMessageTransferQuestion.IdQuestion, 16);
                // IdQuestion is read as hexadecimal text, so "1A" becomes value 26 of
                // IdMessageQuestionPositionControl.
                ReceivedQuestionTransferDataPositionEventArgs e = new ReceivedQuestionTransferDataPositionEventArgs()
                {
                    IdTarget = informationMessageTransferQuestion.IdTarget.Value,
                    CodeQuestion = idMessageQuestion
                };
                // Occur event 
                this.ReceivedQuestionTransferDataPosition?.Invoke(this, e);
                // Check answer.
                string answer = e.GetAnswer();
                // The answer is read after Invoke returns, so subscribers must set it
                // synchronously inside the event. The four entries are appended in a fixed order:
                // the asked marker, the target, the question type, then the answer.
                informationMessageTransferQuestion.AnswerDataList.Add(Properties.ResourceApplicationControl.ResponseAsked);
                informationMessageTransferQuestion.AnswerDataList.Add(informationMessageTransferQuestion.Target);
                informationMessageTransferQuestion.AnswerDataList.Add(informationMessageTransferQuestion.CodeQuestionType);
                informationMessageTransferQuestion.AnswerDataList.Add(answer);
            }
        }

        /// <summary>
        /// Occur event when received result transfer from the controller
        /// </summary>
        /// <param name="e">Event arguments data of ReceivedResultTransferDataPositionEventArgs class. </param>
        private void OnReceivedResultTransferDataPosition(ReceivedResultTransferDataPositionEventArgs e)
        {
            // The local copy keeps an unsubscribe between check and call from causing a null
            // reference.
            EventHandler<ReceivedResultTransferDataPositionEventArgs> handler = this.ReceivedResultTransferDataPosition;
            handler?.Invoke(this, e);
        }

        #endregion // TransferDataPosition

        #region SaveFileDataPosition

        /// <summary>
        /// Sending [setting position data_file,normal,*,*,≪1-4≫,*,* ,*,*,true or false,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*] request and getting [seted-setting-position-data_ok,file,ok] response.
        /// Checking [setting-check-position-status_(set/file/request)] request and getting normal([received-check-position-status_ok,set,ok]) or error([received-check-position-status_ng,set,ng,*,*,*]) response.
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <param name="pathFile">Specify file name of save position data</param>
        /// <param name="areaSelectionParamater">pattern of selecting area parameter. one line bit sequence, '0' means "Not necessary to change", '1' means "Necessary to change".
        /// (Bit sequence range is "Between total input/output point count for a single axis device to maximum I/O point or "(remainder)/4").
        /// random bit in the following, it means "for easy edit program".
        /// bit sequence character number x axis count gruop in the first row, there is one about copy to the same contents for multi axes.</param>
        /// <param name="listStepEasyProgram">command number line on the program, comma seperator. 
        /// For easy edit program, example is the following.
        /// Position data transfer only 001-003 of program number 01; 001,001,003<para />
        /// Only transfer of 001 of program number 02; 002,001,001<para />
        /// Transfer only 501-503 of program number 02; 002,001,001,003</param>
        /// <param name="listTimeStopEasyProgram">listTimeStopEasyProgram</param>
        /// <param name="countLoopEasyProgram">countLoopEasyProgram</param>
        /// <param name="infoSlaveMachine">infoSlaveMachine</param>
        /// <param name="listDataPosition">Data of transfer position.</param>
        /// <returns>Whether setting position data or not. If setting fail, return false. </returns>
        public bool SaveFileDataPosition(
            ushort idTarget,
            string pathFile,
            string areaSelectionParamater,
            string listStepEasyProgram,
            string listTimeStopEasyProgram,
            int countLoopEasyProgram,
            string infoSlaveMachine,
            List<DataPositionLine> listDataPosition)
        {
            this.SetIdTargetControlData(idTarget);
            this.IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedSavePosition;
            // All lines go in one synchronous request with no registered handler, unlike the
            // transfer methods.
            bool result = true;
            // Make messages to send.
            List<string> arrayMessage = new List<string>();
            // The header order is fixed: file option, normal, path, area selection, step list,
            // stop times, loop count, slave info. Position lines follow.
            arrayMessage.Add(Properties.ResourceApplicationControl.OptionFile);
            arrayMessage.Add(Properties.ResourceApplicationControl.OptionNormal);
            arrayMessage.Add(pathFile);
            arrayMessage.Add(areaSelectionParamater);
            arrayMessage.Add(listStepEasyProgram);
            arrayMessage.Add(listTimeStopEasyProgram);
            arrayMessage.Add(countLoopEasyProgram.ToString());
            arrayMessage.Add(infoSlaveMachine);
            // Position data increment
            for (int index = 0; index < listDataPosition.Count; index++)
            {
                // Get position data contents.
                List<string> listData = new List<string>();
                bool flagCommandEmpty = false;
                bool flagSkip = false;
                for (int innerIndex = 0; innerIndex < listDataPosition[index].ListItemData.Count; innerIndex++)
                {
                    if (listDataPosition[index].ListItemData[innerIndex].Attribute.TypeItem == TypeItemPositionData.Comment)
                    {
                        // Surround comment with double quotation.
                        listData.Add("\"" + listDataPosition[index].ListItemData[innerIndex].Value + "\"");
                    }
                    else
                    {
                        // Add value.
                        listData.Add(listDataPosition[index].ListItemData[innerIndex].Value);
                    }

                    // Check empty of position data and mode position data(BCON EC[easy setting only])
                    if (listDataPosition[index].ListItemData[innerIndex].Attribute.TypeItem == TypeItemPositionData.Position
                        && listDataPosition[index].ListItemData[innerIndex].Value == string.Empty)
                    {
                        // The two flags come from different items of the same line, so their order
                        // within the line does not matter.
                        flagCommandEmpty = true;
                    }
                    // Check type of command BCON EC[easy setting only])
                    else if (listDataPosition[index].ListItemData[innerIndex].Attribute.TypeItem == TypeItemPositionData.ModePositionData
                        && listDataPosition[index].ListItemData[innerIndex].Value == "1")
                    {
                        flagSkip = true;
                    }
                }
                // Convert position data to comma seperated value.
                if (!flagCommandEmpty || flagSkip)
                {
                    // A line is left out when its Position item is empty, unless its
                    // ModePositionData item is "1". Lines that are sent carry every item, with
                    // comments quoted.
                    arrayMessage.Add(string.Join(Properties.ResourceNotLanguage.Comma, listData));
                }
            }
            string[] dataReceived = this.ApplicationControlGui.SendRequestMessage(
                PositionControl.MessageSetPositionData,
                idTarget,
                this.ApplicationControlGui.GetIdSequence(),
                arrayMessage.ToArray());
            // Judge the message exchange results with the analysis method. 
            string[] resultSettingPosition = ApplicationControlGui.JudgeExchangeMessage(
                dataReceived,
                Properties.ResourceApplicationControl.ResponseSeted,
                Properties.ResourceApplicationControl.ResponsePosition,
                Properties.ResourceApplicationControl.ResponseData
            );
            // Only a "seted" reply counts as success.
            if (resultSettingPosition == null)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Sending [setting-convert-Position Date_unit,≪1≫,force,*]≪2≫ request and getting [converted-convert-Position Date_unit,*]≪3≫ response.
        /// It converts position date of percent unit to all axes position data. 
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <param name="dataPercentage">All axes position data</param>
        /// <returns>Converted unit position data. If failed to conver, return empty string. </returns>
        public string ConvertUnitPercentageToReal(ushort idTarget, string dataPercentage)
        {
            this.SetIdTargetControlData(idTarget);
            this.IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedConvertPositionData;
            string result = string.Empty;
            string[] dataReceived = this.ApplicationControlGui.SendRequestMessage(
                PositionControl.MessageConvertPositionData,
                idTarget,
                this.ApplicationControlGui.GetIdSequence(),
                Properties.ResourceApplicationControl.OptionUnit,
                Properties.ResourceApplicationControl.OptionForce,
                dataPercentage
            );
            // Judge the message exchange results with the analysis method. 
            string[] resultConvertPosition = ApplicationControlGui.JudgeExchangeMessage(
                dataReceived,
                Properties.ResourceApplicationControl.ResponseConverted,
                Properties.ResourceApplicationControl.ResponsePosition,
                Properties.ResourceApplicationControl.ResponseData
            );
            if (resultConvertPosition != null)
            {
                // Only the first element is used. An empty string means the conversion failed.
                result = resultConvertPosition[0];
            }
            return result;
        }
        #endregion // SaveFileDataPosition

        #region Other

        /// <summary>
        /// Sending [setting-convert-Position Date_unit,≪1≫,position,true or false,100]≪2≫ request and getting [converted-convert-Position Date_unit,*]≪3≫ response.
        /// Bidirectional conversion with position data in units of actual position and percent.
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <param name="isUnitReal">Whether specify unit as real or not. true: specify unit real, false: specify unit percent.
        /// Position conversion below.
        /// true:percent to real, false:real to percent</param> 
        /// <param name="dataPosition">data position</param>
        /// <returns>Converted unit position data. If failed to conver, return empty string.</returns>
        public string ConvertPositionDataUnitPosition(ushort idTarget,
            bool isUnitReal,
            string dataPosition)
        {
            this.SetIdTargetControlData(idTarget);
            this.IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedConvertPositionData;
            string result = string.Empty;
            string[] dataReceived = this.ApplicationControlGui.SendRequestMessage(
                PositionControl.MessageConvertPositionData,
                idTarget,
                this.ApplicationControlGui.GetIdSequence(),
                Properties.ResourceApplicationControl.OptionUnit,
                Properties.ResourceApplicationControl.OptionPosition,
                (isUnitReal ? Properties.ResourceApplicationControl.OptionTrue : Properties.ResourceApplicationControl.OptionFalse),
                dataPosition
            );
            // Judge the message exchange results with the analysis method. 
            string[] resultConvertPosition = ApplicationControlGui.JudgeExchangeMessage(
                dataReceived,
                Properties.ResourceApplicationControl.ResponseConverted,
                Properties.ResourceApplicationControl.ResponsePosition,
                Properties.ResourceApplicationControl.ResponseData
            );
            if (resultConvertPosition != null)
            {
                // Only the first element is used. An empty string is returned when the exchange
                // fails.
                result = resultConvertPosition.First();
            }
            return result;
        }

        /// <summary>
        /// Sending [setting-clear-position-data_] request and getting [seted-clear-position-data] response.
        /// It corresponds to "Clear conmand of position data"
        /// After the position list of the controller was cleared, This position control data will be updated afterward. 
        /// </summary>
        /// <param name="idTarget">Specify ID of the controller(0~)</param>
        /// <returns>true:success, false:failed</returns>
        public bool ClearDataPosition(ushort idTarget)
        {
            this.SetIdTargetControlData(idTarget);
            this.IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedClearPositionData;
            bool execute = true;
            // ObjectLockClear is separate from the get and set locks, so a clear can be
            // outstanding while an update or transfer is.
            lock (this.IdTargetControlDatas[idTarget].ObjectLockClear)
            {
                // While an earlier clear awaits its result, this returns false and sends nothing.
                if (this.IdTargetControlDatas[idTarget].AnalysisMethodKeyClear == null)
                {
                    // Making analysis method key and register analysis method.
                    this.IdTargetControlDatas[idTarget].AnalysisMethodKeyClear =
                        new AnalysisMethodKey(
                            this.ApplicationControlGui.GetIdSequence(),
                            idTarget
                        );
                    // Registered before sending so the asynchronous result finds its handler.
                    this.ApplicationControlGui.AddAnalysisMethod(
                        this.IdTargetControlDatas[idTarget].AnalysisMethodKeyClear,
                        this.ExchangeMessageClearDataPosition,
                        this.ExchangeMessageErrorClear
                    );
                    // Get result response.
                    string[] dataReceived = this.ApplicationControlGui.SendRequestMessage(
                        PositionControl.MessageClearPositionData,
                        idTarget,
                        this.IdTargetControlDatas[idTarget].AnalysisMethodKeyClear.IdSequence
                    );
                    // Judge the message exchange results with the analysis method. 
                    string[] result = ApplicationControlGui.JudgeExchangeMessage(
                        dataReceived,
                        Properties.ResourceApplicationControl.ResponseProcessing,
                        Properties.ResourceApplicationControl.ResponsePosition,
                        Properties.ResourceApplicationControl.ResponseData
                    );
                    // Check result.
                    if (result == null)
                    {
                        // No "processing" acknowledgement, so no result will follow. Undoing the
                        // registration allows a retry.
                        this.ApplicationControlGui.RemoveAnalysisMethod(this.IdTargetControlDatas[idTarget].AnalysisMethodKeyClear);
                        this.IdTargetControlDatas[idTarget].AnalysisMethodKeyClear = null;
                        execute = false;
                    }
                }
                else
                {
                    execute = false;
                }
            }
            // true only means the request was accepted. The outcome arrives through
            // ReceivedResultClearDataPosition.
            return execute;
        }

        /// <summary>
        /// Analysis method for when finish clear position data.
        /// </summary>
        /// <param name="informationMessageClearDataPosition">Received message from controller</param>
        private void ExchangeMessageClearDataPosition(InformationMessageNormal informationMessageClearDataPosition)
        {
            lock (this.IdTargetControlDatas[(ushort)informationMessageClearDataPosition.IdTarget].ObjectLockClear)
            {
                // Stop register analysis method.
                this.ApplicationControlGui.RemoveAnalysisMethod(this.IdTargetControlDatas[informationMessageClearDataPosition.IdTarget.Value].AnalysisMethodKeyClear);
                // The key is cleared before the success event, so a subscriber can start another
                // clear right away.
                this.IdTargetControlDatas[informationMessageClearDataPosition.IdTarget.Value].AnalysisMethodKeyClear = null;
                // Occur event 
                this.OnReceivedResultClearDataPosition(new ReceivedResultClearDataPositionEventArgs(informationMessageClearDataPosition.IdTarget.Value, true));
            }
        }

        /// <summary>
        /// Analysis method for when during processing or error happen during clear position data.
        /// </summary>
        /// <param name="informationMessageError">Received error message from controller</param>
        private void ExchangeMessageErrorClear(InformationMessageError informationMessageError)
        {
            lock (this.IdTargetControlDatas[(ushort)informationMessageError.IdTarget].ObjectLockClear)
            {
                // Stop register analysis method.
                this.ApplicationControlGui.RemoveAnalysisMethod(this.IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeyClear);
                // Cleared before the failure event and the alarm, so a subscriber can retry
                // immediately.
                this.IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeyClear = null;
                // Occur event 
                this.OnReceivedResultClearDataPosition(new ReceivedResultClearDataPositionEventArgs(informationMessageError.IdTarget.Value, false));
                // Send total error message.
                this.AlarmMessageEvent(informationMessageError, Properties.ResourceJapanese.MessageFailedClearPositionData);
            }
        }
        /// <summary>
        /// Occur event when received clear position data result from the controller
        /// </summary>
        /// <param name="e">Event arguments data of ReceivedResultClearDataPositionEventArgs class. </param>
        protected void OnReceivedResultClearDataPosition(ReceivedResultClearDataPositionEventArgs e)
        {
            // The local copy keeps an unsubscribe between check and call from causing a null
            // reference.
            EventHandler<ReceivedResultClearDataPositionEventArgs> handler = this.ReceivedResultClearDataPosition;
            handler?.Invoke(this, e);
        }
        #endregion // Other

        /// <summary>
        /// To Convert position data class to sending message. 
        /// </summary>
        /// <param name="dataPosition">Position data line to convert sending message</param>
        /// <returns>sending message</returns>
        public string ConvertDataPositionToMessageRc(DataPositionLine dataPosition)
        {
            // Every item is written, writable or not, so the field count equals
            // ListItemData.Count.
            List<string> value = new List<string>();
            foreach (DataPositionItem dataPositionItem in dataPosition.ListItemData)
            {
                if (dataPositionItem.Attribute.TypeItem == TypeItemPositionData.Comment)
                {
                    // Comments are wrapped in double quotes. ConvertDataPositionToDataClass strips
                    // quotes again when reading. Example: value 5 and comment abc give 5,"abc".
                    value.Add("\"" + dataPositionItem.Value + "\"");
                }
                else
                {
                    value.Add(dataPositionItem.Value);
                }
            }
            return string.Join(Properties.ResourceNotLanguage.Comma, value);
        }

        /// <summary>
        /// To Convert position data class to sending message. 
        /// </summary>
        /// <param name="dataPositionReal">Real position data line to convert sending message</param>
        /// <param name="dataPositionPercent">Percent position data line to convert sending message</param>
        /// <returns>sending message</returns>
        public string ConvertDataPositionToMessageEc(DataPositionLine dataPositionReal, DataPositionLine dataPositionPercent)
        {
            List<string> valueReal = new List<string>();
            foreach (DataPositionItem dataPositionItem in dataPositionReal.ListItemData)
            {
                if (dataPositionItem.Attribute.CanWrite)
                {
                    valueReal.Add(dataPositionItem.Value);
                }
            }
            List<string> valuePercent = new List<string>();
            foreach (DataPositionItem dataPositionItem in dataPositionPercent.ListItemData)
            {
                if (dataPositionItem.Attribute.CanWrite)
                {
                    valuePercent.Add(dataPositionItem.Value);
                }
            }
            // Real values come first, then percent values, joined by a semicolon. Only writable
            // items appear in either half. Example: real 10,20 and percent 50,60 give
            // "10,20;50,60".
            return string.Join(Properties.ResourceNotLanguage.Semicolon, new[] { string.Join(Properties.ResourceNotLanguage.Comma, valueReal), string.Join(Properties.ResourceNotLanguage.Comma, valuePercent) });
        }

        /// <summary>
        /// convert format data from position data to data class.
        /// </summary>
        /// <param name="dataPosition">data position</param>
        /// <param name="listAttribute">list of attribute position</param>
        /// <returns>Data class of position data</returns>
        private DataPositionLine ConvertDataPositionToDataClass(string dataPosition, List<AttributeItemPosition> listAttribute)
        {
            DataPositionLine dataPositionLine = new DataPositionLine();
            string[] itemPosition = dataPosition.Split(Properties.ResourceNotLanguage.Comma);
            for (int i = 0; i < itemPosition.Length; i++)
            {
                // Field i pairs with attribute i by position. Fields beyond the attribute count
                // are dropped.
                if (i < listAttribute.Count)
                {
                    // Quotes are removed from every field, not only comments. Each item receives
                    // its own Clone of the attribute.
                    dataPositionLine.ListItemData.Add(new DataPositionItem()
                    {
                        Value = itemPosition[i].Replace("\"", string.Empty),
                        Attribute = listAttribute[i].Clone()
                    }
                    );
                }
            }
            return dataPositionLine;
        }

        /// <summary>
        /// Convert attribute position message result to attribute item class for CON and RC format.
        /// </summary>
        /// <param name="listMessageResult">Attribute position message result</param>
        /// <returns>list of attribute item</returns>
        private List<AttributeItemPosition> ConvertAttirbutePositionMessageResultRc(string[] listMessageResult)
        {
            List<AttributeItemPosition> listAttribute = new List<AttributeItemPosition>();
            AttributeItemPosition attribute = new AttributeItemPosition();
            // A null input gives an empty list.
            if (listMessageResult != null)
            {
                // Get inforamtion of attirbute of position data and make class. 
                foreach (string messageResult in listMessageResult)
                {
                    // RC field layout: 0 item type, 1 format, 2 valid range, 3 transferable, 4
                    // writable. Enum.Parse and bool.Parse throw on unexpected text.
                    string[] arrayResultValue = messageResult.Split(Properties.ResourceNotLanguage.Comma);
                    attribute = new AttributeItemPosition();
                    // Type item/Type format data/Limit values/Executable/Write enable
                    attribute.TypeItem = (TypeItemPositionData)Enum.Parse(typeof(TypeItemPositionData), arrayResultValue[0], true);
                    attribute.TypeFormat = (TypeFormatData)Enum.Parse(typeof(TypeFormatData), arrayResultValue[1], true);
                    string strMinVal = string.Empty;
                    string strMaxVal = string.Empty;
                    attribute.LimitValues = AttributeInfoConverter.GetValidRangeInAttribute(attribute.TypeFormat, arrayResultValue[2], out strMinVal, out strMaxVal);
                    attribute.CanTransfer = bool.Parse(arrayResultValue[3]);
                    attribute.CanWrite = bool.Parse(arrayResultValue[4]);
                    // Digits and sign are derived from the minimum and maximum text of the range.
                    this.SetDigitsAndSignInAttribute(attribute, strMinVal, strMaxVal);
                    listAttribute.Add(attribute);
                }
            }
            return listAttribute;
        }

        /// <summary>
        /// Convert attribute position message result to attribute item class for EC format
        /// </summary>
        /// <param name="messageResult">position attribute result</param>
        /// <returns>List of attribute</returns>
        private List<AttributeItemPosition> ConvertAttirbutePositionMessageResultEc(string[] messageResult)
        {
            List<AttributeItemPosition> listAttribute = new List<AttributeItemPosition>();
            AttributeItemPosition attribute = new AttributeItemPosition();
            // foreach over a null messageResult throws, so callers pass only non-null results.
            foreach (string message in messageResult)
            {
                // EC field layout: 0 item type, 1 format, 2 writable, 3 limit, 4 percent limit, 5
                // recommended limit, 6 recommended percent limit. Fewer than seven fields throws
                // IndexOutOfRangeException.
                string[] arrayResultValue = message.Split(Properties.ResourceNotLanguage.Comma);
                attribute = new AttributeItemPosition();
                // Type item/Type format data/Write enable
                attribute.TypeItem = (TypeItemPositionData)Enum.Parse(typeof(TypeItemPositionData), arrayResultValue[0], true);
                attribute.TypeFormat = (TypeFormatData)Enum.Parse(typeof(TypeFormatData), arrayResultValue[1], true);
                attribute.CanWrite = bool.Parse(arrayResultValue[2]);
                // Normal speed transmission limit
                string minVal = string.Empty, maxVal = string.Empty, minVal2 = string.Empty, maxVal2 = string.Empty;
                // A pipe divides a field into two ranges. For A|B, A fills LimitValues and B fills
                // LimitValues2. With more than two parts, the middle ones are ignored. The same
                // rule applies to the other three limit fields.
                if (arrayResultValue[3].Contains(Properties.ResourceNotLanguage.Pipe))
                {
                    string[] valueAllEffectiveRange = arrayResultValue[3].Split(Properties.ResourceNotLanguage.Pipe);
                    attribute.LimitValues = AttributeInfoConverter.GetValidRangeInAttribute(attribute.TypeFormat, valueAllEffectiveRange.First(), out minVal, out maxVal);
                    attribute.LimitValues2 = AttributeInfoConverter.GetValidRangeInAttribute(attribute.TypeFormat, valueAllEffectiveRange.Last(), out minVal2, out maxVal2);
                }
                else
                {
                    attribute.LimitValues = AttributeInfoConverter.GetValidRangeInAttribute(attribute.TypeFormat, arrayResultValue[3], out minVal, out maxVal);
                }
                // Digits and sign come only from the first normal limit, and only when it yielded
                // values. Percent and recommended ranges never affect them.
                if (0 < attribute.LimitValues.Count)
                {
                    this.SetDigitsAndSignInAttribute(attribute, minVal, maxVal);
                }
                // Normal speed transmission limit(percent) real value
                string minPercentVal = string.Empty, maxPercentVal = string.Empty, minPercentVal2 = string.Empty, maxPercentVal2 = string.Empty;
                // Percentage
                if (arrayResultValue[4].Contains(Properties.ResourceNotLanguage.Pipe))
                {
                    string[] valueAllEffectiveRange = arrayResultValue[4].Split(Properties.ResourceNotLanguage.Pipe);
                    attribute.LimitPercentValues = AttributeInfoConverter.GetValidRangeInAttribute(attribute.TypeFormat, valueAllEffectiveRange.First(), out minPercentVal, out maxPercentVal);
                    attribute.LimitPercentValues2 = AttributeInfoConverter.GetValidRangeInAttribute(attribute.TypeFormat, valueAllEffectiveRange.Last(), out minPercentVal2, out maxPercentVal2);
                }
                else
                {
                    attribute.LimitPercentValues = AttributeInfoConverter.GetValidRangeInAttribute(attribute.TypeFormat, arrayResultValue[4], out minPercentVal, out maxPercentVal);
                }
                // Recommendation speed transmission limit
                string minValRecommendation = string.Empty, maxValRecommendation = string.Empty, minValRecommendation2 = string.Empty, maxValRecommendation2 = string.Empty;
                if (arrayResultValue[5].Contains(Properties.ResourceNotLanguage.Pipe))
                {
                    string[] valueAllRecommendRange = arrayResultValue[5].Split(Properties.ResourceNotLanguage.Pipe);
                    attribute.RecommendationLimitValues = AttributeInfoConverter.GetValidRangeInAttribute(attribute.TypeFormat, valueAllRecommendRange.First(), out minValRecommendation, out maxValRecommendation);
                    attribute.RecommendationLimitValues2 = AttributeInfoConverter.GetValidRangeInAttribute(attribute.TypeFormat, valueAllRecommendRange.Last(), out minValRecommendation2, out maxValRecommendation2);
                }
                else
                {
                    attribute.RecommendationLimitValues = AttributeInfoConverter.GetValidRangeInAttribute(attribute.TypeFormat, arrayResultValue[5], out minValRecommendation, out maxValRecommendation);
                }
                // Recommendation speed transmission limit(percent) real value
                string minValPercentRecommendation = string.Empty, maxValPercentRecommendation = string.Empty, minValPercentRecommendation2 = string.Empty, maxValPercentRecommendation2 = string.Empty;
                // Percentage
                if (arrayResultValue[6].Contains(Properties.ResourceNotLanguage.Pipe))
                {
                    string[] valueAllPercentRecommendRange = arrayResultValue[6].Split(Properties.ResourceNotLanguage.Pipe);
                    attribute.RecommendationLimitPercentValues = AttributeInfoConverter.GetValidRangeInAttribute(attribute.TypeFormat, valueAllPercentRecommendRange.First(), out minValPercentRecommendation, out maxValPercentRecommendation);
                    attribute.RecommendationLimitPercentValues2 = AttributeInfoConverter.GetValidRangeInAttribute(attribute.TypeFormat, valueAllPercentRecommendRange.Last(), out minValPercentRecommendation2, out maxValPercentRecommendation2);
                }
                else
                {
                    attribute.RecommendationLimitPercentValues = AttributeInfoConverter.GetValidRangeInAttribute(attribute.TypeFormat, arrayResultValue[6], out minValPercentRecommendation, out maxValPercentRecommendation);
                }
                listAttribute.Add(attribute);
            }
            return listAttribute;
        }

        /// <summary>
        /// Set attribute.
        /// </summary>
        /// <param name="attribute">attribute of position class.</param>
        /// <param name="strMinVal">minimum value. strMinVal could not convert to Decimal when strMinVal is "255" or like this.</param>
        /// <param name="strMaxVal">maximum value. strMinVal could not convert to Decimal when strMaxVal is "65535" or like this.</param>
        private void SetDigitsAndSignInAttribute(AttributeItemPosition attribute, string strMinVal, string strMaxVal)
        {
            switch (attribute.TypeFormat)
            {
                // Example: minimum "-999.99" and maximum "999.99" give IsSign true, 2 decimal
                // places, 3 integer digits, and MaximumLength 3 + 2 + 1 + 1 = 7, counting the
                // point and the sign.
                case TypeFormatData.Decimal:
                    // Check whether value is sign or not sign by checking minimum value is hyphen or not.
                    if (0 < strMinVal.Length && strMinVal[0] == '-') attribute.IsSign = true;
                    // Decimal places
                    string[] listStrMinVal = strMinVal.Split('.');
                    // Decimal places are taken from the minimum's text only. Integer digits are
                    // taken from the maximum's text with any minus sign removed.
                    if (1 < listStrMinVal.Length)
                    {
                        attribute.DigitDecimalPlaces = listStrMinVal[1].Length;
                    }
                    // Integer
                    attribute.DigitInteger = strMaxVal.Split('.')[0].Replace("-", string.Empty).Length;
                    // Maximum length
                    attribute.MaximumLength = attribute.DigitInteger;
                    // The point is counted only when there are decimal places.
                    if (attribute.DigitDecimalPlaces != 0)
                    {
                        attribute.MaximumLength += attribute.DigitDecimalPlaces + 1;
                    }
                    // This method never sets IsSign back to false.
                    if (attribute.IsSign)
                    {
                        attribute.MaximumLength += 1;
                    }
                    break;
                // Hexadecimal and binary use the maximum's text length: a maximum of "FFFF" gives
                // 4 digits and length 4.
                case TypeFormatData.Hexadecimal:
                case TypeFormatData.Binary:
                    // Integer
                    attribute.DigitInteger = strMaxVal.Length;
                    // Maximum length
                    attribute.MaximumLength = attribute.DigitInteger;
                    break;
                // For strings the maximum is a character count. int.Parse throws if it is not an
                // integer.
                case TypeFormatData.String:
                    // Maximum length
                    attribute.MaximumLength = int.Parse(strMaxVal);
                    break;
                // Other formats leave digits and length untouched.
                default:
                    break;
            }
        }

        /// <summary>
        /// Get position data list index
        /// </summary>
        /// <param name="formatIndex">index format</param>
        /// <param name="directionMovement">Direction of movement</param>
        /// <returns>index of position data list</returns>
        internal int GetPositionDataListIndex(Ec16GetPositionFormat formatIndex, DirectionMovement directionMovement)
        {
            // Any direction other than ReturnPath and Middle is treated as Outward. Any format
            // other than the four display formats maps to the move position data number for that
            // direction.
            Ec16PositionNumber positionNumber = Ec16PositionNumber.DisplayPositionDataPresentValueReturnPath;
            if (directionMovement == DirectionMovement.ReturnPath)
            {
                if (formatIndex == Ec16GetPositionFormat.DisplayPositionDataPresentValue)
                {
                    positionNumber = Ec16PositionNumber.DisplayPositionDataPresentValueReturnPath;
                }
                else if (formatIndex == Ec16GetPositionFormat.DisplayPositionDataPresentValuePercent)
                {
                    positionNumber = Ec16PositionNumber.DisplayPositionDataPresentValuePercentReturnPath;
                }
                else if (formatIndex == Ec16GetPositionFormat.DisplayPositionDataPreviousValue)
                {
                    positionNumber = Ec16PositionNumber.DisplayPositionDataPreviousValueReturnPath;
                }
                else if (formatIndex == Ec16GetPositionFormat.DisplayPositionDataPreviousValuePercent)
                {
                    positionNumber = Ec16PositionNumber.DisplayPositionDataPreviousValuePercentReturnPath;
                }
                else
                {
                    positionNumber = Ec16PositionNumber.MovePositionDataReturnPath;
                }
            }
            else if (directionMovement == DirectionMovement.Middle)
            {
                if (formatIndex == Ec16GetPositionFormat.DisplayPositionDataPresentValue)
                {
                    positionNumber = Ec16PositionNumber.DisplayPositionDataPresentValueMiddle;
                }
                else if (formatIndex == Ec16GetPositionFormat.DisplayPositionDataPresentValuePercent)
                {
                    positionNumber = Ec16PositionNumber.DisplayPositionDataPresentValuePercentMiddle;
                }
                else if (formatIndex == Ec16GetPositionFormat.DisplayPositionDataPreviousValue)
                {
                    positionNumber = Ec16PositionNumber.DisplayPositionDataPreviousValueMiddle;
                }
                else if (formatIndex == Ec16GetPositionFormat.DisplayPositionDataPreviousValuePercent)
                {
                    positionNumber = Ec16PositionNumber.DisplayPositionDataPreviousValuePercentMiddle;
                }
                else
                {
                    positionNumber = Ec16PositionNumber.MovePositionDataMiddle;
                }
            }
            else
            {
                if (formatIndex == Ec16GetPositionFormat.DisplayPositionDataPresentValue)
                {
                    positionNumber = Ec16PositionNumber.DisplayPositionDataPresentValueOutward;
                }
                else if (formatIndex == Ec16GetPositionFormat.DisplayPositionDataPresentValuePercent)
                {
                    positionNumber = Ec16PositionNumber.DisplayPositionDataPresentValuePercentOutward;
                }
                else if (formatIndex == Ec16GetPositionFormat.DisplayPositionDataPreviousValue)
                {
                    positionNumber = Ec16PositionNumber.DisplayPositionDataPreviousValueOutward;
                }
                else if (formatIndex == Ec16GetPositionFormat.DisplayPositionDataPreviousValuePercent)
                {
                    positionNumber = Ec16PositionNumber.DisplayPositionDataPreviousValuePercentOutward;
                }
                else
                {
                    positionNumber = Ec16PositionNumber.MovePositionDataOutward;
                }
            }
            // The returned Ec16PositionNumber value serves as the dictionary key in
            // GetListDataPositionEc.
            return (int)positionNumber;
        }

        /// <summary>
        /// To Convert position data class to sending message. 
        /// </summary>
        /// <param name="dataPositionLine">Position data line to convert sending message</param>
        /// <returns>sending message</returns>
        public string GetSettingPositionData(DataPositionLine dataPositionLine)
        {
            List<string> value = new List<string>();
            foreach (DataPositionItem dataPositionItem in dataPositionLine.ListItemData)
            {
                // Same as the real half of ConvertDataPositionToMessageEc: only writable items,
                // comma-separated, with comments not quoted.
                if (dataPositionItem.Attribute.CanWrite)
                {
                    value.Add(dataPositionItem.Value);
                }
            }
            return string.Join(Properties.ResourceNotLanguage.Comma, value);
        }
    }
}
