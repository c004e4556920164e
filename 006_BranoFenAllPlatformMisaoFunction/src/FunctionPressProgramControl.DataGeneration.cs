using OffBrdTuneDll;
using global::FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
	/// <summary>
	/// クラス
	/// テーブル・圧入プログラム操作
	/// </summary>
	public partial class FunctionPressProgramControl : FunctionProfileSlaveMachine
	{
		#region メソッド
		/// <summary>
		/// 圧入プログラムデータ辞書を生成して返します。
		/// </summary>
		/// <param name="temporaryVirtualSlaveMachine">一時的な仮想スレーブマシン</param>
		/// <param name="listNumberPressProgram">圧入プログラム番号のリスト</param>
		/// <param name="idSequence">ファンクションシーケンスＩＤ</param>
		/// <returns>
		/// 圧入プログラムデータ辞書
		/// </returns>
		private Dictionary<byte, DataPressProgram> GeneratePressProgramData(VirtualSlaveMachine temporaryVirtualSlaveMachine, List<byte> listNumberPressProgram, string idSequence)
		{
			// A null list means every program number is read.
			if (listNumberPressProgram == null)
			{
				/* 全 圧入プログラム 番号一覧 を生成 */
				listNumberPressProgram = GenerateAllPressProgramNumberList();
			}
			InformationSequencePressProgramControl informationSequencePressProgramControl = null;

			// Without a sequence ID no sequence information is looked up, and no progress messages
			// are sent.
			if (!string.IsNullOrEmpty(idSequence))
			{
				informationSequencePressProgramControl = GetInformationSequence<InformationSequencePressProgramControl>(idSequence);
			}
#pragma warning disable CS8604
			// All registers of the program table are fetched once, and every program and item
			// below indexes into this snapshot by symbol and program number.
			Dictionary<string, ValueRegister[]> dictionaryValueRegister = temporaryVirtualSlaveMachine.GetRegisters((uint)IdCategoryModbus.TablePressProgram, null);
#pragma warning restore


			Dictionary<byte, DataPressProgram> dictionaryDataPressProgram = new Dictionary<byte, DataPressProgram>();
			dictionaryDataPressProgram.Clear();

			for (int i = listNumberPressProgram.Count(), j = 0; j < i; j++)
			{
				DataPressProgram dataPressProgram = new DataPressProgram(dictionaryAttributeItemPressProgramMaster.Values.ToArray());

				dataPressProgram[TypeItemPressProgram.Number] = listNumberPressProgram[j].ToString();
#pragma warning disable CS8629

				#region プログラム 動作形態：スロット番号
				// The upper 16 bits of the PMCP register hold the action mode, read as a signed
				// 16-bit value. For example, 0xFFFF0007 gives 0xFFFF, which becomes -1 after the
				// cast to short, and 0x00030007 gives mode 3.
				var temporaryVariableSignedInteger16Bit = (short?)(dictionaryValueRegister[Resource_fll.SymbolPmcp][listNumberPressProgram[j]].Value >> 16);
				var temporaryReferenceConvertNumericValue = temporaryVariableSignedInteger16Bit.Value;
#pragma warning restore CS8629
				dataPressProgram[TypeItemPressProgram.ProgramModeAction] = temporaryReferenceConvertNumericValue.ToString();
				#endregion


				// A mode of -1 leaves every other field unread. The record still goes into the
				// result, but it holds only the number and the mode string.
				if (temporaryReferenceConvertNumericValue != -1)
				{
					#region 判定形態
					// The judgment type is a single PRGF flag stored as "1" or "0". It is read
					// only for programs whose mode is not -1.
					dataPressProgram[TypeItemPressProgram.JudgmentTypePosition] = (GetValueBit(temporaryVirtualSlaveMachine, IdCategoryModbus.TablePressProgram, Resource_fll.SymbolPrgf, Resource_fll.BitSymbolJpty, listNumberPressProgram[j], Resource_fll.MessageRequestPress).Value ? 1 : 0).ToString();
					#endregion


					/* 　Keyを基に並び替え */
					List<TypeItemPressProgram> listTypeItemPressProgram = dataPressProgram.AttributeItemPressPrograms.Keys.ToList();
					// Sorting the keys makes items decode in enum order on every call, whatever
					// order the master dictionary holds them in.
					listTypeItemPressProgram.Sort();

					foreach (TypeItemPressProgram typeItemPressProgram in listTypeItemPressProgram)
					{
						try
						{
#pragma warning disable CS8629
							// Home position and return alarm are decoded in this switch only. The
							// second switch passes over them through its no-op cases.
							switch (typeItemPressProgram)
							{
								#region プログラム 動作形態：ホーム位置
								case TypeItemPressProgram.ProgramPositionHome:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolPorg][listNumberPressProgram[j]].Value, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region プログラム 動作形態：退避後アラーム発生の有無
								case TypeItemPressProgram.ProgramActionReturnAlarm:
									dataPressProgram[typeItemPressProgram] = (GetValueBit(temporaryVirtualSlaveMachine, IdCategoryModbus.TablePressProgram, Resource_fll.SymbolPrgf, Resource_fll.BitSymbolRtpa, listNumberPressProgram[j], Resource_fll.MessageRequestPress).Value ? 1 : 0).ToString();
									break;
									#endregion
							}

							switch (typeItemPressProgram)
							{
								#region プログラム 動作形態：連結先プログラム番号
								case TypeItemPressProgram.ProgramNumberProgramLink:
									// The lower 16 bits of the same PMCP register hold the link
									// program number. For example, 0x00030007 gives mode 3 and
									// link 7.
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)(dictionaryValueRegister[Resource_fll.SymbolPmcp][listNumberPressProgram[j]].Value & 0xffff), typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region プログラム 動作形態：ゲインセット番号
								case TypeItemPressProgram.ProgramNumberGainSet:
									// The gain set number is a two-bit field in the PRGF flag
									// register, starting at the GSL0 bit.
									dataPressProgram[typeItemPressProgram] = ExtractBitValue(temporaryVirtualSlaveMachine, IdCategoryModbus.TablePressProgram, Resource_fll.SymbolPrgf, Resource_fll.BitSymbolGsl0, 2, (uint)dictionaryValueRegister[Resource_fll.SymbolPrgf][listNumberPressProgram[j]].Value, Resource_fll.MessageRequestPress).ToString();
									break;
								#endregion
								#region プログラム 動作形態：待ち時間
								case TypeItemPressProgram.ProgramTimeWait:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)(dictionaryValueRegister[Resource_fll.SymbolPrtm][listNumberPressProgram[j]].Value & 0xffff), typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region プログラム 動作形態：動作許容時間
								case TypeItemPressProgram.ProgramTimeAllowanceAction:
									// Each time register packs two 16-bit values. The upper half
									// holds the allowance time and the lower half the wait time.
									// For example, 0x00640032 gives allowance 100 and wait 50.
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolPrtm][listNumberPressProgram[j]].Value >> 16, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 判定形態：位置制限値下限時距離制限値下限
								// Both the position lower limit and the distance lower limit are
								// read from the one JPSL register. They differ only in the item's
								// format and decimal places.
								case TypeItemPressProgram.JudgmentPositionLimitLower:
								case TypeItemPressProgram.JudgmentDistanceLimitLower:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolJpsl][listNumberPressProgram[j]].Value, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 判定形態：位置制限値上限時距離制限値上限
								// Both the position upper limit and the distance upper limit are
								// read from the one JPSM register.
								case TypeItemPressProgram.JudgmentPositionLimitUpper:
								case TypeItemPressProgram.JudgmentDistanceLimitUpper:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolJpsm][listNumberPressProgram[j]].Value, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 判定形態：荷重制限値下限
								case TypeItemPressProgram.JudgmentLoadLimitLower:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolJldl][listNumberPressProgram[j]].Value, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 判定形態：荷重制限値上限
								case TypeItemPressProgram.JudgmentLoadLimitUpper:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolJldm][listNumberPressProgram[j]].Value, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region アプローチ動作：使用有無
								case TypeItemPressProgram.ApproachEnable:
									dataPressProgram[typeItemPressProgram] = (GetValueBit(temporaryVirtualSlaveMachine, IdCategoryModbus.TablePressProgram, Resource_fll.SymbolPrgf, Resource_fll.BitSymbolEapr, listNumberPressProgram[j], Resource_fll.MessageRequestPress).Value ? 1 : 0).ToString();
									break;
								#endregion
								#region アプローチ動作：指令速度
								case TypeItemPressProgram.ApproachVelocity:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolAvcm][listNumberPressProgram[j]].Value, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region アプローチ動作：指令加速度値
								case TypeItemPressProgram.ApproachAcceleration:
									// The acceleration/deceleration registers follow the same
									// packing: acceleration in the upper 16 bits, deceleration in
									// the lower 16. This holds for the approach, exploration,
									// pressurization, reduced-pressure and return registers alike.
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolAadc][listNumberPressProgram[j]].Value >> 16, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region アプローチ動作：指令減速度値
								case TypeItemPressProgram.ApproachDeceleration:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolAadc][listNumberPressProgram[j]].Value & 0xffff, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region アプローチ動作：動作終了位置
								case TypeItemPressProgram.ApproachPositionEnd:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolAeps][listNumberPressProgram[j]].Value, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region アプローチ動作：荷重最大値
								case TypeItemPressProgram.ApproachLoadMaximum:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolAmld][listNumberPressProgram[j]].Value, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 探り動作：使用有無
								case TypeItemPressProgram.ExplorationEnable:
									dataPressProgram[typeItemPressProgram] = (GetValueBit(temporaryVirtualSlaveMachine, IdCategoryModbus.TablePressProgram, Resource_fll.SymbolPrgf, Resource_fll.BitSymbolEsrc, listNumberPressProgram[j], Resource_fll.MessageRequestPress).Value ? 1 : 0).ToString();
									break;
								#endregion
								#region 探り動作：指令速度
								case TypeItemPressProgram.ExplorationVelocity:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolSvcm][listNumberPressProgram[j]].Value, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 探り動作：指令加速度値
								case TypeItemPressProgram.ExplorationAcceleration:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolSadc][listNumberPressProgram[j]].Value >> 16, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 探り動作：指令減速度値
								case TypeItemPressProgram.ExplorationDeceleration:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolSadc][listNumberPressProgram[j]].Value & 0xffff, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 探り動作：動作終了荷重
								case TypeItemPressProgram.ExplorationLoadEnd:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolSeld][listNumberPressProgram[j]].Value, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 探り動作：位置制限値
								case TypeItemPressProgram.ExplorationPositionRestriction:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolSeps][listNumberPressProgram[j]].Value, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 加圧動作：指令速度
								case TypeItemPressProgram.PressurizationVelocity:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolPvcm][listNumberPressProgram[j]].Value, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 加圧動作：指令加速度値
								case TypeItemPressProgram.PressurizationAcceleration:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolPadc][listNumberPressProgram[j]].Value >> 16, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 加圧動作：指令減速度値
								case TypeItemPressProgram.PressurizationDeceleration:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolPadc][listNumberPressProgram[j]].Value & 0xffff, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 加圧動作：荷重最大値動作終了荷重ｲﾝｸﾘﾒﾝﾀﾙ動作終了荷重動作目標荷重ｲﾝｸﾘﾒﾝﾀﾙ目標荷重
								// All five load items share the PRLD register. Each one decodes
								// the same raw value with its own format.
								case TypeItemPressProgram.PressurizationLoadMaximum:
								case TypeItemPressProgram.PressurizationLoadEnd:
								case TypeItemPressProgram.PressurizationIncrementalLoadEnd:
								case TypeItemPressProgram.PressurizationLoadTarget:
								case TypeItemPressProgram.PressurizationIncrementalLoadTarget:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolPrld][listNumberPressProgram[j]].Value, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 加圧動作：動作終了位置距離終了位置制限値
								// The end position, end distance and position restriction all
								// decode the same PEPS register.
								case TypeItemPressProgram.PressurizationPositionEnd:
								case TypeItemPressProgram.PressurizationDistanceEnd:
								case TypeItemPressProgram.PressurizationPositionRestriction:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolPeps][listNumberPressProgram[j]].Value, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 加圧動作：停止時間
								case TypeItemPressProgram.PressurizationTimeStop:
									// The PTIM register is split the same way, with stop time in
									// the lower half and allowance time in the upper half.
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolPtim][listNumberPressProgram[j]].Value & 0xffff, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 加圧動作：動作許容時間
								case TypeItemPressProgram.PressurizationTimeAllowanceAction:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolPtim][listNumberPressProgram[j]].Value >> 16, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 加圧動作：荷重切替速度ｲﾝｸﾘﾒﾝﾀﾙ切替速度
								case TypeItemPressProgram.PressurizationLoadSwitchVelocity:
								case TypeItemPressProgram.PressurizationIncrementalLoadSwitchVelocity:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolPdld][listNumberPressProgram[j]].Value, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 加圧動作：位置切替速度距離切替速度
								case TypeItemPressProgram.PressurizationPositionSwitchVelocity:
								case TypeItemPressProgram.PressurizationDistanceSwitchVelocity:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolPdps][listNumberPressProgram[j]].Value, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 加圧動作：速度切替
								case TypeItemPressProgram.PressurizationVelocitySwitch:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolPvc2][listNumberPressProgram[j]].Value, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 減圧動作：使用有無
								case TypeItemPressProgram.ReducedPressureEnable:
									dataPressProgram[typeItemPressProgram] = (GetValueBit(temporaryVirtualSlaveMachine, IdCategoryModbus.TablePressProgram, Resource_fll.SymbolPrgf, Resource_fll.BitSymbolEdcp, listNumberPressProgram[j], Resource_fll.MessageRequestPress).Value ? 1 : 0).ToString();
									break;
								#endregion
								#region 減圧動作：指令速度
								case TypeItemPressProgram.ReducedPressureVelocity:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolDvcm][listNumberPressProgram[j]].Value, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 減圧動作：指令加速度値
								case TypeItemPressProgram.ReducedPressureAcceleration:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolDadc][listNumberPressProgram[j]].Value >> 16, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 減圧動作：指令減速度値
								case TypeItemPressProgram.ReducedPressureDeceleration:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolDadc][listNumberPressProgram[j]].Value & 0xffff, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 減圧動作：動作終了荷重
								case TypeItemPressProgram.ReducedPressureLoadEnd:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolDeld][listNumberPressProgram[j]].Value, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 退避位置移動動作：使用有無
								case TypeItemPressProgram.ReturnEnable:
									dataPressProgram[typeItemPressProgram] = (GetValueBit(temporaryVirtualSlaveMachine, IdCategoryModbus.TablePressProgram, Resource_fll.SymbolPrgf, Resource_fll.BitSymbolErtn, listNumberPressProgram[j], Resource_fll.MessageRequestPress).Value ? 1 : 0).ToString();
									break;
								#endregion
								#region 退避位置移動動作：指令速度
								case TypeItemPressProgram.ReturnVelocity:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolRvcm][listNumberPressProgram[j]].Value, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 退避位置移動動作：指令加速度値
								case TypeItemPressProgram.ReturnAcceleration:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolRadc][listNumberPressProgram[j]].Value >> 16, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region 退避位置移動動作：指令減速度値
								case TypeItemPressProgram.ReturnDeceleration:
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterNumeric((uint)dictionaryValueRegister[Resource_fll.SymbolRadc][listNumberPressProgram[j]].Value & 0xffff, typeItemPressProgram, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].TypeFormatData, dictionaryAttributeItemPressProgramMaster[typeItemPressProgram].DigitsDecimalPlaces);
									break;
								#endregion
								#region コメント
								case TypeItemPressProgram.Comment:
									List<uint> listValue = new List<uint>();
									listValue.Clear();

									// Each comment register is looked up by its
									// IndexDataCodeComment name in upper case. The enum order sets
									// the order in which the character words are joined.
									foreach (IndexDataCodeComment indexDataCodeComment in Enum.GetValues(typeof(IndexDataCodeComment)))
									{
										listValue.Add((uint)dictionaryValueRegister[indexDataCodeComment.ToString().ToUpper()][listNumberPressProgram[j]].Value);
									}
									// The text is cut at the first NUL, so unused trailing
									// register bytes do not appear in the comment.
									dataPressProgram[typeItemPressProgram] = ConvertDataPressProgramRegisterString(listValue.ToArray(), dictionaryAttributeItemPressProgramMaster[TypeItemPressProgram.Comment]).Split('\0')[0];
									break;
								#endregion
								// These items are filled before this switch or by the first
								// switch. They must stay listed here so that they do not fall into
								// the default throw.
								case TypeItemPressProgram.Number:
								case TypeItemPressProgram.ProgramModeAction:
								case TypeItemPressProgram.JudgmentTypePosition:
								case TypeItemPressProgram.ProgramPositionHome:
								case TypeItemPressProgram.ProgramActionReturnAlarm:
									break;
								// An item in the master attribute table that has no case here
								// throws FormatException. That exception is not a
								// ValueCheckException, so it ends the whole read. Every new
								// TypeItemPressProgram therefore needs a case here or in the no-op
								// list above.
								default:
									throw new FormatException();
