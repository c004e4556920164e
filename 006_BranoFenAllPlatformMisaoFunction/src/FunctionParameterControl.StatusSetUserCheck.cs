using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
	/// <summary>
	/// 機能階層ライブラリ操作クラス
	/// パラメータ制御に関する機能クラス
	/// </summary>
	public partial class FunctionParameterControl : FunctionProfileSlaveMachine
	{
		#region コマンド
		/// <summary>
		/// パラメータ制御に関する処理状態を確認する。
		/// ※TCP以外のインターフェースの処理状態の確認（スレーブ機器の状態）
		/// </summary>
		/// <param name="idSequence">シーケンスID</param>
		/// <param name="typeData">データ種類</param>
		/// <returns>処理状態確認結果</returns>
		private ResultCheckCommand ProcessCheckParameterStatusSetMachine(string idSequence, string typeData)
		{
			ResultCheckCommand resultCheckCommand = ProcessCheckParameterStatus(idSequence);

			StatusResultCheck statusResultCheck = resultCheckCommand.Status;
			ErrorApplication codeErrorApplication = ErrorApplication.Non;
			string historyTargetProcess = Resource_fll.MessageRequestParameter;
			List<string> details = new List<string>();
			details.Clear();
			List<string> arguments = new List<string>();
			arguments.Clear();

			// The common check runs first. If it fails, its error code and details are passed on
			// and no slave-specific check runs.
			if (StatusResultCheck.True != resultCheckCommand.Status)
			{
				codeErrorApplication = resultCheckCommand.CodeErrorApplication;
				arguments.AddRange(resultCheckCommand.Details);
			}
			else if (null != this.VirtualSlaveMachine)
			{
				resultCheckCommand = this.GetResultCheckFunctionOperationStatus<InformationSequenceParameterControl>(idSequence, Resource_fll.MessageRequestParameter, GetTypeProcessing(Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestSet, typeData), true, true, true);
				statusResultCheck = resultCheckCommand.Status;
				if (StatusResultCheck.True == statusResultCheck)
				{
					// 【Infinity】の場合、サーボONの禁止
					if (TypeSlaveMachine.MODEL_ISV3 == this.VirtualSlaveMachine.TypeSlaveMachine)
					{
						NumberInternalStatus numberInternalStatusClass = NumberInternalStatus.Initialization;
						// The status is looked up under the parameter response message.
						numberInternalStatusClass = GetNumberInternalStatus(Resource_fll.MessageResponseParameter).Value;
						switch (numberInternalStatusClass)
						{
							case NumberInternalStatus.Standby:					// 準備完了待ち
							case NumberInternalStatus.ServoOnDisabled:			// サーボ未完
							case NumberInternalStatus.ServoOff:					// サーボOFF
								break;

							default:
								statusResultCheck = StatusResultCheck.False;
								codeErrorApplication = ErrorApplication.ProhibitedSendData;
								arguments.Add(string.Empty);
								arguments.Add(string.Empty);
								arguments.Add(this.VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));
								arguments.Add(this.VirtualSlaveMachine.TypeSlaveMachine.ToString());
								arguments.Add(((int)numberInternalStatusClass).ToString());
								break;
						}
					}
				}
				else
				{
					codeErrorApplication = resultCheckCommand.CodeErrorApplication;
					historyTargetProcess = resultCheckCommand.HistoryTargetProcess;
					arguments.AddRange(resultCheckCommand.Details);
				}
			}
			else
			{
				// No virtual slave means offline, and setting parameters on a slave is refused.
				statusResultCheck = StatusResultCheck.False;
				codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
				arguments.Add(string.Empty);
				arguments.Add(string.Empty);
				arguments.Add(GetTypeProcessing(Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestSet, typeData));
			}

			return new ResultCheckCommand(statusResultCheck, codeErrorApplication, historyTargetProcess, arguments.ToArray(), details.ToArray());
		}

		/// <summary>
		/// パラメータ制御に関する処理状態を確認する。
		/// ※スレーブ機器に対応するエンコーダの状態
		/// ※コントローラにおいて内包するエンコーダは対象外とする
		/// </summary>
		/// <param name="idSequence">シーケンスID</param>
		/// <returns>処理状態確認結果</returns>
		private ResultCheckCommand ProcessCheckParameterStatusSetEncoder(string idSequence)
		{
			ResultCheckCommand resultCheckCommand;
			StatusResultCheck statusResultCheck = StatusResultCheck.True;
			ErrorApplication codeErrorApplication = ErrorApplication.Non;
			List<string> details = new List<string>();
			details.Clear();
			List<string> arguments = new List<string>();
			arguments.Clear();

			// The encoder check runs first. The machine check runs only if it passes, with an
			// empty data type.
			resultCheckCommand = ProcessCheckParameterStatusGetEncoder(idSequence, string.Empty);
			statusResultCheck = resultCheckCommand.Status;
			if (resultCheckCommand.Status == StatusResultCheck.True)
			{
				resultCheckCommand = ProcessCheckParameterStatusSetMachine(idSequence, string.Empty);
			}
			if (resultCheckCommand.Status != StatusResultCheck.True)
			{
				statusResultCheck = resultCheckCommand.Status;
				codeErrorApplication = resultCheckCommand.CodeErrorApplication;
				details.AddRange(resultCheckCommand.Details);
			}

			return new ResultCheckCommand(statusResultCheck, codeErrorApplication, Resource_fll.MessageRequestParameter, details.ToArray(), arguments.ToArray());
		}

		/// <summary>
		/// パラメータ制御に関する処理状態を確認する。
		/// ※スレーブ機器に対応する電磁ブレーキの状態
		/// ※コントローラにおいて内包するエンコーダは対象外とする
		/// </summary>
		/// <param name="idSequence">シーケンスID</param>
		/// <returns>処理状態確認結果</returns>
		private ResultCheckCommand ProcessCheckParameterStatusSetBrake(string idSequence)
		{
			ResultCheckCommand resultCheckCommand;
			StatusResultCheck statusResultCheck = StatusResultCheck.True;
			ErrorApplication codeErrorApplication = ErrorApplication.Non;
			List<string> details = new List<string>();
			details.Clear();
			List<string> arguments = new List<string>();
			arguments.Clear();

			// The brake check runs first. The machine check runs only if it passes.
			resultCheckCommand = ProcessCheckParameterStatusGetBrake(idSequence);
			statusResultCheck = resultCheckCommand.Status;
			if (resultCheckCommand.Status == StatusResultCheck.True)
			{
				resultCheckCommand = ProcessCheckParameterStatusSetMachine(idSequence, string.Empty);
			}
			if (resultCheckCommand.Status != StatusResultCheck.True)
			{
				statusResultCheck = resultCheckCommand.Status;
				codeErrorApplication = resultCheckCommand.CodeErrorApplication;
				details.AddRange(resultCheckCommand.Details);
			}

			return new ResultCheckCommand(statusResultCheck, codeErrorApplication, Resource_fll.MessageRequestParameter, details.ToArray(), arguments.ToArray());
		}

		/// <summary>
		/// パラメータ制御に関する処理状態を確認する。
		/// ※対象ファイルとスレーブ機器の整合
		/// </summary>
		/// <param name="idSequence">シーケンスID</param>
		/// <param name="pathFile">対象ファイルのパス</param>
		/// <returns>処理状態確認結果</returns>
		private ResultCheckCommand ProcessCheckParameterStatusSetFile(string idSequence, string pathFile)
		{
			ResultCheckCommand resultCheckCommand = ProcessCheckParameterStatus(idSequence);

			StatusResultCheck statusResultCheck = resultCheckCommand.Status;
			ErrorApplication codeErrorApplication = ErrorApplication.Non;
			string historyTargetProcess = Resource_fll.MessageRequestParameter;
			List<string> details = new List<string>();
			details.Clear();
			List<string> arguments = new List<string>();
			arguments.Clear();

			if (StatusResultCheck.True != resultCheckCommand.Status)
			{
				codeErrorApplication = resultCheckCommand.CodeErrorApplication;
				arguments.AddRange(resultCheckCommand.Details);
			}
			else
			{
				VirtualSlaveMachine virtualSlaveMachine = GetTemporaryVirtualSlaveMachine();
				// Only the five listed slave types accept parameter files. Any other type returns
				// TypeSlaveMachineImpropriety.
				if (TypeSlaveMachine.MODEL_ISV3 != virtualSlaveMachine.TypeSlaveMachine && TypeSlaveMachine.MODEL_IS != virtualSlaveMachine.TypeSlaveMachine &&
					 TypeSlaveMachine.MODEL_IXN != virtualSlaveMachine.TypeSlaveMachine && TypeSlaveMachine.MODEL_ISV2 != virtualSlaveMachine.TypeSlaveMachine &&
					 TypeSlaveMachine.MODEL_IG != virtualSlaveMachine.TypeSlaveMachine)
				{
					statusResultCheck = StatusResultCheck.False;
					codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
					arguments.Add(string.Empty);
					arguments.Add(string.Empty);
					arguments.Add(virtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));
					arguments.Add(GetCodeMachine(virtualSlaveMachine));
					arguments.Add(virtualSlaveMachine.TypeSlaveMachine.ToString());
				}
				else
				{
					bool? isExtensionFile = null;
					string pathExtensionFile = string.Empty;
					// Extension information already read takes precedence over looking up
					// extension files by system and unit code.
					if (null != this.informationExtensionRead)
					{
						isExtensionFile = !CheckAcceptingTypeRestrictionExtension(this.informationExtensionRead.TypeRestrictionExtension, TypeRestrictionExtension.DisabledWrite);
						pathExtensionFile = this.informationExtensionRead.Extensions;
					}
					else
					{
						ExtensionParameterFile[] extensionParameterFiles = GetFileExtension(virtualSlaveMachine.CodeSystem, virtualSlaveMachine.CodeUnit);
						if (null != extensionParameterFiles && 0 < extensionParameterFiles.GetLength(0))
						{
							// The value false means extension files exist. It becomes true as soon
							// as one of them is not restricted by DisabledWrite.
							isExtensionFile = false;
							for (int indexList = 0; indexList < extensionParameterFiles.GetLength(0); indexList++)
							{
								pathExtensionFile = extensionParameterFiles[0].Extensions;
								if (!CheckAcceptingTypeRestrictionExtension(extensionParameterFiles[indexList].TypeRestrictionExtension, TypeRestrictionExtension.DisabledWrite))
								{
									isExtensionFile = true;
									break;
								}
							}
						}
					}
					// Null means no extension information was found at all. The file path argument
					// is then left empty.
					if (false == isExtensionFile.HasValue)
					{
						statusResultCheck = StatusResultCheck.False;
						codeErrorApplication = ErrorApplication.ExtensionFileNotSupport;
						arguments.Add(string.Empty);
						arguments.Add(string.Empty);
						arguments.Add(string.Empty);
						arguments.Add(GetCodeMachine(virtualSlaveMachine));
					}
					else if (false == (bool)isExtensionFile)
					{
						statusResultCheck = StatusResultCheck.False;
						codeErrorApplication = ErrorApplication.ExtensionFileNotSupport;
						arguments.Add(string.Empty);
						arguments.Add(string.Empty);
						// The caller's path is reported if one was given. Otherwise the extension
						// path is reported.
						arguments.Add(string.Empty != pathFile ? pathFile : pathExtensionFile);
						arguments.Add(GetCodeMachine(virtualSlaveMachine));
					}
				}
			}

			return new ResultCheckCommand(statusResultCheck, codeErrorApplication, historyTargetProcess, arguments.ToArray(), details.ToArray());
		}

		/// <summary>
		/// パラメータ制御に関する処理状態を確認する。
		/// ※制御コントローラのみの状態
		/// </summary>
		/// <param name="idSequence">シーケンスID</param>
		/// <param name="typeData">データ種類</param>
		/// <returns>処理状態確認結果</returns>
		private ResultCheckCommand ProcessCheckParameterStatusSetLocal(string idSequence, string typeData)
		{
			ResultCheckCommand resultCheckCommand = ProcessCheckParameterStatus(idSequence);

			StatusResultCheck statusResultCheck = resultCheckCommand.Status;
			ErrorApplication codeErrorApplication = ErrorApplication.Non;
			string historyTargetProcess = Resource_fll.MessageRequestParameter;
			List<string> details = new List<string>();
			details.Clear();
			List<string> arguments = new List<string>();
			arguments.Clear();

			if (StatusResultCheck.True != resultCheckCommand.Status)
			{
				codeErrorApplication = resultCheckCommand.CodeErrorApplication;
				arguments.AddRange(resultCheckCommand.Details);
			}
			else if (null != this.VirtualSlaveMachine)
			{
				statusResultCheck = StatusResultCheck.False;
				codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessOnline;
				arguments.Add(string.Empty);
				arguments.Add(string.Empty);
				arguments.Add(GetTypeProcessing(Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestSet, typeData));
			}

			return new ResultCheckCommand(statusResultCheck, codeErrorApplication, historyTargetProcess, arguments.ToArray(), details.ToArray());
		}

		/// <summary>
		/// パラメータ制御に関する処理状態を確認する。
		/// ※初期化用の路線取得時に使用
		/// </summary>
		/// <param name="idSequence">シーケンスID</param>
		/// <param name="typeData">データ種類</param>
		/// <returns>処理状態確認結果</returns>
		private ResultCheckCommand ProcessCheckParameterStatusInitialize(string idSequence, string typeData)
		{
			ResultCheckCommand resultCheckCommand = ProcessCheckParameterStatus(idSequence);

			StatusResultCheck statusResultCheck = resultCheckCommand.Status;
			ErrorApplication codeErrorApplication = ErrorApplication.Non;
			string historyTargetProcess = Resource_fll.MessageRequestParameter;
			List<string> details = new List<string>();
			details.Clear();
			List<string> arguments = new List<string>();
			arguments.Clear();

			if (StatusResultCheck.True != resultCheckCommand.Status)
			{
				codeErrorApplication = resultCheckCommand.CodeErrorApplication;
				arguments.AddRange(resultCheckCommand.Details);
			}
			else if (null != this.VirtualSlaveMachine)
			{
				// Initialization is allowed only for these four slave types. Unlike setting from a
				// file, the Gateway type is not included.
				if (TypeSlaveMachine.MODEL_ISV3 == this.VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.MODEL_IXN == this.VirtualSlaveMachine.TypeSlaveMachine
					 || TypeSlaveMachine.MODEL_IS == this.VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.MODEL_ISV2 == this.VirtualSlaveMachine.TypeSlaveMachine)
				{
					resultCheckCommand = this.GetResultCheckFunctionOperationStatus<InformationSequenceParameterControl>(idSequence, Resource_fll.MessageRequestParameter, GetTypeProcessing(Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestInitialize, typeData), true, true, true);
					statusResultCheck = resultCheckCommand.Status;
					if (StatusResultCheck.True != statusResultCheck)
					{
						codeErrorApplication = resultCheckCommand.CodeErrorApplication;
						historyTargetProcess = resultCheckCommand.HistoryTargetProcess;
						arguments.AddRange(resultCheckCommand.Details);
					}
				}
				else
				{
					statusResultCheck = StatusResultCheck.False;
					codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
					arguments.Add(string.Empty);
					arguments.Add(string.Empty);
					arguments.Add(this.VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));
					arguments.Add(GetCodeMachine(this.VirtualSlaveMachine));
					arguments.Add(this.VirtualSlaveMachine.TypeSlaveMachine.ToString());
				}
			}
			else
			{
				statusResultCheck = StatusResultCheck.False;
				codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
				arguments.Add(string.Empty);
				arguments.Add(string.Empty);
				arguments.Add(GetTypeProcessing(Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestInitialize, typeData));
			}

			return new ResultCheckCommand(statusResultCheck, codeErrorApplication, historyTargetProcess, arguments.ToArray(), details.ToArray());
		}

		/// <summary>
		/// パラメータ制御に関する処理状態を確認する。
		/// ※ユーザーパラメータ
		/// </summary>
		/// <param name="idSequence">シーケンスID</param>
		/// <param name="isDependencyConsideration">依存項を考慮する/しないのフラグ</param>
		/// <param name="parametersUser">ユーザーパラメータリスト</param>
		/// <returns>処理状態確認結果</returns>
		private ResultCheckCommand ProcessCheckParameterStatusDataUser(string idSequence, bool isDependencyConsideration, string[] parametersUser)
		{
			ResultCheckCommand resultCheckCommand = ProcessCheckParameterStatusCheck(idSequence);

			// In contrast to the other checks, a failed common check here throws instead of
			// returning a result.
			if (StatusResultCheck.True != resultCheckCommand.Status)
			{
				throw new MessageTriggerProcessingException((ushort)resultCheckCommand.CodeErrorApplication, resultCheckCommand.HistoryTargetProcess, resultCheckCommand.Details);
			}

			return CheckUserParameter(idSequence, isDependencyConsideration, parametersUser);
		}
		#endregion

		/// <summary>
		/// 単独のデータ転送用パラメータレジスタ情報を設定する。
		/// </summary>
		/// <param name="informationSequence">シーケンス管理情報</param>
		/// <param name="dataRegisters">単独のデータ転送用パラメータレジスタ情報リスト</param>
		/// <param name="idTargetSource">対応するターゲットプロセスのID配列を格納する変数</param>
		/// <param name="idFunctionSource">対応する機能階層ライブラリ処理のID配列</param>
		/// <param name="codeSystemConvert">送り先に対応した系統コード</param>
		/// <param name="codeUnitConvert">送り先に対応した単体コード</param>
		/// <param name="addressSlaveConvert">送り先に対応したスレーブ機器アドレス</param>
		private void SetDataTransferDataRegisters(
			InformationSequenceParameterControl informationSequence, string[] dataRegisters, ushort? idTargetSource, string idFunctionSource,
			byte codeSystemConvert, byte codeUnitConvert, byte addressSlaveConvert)
		{
			string[] dataRegister = null;

			Dictionary<ushort, string> dataRegistersDataTransfer = new Dictionary<ushort, string>();
			dataRegistersDataTransfer.Clear();
			foreach (string dataRegistersElement in dataRegisters)
			{
				// Each entry is "address,value" with a hexadecimal address. Only the first
				// occurrence of an address is kept. An entry without a comma makes the [1] access
				// throw.
				dataRegister = dataRegistersElement.Split(Resource_fll.StringComma.ToCharArray()[0]);
				if (!dataRegistersDataTransfer.ContainsKey(ushort.Parse(dataRegister[0], NumberStyles.HexNumber)))
				{
					dataRegistersDataTransfer.Add(ushort.Parse(dataRegister[0], NumberStyles.HexNumber), dataRegister[1]);
				}
			}

			Dictionary<ushort, ushort> registerParametersFile = new Dictionary<ushort, ushort>();
			registerParametersFile.Clear();
			// The same entries are passed to GetInformationDataFile. For a register address that
			// appears more than once, the last value read replaces earlier ones.
			foreach (string fileFullPathParameter in dataRegisters)
			{
				foreach (ushort[] informationFileRegister in GetInformationDataFile(fileFullPathParameter))
				{
					if (registerParametersFile.ContainsKey(informationFileRegister[0]))
					{
						registerParametersFile[informationFileRegister[0]] = informationFileRegister[1];
					}
					else
					{
						registerParametersFile.Add(informationFileRegister[0], informationFileRegister[1]);
					}
				}
			}

			// A temporary offline slave is built from the collected register values so that
			// category registers can be read without a connection.
			VirtualSlaveMachine virtualSlaveMachine = GenerateVirtualSlaveMachineOffline(
				addressSlaveConvert, registerParametersFile, codeSystemConvert, codeUnitConvert, 0);
			// Register values are adjusted for file mode before categories are read from this
			// slave.
			AdjustValueRegisterVirtualSlaveMachineFileMode(virtualSlaveMachine);

			foreach (IdCategoryModbus idCategory in GetIdCategoriesSystemParameter(virtualSlaveMachine, false))
			{
				// Controller and gateway product categories are never collected for data transfer.
				if (IdCategoryModbus.ProductController == idCategory || IdCategoryModbus.ProductGateway == idCategory || IdCategoryModbus.ProductGatewayOld == idCategory)
				{
					continue;
				}

				Dictionary<string, ValueRegister[]> informationsRegister = GetInformationsRegister(virtualSlaveMachine, idCategory, null, Resource_fll.MessageRequestParameter);
				foreach (string attribueKey in informationsRegister.Keys)
				{
					// The key is added first with an empty array and then either filled or
					// removed. Adding a key that already exists for the category throws.
					informationSequence.DataTransferSystemParameter[(uint)idCategory].Add(attribueKey, new uint?[0]);

					List<uint?> valueRegisterSettable = new List<uint?>();
					valueRegisterSettable.Clear();
					bool existDataTransferRegister = false;
					foreach (ValueRegister valueRegister in informationsRegister[attribueKey])
					{
						// A register is included only if its address was listed and it is
						// writable.
						if (dataRegistersDataTransfer.ContainsKey(valueRegister.Address) && valueRegister.CanWrite)
						{
							valueRegisterSettable.Add(valueRegister.Value);
							existDataTransferRegister = true;
						}
					}

					if (false != existDataTransferRegister)
					{
						informationSequence.DataTransferSystemParameter[(uint)idCategory][attribueKey] = valueRegisterSettable.ToArray();
					}
					else
					{
						informationSequence.DataTransferSystemParameter[(uint)idCategory].Remove(attribueKey);
					}
				}
			}
		}

		/// <summary>
		/// 【機能階層ライブラリ】
		/// ユーザーパラメータ内容のデータ型チェック
		/// </summary>
		/// <param name="idSequence">シーケンスID</param>
		/// <param name="isDependencyConsideration">依存項を考慮する/しないのフラグ</param>
		/// <param name="parametersUser">ユーザーパラメータリスト</param>
		/// <returns>結果情報</returns>
		private ResultCheckCommand CheckUserParameter(string idSequence, bool isDependencyConsideration, string[] parametersUser)
		{
			VirtualSlaveMachine virtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

			Dictionary<ushort, string> inputUserParameter = new Dictionary<ushort, string>();
			inputUserParameter.Clear();

			// オフライン時にしか書き込みを許可しない項目
			// ※入出力フィールドバスデータサイズ、上位装置IPアドレス、上位装置Subnetマスク、上位装置デフォルトゲートウェイ、入出力フィールドバスデータ開始位置①、入出力フィールドバスデータ開始位置②
			List<ushort> itemNumbersCommonForbiddenOnlineModify = new List<ushort>();
			// Items that may only be changed offline. The same list serves both to detect them and
			// to fill them in for the Gateway size calculation.
			itemNumbersCommonForbiddenOnlineModify.Add(23);
			itemNumbersCommonForbiddenOnlineModify.Add(123);
			itemNumbersCommonForbiddenOnlineModify.Add(40);
			itemNumbersCommonForbiddenOnlineModify.Add(43);
			itemNumbersCommonForbiddenOnlineModify.Add(44);
			itemNumbersCommonForbiddenOnlineModify.Add(54);
			for (ushort itemNumberRange = 55; itemNumberRange <= 102; itemNumberRange++)
			{
				itemNumbersCommonForbiddenOnlineModify.Add(itemNumberRange);
			}
			for (ushort itemNumberRange = 132; itemNumberRange <= 139; itemNumberRange++)
			{
				itemNumbersCommonForbiddenOnlineModify.Add(itemNumberRange);
			}
			itemNumbersCommonForbiddenOnlineModify.Add(140);
			itemNumbersCommonForbiddenOnlineModify.Add(141);

			string[] parameterValue;
			ushort itemNumbers = 0;
			foreach (string parameter in parametersUser)
			{
				parameterValue = parameter.Split(Resource_fll.StringComma.ToCharArray()[0]);
				// Each user parameter must split into exactly as many comma-separated fields as
				// InformationUserParameter has names. Otherwise it is rejected with a count error
				// before its item number is parsed.
				if (Enum.GetNames(typeof(InformationUserParameter)).GetLength(0) != parameterValue.GetLength(0))
				{
					// データの数が不正です。^1,^2^3
					throw new MessageTriggerProcessingException((ushort)ErrorProgram.UserParameterDataThisNotCorrect, Resource_fll.MessageRequestParameter, new string[] { parameter, TypeFormatImpropriety.MistakingCountItem.ToString() });
				}
				else if (!ushort.TryParse(parameterValue[(int)InformationUserParameter.ItemNumbers], out itemNumbers))
				{
					// データの型無しコンバートの失敗^1,^2^3
					throw new MessageTriggerProcessingException((ushort)ErrorProgram.UserParameterDataThisNotCorrect, Resource_fll.MessageRequestParameter, new string[] { parameter, TypeFormatImpropriety.FailureConvertNumeric.ToString() });
				}

				// An item number that appears twice makes Add throw. Duplicates are not merged.
				inputUserParameter.Add(itemNumbers, parameterValue[(int)InformationUserParameter.PresetValue]);
			}

			// ユーザーパラメータ属性ディクショナリを取得する
			this.informationAttributeParameterUser = GetAttributeParameterUser(idSequence);

			// パラメータファイルを取得する
			Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> informationsSystemParameter = new Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>>();
			informationsSystemParameter = MergeFileParameterRegisters(idSequence);

			ResultCalculateSizeInputOutputFieldBus informationResultCalculateSizeInputOutput = null;
			InformationResultCheckParameteruser informationResultCheckParameterUserConverted = null;
			bool existForbiddenOnlineModifyItemNumber = false;
			bool needCorrectionParameterFieldBus = false;

			// 【Gateway】の場合
			if (TypeSlaveMachine.MODEL_IG == virtualSlaveMachine.TypeSlaveMachine)
			{
				foreach (ushort itemNumberKey in itemNumbersCommonForbiddenOnlineModify)
				{
					if (this.informationAttributeParameterUser.ContainsKey(itemNumberKey) && inputUserParameter.ContainsKey(itemNumberKey))
					{
						existForbiddenOnlineModifyItemNumber = true;
						break;
					}
				}

				// For a Gateway, once any restricted item is being written, all other restricted
				// items that have an attribute are filled in from the current parameters. The
				// later size calculation then sees a complete set. Filling in happens only after
				// the first loop has finished, so that loop's result depends only on the user's
				// own input.
				if (existForbiddenOnlineModifyItemNumber)
				{
					foreach (ushort itemNumberKey in itemNumbersCommonForbiddenOnlineModify)
					{
						if (this.informationAttributeParameterUser.ContainsKey(itemNumberKey) && !inputUserParameter.ContainsKey(itemNumberKey))
						{
							inputUserParameter.Add(itemNumberKey, GetUserParameter(idSequence, itemNumberKey, informationsSystemParameter));
						}
					}
				}
			}
			// 依存項が存在するユーザーパラメータを補完する
			foreach (ushort itemNumberKey in GetAdditionalCheckParameterUser(virtualSlaveMachine, isDependencyConsideration, inputUserParameter))
			{
				if (this.informationAttributeParameterUser.ContainsKey(itemNumberKey))
				{
					inputUserParameter.Add(itemNumberKey, GetUserParameter(idSequence, itemNumberKey, informationsSystemParameter));
				}
			}
			// 書込み前チェック
			Dictionary<ushort, InformationResultCheckParameteruser> informationResultCheckParameterUser = CheckUserParameterValue(
				idSequence, isDependencyConsideration, true, inputUserParameter);

			// 【Gateway】の場合
			if (TypeSlaveMachine.MODEL_IG == virtualSlaveMachine.TypeSlaveMachine)
			{
				if (existForbiddenOnlineModifyItemNumber)
				{
					foreach (ushort itemNumberKey in inputUserParameter.Keys)
					{
						if (itemNumbersCommonForbiddenOnlineModify.Contains(itemNumberKey))
						{
							// 入出力インターフェースに対して入出力フィールドバス通信の設定を行うかどうかを「入出力フィールドバスデータ開始位置①」による判定
							ushort patternIoAreaFieldbus =
								ushort.Parse(informationResultCheckParameterUser[itemNumberKey].StringResultCheck.Split(Resource_fll.StringComma[0])[0], NumberStyles.HexNumber);
							// Only a nonzero result code on a restricted item other than 123
							// blocks the size recalculation. A result code is the first
							// comma-separated field of StringResultCheck, read as hexadecimal. The
							// loop stops at the first such item.
							if (0 != patternIoAreaFieldbus && 123 != itemNumberKey)
							{
								needCorrectionParameterFieldBus = true;
								break;
							}
						}
					}
					if (!needCorrectionParameterFieldBus)
					{
						// The network type combines a correction value with the numeric form of
						// item 40 using a bitwise OR. Item 40 must therefore be present in
						// inputUserParameter here. That holds because the earlier completion loop
						// added every restricted item that has an attribute.
						TypeNetwork typeNetwork = (TypeNetwork)((uint)ValueCorrectionTypeNetwork | (ConvertDataTransferParameterUserNumeric(inputUserParameter[40], this.informationAttributeParameterUser[40])));
						informationResultCalculateSizeInputOutput = CalculateSizeInputOutputFieldBus(typeNetwork, inputUserParameter, virtualSlaveMachine);
						if (0X00 != (uint)informationResultCalculateSizeInputOutput.PatternSizeIoAreaFieldbusInput)
						{
							// The upper byte of the input size pattern selects the handling. For
							// example, a pattern of 0x0210 shifted right by 8 gives 2. Any other
							// upper byte overwrites item 48 with the calculated size. So does an
							// item 48 whose attribute is not writable. Only an upper byte of 2 on
							// a writable item keeps the user's value.
							if ((((ushort)informationResultCalculateSizeInputOutput.PatternSizeIoAreaFieldbusInput) >> 8) != 2 ||
								((this.informationAttributeParameterUser.ContainsKey(48) && !this.informationAttributeParameterUser[48].CanWrite)))
							{
								string valueInputUserParameter = string.Empty;
								if (null != informationResultCalculateSizeInputOutput && null != informationResultCalculateSizeInputOutput.SizeByteFieldBusInput)
								{
									// 入力サイズ
									valueInputUserParameter = informationResultCalculateSizeInputOutput.SizeByteFieldBusInput.ToString();
								}
								if (!inputUserParameter.ContainsKey(48))
								{
									inputUserParameter.Add(48, valueInputUserParameter);
								}
								else
								{
									inputUserParameter[48] = valueInputUserParameter;
								}
							}
						}
						if (0X00 != (uint)informationResultCalculateSizeInputOutput.PatternSizeIoAreaFieldbusOutput)
						{
							// Same rule as for the input size, applied to the output size pattern
							// and item 49.
							if ((((ushort)informationResultCalculateSizeInputOutput.PatternSizeIoAreaFieldbusOutput) >> 8) != 2 ||
								((this.informationAttributeParameterUser.ContainsKey(49) && !this.informationAttributeParameterUser[49].CanWrite)))
							{
								string valueOutputUserParameter = string.Empty;
								if (null != informationResultCalculateSizeInputOutput && null != informationResultCalculateSizeInputOutput.SizeByteFieldBusOutput)
								{
									// 出力サイズ
									uint sizeDataFieldBusOutput = (uint)informationResultCalculateSizeInputOutput.SizeByteFieldBusOutput;
									// The stored output size is the calculated byte count plus an
									// increment that depends on the network type, the output
									// pattern and the header size. The result is the value shown
									// for item 49, not the raw byte count.
									sizeDataFieldBusOutput += GetIncrementValueDisplay(typeNetwork, informationResultCalculateSizeInputOutput.PatternSizeIoAreaFieldbusOutput, informationResultCalculateSizeInputOutput.SizeByteFieldBusOutputHeader);
									valueOutputUserParameter = sizeDataFieldBusOutput.ToString();
								}
								if (!inputUserParameter.ContainsKey(49))
								{
									inputUserParameter.Add(49, valueOutputUserParameter);
								}
								else
								{
									inputUserParameter[49] = valueOutputUserParameter;
								}
							}
						}
						// 入出力フィールドバス通信の設定を行う場合、入出力フィールドバスの値を補完する。
						Dictionary<ushort, InformationResultCheckParameteruser> informationResultCheckParameterUserAdditional =
							CheckUserParameterValue(idSequence, isDependencyConsideration, false, inputUserParameter);
						foreach (ushort itemNumberKey in informationResultCheckParameterUserAdditional.Keys)
						{
							if (!informationResultCheckParameterUser.ContainsKey(itemNumberKey))
							{
								informationResultCheckParameterUser.Add(itemNumberKey, informationResultCheckParameterUserAdditional[itemNumberKey]);
							}
						}
					}
					else
					{
						// When the size cannot be recalculated, items 48 and 49 both receive the
						// same failure result. They get empty values if they are absent, so the
						// output loop below can always find an input for every reported item.
						informationResultCheckParameterUserConverted = new InformationResultCheckParameteruser();
						informationResultCheckParameterUserConverted.UpdateResultCheck(
							CodeResultCheckParameterUser.FailureCalculateSizeInputOutputFieldBus, string.Empty);
						if (informationResultCheckParameterUser.ContainsKey(48))
						{
							informationResultCheckParameterUser[48] = informationResultCheckParameterUserConverted;
						}
						else
						{
							informationResultCheckParameterUser.Add(48, informationResultCheckParameterUserConverted);
						}

						if (informationResultCheckParameterUser.ContainsKey(49))
						{
							informationResultCheckParameterUser[49] = informationResultCheckParameterUserConverted;
						}
						else
						{
							informationResultCheckParameterUser.Add(49, informationResultCheckParameterUserConverted);
						}

						if (!inputUserParameter.ContainsKey(48))
						{
							// 入出力領域ファームバス入力サイズ
							inputUserParameter.Add(48, string.Empty);
						}
						if (!inputUserParameter.ContainsKey(49))
						{
							// 入出力領域ファームバス出力サイズ
							inputUserParameter.Add(49, string.Empty);
						}
					}
				}
			}

			// Results are reported in ascending item-number order, independent of the order in
			// which they were added.
			List<ushort> itemNumberSort = new List<ushort>(informationResultCheckParameterUser.Keys);
			itemNumberSort.Sort();

			StatusResultCheck statusResultCheck = StatusResultCheck.True;
			List<string> stringParameterUserResult = new List<string>();
			stringParameterUserResult.Clear();

			foreach (ushort itemNumber in itemNumberSort)
			{
				if (informationResultCheckParameterUser.ContainsKey(itemNumber))
				{
					// Each result line is item number, entered value and check result, joined by
					// commas. Every reported item must also be present in inputUserParameter, or
					// the indexer throws.
					stringParameterUserResult.Add(string.Join(Resource_fll.StringComma, itemNumber, inputUserParameter[itemNumber], informationResultCheckParameterUser[itemNumber].StringResultCheck));

					// Result codes below 0xC000 set Failure. Codes at or above 0xC000 set False,
					// unless the status already equals the enum's default value, in which case it
					// is kept. Code 0 leaves the status unchanged.
					ushort convertCode = ushort.Parse(informationResultCheckParameterUser[itemNumber].StringResultCheck.Split(Resource_fll.StringComma[0])[0], NumberStyles.HexNumber);
					if (convertCode != 0)
					{
						// 異常あり
						if (0xC000 > convertCode)
						{
							statusResultCheck = StatusResultCheck.Failure;
						}
						else
						{
							if (default(StatusResultCheck) != statusResultCheck)
							{
								statusResultCheck = StatusResultCheck.False;
							}
						}
					}
				}
			}

			// 復帰情報
			return new ResultCheckCommandUserParameter(statusResultCheck, ErrorApplication.Non, Resource_fll.MessageRequestParameter,
			                                           new string[] { }, stringParameterUserResult.ToArray(), informationResultCalculateSizeInputOutput);
		}
	}
}
