namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
	using Properties = global::FunctionsLayerLibrary.Properties;
	using VirtualSlaveMachine = BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.VirtualSlaveMachine;

	/// <summary>
	/// <para>Class for processing profiles for output processing to protect the application layer from Modbus and low-level operations, etc.</para>
	/// <para>クラス　出力処理のプロファイルに対してModbusや低レイヤの操作よりアプリケーション層を保護するクラス等に対してのやり取りを補助するためのクラス。</para>
	/// </summary>
	public partial class FunctionParameterControl : FunctionProfileSlaveMachine
	{
		/// <summary>
		/// <para>Returns the symbols related to register parameter, which are used to replace the symbols被置換文字列 of field items for registers in the definition file.</para>
		/// <para>定義ファイルのレジスタに対するフィールド項目の被置換文字列を置換えるために用いる、レジスタパラメータに関連する記号等を返します。</para>
		/// </summary>
		/// <param name="numberParameterUser">
		/// <para>This is the change target number.</para>
		/// <para>変更対象の番号。</para>
		/// </param>
		/// <param name="listSymbolBits">
		/// <para>This is a list of symbol character strings of bits included in Register.</para>
		/// <para>Register内に含まれるビットの記号文字列のリスト。</para>
		/// </param>
		/// <returns>This is a symbol.
		/// 記号。</returns>
		private string GetInformationSymbolRoboPump(ushort numberParameterUser, List<string> listSymbolBits)
		{
			string symbolRegister = string.Empty;
			// A number in the plain register enum maps straight to its upper-cased member name and
			// adds no bits. Bit-level numbers instead set both the register symbol and the bits it
			// covers. An undefined number returns an empty string.
			if (Enum.IsDefined(typeof(SymbolRegisterParameterUserRoboPump), numberParameterUser)) {
				symbolRegister = ((SymbolRegisterParameterUserRoboPump)numberParameterUser).ToString().ToUpper();
			} else if (Enum.IsDefined(typeof(ParameterUserValueBitRoboPump), numberParameterUser)) {
				if ((ushort)ParameterUserValueBitRoboPump.Forcu == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolPump;
					// Bits are appended to the caller's list and never cleared, so the caller must
					// pass an empty list for each lookup.
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolMmod);
				}

				if ((ushort)ParameterUserValueBitRoboPump.Fmnt == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolFmnt;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolMode0);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolMode1);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolMode2);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolMode3);
				}

				if ((ushort)ParameterUserValueBitRoboPump.Fmnt2 == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolFmnt;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolBfcy0);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolBfcy1);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolBfcy2);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolBfcy3);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolBfcy4);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolBfcy5);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolBfcy6);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolBfcy7);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolBfcy8);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolBfcy9);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolBfcy10);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolBfcy11);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolBfcy12);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolBfcy13);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolBfcy14);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolBfcy15);
				}
			}

			return symbolRegister;
		}

		/// <summary>
		/// <para>Returns the symbols related to register parameter, which are used to replace the symbols被置換文字列 of field items for registers in the definition file.</para>
		/// <para>定義ファイルのレジスタに対するフィールド項目の被置換文字列を置換えるために用いる、レジスタパラメータに関連する記号等を返します。</para>
		/// </summary>
		/// <param name="numberParameterUser">
		/// <para>This is the change target number.</para>
		/// <para>変更対象の番号。</para>
		/// </param>
		/// <param name="isOld">
		/// <para>The value that determines if it is for the axial-mode utilization flags of the gateway unit before anything newer.</para>
		/// <para>ゲートウェイユニットのより最新以外の軸機器モード利用可否用のフラグ判断する値。</para>
		/// </param>
		/// <param name="listSymbolBits">
		/// <para>This is a list of symbol character strings of bits included in Register.</para>
		/// <para>Register内に含まれるビットの記号文字列のリスト。</para>
		/// </param>
		/// <returns>This is a symbol.
		/// 記号。</returns>
		private string GetInformationSymbolGateway(ushort numberParameterUser, bool isOld, List<string> listSymbolBits)
		{
			string symbolRegister = string.Empty;

			// Confirmation of category for gateway unit
			// ゲートウェイユニット用のカテゴリーの確認
			bool isOldTemporaryVirtualSlaveMachine = this.CheckCategoryUsingOldGateway(this.GetTemporaryVirtualSlaveMachine());

			// The enum sets are tried in this order, so a number defined in more than one of them
			// takes the symbol from the first match.
			if (Enum.IsDefined(typeof(SymbolRegisterParameterUserGateway), numberParameterUser)) {
				symbolRegister = ((SymbolRegisterParameterUserGateway)numberParameterUser).ToString().ToUpper();
			} else if (Enum.IsDefined(typeof(SymbolRegisterParameterUserGatewayUsingLowWordHighByte), numberParameterUser)) {
				symbolRegister = ((SymbolRegisterParameterUserGatewayUsingLowWordHighByte)numberParameterUser).ToString().ToUpper();
			} else if (Enum.IsDefined(typeof(SymbolRegisterParameterUserGatewayUsingLowWordLowByte), numberParameterUser)) {
				symbolRegister = ((SymbolRegisterParameterUserGatewayUsingLowWordLowByte)numberParameterUser).ToString().ToUpper();
			} else if (Enum.IsDefined(typeof(ParameterUserValueBitGateway), numberParameterUser)) {
				// GMOD
				if ((ushort)ParameterUserValueBitGateway.EnumOrExtraMode == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolGmod;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolEnmd);
				}

				// GMOD
				if ((ushort)ParameterUserValueBitGateway.TorqueAnalysis == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolGmod;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolTemd);
				}

				// GMOD
				if ((ushort)ParameterUserValueBitGateway.CoordinateMoveUsingEnableTransferData == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolGmod;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolCemd);
				}

				// GMOD
				if ((ushort)ParameterUserValueBitGateway.CoordinateMove == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolGmod;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolCen);
				}

				// GMOD
				if ((ushort)ParameterUserValueBitGateway.ConversionInchUnitUsingFourLevelAxisDataRange == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolGmod;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolRty1);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolRty2);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolRty4);
				}

				// GMOD
				if ((ushort)ParameterUserValueBitGateway.NetworkMonitor == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolGmod;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolNmon);
				}

				// GMD2 or GMOD2
				if ((ushort)ParameterUserValueBitGateway.AllAxisFilingHome == numberParameterUser) {
					// Old units name this register GMOD2 and newer units name it GMD2. The bit
					// symbol is the same either way.
					if (isOldTemporaryVirtualSlaveMachine) {
						symbolRegister = Properties.Resource_fll.SymbolGmod2;
					} else {
						symbolRegister = Properties.Resource_fll.SymbolGmd2;
					}

					listSymbolBits.Add(Properties.Resource_fll.BitSymbolAfan);
				}

				// GMD2 or GMOD2
				if ((ushort)ParameterUserValueBitGateway.CheckPowerWhetherSupplyMotor == numberParameterUser) {
					if (isOldTemporaryVirtualSlaveMachine) {
						symbolRegister = Properties.Resource_fll.SymbolGmod2;
					} else {
						symbolRegister = Properties.Resource_fll.SymbolGmd2;
					}

					listSymbolBits.Add(Properties.Resource_fll.BitSymbolFnno);
				}

				// GMD2 or GMOD2
				if ((ushort)ParameterUserValueBitGateway.WorkpieceVerificationMethodConversion == numberParameterUser) {
					if (isOldTemporaryVirtualSlaveMachine) {
						symbolRegister = Properties.Resource_fll.SymbolGmod2;
					} else {
						symbolRegister = Properties.Resource_fll.SymbolGmd2;
					}

					listSymbolBits.Add(Properties.Resource_fll.BitSymbolVabs);
				}

				// GMD2 or GMOD2
				if ((ushort)ParameterUserValueBitGateway.NewControlLimiter == numberParameterUser) {
					if (isOldTemporaryVirtualSlaveMachine) {
						symbolRegister = Properties.Resource_fll.SymbolGmod2;
					} else {
						symbolRegister = Properties.Resource_fll.SymbolGmd2;
					}

					listSymbolBits.Add(Properties.Resource_fll.BitSymbolCldon);
				}

				// GMDS
				if ((ushort)ParameterUserValueBitGateway.TransitionTypePermissionFunction == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolGmds;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolTpenb);
				}

				// GMDS
				if ((ushort)ParameterUserValueBitGateway.BootExistenceAutoInputJogMode == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolGmds;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolAebe);
				}

				// DBPS
				if ((ushort)ParameterUserValueBitGateway.BootSetting == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolDbps;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolBs1);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolBs2);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolBs4);
				}

				// DSZ1
				if ((ushort)ParameterUserValueBitGateway.SlaveBoardVersion == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolDsz1;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolV0);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolV1);
				}

				// DBPS
				if ((ushort)ParameterUserValueBitGateway.SensorExtensionInputDefinition == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolDbps;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolSen0);
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolSen1);
				}

				// GMDS
				if ((ushort)ParameterUserValueBitGateway.CorrectionWhenByteOfDataReverseOrder == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolGmds;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolBswp);
				}

				// GMDS
				if ((ushort)ParameterUserValueBitGateway.CorrectionWhenWordOfDataReverseOrder == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolGmds;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolWswp);
				}

				// GMDS
				if ((ushort)ParameterUserValueBitGateway.ContactShiftRead == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolGmds;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolAxsft);
				}

				// GMDS
				if ((ushort)ParameterUserValueBitGateway.ReadContactEdge == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolGmds;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolFler);
				}

				// GMDS
				if ((ushort)ParameterUserValueBitGateway.ContactEdgeReadFrequency == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolGmds;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolAxfl);
				}

				// GMDT
				if ((ushort)ParameterUserValueBitGateway.QuasiAbsoluteMode == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolGmdt;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolAnmd);
				}

				// OPPR
				if ((ushort)ParameterUserValueBitGateway.GeneralPurposeFlags == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolOppr;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolJgsw);
				}

				// LCST
				if ((ushort)ParameterUserValueBitGateway.OverheadLandingStatus == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolLcst;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolOhls);
				}

				// OPPR
				if ((ushort)ParameterUserValueBitGateway.TcpConnectionDisconnection == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolOppr;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolTedl);
				}

				// GMDS
				if ((ushort)ParameterUserValueBitGateway.HomingCompleteStateLostOutput == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolGmds;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolHcsl);
				}

				// OPPR
				if ((ushort)ParameterUserValueBitGateway.EnableParameterModification == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolOppr;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolEpsm);
				}
			} else if (Enum.IsDefined(typeof(SymbolRegisterSettingModeOperationAxis), numberParameterUser)) {
				// The number is checked against the newer enum but may be cast to the Old enum. If
				// the Old enum has no member with that value, ToString gives the digits instead of
				// a name.
				if (isOld) {
					symbolRegister = ((SymbolRegisterSettingModeOperationAxisOld)numberParameterUser).ToString().ToUpper();
				} else {
					symbolRegister = ((SymbolRegisterSettingModeOperationAxis)numberParameterUser).ToString().ToUpper();
				}
			} else if (Enum.IsDefined(typeof(SymbolRegisterSettingFlagValidReservedAxis), numberParameterUser)) {
				if (isOld) {
					symbolRegister = ((SymbolRegisterSettingFlagValidReservedAxisOld)numberParameterUser).ToString().ToUpper();
				} else {
					symbolRegister = ((SymbolRegisterSettingFlagValidReservedAxis)numberParameterUser).ToString().ToUpper();
				}
			} else if (Enum.IsDefined(typeof(SymbolRegisterSettingFlagTargetFrontFilling), numberParameterUser)) {
				if (isOld) {
					symbolRegister = ((SymbolRegisterSettingFlagTargetFrontFillingOld)numberParameterUser).ToString().ToUpper();
				} else {
					symbolRegister = ((SymbolRegisterSettingFlagTargetFrontFilling)numberParameterUser).ToString().ToUpper();
				}
			}

			return symbolRegister;
		}

		/// <summary>
		/// <para>Returns the symbols related to register parameter, which are used to replace the symbols被置換文字列 of field items for registers in the definition file.</para>
		/// <para>定義ファイルのレジスタに対するフィールド項目の被置換文字列を置換えるために用いる、レジスタパラメータに関連する記号等を返します。</para>
		/// </summary>
		/// <param name="numberParameterUser">
		/// <para>This is the change target number.</para>
		/// <para>変更対象の番号。</para>
		/// </param>
		/// <param name="listSymbolBits">
		/// <para>This is a list of symbol character strings of bits included in Register.</para>
		/// <para>Register内に含まれるビットの記号文字列のリスト。</para>
		/// </param>
		/// <returns>This is a symbol.
		/// 記号。</returns>
		private string GetInformationSymbolElecylinder(ushort numberParameterUser, List<string> listSymbolBits)
		{
			string symbolRegister = string.Empty;
			if (Enum.IsDefined(typeof(SymbolRegisterParameterUserElecylinder), numberParameterUser)) {
				symbolRegister = ((SymbolRegisterParameterUserElecylinder)numberParameterUser).ToString().ToUpper();
			} else if (Enum.IsDefined(typeof(ParameterUserValueBitElecylinder), numberParameterUser)) {
				// CTLF
				if ((ushort)ParameterUserValueBitElecylinder.UpDownOperationMode == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolCtlf;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolMod0);
				}

				// CTLF
				if ((ushort)ParameterUserValueBitElecylinder.OutputModeOfSpeedForceDependsDeviceData == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolCtlf;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolSmod);
				}

				// SPIO
				if ((ushort)ParameterUserValueBitElecylinder.OutputModeOfStopStateSignal == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolSpio;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolRwof);
				}

				// ATYP
				if ((ushort)ParameterUserValueBitElecylinder.AbsentEmergencyStopPermission == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolAtyp;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolBuen);
				}

				// SPIO
				if ((ushort)ParameterUserValueBitElecylinder.OutputRunCompleteSignal == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolSpio;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolLdpn);
				}

				// FPIO
				if ((ushort)ParameterUserValueBitElecylinder.TargetCompleteStaus == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolFpio;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolMct);
				}

				// FSTP
				if ((ushort)ParameterUserValueBitElecylinder.OutputCompletionSignalAtStop == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolFstp;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolPser);
				}

				// SPIO
				if ((ushort)ParameterUserValueBitElecylinder.OutputModeOfOriginStatusSignal == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolSpio;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolOrss);
				}
			}

			return symbolRegister;
		}

		/// <summary>
		/// <para>Returns the symbols related to register parameter, which are used to replace the symbols被置換文字列 of field items for registers in the definition file.</para>
		/// <para>定義ファイルのレジスタに対するフィールド項目の被置換文字列を置換えるために用いる、レジスタパラメータに関連する記号等を返します。</para>
		/// </summary>
		/// <param name="numberParameterUser">
		/// <para>This is the change target number.</para>
		/// <para>変更対象の番号。</para>
		/// </param>
		/// <param name="listSymbolBits">
		/// <para>This is a list of symbol character strings of bits included in Register.</para>
		/// <para>Register内に含まれるビットの記号文字列のリスト。</para>
		/// </param>
		/// <returns>This is a symbol.
		/// 記号。</returns>
		private string GetInformationSymbolConveyorControlMotor(ushort numberParameterUser, List<string> listSymbolBits)
		{
			string symbolRegister = string.Empty;
			if (Enum.IsDefined(typeof(SymbolRegisterParameterUserConveyorControlMotor), numberParameterUser)) {
				symbolRegister = ((SymbolRegisterParameterUserConveyorControlMotor)numberParameterUser).ToString().ToUpper();
			} else if (Enum.IsDefined(typeof(ParameterUserValueBitConveyorControlMotor), numberParameterUser)) {
				// CTLF
				if ((ushort)ParameterUserValueBitConveyorControlMotor.OutputModeOfSpeedForceDependsDeviceData == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolCtlf;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolSmod);
				}

				// SPIO
				if ((ushort)ParameterUserValueBitConveyorControlMotor.OutputModeOfStopStatusSignal == numberParameterUser) {
					symbolRegister = Properties.Resource_fll.SymbolSpio;
					listSymbolBits.Add(Properties.Resource_fll.BitSymbolRwof);
				}
			}

			return symbolRegister;
		}

		/// <summary>
		/// <para>Convert transfer data.</para>
		/// <para>転送データを変換する。</para>
		/// </summary>
		/// <param name="parameterUser">
		/// <para>Read value.</para>
		/// <para>参照値。</para>
		/// </param>
		/// <param name="attributeParameterUser">
		/// <para>User Parameter Attribute Information.</para>
		/// <para>ユーザーパラメータ属性情報。</para>
		/// </param>
		/// <returns>is ConvertDataTransferParameterUserNumeric
		/// ConvertDataTransferParameterUserNumericです。</returns>
		private uint ConvertDataTransferParameterUserNumeric(string parameterUser, AttributeParameterUser attributeParameterUser)
		{
			// The value stays 0 when the format type matches none of the branches.
			uint parameterUserNumeric = 0;

			// Only called for its side effects; the returned object is not used here.
			this.GetTemporaryVirtualSlaveMachine();
			try {
				// Conversion of data values（実数の場合には、実数を整数化して、定義ファイル上の表示桁数以下桁数を取ることで、10進になるようする）
				if (TypeFormatData.Decimal == attributeParameterUser.TypeFormatData) {
					// 符号付または符号なし実数
					// 小数点位置を考慮した符号付き実数を符号なし実数に変更する。
					int offsetMinUnit = this.GetOffsetConversionUnitRegister(attributeParameterUser);
					// The text is rounded to the number of decimal places given by the register's
					// minimum unit before the point is removed. This keeps the digit count the
					// same for every input, so for example "1.25" with one place becomes "1.3" and
					// then "13".
					parameterUser = this.ChangeDigitsDecimalPlaces(parameterUser, offsetMinUnit, FunctionProfileSlaveMachine.PatternAdjustUnit.Round);
					if (attributeParameterUser.IsSignExist) {
						// A signed value is parsed as int and then reinterpreted as uint, so the
						// register holds the two's complement bit pattern. For example, "-1.5"
						// with an offset of one digit becomes "-15", and that is stored as
						// 0xFFFFFFF1.
						parameterUserNumeric = (uint)int.Parse(this.RemoveDecimalPoint(parameterUser, offsetMinUnit));
					} else {
						parameterUserNumeric = uint.Parse(this.RemoveDecimalPoint(parameterUser, offsetMinUnit));
					}
				} else if (TypeFormatData.Hexadecimal == attributeParameterUser.TypeFormatData) {
					// 16進数
					parameterUserNumeric = uint.Parse(parameterUser, System.Globalization.NumberStyles.HexNumber);
				} else if (TypeFormatData.Binary == attributeParameterUser.TypeFormatData) {
					// 2進数
					parameterUserNumeric = System.Convert.ToUInt32(parameterUser, 2);
				} else if (TypeFormatData.IpAddress == attributeParameterUser.TypeFormatData) {
					// IPアドレス
					string[] stingByte = parameterUser.Split(Properties.Resource_fll.StringPeriod[0]);

					for (int i = 0; i < 4; i++) {
						parameterUserNumeric = (parameterUserNumeric << 8) | ((uint)byte.Parse(stingByte[i]));
					}
				}
			} catch (Exception exceptionCaptured) {
				// Every parse or format failure from any branch ends up here, wrapped with the
				// original text. Callers therefore see a single message id for all formats. Text
				// in a format not listed above skips every branch and returns 0 without an error.
				throw new FunctionProfile.MessageTriggerProcessingException(exceptionCaptured, (ushort)51299, Properties.Resource_fll.MessageRequestParameter, new string[] { parameterUser, TypeFormatImpropriety.FailureConvertNumeric.ToString() });
			}

			return parameterUserNumeric;
		}

		/// <summary>
		/// <para>Determine whether to use the old gateway unit.</para>
		/// <para>ゲートウェイユニットより古い物かどうか判断する。</para>
		/// </summary>
		/// <param name="temporaryVirtualSlaveMachine">
		/// <para>This is a temporary virtual slave object.</para>
		/// <para>一時的な仮想スレーブ機器。</para>
		/// </param>
		/// <returns>
		/// <list type="bullet">
		/// <item>
		/// <term>
		/// <para><see langword="true"/>:Use the old thing than the gateway unit.</para>
		/// <para><see langword="true"/>:ゲートウェイユニットより古い物を使用。</para>
		/// </term>
		/// </item>
		/// <item>
		/// <term>
		/// <para><see langword="false"/>: Do not use those new forms than the gateway unit.</para>
		/// <para><see langword="false"/>:ゲートウェイユニットより新しい物を使用しない。</para>
		/// </term>
		/// </item>
		/// </list>
		/// </returns>
		private bool CheckCategoryUsingOldGateway(VirtualSlaveMachine temporaryVirtualSlaveMachine)
		{
			bool isUsingOldGateway = false;
			// The unit counts as old as soon as any one of the four gateway categories is missing.
			// It counts as new only when all four are present.
			if (!this.CheckExistenceIdCategory(temporaryVirtualSlaveMachine, IdCategoryModbus.ParameterGateway) || !this.CheckExistenceIdCategory(temporaryVirtualSlaveMachine, IdCategoryModbus.ParameterHardwareMonitoring) || !this.CheckExistenceIdCategory(temporaryVirtualSlaveMachine, IdCategoryModbus.UnitGateway) || !this.CheckExistenceIdCategory(temporaryVirtualSlaveMachine, IdCategoryModbus.ProductGateway)) {
				isUsingOldGateway = true;
			}

			return isUsingOldGateway;
		}

		/// <summary>
		/// <para>This method acquires information of definition file that corresponds to extension.</para>
		/// <para>拡張子に対応する定義ファイルの情報を取得するメソッド。</para>
		/// </summary>
		/// <param name="extension">
		/// <para>hat extension, it reads the definition file.</para>
		/// <para>どの拡張子なら、定義ファイルを読むか。</para>
		/// </param>
		/// <param name="codeSystem">
		/// <para>It acquires an extension corresponding to the system category.</para>
		/// <para>system分類に対応する拡張子を取得する。</para>
		/// </param>
		/// <param name="codeUnit">
		/// <para>It acquires an extension corresponding to the unit classification.</para>
		/// <para>unit分類に対応する拡張子を取得する。</para>
		/// </param>
		/// <returns>This is the profile extension list.
		/// プロファイルの拡張子の一覧。</returns>
		private ExtensionParameterFile GetInformationExtensionParameterFile(string extension, byte? codeSystem = null, byte? codeUnit = null)
		{
			// From the code unit/code system, take out the extension corresponding to the one at the time
			// コード　ユニット・コードシステムより、回時に対応する拡張子を取り出す
			ExtensionParameterFile[] list = this.GetFileExtension(codeSystem, codeUnit);

			// It is determined whether there are listed files
			// 一覧のファイルがあるかを判定する
			if (list.GetLength(0) == 0) {
				// If you don't exist. → Directly exit without going through exception handling
				// 存在しない場合。 → 例外処理を通らずに直接終了する
				throw new FunctionProfile.MessageTriggerProcessingException((ushort)51281, Properties.Resource_fll.MessageRequestParameter, new string[] { VirtualDb.Path, new ExtensionParameterFile(default(byte?), default(byte?)).SqlCommand, list.GetLength(0).ToString() });
			}

			ExtensionParameterFile extensionParameterFile = null;

			// Extension of hit decision
			// ヒットした拡張子の判定
			foreach (ExtensionParameterFile hitExtensionParameterFile in list) {
				// The match is exact and case-sensitive, and the first matching entry in the list
				// wins.
				if (extension == hitExtensionParameterFile.Extensions) {
					// Prescribed extension with respect to symbol register
					// シンボルレジスタに対応させる定義拡張子
					extensionParameterFile = hitExtensionParameterFile;
					break;
				}
			}

			// In the case of error
			// エラーの場合
			if (extensionParameterFile == null) {
				// A requested extension that is not in the list raises a separate message id from
				// the empty-list case.
				throw new FunctionProfile.MessageTriggerProcessingException((ushort)51277, Properties.Resource_fll.MessageRequestParameter, new string[] { extension, string.Empty });
			}

			return extensionParameterFile;
		}

		/// <summary>
		/// <para>Determine whether symbol register correspond a slave device specification.</para>
		/// <para>シンボルレジスタが、スレーブ機器仕様に対応できるかどうか判定する。</para>
		/// </summary>
		/// <param name="symbolRegister">
		/// <para>This is a symbol register.</para>
		/// <para>シンボルレジスタ。</para>
		/// </param>
		/// <param name="listSymbolBit">
		/// <para>This is a symbol of the bit included in Register.</para>
		/// <para>Register内に含まれるビットの記号。</para>
		/// </param>
		/// <param name="numberList">
		/// <para>This is the element number of being that dimension.</para>
		/// <para>存在次元の要素番号。</para>
		/// </param>
		/// <param name="virtualSlaveMachineTemporary">
		/// <para>This is a temporary virtual slave object.</para>
		/// <para>一時的な仮想スレーブ機器。</para>
		/// </param>
		/// <returns>
		/// <list type="bullet">
		/// <item>
		/// <term>
		/// <para><see langword="true"/> : The specification information of the parameter user is found.</para>
		/// <para><see langword="true"/> : パラメータユーザの仕様情報が発見された。</para>
		/// </term>
		/// </item>
		/// <item>
		/// <term>
		/// <para><see langword="false"/> : The specification information of the parameter user was not found.</para>
		/// <para><see langword="false"/> : パラメータユーザの仕様情報が発見されなかった。</para>
		/// </term>
		/// </item>
		/// </list>
		/// </returns>
		private bool CheckRegisterCorrespondVirtualSlaveMachine(string symbolRegister, List<string> listSymbolBit, int numberList, VirtualSlaveMachine virtualSlaveMachineTemporary)
		{
			bool isCorrespondVirtualSlaveMachine = false;

			// Only registers in the system parameter categories of this machine are considered.
			IdCategoryModbus[] cathegoryIds = this.GetIdCategoriesSystemParameter(virtualSlaveMachineTemporary, false);

			foreach (AttributeCategory attributeCategory in virtualSlaveMachineTemporary.AttributesCategory) {
				if (cathegoryIds.Contains((IdCategoryModbus)attributeCategory.IdCategory)) {
					Dictionary<string, ValueRegister[]> valueRegistersDictionary = virtualSlaveMachineTemporary.GetRegisters(attributeCategory.IdCategory, null);

					// Confirmation of desired registration information inside category
					// カテゴリー内の目的のレジスタ情報の確認
					if (valueRegistersDictionary.ContainsKey(symbolRegister)) {
						// Confirmation of element number of dimension
						// 存在次元の要素番号の確認
						if (null == this.VirtualSlaveMachine && null == valueRegistersDictionary[symbolRegister][numberList]) {
							// If it is file mode, it will determine whether the dimensional element number information exists
							// ファイルモードの場合は、次元の要素番号の情報が存在するかを判定する
							break;
						} else if (listSymbolBit == null || listSymbolBit.Count == 0) {
							/* In the case of compatibility when none register bit in register parameter is specified */
							/* レジスタパラメータ内でレジスタビットが無指定の場合の対応時の場合 */
							isCorrespondVirtualSlaveMachine = true;
							break;
						} else {
							// Every requested bit must be found in the register's bit attributes.
							// As soon as the hit count reaches the list count the result is true.
							// Duplicate symbols in the list can never all be matched, so that case
							// returns false.
							int hitCount = 0;

							/* Check when specifying register parameter until register bit level */
							/* レジスタビットレベルまでレジスタパラメータを指定している場合時の確認 */
							// valueRegistersDictionary[symbolRegister][0] ... Because register can be specified to avoid overlapping in the definition file, set the element number to 0
							//		valueRegistersDictionary[symbolRegister][0]  ... 定義ファイル内に重複回避やレジスタを指定できるので、要素番号を0とする
							//																(例)AAA_0...AAA_63

							// Whether there are bits shall be judged using a category (bit information does not exist)
							// Bitが存在するか存在しないか(Bit情報がないか）をカテゴリーを使って判定を行う
							if (valueRegistersDictionary[symbolRegister][0].AttributeBits == null || valueRegistersDictionary[symbolRegister][0].AttributeBits.Keys.Count == 0) {
								// A register that has no bit attributes cannot satisfy a bit-level
								// request, so the result is false.
								break;
							}

							foreach (AttributeRegisterBit registerBitAttribute in valueRegistersDictionary[symbolRegister][0].AttributeBits.Values) {
								if (listSymbolBit.Contains(registerBitAttribute.Symbol)) {
									hitCount++;
								}

								if (listSymbolBit.Count == hitCount) {
									isCorrespondVirtualSlaveMachine = true;
									break;
								}
							}

							// Only the first category that holds the symbol is examined; the loop
							// does not look on for a later match.
							break;
						}
					}
				}
			}

			return isCorrespondVirtualSlaveMachine;
		}

		/// <summary>
		/// <para>Get function validity of device corresponding sequence.</para>
		/// <para>デバイス対応シーケンスの機能有効性を取得する。</para>
		/// </summary>
		/// <param name="idSequence">
		/// <para>This is a sequence identifier.</para>
		/// <para>シーケンス識別子。</para>
		/// </param>
		/// <param name="objectSupport">
		/// <para>It relates to the function validity value acquisition method.</para>
		/// <para>機能有効性値取得方法に係る。</para>
		/// </param>
		/// <returns>
		/// <list type="bullet">
		/// <item>
		/// <term>
		/// <para><see langword="true"/>: Possible.</para>
		/// <para><see langword="true"/>: 可能。</para>
		/// </term>
		/// </item>
		/// <item>
		/// <term>
		/// <para><see langword="false"/>: Not possible.</para>
		/// <para><see langword="false"/>: 不可能。</para>
		/// </term>
		/// </item>
		/// </list>
		/// </returns>
		private bool GetSupportFunctionStatusParameter(string idSequence, ObjectSupport objectSupport)
		{
			bool status = false;
			if (null != this.VirtualSlaveMachine) {
				status = this.GetSupportFunctionStatus(idSequence, objectSupport);
			} else {
				bool? statusCorrespondFile = this.GetBitSupportModeFile(objectSupport);
				// If the file holds no support information, the function is treated as unsupported
				// here. Compare the valid-parameter check below, which treats the same missing
				// information as supported.
				status = statusCorrespondFile ?? false;
			}

			return status;
		}

		/// <summary>
		/// <para>It is determined whether it is valid or not corresponding to the ID series of the device demand.</para>
		/// <para>機器要求に対応する。IDのシーケンスで、有効かどうかを判定する。</para>
		/// </summary>
		/// <param name="idSequence">
		/// <para>It is an identifier being visited to confirm the shift destination in the processing procedure of the sequence.</para>
		/// <para>シーケンスの処理順における遷移先を確認するために訪れる識別子。</para>
		/// </param>
		/// <param name="objectSupport">
		/// <para>It is an object to acquire the information being supported whether or not the value of the data does not exist.</para>
		/// <para>値の持データの力が存在するかしないかの対応されている情報を取得するオブジェクト。</para>
		/// </param>
		/// <returns>
		/// <list type="bullet">
		/// <item>
		/// <term>
		/// <para><see langword="true"/>:Under valid.</para>
		/// <para><see langword="true"/>:対応中。</para>
		/// </term>
		/// </item>
		/// <item>
		/// <term>
		/// <para><see langword="false"/> : When it is not supported. Or the sequence ID does not exist.</para>
		/// <para><see langword="false"/>: 対応しない場合。もしくは、シーケンスのIDが存在しない場合。</para>
		/// </term>
		/// </item>
		/// </list>
		/// </returns>
		private bool GetSupportFunctionStatusValidParameterUser(string idSequence, ObjectSupport objectSupport)
		{
			// Assumes that all specification parameter is valid in file mode
			// ファイルモードだと、すべての仕様パラメータを有効とする前提
			bool status = false;
			if (null != this.VirtualSlaveMachine) {
				status = this.GetStatusSupport(idSequence, objectSupport);
			} else {
				bool? status1 = this.GetBitSupportModeFile(objectSupport);
				// If the file holds no support information, the parameter is treated as valid. An
				// explicit false from the file still disables it.
				status = status1 == null || status1.Value;
			}

			// return value
			// 戻り値
			return status;
		}

		/// <summary>
		/// <para>Get corresponding device bit support mode.</para>
		/// <para>対応機器ビットサポートモードを取得する。</para>
		/// </summary>
		/// <param name="objectSupport">
		/// <para>This is parameter support value information that you want to get.</para>
		/// <para>取得したいパラメータサポート値の情報。</para>
		/// </param>
		/// <returns>This is a support mode.
		/// サポートモードです。</returns>
		private bool? GetBitSupportModeFile(ObjectSupport objectSupport)
		{
			// The result stays null when the category is missing or no bit value is read, so
			// callers can tell missing support information from an explicit false.
			bool? status = null;
			IdCategoryModbus idCategoryModbus = IdCategoryModbus.Undefine;

			// Select category of Modbus
			// ModbusのCategoryを選択する
			if (TypeSlaveMachine.AxisRobo == virtualSlaveMachineFileMode.TypeSlaveMachine || TypeSlaveMachine.GripPressRobo == virtualSlaveMachineFileMode.TypeSlaveMachine || TypeSlaveMachine.RoboPump == virtualSlaveMachineFileMode.TypeSlaveMachine || TypeSlaveMachine.Elecylinder == virtualSlaveMachineFileMode.TypeSlaveMachine) {
				idCategoryModbus = IdCategoryModbus.Support;
			} else if (TypeSlaveMachine.Gateway == virtualSlaveMachineFileMode.TypeSlaveMachine) {
				// Newer gateways carry a FunctionSupport category. Older ones fall back to
				// UnitGatewayOld, which is the same choice made when building the common header
				// IDs.
				if (this.CheckExistenceIdCategory(virtualSlaveMachineFileMode, IdCategoryModbus.FunctionSupport)) {
					idCategoryModbus = IdCategoryModbus.FunctionSupport;
				} else {
					idCategoryModbus = IdCategoryModbus.UnitGatewayOld;
				}
			} else {
				// Any other device type has no support category defined, so the request fails
				// rather than guessing.
				throw new FunctionProfile.MessageTriggerProcessingException((ushort)51330, Properties.Resource_fll.MessageRequestParameter, new string[] { virtualSlaveMachineFileMode.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), this.GetCodeMachine(virtualSlaveMachineFileMode), virtualSlaveMachineFileMode.TypeSlaveMachine.ToString() });
			}

			if (this.CheckExistenceIdCategory(virtualSlaveMachineFileMode, idCategoryModbus)) {
				string[] symbol = this.GetSymbolBitCorrespondingCodeSupport(objectSupport);
				// symbol[0] and symbol[1] are used as the register and bit symbols for the support
				// entry; only the first element of the result is used.
				bool?[] statusArray = virtualSlaveMachineFileMode.GetBits((uint)idCategoryModbus, symbol[0], symbol[1]);
				if (null != statusArray && (0 < statusArray.GetLength(0)) && statusArray[0].HasValue) {
					status = statusArray[0];
				}
			}

			return status;
		}

		/// <summary>
		/// <para>This method is a method that acquires the ID necessary to interpret the file using the common header from the file.</para>
		/// <para>ファイルから、共通ヘッダを使用したファイルを解釈するのに必要なIDを取得するメソッド。</para>
		/// </summary>
		/// <param name="temporaryVirtualSlaveMachine">
		/// <para>This is a temporary virtual slave object.</para>
		/// <para>一時的な仮想スレーブ機器。</para>
		/// </param>
		/// <returns>
		/// <para>Setting the return value is the ID of the Modbus that has the device's support.</para>
		/// <para>戻り値は、機器の対応を持つModbusのIDをセットする。</para>
		/// </returns>
		private IdCategoryModbus[] GetIdCategoryAddicationFileUsingCommonHeader(VirtualSlaveMachine temporaryVirtualSlaveMachine)
		{
			IdCategoryModbus[] idCategoryModbus = new IdCategoryModbus[0];

			// In the case of elements that cannot be parameter changed using definition files, the ID will be selected.
			// 定義ファイルを使用したパラメータ変更ができない要素の場合は、IDを選択する。
			if (TypeSlaveMachine.AxisRobo == temporaryVirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.GripPressRobo == temporaryVirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.RoboPump == temporaryVirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.Elecylinder == temporaryVirtualSlaveMachine.TypeSlaveMachine) {
				idCategoryModbus = new IdCategoryModbus[] { IdCategoryModbus.Support, IdCategoryModbus.System };
			} else if (TypeSlaveMachine.Gateway == temporaryVirtualSlaveMachine.TypeSlaveMachine) {
				// The gateway unit is assumed not to use those newer than the gateway unit with function that determines whether parameter definition files can be used (virtual DB is incomplete in this respect).
				// ゲートウェイユニットは、パラメータの定義ファイルが使用できるかどうか判定する機能を持つ、ゲートウェイユニットより新しいものは使用しない前提（この点で、仮想DBは未完成）
				if (this.CheckExistenceIdCategory(temporaryVirtualSlaveMachine, IdCategoryModbus.FunctionSupport)) {
					idCategoryModbus = new IdCategoryModbus[] { IdCategoryModbus.FunctionSupport };
				} else {
					idCategoryModbus = new IdCategoryModbus[] { IdCategoryModbus.UnitGatewayOld };
				}
			} else if (TypeSlaveMachine.PlcOrDriver == temporaryVirtualSlaveMachine.TypeSlaveMachine) {
				idCategoryModbus = new IdCategoryModbus[] { IdCategoryModbus.System };
			} else {
				// If the type of the device being connected does not exist, it is treated as an abnormal case
				// 接続されている機器の種類が存在しない場合は異常事態として扱う
				throw new FunctionProfile.MessageTriggerProcessingException((ushort)51330, Properties.Resource_fll.MessageRequestParameter, new string[] { temporaryVirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), this.GetCodeMachine(temporaryVirtualSlaveMachine), temporaryVirtualSlaveMachine.TypeSlaveMachine.ToString() });
			}

			return idCategoryModbus;
		}
	}
}