#pragma warning restore CS8629
							}
						}
						catch (ValueCheckException valueCheckException)
						{
							// A range or recommended-limit failure on one item is absorbed. That
							// item is then not set from the register, and decoding continues with
							// the next item. Any other check result ends the read.
							if ((valueCheckException.CodeTypeCheckResult != TypeCheckResult.UnderMinimumValue) && (valueCheckException.CodeTypeCheckResult != TypeCheckResult.ExcessMaximumValue) && (valueCheckException.CodeTypeCheckResult != TypeCheckResult.OutRange1) && (valueCheckException.CodeTypeCheckResult != TypeCheckResult.UnderRecommendedLowerLimitValue) && (valueCheckException.CodeTypeCheckResult != TypeCheckResult.ExcessRecommendedUpperLimitValue))
							{
								throw valueCheckException;
							}
						}
					}
				}
				// Dictionary.Add throws ArgumentException if the number list repeats a program
				// number.
				dictionaryDataPressProgram.Add(listNumberPressProgram[j], dataPressProgram);

				if (informationSequencePressProgramControl != null)
				{
					try
					{
						// Progress runs from 30 up to just under 100, using integer division. For
						// example, with 10 programs, j = 9 gives 30 + 630 / 10 = 93. An empty list
						// never enters the loop, so the division never sees zero.
						int rateProgress = 30 + ((j * 70) / listNumberPressProgram.Count());

						// A failure while sending a progress message is swallowed, so the read
						// carries on and still returns every program.
						ExchangeMessage(this, new MessageExchangeEventArgs(informationSequencePressProgramControl.InformationMessageCommunicationStart.IdTarget, informationSequencePressProgramControl.InformationMessageCommunicationStart.IdFunction, idSequence, Resource_fll.MessageRequestGetting, Resource_fll.MessageRequestPress, Resource_fll.MessageRequestData, RoundMaximumRateProgress(rateProgress)));
					}
					catch
					{
					}
				}
			}
			return dictionaryDataPressProgram;
		}

		/// <summary>
		/// 圧入プログラムデータを生成して圧入プログラムデータ辞書に登録します。
		/// </summary>
		/// <param name="idSequence">ファンクションシーケンスＩＤ</param>
		/// <param name="listDataPressProgram">テーブル・圧入プログラムデータリスト</param>
		/// <exception cref="CheckException">
		/// 設定値の型や、値できないデータが含まれていると発生
		/// </exception>
		/// <exception cref="ValueCheckException">
		/// 設定値の型や、値できないデータが含まれていると発生
		/// プログラム番号・プログラム動作形態が正常でない・形式不正があると発生
		/// 条件値から外れている値があると発生
		/// </exception>
		private void GenerateDataPressProgram(string idSequence, List<string> listDataPressProgram)
		{
			// Parsed lines collect here first. If a check throws part way through, the stored
			// table is left unchanged.
			Dictionary<byte, DataPressProgram> dictionaryDataPressProgramTemporary = new Dictionary<byte, DataPressProgram>();
			dictionaryDataPressProgramTemporary.Clear();

			byte numberPressureControl = 0;

			foreach (string dataPressProgram in listDataPressProgram)
			{
				DataPressProgram dataPressProgramBase = new DataPressProgram(dictionaryAttributeItemPressProgramMaster.Values.ToArray());

				// An empty result list means the line passed every check.
				List<DataCheckResult>? listDataCheckResult = SetInstanceDataPressProgram(dataPressProgram, dataPressProgramBase);


				if (listDataCheckResult.Count() == 0)
				{
					// byte.Parse accepts only 0 to 255, and a larger number throws
					// OverflowException here.
					numberPressureControl = byte.Parse(dataPressProgramBase[TypeItemPressProgram.Number]);

					// When two valid lines carry the same program number, the first one is kept
					// and later ones are dropped.
					if (!dictionaryDataPressProgramTemporary.ContainsKey(numberPressureControl))
					{
						dictionaryDataPressProgramTemporary.Add(numberPressureControl, dataPressProgramBase);
					}
				}
				else
				{
					bool bool_IsDataPresent = false;

					foreach (DataCheckResult dataCheckResult in listDataCheckResult)
					{
#pragma warning disable CS8629
						// A check code of 1 or 2 rejects the line. A line with only other check
						// codes is still accepted, as long as its number parses.
						switch (dataCheckResult.CodeResultCheckData)
						{
							case 1:
							case 2:
								bool_IsDataPresent = true;
								break;
						}
#pragma warning restore CS8629
					}

					if (!bool_IsDataPresent)
					{
						try
						{
							numberPressureControl = byte.Parse(dataPressProgramBase[TypeItemPressProgram.Number]);
						}
						catch
						{
							// A line whose number does not parse as a byte is skipped without
							// raising an error.
							continue;
						}
						// As on the valid-line path, the first line with a given number is kept
						// and later ones are dropped.
						if (!dictionaryDataPressProgramTemporary.ContainsKey(numberPressureControl))
						{
							dictionaryDataPressProgramTemporary.Add(numberPressureControl, dataPressProgramBase);
						}
					}
				}
			}

			// Collected programs replace the stored entries with the same number, and new numbers
			// are added. Stored programs that do not appear in the input stay as they were.
			foreach (byte numberPressureControl_ in dictionaryDataPressProgramTemporary.Keys)
			{
				if (dictionaryDataPressProgram.ContainsKey(numberPressureControl_))
				{
					dictionaryDataPressProgram[numberPressureControl_] = dictionaryDataPressProgramTemporary[numberPressureControl_];
				}
				else
				{
					dictionaryDataPressProgram.Add(numberPressureControl_, dictionaryDataPressProgramTemporary[numberPressureControl_]);
				}
			}
		}
		#endregion
	}
}
