using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.IO.Compression;
using System.Collections.Concurrent;
using OffBrdTuneDll;
using FunctionsLayerLibrary.Properties;
using FamDll;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary {
	public partial class FunctionParameterControl : FunctionProfileSlaveMachine {

		/// <summary>
		/// パラメータ変換
		/// </summary>
		/// <param name="parameterSource">変換元</param>
		/// <param name="parameterTransfer">変換先</param>
		/// <param name="codeSystemConvert">変換対象 システムID</param>
		/// <param name="codeUnitConvert">変換対象 ユニットID</param>
		/// <returns>
		/// パラメータ変換結果
		/// </returns>
		private Dictionary<uint, Dictionary<string, uint?[]>> ConvertParameterTransfer(Dictionary<uint, Dictionary<string, uint?[]>> parameterSource, Dictionary<uint, Dictionary<string, uint?[]>> parameterTransfer, byte codeSystemConvert, byte codeUnitConvert) {
			// This is a shallow copy. The inner dictionaries and arrays are shared with
			// parameterSource until a conversion replaces the whole map.
			Dictionary<uint, Dictionary<string, uint?[]>> information = new Dictionary<uint, Dictionary<string, uint?[]>>(parameterSource);
			// 変換対象情報の取得
			var informationExtensionCanConvert = new Dictionary<string, List<int>>();
			informationExtensionCanConvert.Clear();
			// The search always reports true, so this branch always runs. When nothing matches,
			// groupConversions stays null and the source comes back unconverted.
			if (this.SearchExtensionParameterFileCanConvert(codeSystemConvert, codeUnitConvert, informationExtensionCanConvert)) {
				// 拡張なしのシステムのリストを作成する
				var informationsExtensionParameterFileNonExtension = this.GetFileExtension(VirtualSlaveMachine.CodeSystem, VirtualSlaveMachine.CodeUnit);
				int[] groupConversions = null;
				// The first extension of the current machine that appears in the reachable set
				// picks the conversion path. Only that path is applied.
				foreach (var informationExtensionNonExtension in informationsExtensionParameterFileNonExtension) {
					if (informationExtensionCanConvert.ContainsKey(informationExtensionNonExtension.Extensions)) {
						groupConversions = informationExtensionCanConvert[informationExtensionNonExtension.Extensions].ToArray();
						break;
					}
				}
				if (groupConversions != null) {
					// Groups are applied in path order. Each step's output is the input of the
					// next, so reordering them changes the result.
					foreach(var groupConversion in groupConversions) {
						// 変換対象情報の取得
						var informationsConversionSystem = GetInformationsConversionSystem(groupConversion);
						// パラメータ変換
						information = this.ConvertParameterTransferInformationsConversionSystem(information, parameterTransfer, informationsConversionSystem);
					}
				}
			}
			return information;
		}

		/// <summary>
		/// 拡張パラメータファイル検索(変換対象)
		/// </summary>
		/// <param name="codeSystemSearch">変換対象 システムID</param>
		/// <param name="codeUnitSearch">変換対象 ユニットID</param>
		/// <param name="informationExtensionCanConvert">変換対象グループ順一覧</param>
		/// <returns>
		///拡張パラメータファイル検索(変換対象)
		/// </returns>
		private bool SearchExtensionParameterFileCanConvert(byte codeSystemSearch, byte codeUnitSearch, Dictionary<string, List<int>> informationExtensionCanConvert) {
			bool result = true;
			// 変換対象情報の取得
			this.SearchExtensionParameterFileCanConvertRecursion(codeSystemSearch, codeUnitSearch, string.Empty, informationExtensionCanConvert);
			return result;
		}

		/// <summary>
		/// 拡張パラメータファイル検索(変換対象) 再帰検索
		/// </summary>
		/// <param name="codeSystemSearch">変換対象 システムID</param>
		/// <param name="codeUnitSearch">変換対象 ユニットID</param>
		/// <param name="extensionSearch">拡張子</param>
		/// <param name="informationExtensionCanConvert">変換対象グループ順一覧</param>
		private void SearchExtensionParameterFileCanConvertRecursion(byte codeSystemSearch, byte codeUnitSearch, string extensionSearch, Dictionary<string, List<int>> informationExtensionCanConvert) {
			// Walks the extension chain. The first call uses an empty extension, which matches
			// only entries with the target system and unit. Later calls follow each entry's
			// ExtensionConversion to entries of other systems and units that carry that extension.
			foreach (var informationExtensionParameterFile in this.informationExtensionParameterFileAll) {
				// 拡張子と対象、システムID、ユニットIDが一致する、または拡張子を継続でシステムID、ユニットIDが一致する場合
				if ((codeSystemSearch == informationExtensionParameterFile.CodeSystem && codeUnitSearch == informationExtensionParameterFile.CodeUnit && extensionSearch == string.Empty)
						|| ((codeSystemSearch != informationExtensionParameterFile.CodeSystem || codeUnitSearch != informationExtensionParameterFile.CodeUnit) && extensionSearch == informationExtensionParameterFile.Extensions)) {
					// An extension is visited only once. The ContainsKey check stops endless
					// recursion when conversions point back to an extension already reached.
					if (informationExtensionParameterFile.ExtensionConversion != string.Empty && informationExtensionCanConvert.ContainsKey(informationExtensionParameterFile.ExtensionConversion) == false) {
						informationExtensionCanConvert.Add(informationExtensionParameterFile.ExtensionConversion, new List<int>());
						informationExtensionCanConvert[informationExtensionParameterFile.ExtensionConversion].Clear();
						// Each extension inherits the group order of the extension it was reached
						// from, with its own group appended. The list therefore holds the full
						// ordered path of conversion groups from the target.
						if (informationExtensionCanConvert.ContainsKey(extensionSearch)) {
							informationExtensionCanConvert[informationExtensionParameterFile.ExtensionConversion].AddRange(informationExtensionCanConvert[extensionSearch]);
						}
						if (informationExtensionParameterFile.GroupConversion != null) {
							informationExtensionCanConvert[informationExtensionParameterFile.ExtensionConversion].Add((int)informationExtensionParameterFile.GroupConversion);
						}
						this.SearchExtensionParameterFileCanConvertRecursion(codeSystemSearch, codeUnitSearch, informationExtensionParameterFile.ExtensionConversion, informationExtensionCanConvert);
					}
				}
			}
		}

		/// <summary>
		/// 変換対象情報の取得
		/// </summary>
		/// <param name="groupConversion">グループ順</param>
		/// <returns>
		/// 変換対象情報
		/// </returns>
		private InformationConversionSystem[] GetInformationsConversionSystem(int groupConversion) {
			// 変換対象情報の取得
			return this.GetListInformationDatabase<InformationConversionSystem>(new InformationConversionSystem(groupConversion)).ToArray();
		}

		/// <summary>
		/// システムパラメータ内容の取得
		/// </summary>
		/// <param name="targetProcessing">対象処理</param>
		/// <returns>
		/// システムパラメータ内容
		/// </returns>
		private Dictionary<uint, Dictionary<string, uint?[]>> GetRegisterSystemParameter(string targetProcessing) {
			var parameterSystem = new Dictionary<uint, Dictionary<string, uint?[]>>();
			parameterSystem.Clear();
			var iDCategoriesSystemParameter = GetIdCategoriesSystemParameter(VirtualSlaveMachine, false);
			foreach (var iDCategorySystemParameter in iDCategoriesSystemParameter) {
				Dictionary<string,ValueRegister[]> registers = GetInformationsRegister(VirtualSlaveMachine, iDCategorySystemParameter, null, targetProcessing);
				parameterSystem.Add((uint)iDCategorySystemParameter, new Dictionary<string, uint?[]>());
				foreach (var name in registers.Keys) {
					uint?[] valuesRegister = new uint?[registers[name].GetLength(0) ];
					for (int index = 0; index < registers[name].GetLength(0); index++) {
						valuesRegister[index] = registers[name][index].Value;
					}
					parameterSystem[(uint)iDCategorySystemParameter].Add(name, valuesRegister);
				}
			}
			return parameterSystem;
		}

		/// <summary>
		/// シンボル値の取得
		/// </summary>
		/// <param name="parameterSystem">システムパラメータ</param>
		/// <param name="nameSymbol">シンボル名</param>
		/// <param name="valueIndex">値の添え字</param>
		/// <returns>
		/// シンボル値
		/// </returns>
		private uint? GetSymbolValue(Dictionary<string, uint?[]> parameterSystem, string nameSymbol, int valueIndex) {
			uint? result;
			result = null;
			if (parameterSystem.ContainsKey(nameSymbol) && valueIndex < parameterSystem[nameSymbol].GetLength(0)) {
				result = parameterSystem[nameSymbol][valueIndex];
			}
			return result;
		}

		/// <summary>
		/// パラメータ変換
		/// </summary>
		/// <param name="parameterSource">変換元</param>
		/// <param name="parameterTransfer">変換先</param>
		/// <param name="informationsConversionSystem">変換情報一覧</param>
		/// <returns>
		/// パラメータ変換結果
		/// </returns>
		private Dictionary<uint, Dictionary<string, uint?[]>> ConvertParameterTransferInformationsConversionSystem(Dictionary<uint, Dictionary<string, uint?[]>> parameterSource, Dictionary<uint, Dictionary<string, uint?[]>> parameterTransfer, InformationConversionSystem[] informationsConversionSystem) {
			// The result holds only symbols named by a conversion entry that also exist in
			// parameterTransfer. Any source symbol that is not listed is dropped. Array lengths
			// come from the transfer side. Every category key of parameterTransfer must also exist
			// in parameterSource, or the indexer throws.
			Dictionary<uint, Dictionary<string, uint?[]>> result = new Dictionary<uint, Dictionary<string, uint?[]>>();
			// パラメータ変換
			foreach (var informationConversionSystem in informationsConversionSystem) {
				foreach (var idCategoryModbus in parameterTransfer.Keys.ToArray()) {
					if (parameterTransfer[idCategoryModbus].ContainsKey(informationConversionSystem.Symbol) ) {
						if (result.ContainsKey(idCategoryModbus) == false) {
							result.Add(idCategoryModbus, new Dictionary<string, uint?[]>());
						}
						if (result[idCategoryModbus].ContainsKey(informationConversionSystem.Symbol) == false) {
							result[idCategoryModbus].Add(informationConversionSystem.Symbol, new uint?[parameterTransfer[idCategoryModbus][informationConversionSystem.Symbol].GetLength(0)]);
						}
						for (int indexValue = 0; indexValue < result[idCategoryModbus][informationConversionSystem.Symbol].GetLength(0); indexValue++) {
							switch (informationConversionSystem.PatternConversionSystem) {
							// 値の指定
							case PatternConversionSystem.ValueSpecified:
								// Option fields are parsed as hexadecimal without a prefix. Here
								// the same constant is written to every index.
								uint valueSpecified = uint.Parse(informationConversionSystem.Option1, System.Globalization.NumberStyles.HexNumber);
								result[idCategoryModbus][informationConversionSystem.Symbol][indexValue ] = valueSpecified;
								break;
							// 他レジスタの値を引用
							case PatternConversionSystem.ValueOtherRegister:
								if (parameterSource[idCategoryModbus].ContainsKey(informationConversionSystem.Option1) && indexValue < parameterSource[idCategoryModbus][informationConversionSystem.Option1].GetLength(0)) {
									result[idCategoryModbus][informationConversionSystem.Symbol][indexValue] = parameterSource[idCategoryModbus][informationConversionSystem.Option1][indexValue];
								}
								break;
							// 論理演算
							case PatternConversionSystem.LogicalOperation:
								if (parameterSource[idCategoryModbus].ContainsKey(informationConversionSystem.Symbol) && indexValue < parameterSource[idCategoryModbus][informationConversionSystem.Symbol].GetLength(0) && parameterSource[idCategoryModbus][informationConversionSystem.Symbol][indexValue] != null) {
									uint valueSource = (uint)parameterSource[idCategoryModbus][informationConversionSystem.Symbol][indexValue];
									uint valueMask = uint.Parse(informationConversionSystem.Option1, System.Globalization.NumberStyles.HexNumber);
									uint valueBitsForced = uint.Parse(informationConversionSystem.Option2, System.Globalization.NumberStyles.HexNumber);
									// Keeps the bits selected by Option1, then forces on the bits
									// in Option2. For example, 0x1234 with Option1 FF00 and
									// Option2 0001 gives 0x1201.
									result[idCategoryModbus][informationConversionSystem.Symbol][indexValue ] = (valueSource & valueMask) | valueBitsForced;
								}
								break;
							// 変換なし
							case PatternConversionSystem.None:
								// A missing symbol, an index past the source array, or a null
								// stored value all count as having no value. In that case the hex
								// replacement from Option1 is used if it parses, and otherwise the
								// slot stays null.
								uint? valueSymbol = GetSymbolValue(parameterSource[idCategoryModbus], informationConversionSystem.Symbol, indexValue);
								if (valueSymbol == null) {
									// 値を持っていない場合
									if (!string.IsNullOrEmpty(informationConversionSystem.Option1)) {
										// 置き換え値が設定されている場合
										uint symbolValueReplace = 0;
										if (uint.TryParse(informationConversionSystem.Option1, System.Globalization.NumberStyles.HexNumber, null, out symbolValueReplace)) {
											result[idCategoryModbus][informationConversionSystem.Symbol][indexValue ] = symbolValueReplace;
										}
									}
								} else {
									// 値を持っている場合
									result[idCategoryModbus][informationConversionSystem.Symbol][indexValue ] = parameterSource[idCategoryModbus][informationConversionSystem.Symbol][indexValue];
								}
								break;
							// 直接ハードコーディング
							case PatternConversionSystem.HardCoding:
								// 変換元からシンボルの値の取得
								uint? valueSymbolHardCoding = GetSymbolValue(parameterSource[idCategoryModbus], informationConversionSystem.Symbol, indexValue);
								// シンボルの値が取れた場合
								if (valueSymbolHardCoding != null) {
									uint patternHardCoding = 0;
									// パラメータ値変換 マスク無しで動作させるための条件
									if (uint.TryParse(informationConversionSystem.Option1, out patternHardCoding)) {
										switch (patternHardCoding) {
										// 入出力エリア・バイト ワードスワッピング 解除 処理
										case 1:
											uint? mode = GetSymbolValue(parameterSource[idCategoryModbus], Resource_fll.SymbolNtyp, indexValue);
											// The swap bits are cleared only when the Ntyp value
											// of the same index is 6. Otherwise the value is
											// copied unchanged.
											if (mode == 6) {
												valueSymbolHardCoding &= ValueMaskDisabledByteAndWordSwapping;
											}
											result[idCategoryModbus][informationConversionSystem.Symbol][indexValue ] = valueSymbolHardCoding;
											break;
										// 入出力エリア・バイト ワードスワッピング 状態変化 処理
										case 2:
											result[idCategoryModbus][informationConversionSystem.Symbol][indexValue ] = valueSymbolHardCoding;

											// 変化対象のシンボルのデータ構造を取得
											string symbolStateChange = Resource_fll.SymbolFpio;
											// This writes into the Fpio entry of the result, so an
											// Fpio conversion entry must already have been
											// processed in this group. A later Fpio entry would
											// overwrite this change.
											uint? valueSymbolStateChange = GetSymbolValue(parameterSource[idCategoryModbus], symbolStateChange, indexValue);
											if (valueSymbolStateChange != null) {
												// バイトスワップビットを有効
												if (valueSymbolHardCoding == 1 || valueSymbolHardCoding == 2) {
													valueSymbolStateChange |= ValueMaskEnabledByteAndWordSwapping;
												}
												// バイト/ワード スワップビットを無効
												else if (valueSymbolHardCoding == 3) {
													valueSymbolStateChange &= ValueMaskDisabledByteAndWordSwapping;
												}
												result[idCategoryModbus][symbolStateChange][indexValue ] = valueSymbolStateChange;
											}
											break;
										// 強制押し付 最小単位 書き換え
										case 3:
											// Clears bits 24 to 26, which is the minimum-unit
											// field, before it is refilled below. For example,
											// 0x07001234 becomes 0x00001234.
											uint valueConversion = (uint)(valueSymbolHardCoding & 0xF8FFFFFF);
											// 強制押し付 最小単位
											string symbolFprs = Resource_fll.SymbolFprs;
											// 強制押し付 カテゴリ番号
											uint idCategorySymbolFprs = 8;
											// The minimum unit is always read from category 8 of
											// the source, whatever category is being converted.
											// That category must exist in the source.
											uint? valueSymbolFprs = GetSymbolValue(parameterSource[idCategorySymbolFprs], symbolFprs, indexValue);
											if (valueSymbolFprs == null) {
												// 強制押し付 最小単位はNoneで処理
												valueConversion |= 0x02000000;
											} else {
												// 強制押し付 最小単位の取得
												uint? valueMinimumUnit = (uint)((valueSymbolFprs & ValueMaskPushingForceMinimumUnit) >> 24);
												// Only units 2 and 3 are kept. Units 0 and 1, or a
												// missing symbol, fall back to unit 2 (0x02000000).
												if (2 <= valueMinimumUnit && valueMinimumUnit <= 3) {
													// 最小単位が2or3 オリジナル値
													valueConversion |= (uint)(valueSymbolFprs & ValueMaskPushingForceMinimumUnit);
												} else {
													// 最小単位が 0or1 Noneで処理
													valueConversion |= 0x02000000;
												}
											}
											result[idCategoryModbus][informationConversionSystem.Symbol][indexValue ] = valueConversion;
											break;
										}
									}
								}
								break;
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// 型ビット マスク情報 リストの取得(Gate)
		/// </summary>
		/// <param name="isGateway">GW可</param>
		/// <param name="minimumValue">最小値</param>
		/// <param name="maximumValue">最大値</param>
		/// <returns>
		/// 型ビット マスク情報
		/// </returns>
		private List<long[]> GetListTypeNetworkValid(bool isGateway, long minimumValue, long maximumValue) {
			List<long> listValidValue = new List<long>();
			listValidValue.Clear();
			// Stop (0) is offered only for non-gateway use. It is added even when it lies outside
			// the minimum and maximum.
			if (!isGateway) {
				// 停止
				listValidValue.Add(0x00);
			}
			if (informationSuportNetwork == null) {
				informationSuportNetwork = GetInformationSupportNetwork();
			}
			foreach (TypeNetwork typeNetwork in informationSuportNetwork.InformationNetwork.Keys) {
				// Clears bit 24 so the network code is compared in its plain form. For example,
				// 0x01000003 gives 3.
				int valueTypeNetwork = (int)typeNetwork & (~0x01000000);
				if (minimumValue <= valueTypeNetwork && valueTypeNetwork <= maximumValue) {
					listValidValue.Add(valueTypeNetwork);
				}
			}
			listValidValue.Sort();
			return GetListRangeValidArrangingListValueValid(listValidValue);
		}

		/// <summary>
		/// モード別動作確認条件 リストの取得(フィールドバス)
		/// </summary>
		/// <param name="valueTypeNetwork">型</param>
		/// <param name="minimumValue">最小値</param>
		/// <param name="maximumValue">最大値</param>
		/// <returns>
		/// モード別動作確認条件 リスト
		/// </returns>
		private List<long[]> GetListModeOperationFieldBusValid(TypeNetwork valueTypeNetwork, long minimumValue, long maximumValue) {
			List<long> listValidValue = new List<long>();
			listValidValue.Clear();
			bool checkSupport = false;
			if (informationSuportNetwork == null) {
				informationSuportNetwork = GetInformationSupportNetwork();
			}
			if (informationSuportNetwork != null && informationSuportNetwork.InformationNetwork.ContainsKey(valueTypeNetwork)) {
				//対象のフィールドバスが存在する
				checkSupport = true;
				foreach (uint modeOperation in informationSuportNetwork.InformationNetwork[valueTypeNetwork]) {
					this.AddListValueModeOperationFieldBusValidWithoutDuplicates(listValidValue, minimumValue, maximumValue, (int)modeOperation);
				}
			}
			// When the requested network is not supported, the modes of all supported networks are
			// offered as a union.
			if(!checkSupport){
				//実行対象のフィールドバスが存在しない
				foreach (TypeNetwork typeNetwork in informationSuportNetwork.InformationNetwork.Keys) {
					foreach (uint modeOperation in informationSuportNetwork.InformationNetwork[typeNetwork]) {
						this.AddListValueModeOperationFieldBusValidWithoutDuplicates(listValidValue, minimumValue, maximumValue, (int)modeOperation);
					}
				}
			}
			listValidValue.Sort();
			return GetListRangeValidArrangingListValueValid(listValidValue);
		}

		/// <summary>
		/// 有効値リストにアクションネットワークを範囲内の値を重複がない場所に格納
		/// </summary>
		/// <param name="addList">追加リスト</param>
		/// <param name="minimumValue">最小値</param>
		/// <param name="maximumValue">最大値</param>
		/// <param name="addValue">追加値</param>
		private void AddListValueModeOperationFieldBusValidWithoutDuplicates(List<long> addList, long minimumValue, long maximumValue, long addValue) {
			// Codes 0x00010000 to 0x00010002 are folded to 0 to 2 before the range check. This
			// lets them share values with the plain codes.
			if (0x00010000 <= addValue && addValue <= 0x00010002) {
				// パラメータファイル編集がサポートの確認画面と相性が悪いため専用の処理を実施
				// “アクチュエータシリアル通信（省配線）” 先頭値クラスしているエイリアスコードをビットマスク
				addValue &= ~0x00010000L;
			}
			// A value is added only if it is inside the range and not already in the list. This
			// keeps the list free of duplicates for the range builder.
			if (!addList.Contains(addValue) && minimumValue <= addValue && addValue <= maximumValue) {
				addList.Add(addValue);
			}
		}

		/// <summary>
		/// 動作確認条件 リストの取得(Gate)
		/// </summary>
		/// <param name="listModeAction">リスト 動作対象</param>
		/// <param name="minimumValue">最小値</param>
		/// <param name="maximumValue">最大値</param>
		/// <param name="idSequence">対象ID</param>
		/// <returns>
		/// 動作確認条件 リスト
		/// </returns>
		private List<long[]> GetListModeActionValid(List<ModeActionNetwork> listModeAction, long minimumValue, long maximumValue, string idSequence) {
			List<long> listValidValue = new List<long>();
			listValidValue.Clear();
			//アクチュエータ直値ネットワークのサポート状態
			bool supportFullDirectValueGateway = GetSupportOnllineAndFile(idSequence, ObjectSupport.FullDirectValueGateway, Resource_fll.SymbolSup0, ValueMaskIsSupportFullDirectValue);
			//アクチュエータ直値ネットワーク_2のサポート状態
			bool supportFullDirectValue2Gateway = GetSupportOnllineAndFile(idSequence, ObjectSupport.FullDirectValue2Gateway, Resource_fll.SymbolSup0, ValueMaskIsSupportFullDirectValue2);
			// Only the direct-value modes depend on a support flag. Every other mode counts as
			// supported and is limited only by the range.
			foreach (var modeAction in listModeAction) {
				bool support = true;
				if (modeAction == ModeActionNetwork.FullDirectValueGateway || modeAction == ModeActionNetwork.FullDirectValueGatewayReserve) {
					//アクチュエータ直値とアクチュエータ直値（予約フィールドバス含む）
					support = supportFullDirectValueGateway;
				} else if (modeAction == ModeActionNetwork.FullDirectValue2Gateway || modeAction == ModeActionNetwork.FullDirectValue2GatewayReserve) {
					//アクチュエータ直値_2とアクチュエータ直値（予約フィールドバス含む）_2
					support = supportFullDirectValue2Gateway;
				}
				if (support) {
					// Clears bit 24 in the same way as the network codes.
					int valueModeAction = (int)modeAction & (~0x01000000);
					if (minimumValue <= valueModeAction && valueModeAction <= maximumValue) {
						listValidValue.Add(valueModeAction);
					}
				}
			}
			listValidValue.Sort();
			return GetListRangeValidArrangingListValueValid(listValidValue);
		}


		/// <summary>
		/// 値のリストを範囲内のリストに変換
		/// </summary>
		/// <param name="listValidValue">有効値 リスト</param>
		/// <returns>
		/// 範囲リスト</returns>
		private List<long[]> GetListRangeValidArrangingListValueValid(List<long> listValidValue) {
			// Turns an ascending list of values into inclusive [start, end] runs of consecutive
			// values. For example, {0, 1, 2, 5, 7, 8} becomes [0,2], [5,5], [7,8]. An empty list
			// gives an empty result. The input has to be sorted, so every caller sorts first. A
			// repeated value does not continue a run, because startRange + shortfall would no
			// longer match it, so the run is split there.
			List<long[]> result = new List<long[]>();
			result.Clear();
			long startRange = 0;
			int shortfall = 0;
			for (int index = 0; index < listValidValue.Count; index++) {
				if (index == 0) {
					startRange = listValidValue[index];
				} else if (startRange + shortfall != listValidValue[index]) {
					if (startRange == listValidValue[index - 1]) {
						result.Add(new long[] { startRange, startRange });
					} else {
						result.Add(new long[] { startRange, listValidValue[index - 1] });
					}
					startRange = listValidValue[index];
					shortfall = 0;
				}
				// The last value always closes whatever run is open. Without this step the final
				// range would never be added.
				if (index == listValidValue.Count - 1) {
					if (startRange == listValidValue[index]) {
						result.Add(new long[] { listValidValue[index], listValidValue[index] });
					} else {
						result.Add(new long[] { startRange, listValidValue[index] });
					}
				}
				shortfall++;
			}
			return result;
		}
		/// <summary>
		/// ファイル / パラメータ情報をクリアする
		/// </summary>
		private void ClearInformationFileFunctionParameter() {
			ClearInformatiomFileCommon();
			virtualSlaveMachineFileMode = null;
			informationExtensionRead = null;
			isGettingInformationBackup = false;
		}

		/// <summary>
		/// ユーザパラメータ 数値取得
		/// </summary>
		/// <param name="valueString">取得文字列</param>
		/// <param name="attribute">属性</param>
		private long? ConvertValueParameterUserNumeric(string valueString, AttributeParameterUser attribute) {
			long? valueNumeric = null;
			// Any format other than decimal, hexadecimal or binary gives null. Invalid text throws
			// from Parse or Convert.
			if (attribute.TypeFormatData == TypeFormatData.Decimal) {
				valueNumeric = long.Parse(RemoveDecimalPoint(valueString, attribute.DigitsDecimalPlaces));
			} else if (attribute.TypeFormatData == TypeFormatData.Hexadecimal) {
				valueNumeric = long.Parse(valueString, System.Globalization.NumberStyles.HexNumber);
			} else if (attribute.TypeFormatData == TypeFormatData.Binary) {
				// Binary text is parsed as a 32-bit value, so more than 32 digits overflows.
				valueNumeric = Convert.ToInt32(valueString, 2);
			}
			return valueNumeric;
		}

		/// <summary>
		/// ユーザパラメータ 文字列取得
		/// </summary>
		/// <param name="valueNumeric">数値</param>
		/// <param name="attribute">属性</param>
		/// <returns>
		/// 表示用文字列
		/// </returns>
		private string ConvertStringNumericParameterUser(long valueNumeric, AttributeParameterUser attribute) {
			string valueString = string.Empty;
			if (attribute.TypeFormatData == TypeFormatData.Decimal) {
				valueString = GetStringValueCalculatedDigitsDecimalPlaces(valueNumeric, attribute.DigitsDecimalPlaces);
			} else if (attribute.TypeFormatData == TypeFormatData.Hexadecimal) {
				// Negative values come out in two's-complement form for hexadecimal and binary.
				valueString = valueNumeric.ToString(Resource_fll.HexadecimalFormatString004);
			} else if (attribute.TypeFormatData == TypeFormatData.Binary) {
				valueString = Convert.ToString(valueNumeric, 2);
			}
			return valueString;
		}

		/// <summary>
		/// 追加チェック対象一覧の取得(ユーザパラメータ)
		/// </summary>
		/// <param name="temporaryVirtualSlaveMachine">仮想スレーブマシン</param>
		/// <param name="isDependencyConsideration">依存関係考慮</param>
		/// <param name="informationParameterUser">ユーザパラメータ情報</param>
		/// <returns>
		/// 追加チェック対象一覧
		/// </returns>
		private List<ushort> GetAdditionalCheckParameterUser(VirtualSlaveMachine temporaryVirtualSlaveMachine, bool isDependencyConsideration, Dictionary<ushort, string> informationParameterUser) {
			List<ushort> result = new List<ushort>();
			result.Clear();
			List<ushort> number = new List<ushort>();
			List<ushort> numbers = new List<ushort>();
			numbers.AddRange(informationParameterUser.Keys);
			int loopOutCheck = -1;
			// Repeats until a pass adds nothing. Parameters added in one pass are checked in the
			// next, so chains such as 85 to 84 to 87 are followed to the end.
			while (loopOutCheck != result.Count) {
				loopOutCheck = result.Count;
				foreach (ushort parameterNumber in numbers) {
					// The 84 to 87 link is added even when dependencies are not considered. The
					// continue below skips only the other links.
					if (TypeSlaveMachine.MecaI2sNPulseMotorDriver == temporaryVirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.eMecCON == temporaryVirtualSlaveMachine.TypeSlaveMachine) {
						// 電流共有入力接続仕様 or 電流共有入力接続仕様(コンポーネント) はシリーズ判定後に実施
						if (SeriesSlaveMachine.I2s == temporaryVirtualSlaveMachine.SeriesSlaveMachine) {
							// パラメータ追加記述(I2s)
							if (parameterNumber == 84) {
								// [総指令位置積算入力(H/W PIO)] → (追加)[外部エンコーダパルス積算方向(H/W)]
								number.Add(87);
							}
							// 追加チェック対象一覧 関係参照
							if (!isDependencyConsideration) {
								continue;
							}
							if (parameterNumber == 85) {
								// [位置決め完了位置] → (追加)[総指令位置積算入力(H/W PIO)]
								number.Add(84);
							} else if (parameterNumber == 84) {
								// [総指令位置積算入力(H/W PIO)] → (追加)[外部エンコーダパルス積算方向(H/W)]
								number.Add(87);
							} else if (parameterNumber == 139) {
								// [モータ検出速度LPF周波数] → (追加)[フィードバックパルス分周比]
								number.Add(77);
							} else if (parameterNumber == 140) {
								// [エンコーダ検出速度LPF周波数] → (追加)[エンコーダパルス分周比]
								number.Add(141);
							}
						}
					}
					if (TypeSlaveMachine.MecaI3sNPulseMotorDriver == temporaryVirtualSlaveMachine.TypeSlaveMachine) {
						if (isDependencyConsideration) {
							// PIO信号
							ushort[] pio = { 55, 58, 61, 64, 67, 70, 73, 76, 79, 82, 85, 88, 91, 94, 97, 100 };
							if (parameterNumber == 41 || parameterNumber == 42 || parameterNumber == 43 || parameterNumber == 44
								|| parameterNumber == 48 || parameterNumber == 49 || parameterNumber == 103 || parameterNumber == 104
								|| pio.Contains(parameterNumber)) {
								// ・PIO系最小単位設定のいずれかの項目を変更する場合は、通常PIO/専用PIOのどちらかに設定する
								// ・PIO系最小単位設定を2以上として運用する場合は、専用PIOは使用禁止
								// 通常PIO/専用PIO信号割当 → 固定単位
								number.Add(40);
							}
						}
					}
				}
				// For this type, 23 is added on every pass whenever dependencies are considered,
				// whatever the input parameters.
				if (TypeSlaveMachine.MecaI3sNPulseMotorDriver == temporaryVirtualSlaveMachine.TypeSlaveMachine) {
					// 「PIO系最小単位設定」を有効な値へ変換(i3形固定)
					if (isDependencyConsideration) {
						// 通常PIO/専用PIO信号割当 → PIO系最小単位設定
						number.Add(23);
					}
				}
				foreach (ushort parameterNumber in number) {
					// Only known parameters that the caller did not already supply are reported,
					// and each only once. Because numbers only grows, the loop ends.
					if (informationAttributeParameterUser.ContainsKey(parameterNumber) && !informationParameterUser.ContainsKey(parameterNumber) && !result.Contains(parameterNumber)) {
						result.Add(parameterNumber);
						if (!numbers.Contains(parameterNumber)) {
							// ユーザパラメータ一覧比較対象一覧追加
							numbers.Add(parameterNumber);
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// ユーザパラメータ有効属性情報の取得
		/// </summary>
		/// <param name="idSequence"> 対象ID</param>
		/// <param name="virtualSlaveMachine">対象情報</param>
		/// <param name="numbersParameter">チェック対象ユーザパラメータ番号</param>
		/// <param name="informationParameterSystem">システムパラメータ情報</param>
		/// <param name="parametersUser">ユーザパラメータ情報</param>
		/// <param name="registers">レジスタ情報</param>
		/// <returns>
		/// ユーザパラメータ有効属性情報
		/// Key: ユーザパラメータ番号
		/// Value: ユーザパラメータ有効属性情報
		/// </returns>
		/// <exception cref="FunctionProfile.MessageTriggerProcessingException"></exception>
		private Dictionary<ushort, InformationAttributeValidPrameterUser> GetInformationsAttributeValidParameterUser(string idSequence, VirtualSlaveMachine virtualSlaveMachine, List<ushort> numbersParameter, Dictionary<uint, Dictionary<string, uint?[]>> informationParameterSystem, Dictionary<ushort, string> parametersUser, Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> registers) {
			Dictionary<ushort, InformationAttributeValidPrameterUser> informationParameterUsers = new Dictionary<ushort, InformationAttributeValidPrameterUser>();
			informationParameterUsers.Clear();
			Dictionary<ushort, string> parameterUser = null;
			// ユーザパラメータ一覧
			if (parametersUser != null) {
				// ユーザパラメータ 取得条件は「ユーザパラメータ強制書き換えコード」を有効
				parameterUser = new Dictionary<ushort, string>();
				parameterUser.Clear();
				var userParameters = this.EnumrateUserParameter(idSequence, false);
				for (int userParameterIndex = 0; userParameterIndex < userParameters.GetLength(0); userParameterIndex++) {
					// Each entry has the form "number,value". The number is parsed as a decimal
					// ushort, and a repeated number throws at Add outside the try below.
					string[] userParameterString = userParameters[userParameterIndex].Split(Resource_fll.StringComma.ToCharArray()[0]);
					ushort userParameterIndexNumber = ushort.Parse(userParameterString[0]);
					parameterUser.Add(userParameterIndexNumber, userParameterString[1]);
					if (parametersUser.ContainsKey(userParameterIndexNumber)) {
						// ユーザパラメータ 強制上書き対象一覧に「ユーザパラメータ強制書き換えコード」が存在する場合
						if (string.IsNullOrEmpty(parametersUser[userParameterIndexNumber])) {
							// 空値だった場合はエラー
							throw new FunctionProfile.MessageTriggerProcessingException(51461, Resource_fll.MessageRequestParameter);
						} else {
							parameterUser[userParameterIndexNumber] = parametersUser[userParameterIndexNumber];
						}
					}
				}
			}
			// Any failure while working out the attributes is rethrown as the same request error,
			// with the cause attached.
			try {
				foreach (var parameterNumber in numbersParameter) {
					if (informationAttributeParameterUser.ContainsKey(parameterNumber)) {
						//ユーザパラメータ属性情報一覧に存在する場合
						informationParameterUsers.Add(parameterNumber, GetInformationAttributeValidParameterUser(idSequence, virtualSlaveMachine, informationAttributeParameterUser[parameterNumber], informationParameterSystem, parameterUser, registers));
					}
				}
			} catch (Exception e) {
				throw new FunctionProfile.MessageTriggerProcessingException(e, 51461, Resource_fll.MessageRequestParameter);
			}
			return informationParameterUsers;
		}
	}

}
