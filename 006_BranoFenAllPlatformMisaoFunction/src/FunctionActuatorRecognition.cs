using Properties = global::FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
	/// <summary>
	/// Function for funcionLayer Actuator recognition
	/// </summary>
	public class FunctionActuatorRecognition : FunctionProfileSlaveMachine
	{
		#region fields
		/// <summary>
		/// Communication process list
		/// </summary>
		private List<FunctionProfile.InformationMessageTriggerProcessing> informationMessageTriggerProcessingList;

		/// <summary>
		/// Start Read address of Encoder area User area
		/// </summary>
		private const ushort AddressStartReadEncoderAreaUserAreg = 1920;

		/// <summary>
		/// Size of Encoder area of the user management area
		/// </summary>
		private const int SizeEncoderAreaInformationUserManagement = 124;

		/// <summary>
		/// Offset value for register address low
		/// </summary>
		private const int OffsetValueRegisterLow = 1;

		/// <summary>
		/// Data wait time in encoder mode
		/// </summary>
		private const int TimeWaitWaitEncoder = 13000;

		/// <summary>
		/// Position of encoder mode information bit
		/// </summary>
		private const int PositionBitSpc = 0;

		/// <summary>
		/// Length of encoder mode information bit
		/// </summary>
		private const int LengthBitSpc = 4;

		/// <summary>
		/// Function ID
		/// </summary>
		private string idFunction = string.Empty;

		/// <summary>
		/// Dictionary linking sub-process sequence IDs to their original sequence IDs
		/// </summary>
		private Dictionary<string, string> dictionaryTempSequence = new Dictionary<string, string>();
		#endregion

		#region contractor
		/// <summary>
		/// Contractor dedicated to FunctionActuatorRecognition
		/// </summary>
		/// <param name="idTarget">ID of the control target</param>
		/// <param name="VirtualSlaveMachine">Slave machine</param>
		/// <param name="virtualFile">Files in the virtual environment</param>
		/// <param name="virtualDb">Database in the virtual environment</param>
		/// <param name="parametersStartup">Argument dictionary at startup</param>
		/// <param name="parametersNormal">Normal Argument Dictionary</param>
		/// <param name="pathDirectoryApplicationAssembly">Standard path for storing assembly files</param>
		/// <param name="pathDirectoryApplicationArea">Application area</param>
		public FunctionActuatorRecognition(ushort? idTarget, VirtualSlaveMachine VirtualSlaveMachine, VirtualFile virtualFile, VirtualDb virtualDb, Dictionary<string, string> parametersStartup, Dictionary<string, string> parametersNormal, string pathDirectoryApplicationAssembly, string pathDirectoryApplicationArea) : base(idTarget, VirtualSlaveMachine, virtualFile, virtualDb, parametersStartup, parametersNormal, pathDirectoryApplicationAssembly, pathDirectoryApplicationArea)
		{
			// The handlers are attached to this instance, so a machine is required from the start.
			if (null == VirtualSlaveMachine)
			{
				throw new ArgumentNullException();
			}
			idFunction = IdFunctionFunctionLayer.ActuatorRecognition.ToString();

			VirtualSlaveMachine.ReadingRegistersProgress += ReadingRegistersProgressEventHandler;
			VirtualSlaveMachine.EncoderAregParameterControlResultNotice += EncoderAregParameterControlResultNoticeEventHandler;
			informationMessageTriggerProcessingList = new List<FunctionProfile.InformationMessageTriggerProcessing>();
			informationMessageTriggerProcessingList.Clear();
			// Get-Status
			AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestFunction, Properties.Resource_fll.MessageRequestStatus, null, GetFunctionStatus);
			// Get-Status-Actuator
			AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestActuator, Properties.Resource_fll.MessageRequestStatus, ProcessCheckActuatorStatus, ExecuteGetActuatorStatus);
			// Get-Data-Actuator
			AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestActuator, Properties.Resource_fll.MessageRequestData, ProcessCheckActuatorStatus, ExecuteGetActuatorData);
			// Check-Steart-up-Actuator
			AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestCheck, Properties.Resource_fll.MessageRequestActuator, Properties.Resource_fll.MessageRequestStatus, null, ExecuteCheckActuatorStatus);
			// Check-Data-Actuator
			AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestCheck, Properties.Resource_fll.MessageRequestActuator, Properties.Resource_fll.MessageRequestData, null, ExecuteCheckActuatorData);
			// Set-Data-Actuator
			AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestSet, Properties.Resource_fll.MessageRequestActuator, Properties.Resource_fll.MessageRequestData, ProcessCheckActuatorStatus, ExecuteSetActuatorData);
			// Prepare--Data-Encoder
			AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestPrepare, Properties.Resource_fll.MessageRequestEncoder, Properties.Resource_fll.MessageRequestData, ProcessCheckEncoderStatusPrepare, ExecutePrepareEncoderData);
			// Wait-Status-Emcoder
			AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestWait, Properties.Resource_fll.MessageRequestEncoder, Properties.Resource_fll.MessageRequestStatus, ProcessCheckEncoderStatus, ExecuteWaitEncoderStatus);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~FunctionActuatorRecognition()
		{
			// The finalizer aborts open sequences and detaches the handlers. Failures are ignored,
			// because the machine may already be gone.
			Abort();
			// Release of reading progress event handler
			try
			{
				VirtualSlaveMachine.ReadingRegistersProgress -= ReadingRegistersProgressEventHandler;
				// Cancellation of event handler for check result notification of Encoder area of ​​the user area
				VirtualSlaveMachine.EncoderAregParameterControlResultNotice -= EncoderAregParameterControlResultNoticeEventHandler;
			}
			catch
			{
			}
		}
		#endregion

		#region accessor	
		/// <summary>
		/// Function ID
		/// </summary>
		public override string IdFunction { get => idFunction; }
		#endregion

		#region method
		/// <summary>
		/// Ended the session.
		/// </summary>
		public override void Abort()
		{
			// Perform only absolutely necessary operations.
			try
			{
				foreach (var key in GetInformationSequence<FunctionProfile.InformationSequence>().Keys)
				{
					// Each open sequence is aborted on its own, and the first failure stops the
					// rest silently.
					Abort(key);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Execute the session.
		/// </summary>
		/// <param name="idTargetSource">Source ID of the request</param>
		/// <param name="idFunctionSource">Function ID of the request source</param>
		/// <param name="idSequence">Process sequence ID</param>
		/// <param name="messageRequest">Request message contents</param>
		/// <returns>Response message content for the response source. If no response message is required, null is returned.</returns>
		public override string[] Execute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
		{
			// The sequence must be registered before dispatch, because every handler looks it up
			// by ID.
			AddInformationSequence(idSequence, new InformationSequenceActuatorRecognition(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessingList));
			return base.ExecuteMessageCommunicationProcess(idTargetSource, idFunctionSource, idSequence, messageRequest);
		}

		/// <summary>
		/// Data processing when communication is generated
		/// </summary>
		/// <param name="informationSequence">Process sequence information</param>
		/// <param name="idTargetSource">ID of the data source</param>
		/// <param name="idFunctionSource">FunctionID of the data source</param>
		/// <param name="idSequence">Process sequence ID</param>
		/// <param name="message">Communication contents</param>
		/// <returns>Command to determine when the request control is valid</returns>
		protected override MainProcessExecuteDelegate ExecuteOccurData(FunctionProfile.InformationSequence informationSequence, ushort? idTargetSource, string idFunctionSource, string idSequence, string[] message)
		{
			// The sequence ID is translated first, so that a reply to a sub-request is processed
			// against the parent sequence.
			idSequence = GetInformationSequence(idSequence);
			// Messages to wait for a response
			InformationSequenceActuatorRecognition informationSequenceTemp = GetInformationSequence<InformationSequenceActuatorRecognition>(idSequence);
			return ExecuteOccurDataBasic(informationSequenceTemp, informationSequenceTemp.InformationMessageCommunicationStart.IdTarget, informationSequenceTemp.InformationMessageCommunicationStart.IdFunction, idSequence, message);
		}

		/// <summary>
		/// Process the process check when the status is requested
		/// </summary>
		/// <param name="idSequence">Process sequence ID</param>
		/// <returns>Process check result command</returns>
		private FunctionProfile.ResultCheckCommand ProcessCheckActuatorStatus(string idSequence)
		{
			// Result of command execution determination when starting reception
			StatusResultCheck status = StatusResultCheck.False;
			// Command execution error when starting reception
			ErrorApplication codeError = ErrorApplication.Non;
			// Command execution error command string
			string commandExecutionError = Properties.Resource_fll.MessageRequestActuator;
			// Command arguments
			List<string> detailsCommandDecision = new List<string>();
			detailsCommandDecision.Clear();
			// Execution command execution error argument
			List<string> detailsCommandExecutionError = new List<string>();
			detailsCommandExecutionError.Clear();
			// Check slave machine
			if ((TypeSlaveMachine.ModelVFenrorexRotationAxisEncoder == VirtualSlaveMachine.TypeSlaveMachine) ||
				(TypeSlaveMachine.ModelIShutterAxisEncoder == VirtualSlaveMachine.TypeSlaveMachine) ||
				(TypeSlaveMachine.ModelHFenrorexLinearAxisEncoder == VirtualSlaveMachine.TypeSlaveMachine) ||
				(TypeSlaveMachine.ModelRFenrorexLinearAxisEncoder == VirtualSlaveMachine.TypeSlaveMachine))
			{
				// Initialization
				ObjectSupport[] objectSupports = new ObjectSupport[] { ObjectSupport.ActuatorRecognitionFunction };
				// Support is checked item by item, and the first error or unsupported item stops
				// the loop.
				foreach (var objectSupport in objectSupports)
				{
					// Supported flag
					bool ret = false;
					try
					{
						// Controller function startup status
						ret = GetSupportFunctionStatus(IdTarget, idSequence, objectSupport);
					}
					catch (FunctionProfile.MessageTriggerProcessingException ex)
					{
						// Process check result
						status = StatusResultCheck.Failure;
						// Execution command execution error string
						commandExecutionError = string.Join(Properties.Resource_fll.StringComma, ex.HistoryTargetProcess, commandExecutionError);
						// Execution command execution error
						codeError = (ErrorApplication)ex.CodeDecision;
						// Execution command execution error argument
						detailsCommandExecutionError.AddRange(ex.Details);
						// Exit the loop when an error is detected
						break;
					}
					// Check startup status
					if ((ErrorApplication.Non == codeError) && (!ret))
					{
						// Process check result
						status = StatusResultCheck.False;
						// Execution command execution error
						codeError = ErrorApplication.ExecutionNotSupportProcess;
						// Execution command execution error argument
						detailsCommandExecutionError.Add(string.Empty);
						detailsCommandExecutionError.Add(string.Empty);
						detailsCommandExecutionError.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestActuator, string.Empty, string.Empty));
						// Exit the loop when an error is detected
						break;
					}
				}
				// Error does not occur
				if (ErrorApplication.Non == codeError)
				{
					status = StatusResultCheck.True;
				}
			}
			else
			{
				// Process check result
				status = StatusResultCheck.False;
				// Execution command execution error
				codeError = ErrorApplication.TypeSlaveMachineImpropriety;
				// Execution command execution error argument
				detailsCommandExecutionError.Add(string.Empty);
				detailsCommandExecutionError.Add(string.Empty);
				detailsCommandExecutionError.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
				detailsCommandExecutionError.Add(GetCodeMachine(VirtualSlaveMachine));
				detailsCommandExecutionError.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
			}
			return new FunctionProfile.ResultCheckCommand(status, codeError, commandExecutionError, detailsCommandExecutionError.ToArray(), detailsCommandDecision.ToArray());
		}

		/// <summary>
		/// Process the process check when the status is requested
		/// </summary>
		/// <param name="idSequence">Process sequence ID</param>
		/// <returns>Process check result command</returns>
		private FunctionProfile.ResultCheckCommand ProcessCheckEncoderStatus(string idSequence)
		{
			// Result of command execution determination when starting reception
			StatusResultCheck status = StatusResultCheck.False;
			// Command execution error when starting reception
			ErrorApplication codeError = ErrorApplication.Non;
			// Command execution error command string
			string commandExecutionError = Properties.Resource_fll.MessageRequestEncoder;
			// Command arguments
			List<string> detailsCommandDecision = new List<string>();
			// Execution command execution error argument
			List<string> detailsCommandExecutionError = new List<string>();
			detailsCommandDecision.Clear();
			detailsCommandExecutionError.Clear();
			// Check slave machine
			if ((TypeSlaveMachine.ModelVFenrorexRotationAxisEncoder == VirtualSlaveMachine.TypeSlaveMachine) ||
				(TypeSlaveMachine.ModelIShutterAxisEncoder == VirtualSlaveMachine.TypeSlaveMachine) ||
				(TypeSlaveMachine.ModelHFenrorexLinearAxisEncoder == VirtualSlaveMachine.TypeSlaveMachine) ||
				(TypeSlaveMachine.ModelRFenrorexLinearAxisEncoder == VirtualSlaveMachine.TypeSlaveMachine))
			{
				// Initialization
				try
				{
					// Supported determination
					if (GetSupportFunctionStatus(IdTarget, idSequence, ObjectSupport.ActuatorRecognitionFunction))
					{
						// Process check result
						status = StatusResultCheck.True;
					}
					else
					{
						// Process check result
						status = StatusResultCheck.False;
						// Execution command execution error
						codeError = ErrorApplication.ExecutionNotSupportProcess;
						// Execution command execution error argument
						detailsCommandExecutionError.Add(string.Empty);
						detailsCommandExecutionError.Add(string.Empty);
						detailsCommandExecutionError.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestEncoder, string.Empty, string.Empty));
					}
				}
				catch (FunctionProfile.MessageTriggerProcessingException ex)
				{
					// Process check result
					status = StatusResultCheck.Failure;
					// Execution command execution error string
					commandExecutionError = string.Join(Properties.Resource_fll.StringComma, ex.HistoryTargetProcess, commandExecutionError);
					// Execution command execution error
					codeError = (ErrorApplication)ex.CodeDecision;
					// Execution command execution error argument
					detailsCommandExecutionError.AddRange(ex.Details);
				}
			}
			else
			{
				// Process check result
				status = StatusResultCheck.False;
				// Execution command execution error
				codeError = ErrorApplication.TypeSlaveMachineImpropriety;
				// Execution command execution error argument
				detailsCommandExecutionError.Add(string.Empty);
				detailsCommandExecutionError.Add(string.Empty);
				detailsCommandExecutionError.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
				detailsCommandExecutionError.Add(GetCodeMachine(VirtualSlaveMachine));
				detailsCommandExecutionError.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
			}
			return new FunctionProfile.ResultCheckCommand(status, codeError, commandExecutionError, detailsCommandExecutionError.ToArray(), detailsCommandDecision.ToArray());
		}

		/// <summary>
		/// Executes the process that occurs last and ends the session.
		/// </summary>
		/// <param name="idTargetSource">Source ID of the request</param>
		/// <param name="idFunctionSource">Function ID of the request source</param>
		/// <param name="idSequence">Process sequence ID</param>
		/// <param name="messageRequest">Request message contents</param>
		/// <returns>Response message content for the response source. If no response message is required, null is returned.</returns>
		/// <exception cref="FunctionProfile.MessageTriggerProcessingException">Message format is inappropriate</exception>
		private string[] ExecuteGetActuatorStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
		{
			// Make a return message list
			List<string> messageResponse = new List<string>();
			messageResponse.Clear();
			InformationSequenceActuatorRecognition informationSequenceActuatorRecognition = GetInformationSequence<InformationSequenceActuatorRecognition>(idSequence);
			if (null == informationSequenceActuatorRecognition)
			{
				throw new FunctionProfile.MessageTriggerProcessingException(ErrorDaemon.ResultDistributeLackInformationSequenceFetchList, messageRequest[(int)IndexMessageCommon.IdTargetProcess], idSequence);
			}

			if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
			{
				IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
			}
			// Get request processing is (True)
			if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestTrue))
			{
				// Processing status setting
				informationSequenceActuatorRecognition.StatusProcessingSource = StatusProcessingSource.ReadingRegistersActuatorRecognition;
				// Read registers
				try
				{
					VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequenceActuatorRecognition), (uint)IdCategoryModbus.ActuatorRecognition, false);
				}
				catch (Exception e)
				{
					throw new FunctionProfile.MessageTriggerProcessingException(e, ErrorDaemon.ResultDistributeIncreaseCommunicationData, Properties.Resource_fll.MessageRequestActuator, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
				}
				// Making reply message
				// Processing result
				messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
				// Target name
				messageResponse.Add(Properties.Resource_fll.MessageResponseActuator);
				// Type of got request
				messageResponse.Add(Properties.Resource_fll.MessageResponseStatus);
			}
			// Get request processing is (False)
			else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestFalse))
			{
				messageResponse.AddRange(CreateMessageResponseGotActuatorStatus());
			}
			else
			{
				IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
			}
			return messageResponse.ToArray();
		}

		/// <summary>
		/// Executes the process that occurs last and ends the session.
		/// </summary>
		/// <param name="idTargetSource">Source ID of the request</param>
		/// <param name="idFunctionSource">Function ID of the request source</param>
		/// <param name="idSequence">Process sequence ID</param>
		/// <param name="messageRequest">Request message contents</param>
		/// <returns>Response message content for the response source. If no response message is required, null is returned.</returns>
		/// <exception cref="FunctionProfile.MessageTriggerProcessingException">Message format is inappropriate</exception>
		private string[] ExecuteGetActuatorData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
		{
			// Make a return message list
			List<string> messageResponse = new List<string>();
			messageResponse.Clear();
			InformationSequenceActuatorRecognition informationSequenceActuatorRecognition = GetInformationSequence<InformationSequenceActuatorRecognition>(idSequence);
			if (null != informationSequenceActuatorRecognition)
			{
				try
				{
					//  Check the number of parameters in the request statement
					if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
					{
						IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
					}
					// Memo
					if (!CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestMemo))
					{
						IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
					}
					// Normal or register
					if (!CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestNormal) &&
						!CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestRegister))
					{
						IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
					}
					// Acquisition method known
					informationSequenceActuatorRecognition.Option2GetActuatorCommand = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1];
					// Check Actuator Status
					FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckActuatorStatusGet(idSequence);
					CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

					// Processing status setting
					informationSequenceActuatorRecognition.StatusProcessingSource = StatusProcessingSource.ReadingEncoderAreaUserAreg;
					// Read Encoder area of the user area
					try
					{
						VirtualSlaveMachine.ReadEncoderAreg(GenerateInformationRouteCommunication(informationSequenceActuatorRecognition), AreaInformationActuatorAreg.UserAreaActuatorRecognition, false);
					}
					catch (Exception e)
					{
						throw new FunctionProfile.MessageTriggerProcessingException(e, ErrorDaemon.InitializeResultDistributeIncreaseCommunicationData, messageRequest[(int)IndexMessageCommon.IdTargetProcess], VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
					}
					// Making reply message
					// Processing result
					messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
					// Target name
					messageResponse.Add(Properties.Resource_fll.MessageResponseActuator);
					// Type of got request
					messageResponse.Add(Properties.Resource_fll.MessageResponseData);
				}
				finally
				{
					// Success or failure of setting process status
					switch (informationSequenceActuatorRecognition.StatusProcessingSource)
					{
						// Failure
						case StatusProcessingSource.None:
							// Release process sequence information
							RemoveInformationSequence(idSequence);
							break;
						default:
							/* None */
							break;
					}
				}
			}
			else
			{
				throw new FunctionProfile.MessageTriggerProcessingException(ErrorDaemon.ResultDistributeLackInformationSequenceFetchList, messageRequest[(int)IndexMessageCommon.IdTargetProcess], idSequence);
			}
			return messageResponse.ToArray();
		}

		/// <summary>
		/// Execute the process start time and ends the session.
		/// </summary>
		/// <param name="idTargetSource">Source ID of the request</param>
		/// <param name="idFunctionSource">Function ID of the request source</param>
		/// <param name="idSequence">Process sequence ID</param>
		/// <param name="messageRequest">Request message contents</param>
		/// <returns>Response message content for the response source. If no response message is required, null is returned.</returns>
		private string[] ExecuteCheckActuatorStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
		{
			// 3 option specification cannot be specified
			if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false))
			{
				IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
			}
			// Communication type of request
			string option1GetCommand = string.Empty;
			// Option error
			bool isIssueFormatIncorrect = false;
			// Result of determination
			FunctionProfile.ResultCheckCommand resultCheckCommand = null;
			if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
			{
				resultCheckCommand = ProcessCheckActuatorStatus(idSequence);
			}
			else
			{
				// Option1 is the first field after the common header fields.
				option1GetCommand = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
				// Acquisition method known
				if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
				{
					// Parameter mode(Related to option 2)
					if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestMemo))
					{
						// Actuator status acquisition request(Related to option 1)
						if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestGet))
						{
							// Bcheck the data acquisition command of the actuator.
							resultCheckCommand = ProcessCheckActuatorStatusGet(idSequence);
						}
						// Actuator setting request
						else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestSet))
						{
							// Check setting availability
							resultCheckCommand = ProcessCheckActuatorStatusSet(idSequence);
						}
						// Request for acquisition type mismatch
						else
						{
							// Target option incorrect
							isIssueFormatIncorrect = true;
						}
					}
					else
					{
						// Target option incorrect
						isIssueFormatIncorrect = true;
					}
				}
				// Option mismatch
				else
				{
					// Target option incorrect
					isIssueFormatIncorrect = true;
				}
			}
			// Request statement parameter error
			if (isIssueFormatIncorrect)
			{
				IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
			}
			// Release process sequence information when an error occurs or the process is complete
			RemoveInformationSequence(idSequence);

			return CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], option1GetCommand, idTargetSource, idFunctionSource, messageRequest);
		}

		/// <summary>
		/// Start and complete the execution process
		/// </summary>
		/// <param name="idTargetSource">Source ID of the request</param>
		/// <param name="idFunctionSource">Function ID of the request source</param>
		/// <param name="idSequence">Process sequence ID</param>
		/// <param name="messageRequest">Request message contents</param>
		/// <returns>Response message content for the response source. If no response message is required, null is returned.</returns>
		private string[] ExecuteCheckActuatorData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
		{
			// Make a return message list
			List<string> messageResponse = new List<string>();
			messageResponse.Clear();
			// 3 option specification must be specified
			if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false))
			{
				IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
			}
			//  Memo
			if (!CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestMemo))
			{
				IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
			}
			// Normal
			if (!CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestNormal))
			{
				IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
			}
			// Making reply message
			// Processing result
			messageResponse.Add(Properties.Resource_fll.MessageResponseChecked);
			// Target name
			messageResponse.Add(Properties.Resource_fll.MessageResponseActuator);
			// Type of got request
			messageResponse.Add(Properties.Resource_fll.MessageResponseData);
			// Status
			messageResponse.Add((ProcessCheckActuatorData(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2])).ToString());
			// Release process sequence information
			RemoveInformationSequence(idSequence);
			return messageResponse.ToArray();
		}

		/// <summary>
		/// Executes the process that occurs last and ends the session.
		/// </summary>
		/// <param name="idTargetSource">Source ID of the request</param>
		/// <param name="idFunctionSource">Function ID of the request source</param>
		/// <param name="idSequence">Process sequence ID</param>
		/// <param name="messageRequest">Request message contents</param>
		/// <returns>Response message content for the response source. If no response message is required, null is returned.</returns>
		/// <exception cref="FunctionProfile.MessageTriggerProcessingException">Message format is inappropriate</exception>
		private string[] ExecuteSetActuatorData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
		{
			// Make a return message list
			List<string> messageResponse = new List<string>();
			messageResponse.Clear();
			InformationSequenceActuatorRecognition informationSequenceActuatorRecognition = GetInformationSequence<InformationSequenceActuatorRecognition>(idSequence);
			if (null != informationSequenceActuatorRecognition)
			{
				try
				{
					// Command classification
					informationSequenceActuatorRecognition.TypeCommandOperation = TypeCommandOperation.Set;
					//  Check the number of parameters in the request statement
					if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false))
					{
						IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
					}
					// value configuration method known
					if (!CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestMemo))
					{
						IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
					}
					// Normal or register
					if (!CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestNormal) &&
						!CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestRegister))
					{
						IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
					}

					// Setting data
					int nextIndex = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2;
					// Acquisition of Encoder area information in the user area
					Dictionary<ushort, ushort> registersEncoderManegement = VirtualSlaveMachine.GetRegistersEncoder((uint)AreaInformationActuatorAreg.UserAreaActuatorRecognition);
					// Normal or register
					if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestRegister))
					{
						// Register Address(Hexadecimal value), Lower address data (Hexadecimal value), High address data (Hexadecimal value)
						for (int index = nextIndex; index < messageRequest.Length; index++)
						{
							// Address and value separation
							string[] setMessage = messageRequest[index].Split(Properties.Resource_fll.StringComma[0]);
							// Address and data are hexadecimal fields of a comma-separated item.
							// The value is parsed as int and then narrowed to 16 bits, so higher
							// bits are dropped.
							ushort address = (ushort)(int.Parse(setMessage[(int)IndexActuatorInfomation.Address], System.Globalization.NumberStyles.HexNumber));
							ushort buffer = (ushort)(int.Parse(setMessage[(int)IndexActuatorInfomation.Data], System.Globalization.NumberStyles.HexNumber));

							// Only addresses already present in the encoder user area can be
							// written. Any other address rejects the whole request with an option
							// error, and registers set earlier in the loop stay changed in the
							// local dictionary.
							if (registersEncoderManegement.ContainsKey(address))
							{
								registersEncoderManegement[address] = buffer;
							}
							else
							{
								// Throws a content target option incorrect
								throw new FunctionProfile.MessageTriggerProcessingException(ErrorDaemon.ResultDistributeInformationSequenceCanNotBeFoundOptionMissingRequest, messageRequest[(int)IndexMessageCommon.IdTargetProcess], GetTypeProcessing(messageRequest[(int)IndexMessageCommon.IdTargetProcess], messageRequest[(int)IndexMessageCommon.OperationCommand], messageRequest[(int)IndexMessageCommon.TypeData]));
							}
						}
					}
					// Memo
					else
					{
						// Memo setting data
						string informationManagementUser = messageRequest[nextIndex];
						// Empty buffer
						for (int indexInformationManagementUser = 0; indexInformationManagementUser < SizeEncoderAreaInformationUserManagement; indexInformationManagementUser++)
						{
							// Every one of the 124 memo registers (addresses 1920 to 2043) is
							// zeroed first. Without this, a memo shorter than the previous one
							// would keep the old tail bytes.
							ushort addressBuffer = (ushort)(AddressStartReadEncoderAreaUserAreg + indexInformationManagementUser);
							// value zero
							registersEncoderManegement[addressBuffer] = 0;
						}
						// Get the number of each bytes
						int numberEmptyBuffer = ProcessCheckActuatorData(informationManagementUser);
						// When there is not enough space for memo data information
						if (numberEmptyBuffer < 0)
						{
							// The first detail is the negative remainder, and the second is the
							// allowed range 0 to 124.
							throw new FunctionProfile.MessageTriggerProcessingException(ErrorDaemon.ResultDistributeSettingFailedSizeAreaExceeded, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { numberEmptyBuffer.ToString(), 0.ToString() + Properties.Resource_fll.StringInputRangeJoin + SizeEncoderAreaInformationUserManagement.ToString() });
						}
						// To perform ShiftJIS conversion
						try
						{
							// Encoding errors are wrapped as a conversion failure for the memo
							// text.
							byte[] informationManagementUserBytes = Encoding.GetEncoding(Properties.Resource_fll.StringSJIS).GetBytes(informationManagementUser);
							for (int indexInformationManagementUser = 0; indexInformationManagementUser < informationManagementUserBytes.Length; indexInformationManagementUser++)
							{
								// Each register holds one Shift-JIS byte, so the byte at index i
								// goes to address 1920 + i. The size check above keeps the last
								// address at 2043 or below.
								ushort addressBuffer = (ushort)(AddressStartReadEncoderAreaUserAreg + indexInformationManagementUser);
								// secure the buffer
								registersEncoderManegement[addressBuffer] = informationManagementUserBytes[indexInformationManagementUser];
							}
						}
						catch (Exception e)
						{
							throw new FunctionProfile.MessageTriggerProcessingException(e, ErrorDaemon.ResultDistributeExecutionFailurePerformingConversionData, messageRequest[(int)IndexMessageCommon.IdTargetProcess], informationManagementUser);
						}
					}
					// To be judged by the user as a response
					informationSequenceActuatorRecognition.IsAskUser = true;
					// Processing of data acquisition operation
					ProcessGettingActuatorData(idTargetSource, idFunctionSource, idSequence, informationSequenceActuatorRecognition);
					// Making reply message
					// Processing result
					messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
					// Target name
					messageResponse.Add(Properties.Resource_fll.MessageResponseActuator);
					// Type of got request
					messageResponse.Add(Properties.Resource_fll.MessageResponseData);
				}
				finally
				{
					// Success or failure of setting process status
					switch (informationSequenceActuatorRecognition.StatusProcessingSource)
					{
						// Failure
						case StatusProcessingSource.None:

							// Release process sequence information
							RemoveInformationSequence(idSequence);
							break;

						// success
						default:
							/* None */
							break;
					}
				}
			}
			else
			{
				throw new FunctionProfile.MessageTriggerProcessingException(ErrorDaemon.ResultDistributeLackInformationSequenceFetchList, messageRequest[(int)IndexMessageCommon.IdTargetProcess], idSequence);
			}
			return messageResponse.ToArray();
		}

		/// <summary>
		/// Processing Start-up Encoder,Execute End process
		/// </summary>
		/// <param name="idTargetSource">Source ID of the request</param>
		/// <param name="idFunctionSource">Function ID of the request source</param>
		/// <param name="idSequence">Process sequence ID</param>
		/// <param name="messageRequest">Request message contents</param>
		/// <returns>Response message content for the response source. If no response message is required, null is returned.</returns>
		/// <exception cref="FunctionProfile.MessageTriggerProcessingException">Message format is inappropriate</exception>
		private string[] ExecutePrepareEncoderData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
		{
			// Make a return message list
			List<string> messageResponse = new List<string>();
			messageResponse.Clear();
			// Message format is inappropriate
			if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
			{
				IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
			}
			InformationSequenceActuatorRecognition informationSequenceActuatorRecognition = GetInformationSequence<InformationSequenceActuatorRecognition>(idSequence);
			if (null == informationSequenceActuatorRecognition)
			{
				throw new FunctionProfile.MessageTriggerProcessingException(ErrorDaemon.ResultDistributeLackInformationSequenceFetchList, messageRequest[(int)IndexMessageCommon.IdTargetProcess], idSequence);
			}
			// Command classification
			informationSequenceActuatorRecognition.TypeCommandOperation = TypeCommandOperation.Prepare;
			try
			{
				// bool.Parse accepts only "True" or "False" in any letter case. Anything else is
				// reported as a format error.
				informationSequenceActuatorRecognition.IsAskUser = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
			}
			catch (Exception e)
			{
				IssueErrorFormatMessageImpropriety(e, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
			}
			ProcessGettingActuatorData(idTargetSource, idFunctionSource, idSequence, informationSequenceActuatorRecognition);
			// Making reply message
			// Processing result
			messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
			// Target name
			messageResponse.Add(Properties.Resource_fll.MessageResponseEncoder);
			// Type of got request
			messageResponse.Add(Properties.Resource_fll.MessageResponseData);
			return messageResponse.ToArray();
		}

		/// <summary>
		/// Executes the process that occurs last and ends the session.
		/// </summary>
		/// <param name="idTargetSource">Source ID of the request</param>
		/// <param name="idFunctionSource">Function ID of the request source</param>
		/// <param name="idSequence">Process sequence ID</param>
		/// <param name="informationSequence">Process sequence information</param>
		/// <exception cref="FunctionProfile.MessageTriggerProcessingException">Message format is inappropriate</exception>
		private void ProcessGettingActuatorData(ushort? idTargetSource, string idFunctionSource, string idSequence, InformationSequenceActuatorRecognition informationSequence)
		{
			// Processing status setting
			informationSequence.StatusProcessingSource = StatusProcessingSource.GettingAcutuatorData;

			// Generate a new process sequence ID for the sub-process
			string idSequenceNew = System.Guid.NewGuid().ToString(Properties.Resource_fll.StringGuidFormat);
			// Make a temporary sequence dictionary
			dictionaryTempSequence.Add(idSequenceNew, idSequence);
			// Register a new process sequence
			InformationSequenceActuatorRecognition informationSequenceActuatorRecognitionNew = new InformationSequenceActuatorRecognition(idSequenceNew, idTargetSource, idFunctionSource, informationMessageTriggerProcessingList);
			// The sub-sequence is registered under a new ID and linked to the parent through
			// dictionaryTempSequence. The reply handler finds the parent through
			// GetInformationSequence(string).
			AddInformationSequence(idSequenceNew, informationSequenceActuatorRecognitionNew);

			// communication trigger-processing List--infomation-Actuator-step-Send
			FunctionProfile.InformationMessageCommunication informationMessageCommunicationActuatorDataSend = new FunctionProfile.InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.SingleActuatorControl.ToString(), new List<FunctionProfile.InformationMessageTriggerProcessing>());
			AddTriggerProcessingInformationMessageCommunication(informationMessageCommunicationActuatorDataSend, Properties.Resource_fll.MessageResponseGot, Properties.Resource_fll.MessageResponseActuator, Properties.Resource_fll.MessageResponseData, null, ExecuteGotActuatorData);
			informationSequenceActuatorRecognitionNew.AddInformationMessageCommunication(informationMessageCommunicationActuatorDataSend);
			// Request message contents
			MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.SingleActuatorControl.ToString(), idSequenceNew, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestActuator, Properties.Resource_fll.MessageRequestData, Properties.Resource_fll.MessageRequestTrue });
			// The request is sent under the sub-sequence ID, so its answer arrives at
			// ExecuteGotActuatorData.
			ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseProcessing);
		}

		/// <summary>
		/// Executes the process that occurs last and ends the session.
		/// </summary>
		/// <param name="idTargetSource">Source ID of the request</param>
		/// <param name="idFunctionSource">Function ID of the request source</param>
		/// <param name="idSequence">Process sequence ID</param>
		/// <param name="messageRequest">Request message contents</param>
		/// <returns>Response message content for the response source. If no response message is required, null is returned.</returns>
		private string[] ExecuteGotActuatorData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
		{
			idSequence = GetInformationSequence(idSequence);
			InformationSequenceActuatorRecognition informationSequenceActuatorRecognition = GetInformationSequence<InformationSequenceActuatorRecognition>(idSequence);
			if (null == informationSequenceActuatorRecognition)
			{
				throw new FunctionProfile.MessageTriggerProcessingException(ErrorDaemon.ResultDistributeLackInformationSequenceFetchList, messageRequest[(int)IndexMessageCommon.IdTargetProcess], idSequence);
			}

			// The reply is acted on only while the parent is waiting for actuator data. In any
			// other state it is dropped, and an empty response is returned.
			if (informationSequenceActuatorRecognition.StatusProcessingSource == StatusProcessingSource.GettingAcutuatorData)
			{
				// Get ID of the request source
				ushort? idTarget = informationSequenceActuatorRecognition.InformationMessageCommunicationStart.IdTarget;
				// Get Function ID of the request source
				string idFunctionSend = informationSequenceActuatorRecognition.InformationMessageCommunicationStart.IdFunction;
				// Determining the operation result of the desired operation
				bool isCancelOperation = false;
				// Perform Start-up Check
				bool getStartUpCheck = CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option10, Properties.Resource_fll.MessageRequestOn);
				// Communication processing method of current photo information setting status
				bool getStatusCurrentOperation = CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, Properties.Resource_fll.MessageRequestOn);
				// There is an option to judge by the user
				if (informationSequenceActuatorRecognition.IsAskUser)
				{
					/* Inquiry */
					// Start-up Check received response message
					if (getStartUpCheck)
					{
						// Dialogue with users
						if (!AskUserApproval(idTarget, idFunctionSend, idSequence, Properties.Resource_fll.MessageRequestEncoder, Properties.Resource_fll.MessageCode840301, null))
						{
							isCancelOperation = true;
						}
					}
					// Check if it exists in the encoder area of ​​the user area between 3 and 123 bytes
					if (!isCancelOperation)
					{
						// no display recorded on the encoder
						if (getStatusCurrentOperation)
						{
							// Dialogue with users
							if (!AskUserApproval(idTarget, idFunctionSend, idSequence, Properties.Resource_fll.MessageRequestEncoder, Properties.Resource_fll.MessageCode840302, null))
							{
								isCancelOperation = true;
							}
						}
					}
				}
				// cancel the operation
				if (isCancelOperation)
				{
					// Send a preparation progress end notification
					ExchangeMessage(this, new MessageExchangeEventArgs(idTarget, idFunctionSend, idSequence, new string[] { Properties.Resource_fll.MessageResponsePrepared, Properties.Resource_fll.MessageResponseEncoder, Properties.Resource_fll.MessageResponseData, Properties.Resource_fll.MessageResponseTrue }));
					RemoveInformationSequence(idSequence);
				}
				// Start-up check (Actuator Stop)
				else if (getStartUpCheck)
				{
					informationSequenceActuatorRecognition.StatusProcessingSource = StatusProcessingSource.SendingOperateActuatorStop;
					// communication trigger-processing List--Operated-Actuator-step-Stop
					FunctionProfile.InformationMessageCommunication informationMessageCommunicationActuatorStop = new FunctionProfile.InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.SingleActuatorControl.ToString(), new List<FunctionProfile.InformationMessageTriggerProcessing>());
					AddTriggerProcessingInformationMessageCommunication(informationMessageCommunicationActuatorStop, Properties.Resource_fll.MessageRequestOperated, Properties.Resource_fll.MessageRequestActuator, Properties.Resource_fll.MessageRequestStop, null, ExecuteOperatedActuatorStop);
					// The stop trigger is attached to the parent sequence itself, and the request
					// uses the parent ID. No sub-sequence is created here.
					informationSequenceActuatorRecognition.AddInformationMessageCommunication(informationMessageCommunicationActuatorStop);
					// Request message contents
					MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.SingleActuatorControl.ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestOperate, Properties.Resource_fll.MessageRequestActuator, Properties.Resource_fll.MessageRequestStop });
					ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseProcessing);
				}
				// memo execution(Actuator Servo On)
				else if (getStatusCurrentOperation)
				{
					// This calls the stop handler directly, as if the stop had been confirmed, so
					// the servo request still goes out.
					ExecuteOperatedActuatorStop(idTargetSource, idFunctionSource, idSequence, messageRequest);
				}
				// Non Start-up(Actuator Servo On)
				else
				{
					// No stop or servo request is sent. Processing jumps straight to waiting for
					// encoder standby.
					ExecuteOperatedActuatorServo(idTargetSource, idFunctionSource, idSequence, messageRequest);
				}
			}
			return new string[0];
		}

		/// <summary>
		/// Executes the process that occurs last and ends the session.
		/// </summary>
		/// <param name="idTargetSource">Source ID of the request</param>
		/// <param name="idFunctionSource">Function ID of the request source</param>
		/// <param name="idSequence">Process sequence ID</param>
		/// <param name="messageRequest">Request message contents</param>
		/// <returns>Response message content for the response source. If no response message is required, null is returned.</returns>
		/// <exception cref="FunctionProfile.MessageTriggerProcessingException">Message format is inappropriate</exception>
		private string[] ExecuteOperatedActuatorStop(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
		{
			InformationSequenceActuatorRecognition informationSequenceActuatorRecognition = GetInformationSequence<InformationSequenceActuatorRecognition>(idSequence);
			if (null == informationSequenceActuatorRecognition)
			{
				throw new FunctionProfile.MessageTriggerProcessingException(ErrorDaemon.ResultDistributeLackInformationSequenceFetchList, messageRequest[(int)IndexMessageCommon.IdTargetProcess], idSequence);
			}

			// The servo request below runs as a sub-sequence. Its reply is routed to
			// ExecuteOperatedActuatorServo through the ID mapping.
			informationSequenceActuatorRecognition.StatusProcessingSource = StatusProcessingSource.SendingOperateActuatorServo;

			// Generate a new process sequence ID for the sub-process
			string idSequenceNew = System.Guid.NewGuid().ToString(Properties.Resource_fll.StringGuidFormat);
			// Make a temporary sequence dictionary
			dictionaryTempSequence.Add(idSequenceNew, idSequence);
			// Register a new process sequence
			InformationSequenceActuatorRecognition informationSequenceActuatorRecognitionNew = new InformationSequenceActuatorRecognition(idSequenceNew, idTargetSource, idFunctionSource, informationMessageTriggerProcessingList);
			AddInformationSequence(idSequenceNew, informationSequenceActuatorRecognitionNew);

			// communication trigger-processing List--infomation-Actuator-step-Send
			FunctionProfile.InformationMessageCommunication informationMessageCommunicationActuatorDataSend = new FunctionProfile.InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.SingleActuatorControl.ToString(), new List<FunctionProfile.InformationMessageTriggerProcessing>());
			AddTriggerProcessingInformationMessageCommunication(informationMessageCommunicationActuatorDataSend, Properties.Resource_fll.MessageRequestOperated, Properties.Resource_fll.MessageRequestActuator, Properties.Resource_fll.MessageRequestServo, null, ExecuteOperatedActuatorServo);
			informationSequenceActuatorRecognitionNew.AddInformationMessageCommunication(informationMessageCommunicationActuatorDataSend);
			// Request message contents
			MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.SingleActuatorControl.ToString(), idSequenceNew, new string[] { Properties.Resource_fll.MessageRequestOperate, Properties.Resource_fll.MessageRequestActuator, Properties.Resource_fll.MessageRequestServo, Properties.Resource_fll.MessageRequestFalse, Properties.Resource_fll.MessageRequestOff });
			ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseProcessing);
			return new string[0];
		}

		/// <summary>
		/// Executes the process that occurs last and ends the session.
		/// </summary>
		/// <param name="idTargetSource">Source ID of the request</param>
		/// <param name="idFunctionSource">Function ID of the request source</param>
		/// <param name="idSequence">Process sequence ID</param>
		/// <param name="messageRequest">Request message contents</param>
		/// <returns>Response message content for the response source. If no response message is required, null is returned.</returns>
		/// <exception cref="FunctionProfile.MessageTriggerProcessingException">Message format is inappropriate</exception>
		private string[] ExecuteOperatedActuatorServo(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
		{
			// This is reached either through a sub-sequence reply (a mapped ID) or by a direct
			// call with the parent ID, which passes through unchanged.
			idSequence = GetInformationSequence(idSequence);
			InformationSequenceActuatorRecognition informationSequenceActuatorRecognition = GetInformationSequence<InformationSequenceActuatorRecognition>(idSequence);
			if (null == informationSequenceActuatorRecognition)
			{
				throw new FunctionProfile.MessageTriggerProcessingException(ErrorDaemon.ResultDistributeLackInformationSequenceFetchList, messageRequest[(int)IndexMessageCommon.IdTargetProcess], idSequence);
			}

			informationSequenceActuatorRecognition.StatusProcessingSource = StatusProcessingSource.ReadingRegistersSwitchToEncoderStanbyState;

			// Read registers
			try
			{
				// The timestamp is taken before the first read, so the 13000 ms timeout counts
				// from the start of waiting.
				informationSequenceActuatorRecognition.TimeStartWaitEncoder = DateTime.Now;
				VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequenceActuatorRecognition), (uint)IdCategoryModbus.ActuatorRecognition, false);
			}
			catch (Exception e)
			{
				throw new FunctionProfile.MessageTriggerProcessingException(e, ErrorDaemon.ResultDistributeIncreaseCommunicationData, Properties.Resource_fll.MessageRequestEncoder, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
			}
			return new string[0];
		}

		/// <summary>
		/// Executes the process that occurs last and ends the session.
		/// </summary>
		/// <param name="idTargetSource">Source ID of the request</param>
		/// <param name="idFunctionSource">Function ID of the request source</param>
		/// <param name="idSequence">Process sequence ID</param>
		/// <param name="messageRequest">Request message contents</param>
		/// <returns>Response message content for the response source. If no response message is required, null is returned.</returns>
		/// <exception cref="FunctionProfile.MessageTriggerProcessingException">Message format is inappropriate</exception>
		private string[] ExecuteWaitEncoderStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
		{
			// Make a return message list
			List<string> messageResponse = new List<string>();
			messageResponse.Clear();
			// Message format is inappropriate
			if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
			{
				IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
			}
			// Idle request
			if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestIdle))
			{
				InformationSequenceActuatorRecognition informationSequenceActuatorRecognition = GetInformationSequence<InformationSequenceActuatorRecognition>(idSequence);
				if (null == informationSequenceActuatorRecognition)
				{
					throw new FunctionProfile.MessageTriggerProcessingException(ErrorDaemon.ResultDistributeLackInformationSequenceFetchList, messageRequest[(int)IndexMessageCommon.IdTargetProcess], idSequence);
				}
				// Command classification
				informationSequenceActuatorRecognition.TypeCommandOperation = TypeCommandOperation.Wait;
				ProcessReadingRegistersSwitchToEncoderStanbyState(informationSequenceActuatorRecognition);

				// Making reply message
				// Processing result
				messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
				// Target name
				messageResponse.Add(Properties.Resource_fll.MessageResponseEncoder);
				// Type of got request
				messageResponse.Add(Properties.Resource_fll.MessageResponseStatus);
			}
			// Request parameter error
			else
			{
				IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
			}
			return messageResponse.ToArray();
		}

		/// <summary>
		/// Throw message process-exception
		/// </summary>
		/// <param name="informationSequence">Process sequence information</param>
		/// <exception cref="FunctionProfile.MessageTriggerProcessingException">Message process-exception</exception>
		private void ProcessReadingRegistersSwitchToEncoderStanbyState(InformationSequenceActuatorRecognition informationSequence)
		{
			// Processing status setting
			informationSequence.StatusProcessingSource = StatusProcessingSource.ReadingRegistersSwitchToEncoderStanbyState;
			// Read registers
			try
			{
				// The start time is reset on each call, so the Set chain gets a fresh timeout
				// after the FRAM write.
				informationSequence.TimeStartWaitEncoder = DateTime.Now;
				VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequence), (uint)IdCategoryModbus.ActuatorRecognition, false);
			}
			catch (Exception e)
			{
				throw new FunctionProfile.MessageTriggerProcessingException(e, ErrorDaemon.ResultDistributeIncreaseCommunicationData, Properties.Resource_fll.MessageRequestEncoder, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
			}
		}

		/// <summary>
		/// Actuator operation process check when acquiring status
		/// </summary>
		/// <param name="idSequence">Process sequence ID</param>
		/// <returns>Check process result</returns>
		private FunctionProfile.ResultCheckCommand ProcessCheckActuatorStatusGet(string idSequence)
		{
			FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckActuatorStatus(idSequence);
			// Result of command execution determination when starting reception
			StatusResultCheck status = resultCheckCommand.Status;

			// Command execution error when starting reception
			ErrorApplication codeError = ErrorApplication.Non;
			// Command execution error command string
			string commandExecutionError = Properties.Resource_fll.MessageRequestActuator;
			// Command arguments
			List<string> detailsCommandDecision = new List<string>();
			detailsCommandDecision.Clear();
			// Execution command execution error argument
			List<string> detailsCommandExecutionError = new List<string>();
			detailsCommandExecutionError.Clear();

			// The user release area support is checked only when the base actuator check passed.
			// Otherwise the first check's error is passed on.
			if (resultCheckCommand.Status == StatusResultCheck.True)
			{
				try
				{
					// Determination of parameter setting and acquisition function start
					if (!GetSupportFunctionStatus(IdTarget, idSequence, ObjectSupport.UserReleaseAreaActuatorRecognition))
					{
						// Process check result
						status = StatusResultCheck.False;
						// Execution command execution error
						codeError = ErrorApplication.ExecutionNotSupportProcess;
						// Execution command execution error argument
						detailsCommandExecutionError.Add(string.Empty);
						detailsCommandExecutionError.Add(string.Empty);
						detailsCommandExecutionError.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestActuator, string.Empty, string.Empty));
					}
				}
				catch (FunctionProfile.MessageTriggerProcessingException ex)
				{
					// Process check result
					status = StatusResultCheck.Failure;
					// Execution command execution error
					codeError = (ErrorApplication)ex.CodeDecision;
					// Execution command execution error string
					commandExecutionError = string.Join(Properties.Resource_fll.StringComma, ex.HistoryTargetProcess, commandExecutionError);
					// Execution command execution error argument
					detailsCommandExecutionError.AddRange(ex.Details);
				}
			}
			else
			{
				// Execution command execution error
				codeError = resultCheckCommand.CodeErrorApplication;
				// Execution command execution error argument
				detailsCommandExecutionError.AddRange(resultCheckCommand.Details);
			}
			return new FunctionProfile.ResultCheckCommand(status, codeError, commandExecutionError, detailsCommandExecutionError.ToArray(), detailsCommandDecision.ToArray());
		}

		/// <summary>
		/// Actuator operation process check when acquiring setting
		/// </summary>
		/// <param name="idSequence">Process sequence ID</param>
		/// <returns>Check process result</returns>
		private FunctionProfile.ResultCheckCommand ProcessCheckActuatorStatusSet(string idSequence)
		{
			FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckActuatorStatusGet(idSequence);
			// Result of command execution determination when starting reception
			StatusResultCheck status = resultCheckCommand.Status;

			// Command execution error when starting reception
			ErrorApplication codeError = ErrorApplication.Non;
			// Command execution error command string
			string commandExecutionError = Properties.Resource_fll.MessageRequestActuator;
			// Command arguments
			List<string> detailsCommandDecision = new List<string>();
			detailsCommandDecision.Clear();
			// Execution command execution error argument
			List<string> detailsCommandExecutionError = new List<string>();
			detailsCommandExecutionError.Clear();

			// The operation mode is checked only after both support checks passed. If the mode
			// check returns false, the set is refused.
			if (StatusResultCheck.True != resultCheckCommand.Status)
			{
				// Execution command execution error
				codeError = resultCheckCommand.CodeErrorApplication;
				// Execution command execution error argument
				detailsCommandExecutionError.AddRange(resultCheckCommand.Details);
			}
			else if (resultCheckCommand.Status == StatusResultCheck.True)
			{
				try
				{
					// Get current operation status setting method
					if (!GetModeActionStatus(IdTarget, idSequence))
					{
						// Process check result
						status = StatusResultCheck.False;
						// Operation running method
						codeError = ErrorApplication.TransferDataModeOperationAuto;
						// Check process arguments
						detailsCommandExecutionError.Add(string.Empty);
						detailsCommandExecutionError.Add(string.Empty);
						detailsCommandExecutionError.Add(IdFunction + Properties.Resource_fll.StringInputRangeJoin + Properties.Resource_fll.MessageRequestActuator);
						detailsCommandExecutionError.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));

					}
				}
				catch (FunctionProfile.MessageTriggerProcessingException ex)
				{
					// Process check result
					status = StatusResultCheck.Failure;
					// Execution command execution error
					codeError = (ErrorApplication)ex.CodeDecision;
					// Execution command execution error string
					commandExecutionError = string.Join(Properties.Resource_fll.StringComma, commandExecutionError, ex.HistoryTargetProcess);
					// Execution command execution error argument
					detailsCommandExecutionError.AddRange(ex.Details);
				}
			}
			return new FunctionProfile.ResultCheckCommand(status, codeError, commandExecutionError, detailsCommandExecutionError.ToArray(), detailsCommandDecision.ToArray());
		}

		/// <summary>
		/// Checks actuator data
		/// </summary>
		/// <param name="informationManagementUser">
		/// Management Information
		/// </param>
		/// <returns>Data</returns>
		private int ProcessCheckActuatorData(string informationManagementUser)
		{
			// The result is negative when the text is longer than the area, and callers reject
			// that case.
			int returnValue = 0;
			byte[] informationManagementUserBytes = null;

			try
			{
				// To perform ShiftJIS conversion
				informationManagementUserBytes = Encoding.GetEncoding(Properties.Resource_fll.StringSJIS).GetBytes(informationManagementUser);
				// Free space left in the 124-byte memo area. Shift-JIS uses one byte for ASCII and
				// two for most Japanese characters, so "ABC" leaves 121, and 62 Japanese
				// characters leave 0. A result below zero means the memo does not fit, e.g. 130
				// bytes gives -6.
				returnValue = SizeEncoderAreaInformationUserManagement - informationManagementUserBytes.GetLength(0);
			}
			catch (Exception e)
			{
				// Throws a target actuator data abnormality
				throw new FunctionProfile.MessageTriggerProcessingException(e, ErrorDaemon.ResultDistributeExecutionFailurePerformingConversionData, Properties.Resource_fll.MessageRequestActuator, informationManagementUser);
			}
			return returnValue;
		}

		/// <summary>
		/// Process the process check when the prepare is requested
		/// </summary>
		/// <param name="idSequence">Process sequence ID</param>
		/// <returns>Process check result command</returns>
		private FunctionProfile.ResultCheckCommand ProcessCheckEncoderStatusPrepare(string idSequence)
		{
			FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckEncoderStatus(idSequence);
			// Result of process check determination
			StatusResultCheck statusResultCheck = resultCheckCommand.Status;

			// Command execution error when starting reception
			ErrorApplication codeError = ErrorApplication.Non;
			// Command execution error command string
			string commandExecutionError = Properties.Resource_fll.MessageRequestEncoder;
			// Command arguments
			List<string> detailsCommandDecision = new List<string>();
			detailsCommandDecision.Clear();
			List<string> detailsCommandExecutionError = new List<string>();
			detailsCommandExecutionError.Clear();

			// The operation status of the function is checked only when the encoder support check
			// passed.
			if (resultCheckCommand.Status == StatusResultCheck.True)
			{
				// Perform the process for checking status in the controller function
				resultCheckCommand = GetResultCheckFunctionOperationStatus<InformationSequenceActuatorRecognition>(idSequence, Properties.Resource_fll.MessageRequestEncoder, GetTypeProcessing(Properties.Resource_fll.MessageRequestEncoder, Properties.Resource_fll.MessageRequestStatus, Properties.Resource_fll.MessageRequestPrepare), false, false, true);
				if (resultCheckCommand.Status != StatusResultCheck.True)
				{
					statusResultCheck = resultCheckCommand.Status;
					// Execution command execution error
					codeError = resultCheckCommand.CodeErrorApplication;
					// Execution command execution error string
					commandExecutionError = resultCheckCommand.HistoryTargetProcess;
					// Execution command execution error argument
					detailsCommandExecutionError.AddRange(resultCheckCommand.Details);
				}
			}
			else
			{
				// Execution command execution error
				codeError = resultCheckCommand.CodeErrorApplication;
				// Execution command execution error argument
				detailsCommandExecutionError.AddRange(resultCheckCommand.Details);
			}
			return new FunctionProfile.ResultCheckCommand(statusResultCheck, codeError, commandExecutionError, detailsCommandExecutionError.ToArray(), detailsCommandDecision.ToArray());
		}

		/// <summary>
		/// Acquire process sequence information linked to the process sequence in progress
		/// </summary>
		/// <remarks>
		/// If there is no corresponding acquisition target
		/// Throw a target process not found
		/// </remarks>
		/// <param name="idSequence">Process sequence ID</param>
		/// <returns>Process sequence for ID-controlled interlocking</returns>
		/// <exception cref="FunctionProfile.MessageTriggerProcessingException">Target process not found</exception>
		private string GetInformationSequence(string idSequence)
		{
			// This call is used only for its check that the sequence exists. Per the remarks, it
			// throws when the sequence is missing.
			GetInformationSequence<InformationSequenceActuatorRecognition>(idSequence);
			// Replies to sub-requests arrive under a generated ID. That ID is mapped back to the
			// parent sequence, and its mapping and sub-sequence are released, so the mapping
			// resolves only once.
			if (dictionaryTempSequence.ContainsKey(idSequence))
			{
				string idSequenceBuffer = idSequence;
				idSequence = dictionaryTempSequence[idSequenceBuffer];
				dictionaryTempSequence.Remove(idSequenceBuffer);
				// Release sequence information
				RemoveInformationSequence(idSequenceBuffer);
			}
			// IDs that are not in the mapping are returned unchanged, so parent IDs pass straight
			// through.
			return idSequence;
		}

		/// <summary>
		/// Generate messages in response to actuator operations
		/// </summary>
		/// <returns>Content of response message</returns>
		private List<string> CreateMessageResponseGotActuatorStatus()
		{
			// Make a return message list
			List<string> messageResponse = new List<string>();
			messageResponse.Clear();
			try
			{
				Dictionary<string, ValueRegister[]> registers = VirtualSlaveMachine.GetRegisters((uint)IdCategoryModbus.ActuatorRecognition, new string[] { Properties.Resource_fll.SymbolArst });
				// Acquisition status and check setting method
				uint spcValue = GetMaskedValue(registers[Properties.Resource_fll.SymbolArst][0].Value.Value, PositionBitSpc, LengthBitSpc);
				string spcSymbol = spcValue.ToString();
				try
				{
					// If the value cannot be turned into a name, the decimal number string set
					// above is kept.
					spcSymbol = LowercaseFirstLetter(((StatusParameterCollation)(int)spcValue).ToString());
				}
				catch
				{
					/* None */
				}
				// Obtain current status and parameter setting method (0 controller, 1 actuator)
				bool pmdValue = ExtractBitValue(IdCategoryModbus.MonitorController, registers[Properties.Resource_fll.SymbolArst][0], Properties.Resource_fll.BitSymbolUprc, Properties.Resource_fll.MessageRequestActuator).Value;
				string usedValue = StatusParameterUsed.Controller.ToString();
				// A set bit means the parameters come from the actuator; a clear bit means they
				// come from the controller.
				if (pmdValue)
				{
					usedValue = StatusParameterUsed.Actuator.ToString();
				}
				usedValue = LowercaseFirstLetter(usedValue);
				// Current status and origin occurrence status acquisition (0 undefined 1 undefined)
				bool busyValue = ExtractBitValue(IdCategoryModbus.MonitorController, registers[Properties.Resource_fll.SymbolArst][0], Properties.Resource_fll.BitSymbolBusy, Properties.Resource_fll.MessageRequestActuator).Value;
				string recorningMotionValue = LowercaseFirstLetter(busyValue.ToString());
				messageResponse.Add(Properties.Resource_fll.MessageResponseGot);
				// Target name
				messageResponse.Add(Properties.Resource_fll.MessageResponseActuator);
				// Processing result
				messageResponse.Add(Properties.Resource_fll.MessageResponseStatus);
				// Acquisition status and check setting method
				messageResponse.Add(spcSymbol);
				// Current status and parameter setting method (0 controller, 1 actuator)
				messageResponse.Add(usedValue);
				// Current status and origin occurrence status acquisition (0 undefined 1 undefined)
				messageResponse.Add(recorningMotionValue);
			}
			catch (Exception e)
			{
				throw new FunctionProfile.MessageTriggerProcessingException(e, ErrorDaemon.ResultDistributeIncreaseCommunicationData, Properties.Resource_fll.MessageRequestActuator, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
			}
			return messageResponse;
		}

		/// <summary>
		/// Event handler for register read progress
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Event parameters</param>
		private void ReadingRegistersProgressEventHandler(object sender, ReadingRegistersProgressEventArgs e)
		{
			// An empty string means the event was not raised for a route of this function, so it
			// is ignored.
			string idSequence = GetIdSequenceRoute(e.Route, identifierCommunication, e);
			if (string.Empty != idSequence)
			{
				// Get process sequence information
				InformationSequenceActuatorRecognition informationSequenceActuatorRecognition = GetInformationSequence<InformationSequenceActuatorRecognition>(idSequence);
				if (null == informationSequenceActuatorRecognition)
				{
					throw new FunctionProfile.MessageTriggerProcessingException(ErrorDaemon.ResultDistributeLackInformationSequenceFetchList, Properties.Resource_fll.MessageRequestActuator, idSequence);
				}
				// Register Read-Exist
				if (informationSequenceActuatorRecognition.StatusProcessingSource == StatusProcessingSource.ReadingRegistersActuatorRecognition)
				{
					// Release process sequence information
					RemoveInformationSequence(idSequence);
					// Response to progress
					ExchangeMessage(this, new MessageExchangeEventArgs(informationSequenceActuatorRecognition.InformationMessageCommunicationStart.IdTarget, informationSequenceActuatorRecognition.InformationMessageCommunicationStart.IdFunction, idSequence, CreateMessageResponseGotActuatorStatus().ToArray()));
				}
				else if (informationSequenceActuatorRecognition.StatusProcessingSource == StatusProcessingSource.ReadingRegistersSwitchToEncoderStanbyState)
				{
					// Busy status
					bool isBusy = false;
					try
					{
						// Current status and origin occurrence status acquisition (0 undefined 1 undefined)
						GetValueBitResult getValueBitResult = GetValueBit(IdCategoryModbus.MonitorController, Properties.Resource_fll.SymbolArst, Properties.Resource_fll.BitSymbolBusy, 0, Properties.Resource_fll.MessageRequestEncoder);
						// Any failure to read the busy bit is swallowed by the catch below, so
						// isBusy stays false and processing moves on to the error check.
						if (!getValueBitResult.Result)
						{
							throw new FunctionProfile.MessageTriggerProcessingException(getValueBitResult.Exception.CodeDecision, getValueBitResult.Exception.HistoryTargetProcess, getValueBitResult.Exception.Details);
						}
						isBusy = getValueBitResult.Value;
					}
					catch
					{
						/* None */
					}
					// Still busy
					if (isBusy)
					{
						// Elapsed time since the start of waiting
						TimeSpan timeSpanWait = DateTime.Now - informationSequenceActuatorRecognition.TimeStartWaitEncoder;
						// Busy is polled by re-reading the registers until 13000 ms have passed
						// since TimeStartWaitEncoder. Each new read raises this handler again.
						if (timeSpanWait.TotalMilliseconds < TimeWaitWaitEncoder)
						{
							VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequenceActuatorRecognition), (uint)IdCategoryModbus.ActuatorRecognition, false);
							// Returning here keeps the sequence registered so that the next
							// progress event can find it.
							return;
						}
						// Release process sequence information
						RemoveInformationSequence(idSequence);
						// Generate and send an error message
						ExchangeMessage(this, CreateErrorMessage(informationSequenceActuatorRecognition.InformationMessageCommunicationStart.IdTarget, informationSequenceActuatorRecognition.InformationMessageCommunicationStart.IdFunction, idSequence, new FunctionProfile.MessageTriggerProcessingException(ErrorDaemon.ResultDistributeSlaveMachineReturnNonResponse, Properties.Resource_fll.MessageRequestActuator, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001))));
						return;
					}
					// Encoder error status
					bool isIssue = false;
					try
					{
						// The error bit is only used when the read succeeded. Otherwise isIssue
						// stays false and the command is treated as completed.
						GetValueBitResult getValueBitResultIssue = GetValueBit(IdCategoryModbus.MonitorController, Properties.Resource_fll.SymbolSta3, Properties.Resource_fll.BitSymbolEfae, 0, Properties.Resource_fll.MessageRequestEncoder);
						if (getValueBitResultIssue.Result)
						{
							isIssue = getValueBitResultIssue.Value;
						}
					}
					catch
					{
						/* None */
					}
					// alarm state
					if (isIssue)
					{
						// Release process sequence information
						RemoveInformationSequence(idSequence);
						// Generate and send an error message
						ExchangeMessage(this, CreateErrorMessage(informationSequenceActuatorRecognition.InformationMessageCommunicationStart.IdTarget, informationSequenceActuatorRecognition.InformationMessageCommunicationStart.IdFunction, idSequence, new FunctionProfile.MessageTriggerProcessingException(ErrorDaemon.ResultDistributeSlaveMachineReturnNonResponse, Properties.Resource_fll.MessageRequestActuator, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001))));
						return;
					}
					List<string> messageSend = new List<string>();
					messageSend.Clear();
					// Command classification
					switch (informationSequenceActuatorRecognition.TypeCommandOperation)
					{
						// Set
						case TypeCommandOperation.Set:
							// Register shows a list of addresses
							Dictionary<ushort, ushort> registersEncoderManegement = VirtualSlaveMachine.GetRegistersEncoder((uint)AreaInformationActuatorAreg.UserAreaActuatorRecognition);
							// Address Creating a list of addresses
							List<byte> registersEncoderManegementBytes = new List<byte>();
							registersEncoderManegementBytes.Clear();
							foreach (KeyValuePair<ushort, ushort> item in registersEncoderManegement)
							{
								// Each register contributes only its low byte, in the dictionary's
								// enumeration order. The write therefore carries one byte per
								// register, matching how the memo was stored.
								registersEncoderManegementBytes.Add((byte)item.Value);
							}
							// Processing status setting
							informationSequenceActuatorRecognition.StatusProcessingSource = StatusProcessingSource.WritingEncoderAreaUserAreg;
							// Write to the Encoder area of ​​the user area
							VirtualSlaveMachine.WriteEncoderAreg(GenerateInformationRouteCommunication(informationSequenceActuatorRecognition), AreaInformationActuatorAreg.UserAreaActuatorRecognition, registersEncoderManegementBytes.ToArray(), false);
							// Send a response message
							ExchangeMessage(this, new MessageExchangeEventArgs(informationSequenceActuatorRecognition.InformationMessageCommunicationStart.IdTarget, informationSequenceActuatorRecognition.InformationMessageCommunicationStart.IdFunction, idSequence, new string[] { Properties.Resource_fll.MessageResponseSetting, Properties.Resource_fll.MessageResponseActuator, Properties.Resource_fll.MessageResponseData, ((int)RateProgressSetting.WritingEncoderAreaUserAreg).ToString() }));
							break;

						// Seted
						case TypeCommandOperation.Seted:
							messageSend.Add(Properties.Resource_fll.MessageResponseSeted);
							// Target name
							messageSend.Add(Properties.Resource_fll.MessageResponseActuator);
							// Type of processing request
							messageSend.Add(Properties.Resource_fll.MessageResponseData);
							// True=Control, False=fail
							messageSend.Add(Properties.Resource_fll.MessageResponseFalse);
							break;


						// Prepare
						case TypeCommandOperation.Prepare:
							messageSend.Add(Properties.Resource_fll.MessageResponsePrepared);
							// Target name
							messageSend.Add(Properties.Resource_fll.MessageResponseEncoder);
							// Type of processing request
							messageSend.Add(Properties.Resource_fll.MessageResponseData);
							// True=Control, False=fail
							messageSend.Add(Properties.Resource_fll.MessageResponseFalse);
							break;


						// Wait
						case TypeCommandOperation.Wait:
							messageSend.Add(Properties.Resource_fll.MessageResponseWaited);
							// Target name
							messageSend.Add(Properties.Resource_fll.MessageResponseEncoder);
							// Type of processing request
							messageSend.Add(Properties.Resource_fll.MessageResponseStatus);
							break;
					}
					// Only the final states (Seted, Prepare and Wait) send a reply and release the
					// sequence. Set continues through the result notice handler.
					if (0 < messageSend.Count)
					{
						// Send a response message
						ExchangeMessage(this, new MessageExchangeEventArgs(informationSequenceActuatorRecognition.InformationMessageCommunicationStart.IdTarget, informationSequenceActuatorRecognition.InformationMessageCommunicationStart.IdFunction, idSequence, messageSend.ToArray()));
						// Release process sequence information
						RemoveInformationSequence(idSequence);
					}
				}
			}
		}

		/// <summary>
		/// Event handler for Encoder area of ​​the user area check result notification
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Event parameters</param>
		private void EncoderAregParameterControlResultNoticeEventHandler(object sender, EncoderAregParameterControlReceivedEventArgs e)
		{
			string idSequence = GetIdSequenceRoute(e.Route, identifierCommunication, e);
			if (string.Empty != idSequence)
			{
				InformationSequenceActuatorRecognition informationSequenceActuatorRecognition = GetInformationSequence<InformationSequenceActuatorRecognition>(idSequence);
				if (null != informationSequenceActuatorRecognition)
				{
					// Command classification
					switch (informationSequenceActuatorRecognition.StatusProcessingSource)
					{
						case StatusProcessingSource.ReadingEncoderAreaUserAreg:
							// Initialization
							List<string> messageReturn = new List<string>();
							messageReturn.Clear();
							// Response Create messages
							messageReturn.Add(Properties.Resource_fll.MessageResponseGot);
							// Target name
							messageReturn.Add(Properties.Resource_fll.MessageResponseActuator);
							// Type of processing request
							messageReturn.Add(Properties.Resource_fll.MessageResponseData);
							// Register shows a list of addresses
							Dictionary<ushort, ushort> registersEncoderManegement = VirtualSlaveMachine.GetRegistersEncoder((uint)AreaInformationActuatorAreg.UserAreaActuatorRecognition);
							// Normal or register
							if (informationSequenceActuatorRecognition.Option2GetActuatorCommand == Properties.Resource_fll.MessageRequestNormal)
							{
								// Memo (character acquisition)
								// Instantiation of character data list
								List<byte> informationList = new List<byte>();
								informationList.Clear();
								// Empty buffer
								for (int numberEmptyData = 0; numberEmptyData < registersEncoderManegement.Count; numberEmptyData++)
								{
									// 124 bytes of data in the encoder area of ​​the user area exceeds
									if (SizeEncoderAreaInformationUserManagement <= numberEmptyData)
									{
										break;
									}
									// Address
									ushort registersNumberEmptyData = (ushort)(AddressStartReadEncoderAreaUserAreg + numberEmptyData);
									// Data
									ushort buffer = registersEncoderManegement[registersNumberEmptyData];
									informationList.Add((byte)buffer);
								}
								// Convert Shift-JIS to Unicode
								byte[] informationListSJISbyte = Encoding.Convert(Encoding.GetEncoding(Properties.Resource_fll.StringEncodingShiftJis), Encoding.Unicode, informationList.ToArray());
								messageReturn.Add(Encoding.Unicode.GetString(informationListSJISbyte, 0, informationListSJISbyte.GetLength(0)));
							}
							// register (numerical value acquisition)
							else
							{
								// Numerical value
								// Empty buffer
								for (int numberEmptyData = 0; numberEmptyData < registersEncoderManegement.Count; numberEmptyData++)
								{
									// 124 bytes of data in the encoder area of ​​the user area exceeds
									if (SizeEncoderAreaInformationUserManagement <= numberEmptyData)
									{
										break;
									}
									// Address
									ushort registersNumberEmptyData = (ushort)(AddressStartReadEncoderAreaUserAreg + numberEmptyData);
									// Data
									ushort buffer = registersEncoderManegement[registersNumberEmptyData];
									// line feed
									string buff = string.Join(Properties.Resource_fll.StringComma, (uint)AreaInformationActuatorAreg.UserAreaActuatorRecognition, registersNumberEmptyData.ToString(Properties.Resource_fll.HexadecimalFormatString003), buffer.ToString(Properties.Resource_fll.HexadecimalFormatString003));
									messageReturn.Add(buff);
								}
							}
							// Release process sequence information
							RemoveInformationSequence(idSequence);
							// Sending response message
							ExchangeMessage(this, new MessageExchangeEventArgs(informationSequenceActuatorRecognition.InformationMessageCommunicationStart.IdTarget, informationSequenceActuatorRecognition.InformationMessageCommunicationStart.IdFunction, idSequence, messageReturn.ToArray()));
							break;

						case StatusProcessingSource.WritingEncoderAreaUserAreg:

							// Processing status setting
							informationSequenceActuatorRecognition.StatusProcessingSource = StatusProcessingSource.WritingEncoderFramAreaUserAreg;
							// Write to FRAM of Encoder area of ​​the user area
							VirtualSlaveMachine.WriteEncoderFramAreg(GenerateInformationRouteCommunication(informationSequenceActuatorRecognition), AreaInformationActuatorAreg.UserAreaActuatorRecognition, false);
							// Send a response message
							ExchangeMessage(this, new MessageExchangeEventArgs(informationSequenceActuatorRecognition.InformationMessageCommunicationStart.IdTarget, informationSequenceActuatorRecognition.InformationMessageCommunicationStart.IdFunction, idSequence, new string[] { Properties.Resource_fll.MessageResponseSetting, Properties.Resource_fll.MessageResponseActuator, Properties.Resource_fll.MessageResponseData, ((int)RateProgressSetting.WritingEncoderFramAreaUserAreg).ToString() }));
							break;

						case StatusProcessingSource.WritingEncoderFramAreaUserAreg:
							// Marking the operation as Seted makes the standby wait end with the
							// Seted reply instead of repeating the write.
							informationSequenceActuatorRecognition.TypeCommandOperation = TypeCommandOperation.Seted;
							ProcessReadingRegistersSwitchToEncoderStanbyState(informationSequenceActuatorRecognition);
							break;

						default:
							/* None */
							break;
					}
				}
			}
		}
		#endregion

		#region internal class
		private class InformationSequenceActuatorRecognition : FunctionProfile.InformationSequence
		{
			/// <summary>
			/// Information gathering process status
			/// </summary>
			private StatusProcessingSource statusProcessingSource;

			/// <summary>
			/// Acquisition method of the actuator data (normal or register)
			/// </summary>
			private string option2GetActuatorCommand = string.Empty;

			/// <summary>
			/// User judgment response flag
			/// </summary>
			private bool isAskUser;

			/// <summary>
			/// Last wait time
			/// </summary>
			private DateTime timeStartWaitEncoder = DateTime.MinValue;

			/// <summary>
			/// Command classification
			/// </summary>
			private TypeCommandOperation typeCommandOperation;
			#region contractor
			/// <summary>
			/// A contractor specific to a session's session and controlled 
			/// </summary>
			/// <param name="idSequence">Session ID</param>
			/// <param name="idTargetSource">Source ID of the request</param>
			/// <param name="idFunctionSource">Function ID of the request source</param>
			/// <param name="informationMessageTriggerProcessing">Communication processing list</param>
			public InformationSequenceActuatorRecognition(string idSequence, ushort? idTargetSource, string idFunctionSource, List<FunctionProfile.InformationMessageTriggerProcessing> informationMessageTriggerProcessing) : base(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessing)
			{
			}
			#endregion

			#region accessor
			/// <summary>
			/// Read registers to control flag
			/// </summary>
			public StatusProcessingSource StatusProcessingSource
			{
				get => statusProcessingSource;
				set
				{
					statusProcessingSource = value;
					// The setter derives the control status from the processing state. Write, data
					// and operate steps count as Move, other non-None states count as Inquiry, and
					// None counts as Active.
					if ((statusProcessingSource == StatusProcessingSource.WritingEncoderAreaUserAreg) ||
						(statusProcessingSource == StatusProcessingSource.WritingEncoderFramAreaUserAreg) ||
						(statusProcessingSource == StatusProcessingSource.GettingAcutuatorData) ||
						(statusProcessingSource == StatusProcessingSource.SendingOperateActuatorStop) ||
						(statusProcessingSource == StatusProcessingSource.SendingOperateActuatorServo))
					{
						StatusFunctionMovingControl = FunctionProfile.StatusFunctionCheck.Move;
					}
					else if (statusProcessingSource != StatusProcessingSource.None)
					{
						StatusFunctionMovingControl = FunctionProfile.StatusFunctionCheck.Inquiry;
					}
					else
					{
						StatusFunctionMovingControl = FunctionProfile.StatusFunctionCheck.Active;
					}
				}
			}

			/// <summary>
			/// Acquisition method of the actuator data (normal or register)
			/// </summary>
			public string Option2GetActuatorCommand { get => option2GetActuatorCommand; set => option2GetActuatorCommand = value; }

			/// <summary>
			/// User judgment response flag
			/// </summary>
			public bool IsAskUser { get => isAskUser; set => isAskUser = value; }

			/// <summary>
			/// Last wait time
			/// </summary>
			public DateTime TimeStartWaitEncoder { get => timeStartWaitEncoder; set => timeStartWaitEncoder = value; }

			/// <summary>
			/// Command classification
			/// </summary>
			public TypeCommandOperation TypeCommandOperation { get => typeCommandOperation; set => typeCommandOperation = value; }
			#endregion
		}
		/// <summary>
		/// Information gathering process status
		/// </summary>
		private enum StatusProcessingSource
		{
			/// <summary>
			/// Undecided
			/// </summary>
			None = 0,
			/// <summary>
			/// Processing setting (request encoder area-user area user selects)
			/// </summary>
			WritingEncoderAreaUserAreg = 1,
			/// <summary>
			/// Processing Acquisition Data (Request encoder area-User area User selects)
			/// </summary>
			ReadingEncoderAreaUserAreg = 2,
			/// <summary>
			/// Processing setting(request encoder area-user area user)
			/// </summary>
			WritingEncoderFramAreaUserAreg = 3,
			/// <summary>
			/// Processing acquisition (START / STOP / BUSY / ERROR / HOLD / WARNING / Arst / Armx)
			/// </summary>
			ReadingRegistersActuatorRecognition = 4,
			/// <summary>
			/// Processing Acquisition Data (Request encoder area-User area User selects)
			/// </summary>
			GettingAcutuatorData = 5,
			/// <summary>
			/// Transmission process execution (Operated encoder-Stop)
			/// </summary>
			SendingOperateActuatorStop = 6,
			/// <summary>
			/// Send progress (Actuator-Servo On)
			/// </summary>
			SendingOperateActuatorServo = 7,
			/// <summary>
			/// Processing execution (communication with the encoder mode)
			/// </summary>
			ReadingRegistersSwitchToEncoderStanbyState = 8,
		}

		/// <summary>
		/// A target index for actuator information in a message
		/// </summary>
		private enum IndexActuatorInfomation
		{
			/// <summary>
			/// page number
			/// </summary>
			NumberPage,
			/// <summary>
			/// Address
			/// </summary>
			Address,
			/// <summary>
			/// data
			/// </summary>
			Data,
		}

		/// <summary>
		/// Process progress
		/// </summary>
		private enum RateProgressSetting
		{
			/// <summary>
			/// Writing encoder area of ​​the user area と Operated encoder-Normal-AreaUserAreg-memo Progress rate
			/// </summary>
			WritingEncoderAreaUserAreg = 100 / 3,

			/// <summary>
			/// Writing encoder area of ​​the user area と Operated encoder-Normal-AreaUserAreg-memo Progress rate
			/// </summary>
			WritingEncoderFramAreaUserAreg = 100 * 2 / 3
		}

		/// <summary>
		/// Command classification
		/// </summary>
		private enum TypeCommandOperation
		{
			/// <summary>
			/// Undecided
			/// </summary>
			None = 0,
			/// <summary>
			/// Prepare.
			/// </summary>
			Prepare = 1,
			/// <summary>
			/// Wait.
			/// </summary>
			Wait = 2,
			/// <summary>
			/// Set.
			/// </summary>
			Set = 3,
			/// <summary>
			/// Seted.
			/// </summary>
			Seted = 4,
		}
		#endregion
	}
}
