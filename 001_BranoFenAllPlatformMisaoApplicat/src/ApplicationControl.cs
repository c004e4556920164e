using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using FileAccess = BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer.FileAccess;

namespace BranoFen.AllPlatform.Misao.ApplicationControlLayer
{
	/// <summary>アプリケーション制御クラス（アプリケーション層上位クラス）</summary>
	public class ApplicationControl {
		/// <summary>要求メッセージ受領時イベントハンドラ</summary>
		public event EventHandler<RequestMessageReceivedEventArgs> RequestMessageReceived;

		/// <summary>アプリケーションの作業領域のディレクトリのパスを格納するフィールド</summary>
		private string pathDirectoryApplicationArea = string.Empty;
		/// <summary>アプリケーションのアセンブリが存在しているディレクトリのパスを格納するフィールド</summary>
		private string pathDirectoryApplicationAssembly = string.Empty;
		/// <summary>アプリケーションのバージョンを格納するフィールド</summary>
		private Version version;

		/// <summary>通信プロファイル群の参照を格納するフィールド</summary>
		private CommunicationProfile[] communications;

		/// <summary>ルート番号情報関係の辞書</summary>
		/// <remarks>Key:ルート番号、Value:ルート番号情報</remarks>
		private Dictionary<byte, InformationRelationNumberRoute> dictionaryInformationRelationNumberRoute;

		/// <summary>インスタンス化されているアプリケーションレイヤのクラスのインスタンスを格納する機能プロファイルの辞書</summary>
		/// <remarks>Key:機能ID、Value:機能プロファイル</remarks>
		private Dictionary<string, FunctionProfile> dictionaryFunctionApplication;
		/// <summary>インスタンス化されている機能レイヤのクラスのインスタンスを格納する機能プロファイルの辞書</summary>
		/// <remarks>Key:対象ID、Key:機能ID、Value:機能プロファイル</remarks>
		private Dictionary<ushort, Dictionary<string, FunctionProfile>> dictionaryFunction;

		/// <summary>仮想化ファイルを格納するフィールド</summary>
		private VirtualFile virtualFile;
		/// <summary>仮想化データベースを格納するフィールド</summary>
		private VirtualDb virtualDb;

		/// <summary>共通ログ機能のインスタンスを格納するフィールド</summary>
		private FunctionLogger functionLogger;

		/// <summary>応答受信タイムアウトしたスレーブ機器識別しのDictionary</summary>
		/// <remarks>Key:対象ID Value:配下切断用シーケンスID</remarks>
		private Dictionary<ushort, string> dictionaryIdTargetErrorDisconnect;

		/// <summary>同期処理識別子</summary>
		private object objectLockProcessingRelease;

		/// <summary>1バイトのビット数</summary>
		private const byte SizeBit1Byte = 8;
		/// <summary>整数と16進数文字列の変換の基数</summary>
		private const byte NumberBaseConvertIntegerHexadecimalString = 16;
		/// <summary>対象IDからスレーブのアドレスを抽出するマスク</summary>
		private const ushort MaskExtractingAddressSlaveTargetId = 0x00FF;
		/// <summary>対象IDからルート番号を抽出するマスク</summary>
		private const ushort MaskExtractingNumberRouteTargetId = 0xFF00;

		/// <summary>
		/// The finalizer runs the same shutdown as Dispose. Dispose sets dictionaryFunction to
		/// null, so a second call skips the save and release steps and only clears the remaining
		/// fields.
		/// </summary>
		~ApplicationControl() {
			this.Dispose();
		}
		/// <summary>
		/// Parameters are saved first, while every function profile still holds its values and
		/// application information control, which writes them, is still registered. Next come the
		/// slave functions and route information, then product search, the quit log, the logger,
		/// and finally application information control.
		/// </summary>
		public void Dispose() {
			if (this.dictionaryFunction != null) {
				//アプリケーションのパラメータをファイルに出力
				this.SaveFileApplication();
				//機能レイヤの機能を全て解放
				foreach (ushort idTargetRelease in new List<ushort>(this.dictionaryFunction.Keys)) {
					// The keys are copied because ReleaseFunction removes each entry. Enumerating
					// the live Keys collection while it changes would throw
					// InvalidOperationException.
					this.ReleaseFunction(idTargetRelease);
				}
				//ルート番号情報関係の解放
				if (this.dictionaryInformationRelationNumberRoute != null) {
					// Each route information is disposed first, and the table is cleared only
					// after the loop, because clearing during the enumeration would throw.
					foreach (byte subIdTarget in this.dictionaryInformationRelationNumberRoute.Keys) {
						this.dictionaryInformationRelationNumberRoute[subIdTarget].Dispose();
					}
					this.dictionaryInformationRelationNumberRoute.Clear();
					this.dictionaryInformationRelationNumberRoute = null;
				}
				//スレーブ機器探査機能の稼働確認
				if (this.dictionaryFunctionApplication.Keys.Contains(IdFunctionFunctionLayer.ProductSearch.ToString())) {
					// Entries are set to null rather than removed, so a key can remain with a null
					// value. The null check keeps Abort from being called twice.
					if (this.dictionaryFunctionApplication[IdFunctionFunctionLayer.ProductSearch.ToString()] != null) {
						//スレーブ機器探査機能を終了(終了開始の動作を通知)
						this.dictionaryFunctionApplication[IdFunctionFunctionLayer.ProductSearch.ToString()].Abort();
						//スレーブ機器探査機能のプロパティにnullを代入
						this.dictionaryFunctionApplication[IdFunctionFunctionLayer.ProductSearch.ToString()] = null;
					}
				}
				//アプリケーション終了のログ(アプリケーションの終了直前に記録)
				this.SendRequestMessageIssueLog(CategoryLog.Notice, string.Format(
						ApplicationControlLibrary.Properties.Resource_acll.LogMessageApplicationQuit
					,	string.Join(
								ApplicationControlLibrary.Properties.Resource_acll.StringPeriod
							,	new object[] { this.version.Major, this.version.Minor, this.version.Build, this.version.Revision }
						)
				));
				//共通ログ機能の稼働確認
				if (this.dictionaryFunctionApplication.Keys.Contains(IdFunctionFunctionLayer.Logger.ToString())) {
					// The quit message above is issued before the logger is aborted, so the logger
					// is still registered when the message is sent.
					if (this.dictionaryFunctionApplication[IdFunctionFunctionLayer.Logger.ToString()] != null) {
						//共通ログ機能を終了(終了開始の動作を通知)
						this.dictionaryFunctionApplication[IdFunctionFunctionLayer.Logger.ToString()].Abort();
						//共通ログ機能のプロパティにnullを代入
						this.dictionaryFunctionApplication[IdFunctionFunctionLayer.Logger.ToString()] = null;
					}
				}
				//アプリケーション情報制御機能の稼働確認
				if (this.dictionaryFunctionApplication.Keys.Contains(IdFunctionFunctionLayer.ApplicationInformationControl.ToString())) {
					// Application information control is aborted last among the application
					// functions, because the save at the start of Dispose goes through it.
					if (this.dictionaryFunctionApplication[IdFunctionFunctionLayer.ApplicationInformationControl.ToString()] != null) {
						//アプリケーション情報制御機能を終了(終了開始の動作を通知)
						this.dictionaryFunctionApplication[IdFunctionFunctionLayer.ApplicationInformationControl.ToString()].Abort();
						//アプリケーション情報制御機能のプロパティにnullを代入
						this.dictionaryFunctionApplication[IdFunctionFunctionLayer.ApplicationInformationControl.ToString()] = null;
					}
				}
				//機能プロファイルの辞書をクリア
				this.dictionaryFunction.Clear();
				// Setting this to null is what makes a later Dispose or finalizer run skip the
				// whole block above.
				this.dictionaryFunction = null;
				//機能プロファイルの辞書をクリア
				this.dictionaryFunctionApplication.Clear();
				this.dictionaryFunctionApplication = null;
			}
			//仮想化データベースのインスタンスを開放
			this.virtualDb = null;
			//仮想化ファイルのインスタンスを開放
			this.virtualFile = null;
			// バージョンプロパティを開放
			this.version = null;
			//下位通信要素のプロパティを開放
			this.communications = null;

			return;
		}

		/// <summary>アプリケーション制御クラスのインスタンスを生成する</summary>
		/// <param name="initialData">アプリケーション制御レイヤの初期化情報</param>
		/// <exception cref="System.ArgumentNullException">初期化情報が存在しないとき</exception>
		public ApplicationControl(InitialDataApplicationControl initialData) {

			//要求メッセージ受領時イベントハンドラに無名関数追加
			this.RequestMessageReceived += (sender, e) => { };
			//インスタンス化されているアプリケーションレイヤのクラスのインスタンスを格納する機能プロファイルの辞書
			this.dictionaryFunctionApplication = new Dictionary<string, FunctionProfile>();
			this.dictionaryFunctionApplication.Clear();
			//インスタンス化されている機能レイヤのクラスのインスタンスを格納する機能プロファイルの辞書
			this.dictionaryFunction = new Dictionary<ushort, Dictionary<string, FunctionProfile>>();
			this.dictionaryFunction.Clear();
			//応答タイムアウトして切断中の対象ID格納用
			dictionaryIdTargetErrorDisconnect = new Dictionary<ushort, string>();
			this.dictionaryIdTargetErrorDisconnect.Clear();
			//同期処理識別子
			this.objectLockProcessingRelease = new object();
			//初期化情報が存在する場合
			if (initialData != null) {
				//初期化情報のバージョンを設定
				this.version = initialData.Version;
				//アプリケーションの作業領域のディレクトリのパスを設定
				this.pathDirectoryApplicationArea = initialData.PathDirectoryApplicationArea;
				//アプリケーションのアセンブリが存在するディレクトリのパスを設定
				this.pathDirectoryApplicationAssembly = initialData.PathDirectoryApplicationAssembly;
				//下位通信プロファイル群の要素数分
				this.communications = new CommunicationProfile[initialData.Communications.GetLength(0)];
				//下位通信プロファイル群
				for (int indexCommunication = 0; indexCommunication < this.communications.GetLength(0); indexCommunication++) {
					//下位通信プロファイルのディープコピー
					this.communications[indexCommunication] = initialData.Communications[indexCommunication].CreateCopyInstance();
				}
				//仮想化ファイルのインスタンスを生成
				this.virtualFile = new VirtualFile(new FileAccess(initialData.FileOperation.CreateCopyInstance()));
				//データベースを格納するディレクトリのパス
				string pathDirectoryApplicationDb = string.Join(
						this.virtualFile.SeparatorPath.ToString()
					,	new string[] {
							this.pathDirectoryApplicationArea
						,	ApplicationControlLibrary.Properties.Resource_acll.NameDirectoryDetabase
					}
				);
				//データベースを格納するディレクトリの存在を確認
				if (!this.virtualFile.ExistDirectory(pathDirectoryApplicationDb)) {
					//データベースを格納するディレクトリを作成
					this.virtualFile.CreateDirectory(pathDirectoryApplicationDb);
				}
				else {
					//何もしない
				}
				//使用するデータベースのファイルのパス
				string pathFileApplicationDb = string.Join(
						this.virtualFile.SeparatorPath.ToString()
					,	new string[] {
							pathDirectoryApplicationDb
						,	ApplicationControlLibrary.Properties.Resource_acll.NameFileDatabase
					}
				);
				//ファイルの存在を確認
				if (!this.virtualFile.ExistFile(pathFileApplicationDb)) {
					//配布されたデータベースのファイルのパス
					string pathFileApplicationDbSource = string.Join(
							this.virtualFile.SeparatorPath.ToString()
						,	new string[] {
								this.pathDirectoryApplicationAssembly
							,	ApplicationControlLibrary.Properties.Resource_acll.NameFileDatabase
						}
					);
					//ファイルの存在を確認
					if (this.virtualFile.ExistFile(pathFileApplicationDbSource)) {
						//配布されたデータベースのファイルを実行パスにコピー
						this.virtualFile.CopyFile(pathFileApplicationDbSource, pathFileApplicationDb);
					}
					else {
						//アプリケーション制御レイヤ例外(型：データベースファイルが存在しない旨)
						throw new GeneratingApplicationControlException(TypeApplicationControlException.NotFoundDbFile, null);
					}
				}
				else {
					//何もしない
				}
				//仮想化データベースのインスタンスを生成
				this.virtualDb = new VirtualDb(
						initialData.DbOperation.CreateCopyInstance()
					,	pathFileApplicationDb
					,	ApplicationControlLibrary.Properties.Resource_acll.DbPassword
				);
				//配布したデータベースのユーザーバージョンを検証
				this.virtualDb.GetUserVersion();
				//パラメータ配列
				Dictionary<string, string>[] arrayDictionaryStringString;
				//パラメータ配列を生成
				arrayDictionaryStringString = new Dictionary<string, string>[] {
					new Dictionary<string, string>(),
					new Dictionary<string, string>()
				};
				//アプリケーション情報制御機能プロファイルのインスタンスを生成
				FunctionApplicationInformationControl functionApplicationInformationControl;
				// Application information control is created first, with empty parameters, because
				// GetParameterFunction asks it for every other function's parameters. Requests to
				// it carry a null target id and are found through dictionaryFunctionApplication.
				// It has to stay registered until shutdown, since SaveFileApplication also writes
				// through it.
				functionApplicationInformationControl = new FunctionApplicationInformationControl(
						null
					,	this.communications
					,	this.virtualFile
					,	this.virtualDb
					,	arrayDictionaryStringString[0]
					,	arrayDictionaryStringString[1]
					,	this.pathDirectoryApplicationAssembly
					,	this.pathDirectoryApplicationArea
				);
				//アプリケーション情報制御機能プロファイルのインスタンスを登録
				this.dictionaryFunctionApplication.Add(functionApplicationInformationControl.IdFunction, functionApplicationInformationControl);
				//アプリケーション情報制御機能プロファイルの要求メッセージ送受信イベントハンドラに送受信メソッドを追加
				this.dictionaryFunctionApplication[functionApplicationInformationControl.IdFunction].MessageExchange += MessageExchangeEventHandler;
				//共通ログ機能のプロパティ群を取得
				arrayDictionaryStringString = this.GetParameterFunction(
						IdFunctionFunctionLayer.Logger.ToString()
					,	ApplicationControlLibrary.Properties.Resource_acll.IdsProcessTargetLogger
				);
				//共通ログ機能プロファイルのインスタンスを生成
				FunctionLogger functionLogger;
				// The logger's parameters are fetched before this.functionLogger is set, so none
				// of the start-up exchanges so far pass the trace logging in SendRequestMessage.
				// From the assignment below onward, traffic is logged whenever IsRecordMessage is
				// on.
				functionLogger = new FunctionLogger(
						null
					,	this.communications
					,	this.virtualFile
					,	this.virtualDb
					,	arrayDictionaryStringString[(int)IndexArrayParameter.StartUp]
					,	arrayDictionaryStringString[(int)IndexArrayParameter.Normal]
					,	this.pathDirectoryApplicationAssembly
					,	this.pathDirectoryApplicationArea
				);
				//共通ログ機能プロファイルのインスタンス登録
				this.dictionaryFunctionApplication.Add(functionLogger.IdFunction, functionLogger);
				//共通ログ機能プロファイルの要求メッセージ送受信イベントハンドラに送受信メソッドを追加
				this.dictionaryFunctionApplication[functionLogger.IdFunction].MessageExchange += MessageExchangeEventHandler;
				//共通ログ機能プロファイルのインスタンス登録
				this.functionLogger = functionLogger;
				//アプリケーション起動のログ
				this.SendRequestMessageIssueLog(CategoryLog.Notice, string.Format(
						ApplicationControlLibrary.Properties.Resource_acll.LogMessageApplicationStart
					,	string.Join(
								ApplicationControlLibrary.Properties.Resource_acll.StringPeriod
							,	new object[] { this.version.Major, this.version.Minor, this.version.Build, this.version.Revision }
						)
				));
				//スレーブ機器探査機能のプロパティ群を取得
				arrayDictionaryStringString = this.GetParameterFunction(
						IdFunctionFunctionLayer.ProductSearch.ToString()
					,	ApplicationControlLibrary.Properties.Resource_acll.IdsProcessTargetProductSearch
				);
				//スレーブ機器探査機能プロファイルのインスタンスを生成
				FunctionSlaveMachineSearch functionSlaveMachineSearch;
				// If any parameter cannot be read, GetParameterFunction throws
				// GeneratingApplicationControlException, and construction stops here with the
				// earlier functions already registered.
				functionSlaveMachineSearch = new FunctionSlaveMachineSearch(
						null
					,	this.communications
					,	this.virtualFile
					,	this.virtualDb
					,	arrayDictionaryStringString[(int)IndexArrayParameter.StartUp]
					,	arrayDictionaryStringString[(int)IndexArrayParameter.Normal]
					,	this.pathDirectoryApplicationAssembly
					,	this.pathDirectoryApplicationArea
				);
				//スレーブ機器探査機能プロファイルのインスタンスを登録
				this.dictionaryFunctionApplication.Add(functionSlaveMachineSearch.IdFunction, functionSlaveMachineSearch);
				//スレーブ機器探査機能プロファイルの要求メッセージ送受信イベントハンドラに送受信メソッドを追加
				this.dictionaryFunctionApplication[functionSlaveMachineSearch.IdFunction].MessageExchange += MessageExchangeEventHandler;
				//ルート番号情報関係の辞書を生成
				dictionaryInformationRelationNumberRoute = new Dictionary<byte, InformationRelationNumberRoute>();
				// The route table is created last. If construction throws earlier, the table stays
				// null, which the null check in Dispose allows for.
				dictionaryInformationRelationNumberRoute.Clear();
			}
			else {
				//初期化情報が存在しない旨の例外をスロー
				throw new ArgumentNullException();
			}
			return;
		}

		/// <summary>要求メッセージを送信する</summary>
		/// <param name="idTargetSource">要求送信対象識別</param>
		/// <param name="idFunctionSource">要求送信機能識別</param>
		/// <param name="idTargetDestination">要求受信対象識別</param>
		/// <param name="idFunctionDestination">要求受信機能識別</param>
		/// <param name="idSequence">応答受信対象のシーケンス識別</param>
		/// <param name="messageRequest">要求メッセージ</param>
		/// <returns>返送メッセージ</returns>
		public string[] SendRequestMessage(ushort? idTargetSource, string idFunctionSource, ushort? idTargetDestination, string idFunctionDestination, string idSequence, string[] messageRequest) {
			// Routing rules: a null destination id goes to the application functions. When none of
			// those matches, it goes to the GUI event or to the application's own get, reserve,
			// release, generate, abort and change handling. A destination with an id goes to that
			// target's function dictionary. Requests and replies involving the GUI are also
			// checked for errors, which can stop or disconnect devices before the reply is
			// returned.
			string[] messageResponse = new string[0];
			//インスタンスを生成
			if (messageRequest == null) {
				// A null request is treated as empty. An empty request then fails the length check
				// below and gets the format reply, which also copes with zero elements.
				messageRequest = new string[] { };
			}
			//共通ログ機能への入力と記録が重複しないように
			if (this.functionLogger != null) {
				//共通ログ機能に要求を受信したと記録
				if (this.functionLogger.IsRecordMessage) {
					//共通ログ機能宛の要求でないとき
					if (IdFunctionFunctionLayer.Logger.ToString() != idFunctionDestination) {
						//共通ログ機能が要求送信した要求でないとき
						if (IdFunctionFunctionLayer.Logger.ToString() != idFunctionSource) {
							//機能プロファイルの辞書が生成されていないと機能プロファイルが機能のログを採取することができないのでその確認
							if (this.dictionaryFunctionApplication != null) {
								//共通ログ機能が生成されていなければその確認
								if (this.dictionaryFunctionApplication.Keys.Contains(IdFunctionFunctionLayer.Logger.ToString())) {
									//対象IDがnullの場合はアプリケーションのIDに変換
									this.SendRequestMessageIssueLog(
										CategoryLog.Trace,
										string.Format(
											ApplicationControlLibrary.Properties.Resource_acll.LogMessageSendRequest,
											idSequence
											, idTargetSource == null ? ApplicationControlLibrary.Properties.Resource_acll.IdApplication : ((ushort)idTargetSource).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit)
											, idFunctionSource
											, idTargetDestination == null ? ApplicationControlLibrary.Properties.Resource_acll.IdApplication : ((ushort)idTargetDestination).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit)
											, idFunctionDestination
											,string.Join(ApplicationControlLibrary.Properties.Resource_acll.DelimiterStringMessageLog, messageRequest)
										)
									);
								}
								else {
									//何もしない
								}
							}
							else {
								//何もしない
							}
						}
						else {
							//共通ログ機能プロファイルが要求送信した要求であるとき

							//何もしない
						}
					}
					else {
						//共通ログ機能宛の要求であるとき

						//何もしない
					}
				}
				else {
					//共通ログ機能がメッセージを記録しない設定であるとき

					//何もしない
				}
			}
			else {
				//共通ログ機能プロファイルがインスタンス化されていないとき

				//何もしない
			}
			//GUI宛、GUIからの要求に限りエラーを記録する
			if (ApplicationControlLibrary.Properties.Resource_acll.IdGui == idFunctionDestination || ApplicationControlLibrary.Properties.Resource_acll.IdGui == idFunctionSource) {
				//エラーの詳細を格納できる長さであるとき
				if ((Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1) < messageRequest.GetLength(0)) {
					//エラーである
					if (ApplicationControlLibrary.Properties.Resource_acll.MessageStringOccur == messageRequest[0]) {
						//エラーが発生した旨の追加メッセージ
						messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1] = string.Join(ApplicationControlLibrary.Properties.Resource_acll.DelimiterString001, new string[] {
							messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1],
							messageRequest[1],
						});
						//エラー検知の処理
						this.SendRequestMessageError(idTargetSource, idSequence, messageRequest);
					}
				}
			}
			// A request shorter than the number of IndexMessageCommon names gets the format reply
			// instead of being dispatched. That enum has at least MessageType, IdTarget and
			// IdFunction, so every handler below can read elements 0 to 2 without its own length
			// check. The GUI error check above has already run on the request as received.
			if (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) <= messageRequest.GetLength(0)) {
				//要求受信機能識別の対象識別が存在しないとき
				if (!idTargetDestination.HasValue) {
					//機能プロファイルを辞書に格納しているとき
					if (this.dictionaryFunctionApplication != null && this.dictionaryFunctionApplication.ContainsKey(idFunctionDestination)) {
						//返却メッセージにアプリケーションが要求を受信した結果を格納
						messageResponse = this.dictionaryFunctionApplication[idFunctionDestination].Execute(idTargetSource, idFunctionSource, idSequence, messageRequest);
					}
					else {
						//機能プロファイルを辞書に格納していないとき

						//返却メッセージにアプリケーションがId存在しない例外の返却メッセージを格納
						messageResponse = this.SendRequestMessageNotExistId(idTargetSource, idFunctionSource, idTargetDestination, idFunctionDestination, idSequence, messageRequest);
					}
				}
				else {
					//要求受信機能識別の対象識別が存在するとき

					//要求受信対象識別がルート番号を持たない直接対象で、要求送信対象識別が存在するとき
					if (0 == (((ushort)idTargetDestination) & Misao.ApplicationControlLayer.ApplicationControl.MaskExtractingNumberRouteTargetId) && idTargetSource != null) {
						//要求送信対象識別のルート番号と要求受信対象識別のアドレスを合わせて対象IDに変更
						ushort idTargetDestinationNew;
						// A destination with route byte 0 is read relative to the sender: the
						// sender's route byte is kept and only the destination's address byte is
						// used. For example, sender 0x0300 with destination 0x0005 gives 0x0305,
						// and destination 0x0000 gives 0x0300, the route's own entry that holds
						// communication control. With a null sender the destination is looked up
						// unchanged in the branch below.
						idTargetDestinationNew = (ushort)(
								(((ushort)idTargetSource) & 0xFF00)
							+	(((ushort)idTargetDestination) & 0x00FF)
						);
						//機能プロファイルを辞書に格納しているとき
						if (this.dictionaryFunction != null && this.dictionaryFunction.ContainsKey(idTargetDestinationNew)) {
							//機能レイヤにおいて機能プロファイルのインスタンスが生成されていないとき
							if (!this.dictionaryFunction[idTargetDestinationNew].ContainsKey(idFunctionDestination)) {
								//返却メッセージに機能が存在しない旨を格納
								messageResponse = new string[] {
									ApplicationControlLibrary.Properties.Resource_acll.MessageStringFailed,
									messageRequest[1],
									ApplicationControlLibrary.Properties.Resource_acll.MessageStringData,
									((ushort)0xCD12).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit),
									messageRequest[1],
									string.Empty,
									string.Empty,
									idFunctionDestination
								};
							}
							else {
								//機能レイヤにおいて機能プロファイルのインスタンスが生成されているとき

								//返却メッセージにアプリケーションが要求を受信した結果を格納
								messageResponse = this.dictionaryFunction[idTargetDestinationNew][idFunctionDestination].Execute(idTargetSource, idFunctionSource, idSequence, messageRequest);
							}
						}
						else {
							//機能プロファイルを辞書に格納していないとき

							//返却メッセージにアプリケーションがId存在しない例外の返却メッセージを格納
							messageResponse = this.SendRequestMessageNotExistId(idTargetSource, idFunctionSource, idTargetDestinationNew, idFunctionDestination, idSequence, messageRequest);
						}
					}
					//通信制御の直接対象ではない場合
					else {
						//機能プロファイルを辞書に格納しているとき
						if (this.dictionaryFunction != null && this.dictionaryFunction.ContainsKey(idTargetDestination.Value)) {
							//機能レイヤにおいて機能プロファイルのインスタンスが生成されていないとき
							if (!this.dictionaryFunction[idTargetDestination.Value].ContainsKey(idFunctionDestination)) {
								//返却メッセージに機能が存在しない旨を格納
								messageResponse = new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringFailed, messageRequest[1], ApplicationControlLibrary.Properties.Resource_acll.MessageStringData, ((ushort)0xCD12).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit), messageRequest[1], string.Empty, string.Empty, idFunctionDestination };
							}
							else {
								//機能レイヤにおいて機能プロファイルのインスタンスが生成されているとき

								//返却メッセージにアプリケーションが要求を受信した結果を格納
								messageResponse = this.dictionaryFunction[idTargetDestination.Value][idFunctionDestination].Execute(idTargetSource, idFunctionSource, idSequence, messageRequest);
							}
						}
						else {
							//機能プロファイルを辞書に格納していないとき

							//返却メッセージにアプリケーションがId存在しない例外の返却メッセージを格納
							messageResponse = this.SendRequestMessageNotExistId(idTargetSource, idFunctionSource, idTargetDestination, idFunctionDestination, idSequence, messageRequest);
						}
					}
				}
			}
			else {
				//返却メッセージにアプリケーションが期待されるフォーマットではないメッセージの返却メッセージを格納
				messageResponse = this.CreateMessageResponseFormatMessageImpropriety(idTargetSource, idFunctionSource, idTargetDestination, idFunctionDestination, messageRequest);
			}
			//GUI宛、GUIからの要求に限りエラーを記録する
			if (ApplicationControlLibrary.Properties.Resource_acll.IdGui == idFunctionDestination || ApplicationControlLibrary.Properties.Resource_acll.IdGui == idFunctionSource) {
				//エラーの詳細を格納できる長さであるとき
				if (messageResponse != null
						&& (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1) < messageResponse.GetLength(0)) {
					//エラーのとき
					if (ApplicationControlLibrary.Properties.Resource_acll.MessageStringFailed == messageResponse[0]) {
						//エラーが発生した旨の追加メッセージ
						messageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1] = string.Join(ApplicationControlLibrary.Properties.Resource_acll.DelimiterString001, new string[] {
							messageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1],
							messageRequest[1],
						});
						//エラー検知の処理
						this.SendRequestMessageError(idTargetSource, idSequence, messageResponse);
					}
				}
			}
			//共通ログ機能への入力と記録が重複しないように
			if (this.functionLogger != null) {
				//共通ログ機能に応答を記録
				if (this.functionLogger.IsRecordMessage) {
					//共通ログ機能宛の要求でないとき
					if (IdFunctionFunctionLayer.Logger.ToString() != idFunctionDestination) {
						//共通ログ機能が要求送信した要求でないとき
						if (IdFunctionFunctionLayer.Logger.ToString() != idFunctionSource) {
							//機能プロファイルの辞書が生成されていないと機能プロファイルが機能のログを採取することができないのでその確認
							if (this.dictionaryFunctionApplication != null) {
								//共通ログ機能が生成されていたら
								if (this.dictionaryFunctionApplication.Keys.Contains(IdFunctionFunctionLayer.Logger.ToString())) {
									//応答を返す場合
									if (messageResponse != null) {
										//対象IDがnullの場合はアプリケーションのIDに変換
										this.SendRequestMessageIssueLog(
											CategoryLog.Trace,
											string.Format(
												ApplicationControlLibrary.Properties.Resource_acll.LogMessageReceiveResponse,
												idSequence
												, idTargetDestination == null ? ApplicationControlLibrary.Properties.Resource_acll.IdApplication : ((ushort)idTargetDestination).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit)
												, idFunctionDestination
												, idTargetSource == null ? ApplicationControlLibrary.Properties.Resource_acll.IdApplication : ((ushort)idTargetSource).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit)
												, idFunctionSource
												, string.Join(ApplicationControlLibrary.Properties.Resource_acll.DelimiterStringMessageLog, messageResponse)
											)
										);
									}
									else {
										//何もしない
									}
								}
								else {
									//何もしない
								}
							}
							else {
								//何もしない
							}
						}
						else {
							//共通ログ機能プロファイルが要求を送信したとき

							//何もしない
						}
					}
					else {
						//共通ログ機能宛の要求であるとき

						//何もしない
					}
				}
				else {
					//共通ログ機能がメッセージを記録しない設定であるとき

					//何もしない
				}
			}
			else {
				//共通ログ機能プロファイルがインスタンス化されていないとき

				//何もしない
			}
			//返却メッセージを返す
			return messageResponse;
		}

		/// <summary>エラーのメッセージを処理する</summary>
		/// <param name="idTargetSource">要求送信対象識別</param>
		/// <param name="idSequence">応答受信対象のシーケンス識別</param>
		/// <param name="message">メッセージ</param>
		private void SendRequestMessageError(ushort? idTargetSource, string idSequence, string[] message) {
			//エラーコード
			ushort codeErrorMessage = Convert.ToUInt16(message[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], 0x10);
			//メッセージ出力用
			List<string> outputMessage = new List<string>();
			// The error code is read as hex from the element right after the common header, and
			// the error target from the element after that. A code that is not hex throws out of
			// this method.
			outputMessage.Clear();
			//メッセージの基本
			outputMessage.Add(string.Format(
					ApplicationControlLibrary.Properties.Resource_acll.LogMessageError001,
					idSequence
					, idTargetSource == null ? ApplicationControlLibrary.Properties.Resource_acll.IdApplication : ((ushort)idTargetSource).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit)
					, message[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]/*エラーコード*/, message[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]/*エラー対象*/)
			);
			//メッセージの詳細の存在を確認
			if ((Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2) < message.GetLength(0)) {
				//位置情報を表す文字列
				outputMessage.Add(ApplicationControlLibrary.Properties.Resource_acll.LogMessageError002);
			}
			else {
				//何もしない
			}
			//メッセージの詳細分
			int indexPositionInformationMessage = 0;
			// Details start two places after the error code, skipping the code and the error
			// target, and are numbered from 1. If IndexMessageCommon had three names, a
			// seven-element message would log elements 5 and 6 as positions 1 and 2.
			for (int indexDetail = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2; indexDetail < message.GetLength(0); indexDetail++) {
				indexPositionInformationMessage++;
				//位置を表す文字列
				outputMessage.Add(string.Format(ApplicationControlLibrary.Properties.Resource_acll.LogMessageError003,
						indexPositionInformationMessage,
						message[indexDetail]
				));
			}
			//エラーのログを出力
			this.SendRequestMessageIssueLog(CategoryLog.Error, string.Join(ApplicationControlLibrary.Properties.Resource_acll.DelimiterStringMessageLog, outputMessage.ToArray()));
			//返却メッセージの初期化
			string[] responses = new string[] { };
			//停止処理(応答送信対象識別が存在するかつ配置されている対象 かつ 停止対象のエラーコードなら)
			if (idTargetSource != null
					&& this.dictionaryFunction.Keys.Contains((ushort)idTargetSource)
					&& 0xC600 <= codeErrorMessage
					&& codeErrorMessage <= 0xC6FF) {
				//単軸制御機能が存在するとき
				if (this.dictionaryFunction[(ushort)idTargetSource].Keys.Contains(IdFunctionFunctionLayer.SingleActuatorControl.ToString())) {
					//アクチュエータに停止の操作を送信
					this.SendRequestMessage(null, ApplicationControlLibrary.Properties.Resource_acll.IdApplication, idTargetSource, IdFunctionFunctionLayer.SingleActuatorControl.ToString(), idSequence, new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringOperate, ApplicationControlLibrary.Properties.Resource_acll.MessageStringActuator, ApplicationControlLibrary.Properties.Resource_acll.MessageStringStop });
				}
				else {
					//何もしない
				}
			}
			//対象下位切断処理(応答送信対象識別が存在するかつ配置されている対象 かつ 機器切断のエラーコードなら)
			else if (idTargetSource != null
					&& this.dictionaryFunction.Keys.Contains((ushort)idTargetSource)
					&& ((0xC400 <= codeErrorMessage && codeErrorMessage <= 0xC4FF)
						|| (0x0001 <= codeErrorMessage && codeErrorMessage <= 0x0010))) {
				//接続中の全ての機能プロファイルの核になる機能を除く強制終了
				foreach (string idFunctionDestination in this.dictionaryFunction[(ushort)idTargetSource].Keys) {
					// Device-disconnect codes (0xC400 to 0xC4FF, or 0x0001 to 0x0010) abort every
					// function of the reporting target except communication control, which has to
					// stay alive to carry the disconnect request sent next. The ranges are tested
					// in the order stop, device, route, all routes, so each code triggers at most
					// one reaction. Codes outside every range are only logged.
					if (idFunctionDestination != IdFunctionFunctionLayer.CommunicationControl.ToString()) {
						this.dictionaryFunction[(ushort)idTargetSource][idFunctionDestination].Abort();
					}
					else {
						//何もしない
					}
				}
				//ルートに通信制御機能が存在するとき
				if (this.dictionaryFunction[(ushort)(((ushort)idTargetSource) & 0xFF00)].Keys.Contains(IdFunctionFunctionLayer.CommunicationControl.ToString())) {
					//通信制御機能に機器の切断コマンドを送信
					responses = this.SendRequestMessage(null, ApplicationControlLibrary.Properties.Resource_acll.IdApplication, (ushort?)(((ushort)idTargetSource) & 0xFF00), IdFunctionFunctionLayer.CommunicationControl.ToString(), idSequence, new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringDisconnect, ApplicationControlLibrary.Properties.Resource_acll.MessageStringConnection, ApplicationControlLibrary.Properties.Resource_acll.MessageStringMachine, (((ushort)idTargetSource) & 0x00FF).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal2Digit) });
				}
				//切断が失敗である かつ 応答受信タイムアウトで切断失敗なら
				if ((responses.GetLength(0) != 0)
					 && (responses[0] == ApplicationControlLibrary.Properties.Resource_acll.MessageStringFailed)
					 && (responses[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)] == ((ushort)0xC819).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit))) {
					//応答受信タイムアウトで切断失敗したIDが格納されていないなら
					if (!this.dictionaryIdTargetErrorDisconnect.ContainsKey((ushort)idTargetSource)) {
						// Only a failed reply carrying 0xC819 at the error code position puts the
						// device on the retry list, which DisconnectIdTargetErrorDisconnect later
						// works through. If the id is already listed, its first sequence id is
						// kept. Any other outcome saves the parameters instead, including an empty
						// reply when the route has no communication control.
						this.dictionaryIdTargetErrorDisconnect.Add((ushort)idTargetSource, idSequence);
					}
				}
				else {
					//アプリケーションの情報を出力
					this.SaveFileApplication();
				}
			}
			//ルート切断処理(応答送信対象識別が存在するかつ配置されている対象 かつ ルート切断のエラーコードなら)
			else if (idTargetSource != null
					&& this.dictionaryFunction.Keys.Contains((ushort)idTargetSource)
					&& 0xC200 <= codeErrorMessage
					&& codeErrorMessage <= 0xC2FF) {
				//ルート番号
				byte subIdTarget = (byte)(((ushort)idTargetSource) >> 8);
				//同じルート番号配下の全ての機能プロファイルの核になる機能を除く強制終了
				foreach (ushort idTargetDisconnection in this.dictionaryFunction.Keys) {
					//応答受信タイムアウトで切断失敗したIDが格納されていないなら
					if (subIdTarget == (byte)(idTargetDisconnection >> 8) && !this.dictionaryIdTargetErrorDisconnect.ContainsKey(idTargetDisconnection)) {
						// Route-disconnect codes (0xC200 to 0xC2FF) abort every target whose high
						// byte equals the sender's route. Sender 0x0203 covers 0x0200, 0x0201 and
						// 0x0205 but not 0x0301. Targets already on the retry list are left as
						// they are.
						foreach (string idFunctionDisconnection in this.dictionaryFunction[idTargetDisconnection].Keys) {
							//下位通信プロファイルの制御機能以外を対象に
							if (idFunctionDisconnection != IdFunctionFunctionLayer.CommunicationControl.ToString()) {
								// Communication control is kept alive here too, since it sends the
								// route disconnect below.
								this.dictionaryFunction[idTargetDisconnection][idFunctionDisconnection].Abort();
							}
							else {
								//何もしない
							}
						}
					}
				}
				//ルートに通信制御機能が存在するとき
				if (this.dictionaryFunction[(ushort)(((ushort)idTargetSource) & 0xFF00)].Keys.Contains(IdFunctionFunctionLayer.CommunicationControl.ToString())) {
					//通信制御機能にルートの切断コマンドを送信
					responses = this.SendRequestMessage(null, ApplicationControlLibrary.Properties.Resource_acll.IdApplication, (ushort?)(((ushort)idTargetSource) & 0xFF00), IdFunctionFunctionLayer.CommunicationControl.ToString(), idSequence, new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringDisconnect, ApplicationControlLibrary.Properties.Resource_acll.MessageStringConnection, ApplicationControlLibrary.Properties.Resource_acll.MessageStringRoute });
				}
				//切断が失敗である かつ 応答受信タイムアウトで切断失敗なら
				if ((responses.GetLength(0) != 0)
					 && (responses[0] == ApplicationControlLibrary.Properties.Resource_acll.MessageStringFailed)
					 && (responses[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)] == ((ushort)0xC819).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit))) {
					//応答受信タイムアウトで切断失敗したルートが格納されていないなら
					if (!this.dictionaryIdTargetErrorDisconnect.ContainsKey((ushort)(((ushort)idTargetSource) & 0xFF00))) {
						// Here the route id (address byte 0) is listed rather than the reporting
						// device, so the retry sends a route disconnect instead of a device
						// disconnect.
						this.dictionaryIdTargetErrorDisconnect.Add((ushort)(((ushort)idTargetSource) & 0xFF00), idSequence);
					}
				}
				else {
					//アプリケーションの情報を出力
					this.SaveFileApplication();
				}
			}
			//全ルート切断処理(全ルート切断のエラーコードなら)
			else if (0xC100 <= codeErrorMessage && codeErrorMessage <= 0xC17F) {
				//接続中の全ての機能プロファイルの核になる機能を除く強制終了
				foreach (ushort idTargetDisconnection in this.dictionaryFunction.Keys) {
					//応答受信タイムアウトで切断失敗したIDが格納されていないなら
					if (!this.dictionaryIdTargetErrorDisconnect.ContainsKey(idTargetDisconnection)) {
						// Codes 0xC100 to 0xC17F act on every route. Unlike the other branches,
						// this one needs neither a sender id nor a placed target. Targets already
						// on the retry list are skipped, and communication control again survives
						// so each route can still be sent its disconnect.
						foreach (string idFunctionDisconnection in this.dictionaryFunction[idTargetDisconnection].Keys) {
							//下位通信プロファイルの制御機能以外を対象に
							if (idFunctionDisconnection != IdFunctionFunctionLayer.CommunicationControl.ToString()) {
								this.dictionaryFunction[idTargetDisconnection][idFunctionDisconnection].Abort();
							}
							else {
								//何もしない
							}
						}
					}
					else {
						//何もしない
					}
				}
				//通信制御機能が存在する全てのルートを切断
				foreach (ushort idTargetRoute in this.dictionaryFunction.Keys) {
					// Communication control is only ever added by the route reserve, under the
					// route's own id with address 0. This loop therefore sends route disconnects,
					// never device disconnects.
					if (this.dictionaryFunction[idTargetRoute].Keys.Contains(IdFunctionFunctionLayer.CommunicationControl.ToString())) {
						//通信制御機能にルートの切断コマンドを送信
						responses = this.SendRequestMessage(null, ApplicationControlLibrary.Properties.Resource_acll.IdApplication, idTargetRoute, IdFunctionFunctionLayer.CommunicationControl.ToString(), idSequence, new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringDisconnect, ApplicationControlLibrary.Properties.Resource_acll.MessageStringConnection, ApplicationControlLibrary.Properties.Resource_acll.MessageStringRoute });
						//切断が失敗である かつ 応答受信タイムアウトで切断失敗なら
						if ((responses.GetLength(0) != 0)
							 && (responses[0] == ApplicationControlLibrary.Properties.Resource_acll.MessageStringFailed)
							 && (responses[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)] == ((ushort)0xC819).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit))
							 && !this.dictionaryIdTargetErrorDisconnect.ContainsKey(idTargetRoute)) {
							// Each route's timeout is recorded under its own id. The parameters
							// are saved once after all routes have been tried, not once per route.
							this.dictionaryIdTargetErrorDisconnect.Add(idTargetRoute, idSequence);
						}
					}
				}
				//アプリケーションの情報を出力
				this.SaveFileApplication();
			}
			else {
				//何もしない
			}
		}
		/// <summary>要求メッセージを返す(対象IDが存在しない)</summary>
		/// <param name="idTargetSource">要求送信対象識別</param>
		/// <param name="idFunctionSource">要求送信機能識別</param>
		/// <param name="idTargetDestination">要求受信対象識別</param>
		/// <param name="idFunctionDestination">要求受信機能識別</param>
		/// <param name="idSequence">シーケンスID</param>
		/// <param name="messageRequest">要求メッセージ</param>
		/// <returns>返却メッセージ</returns>
		private string[] SendRequestMessageNotExistId(ushort? idTargetSource, string idFunctionSource, ushort? idTargetDestination, string idFunctionDestination, string idSequence, string[] messageRequest) {
			//返却メッセージの初期化
			string[] messageResponse = new string[] { };
			//要求受信対象識別が存在する場合
			if (idTargetDestination != null) {
				//対象IDが存在しなかった要求受信IDを含んで返却
				messageResponse = new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringFailed, messageRequest[1], ApplicationControlLibrary.Properties.Resource_acll.MessageStringData, ((ushort)0xCD0B).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit), messageRequest[1], string.Empty, string.Empty, idTargetDestination.Value.ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit) };
			}
			else {
				//アプリケーション層で直接処理する機能
				//GUI
				if (ApplicationControlLibrary.Properties.Resource_acll.IdGui == idFunctionDestination) {
					//要求メッセージ受領時イベントハンドラを発生させる
					RequestMessageReceivedEventArgs requestMessageReceivedEventArgs = new RequestMessageReceivedEventArgs(
						idTargetSource,
						idFunctionSource,
						idSequence,
						messageRequest
					);
					// The constructor subscribes an empty handler, so this call never meets a null
					// delegate even when no GUI has subscribed. Whatever the handlers leave in
					// MessageResponse is returned unchanged, so with only the empty handler the
					// GUI reply is whatever RequestMessageReceivedEventArgs holds by default.
					this.RequestMessageReceived(this, requestMessageReceivedEventArgs);
					//要求メッセージ受領時イベントハンドラの返却メッセージを返却メッセージに出力
					messageResponse = requestMessageReceivedEventArgs.MessageResponse;
				}
				//アプリケーションの機能
				else if (ApplicationControlLibrary.Properties.Resource_acll.IdApplication == idFunctionDestination) {
					//要求メッセージ取得
					if (ApplicationControlLibrary.Properties.Resource_acll.MessageStringGet == messageRequest[(int)IndexMessageCommon.OperationCommand]) {
						//取得の返却メッセージを生成
						messageResponse = SendRequestMessageGet(idTargetSource, idFunctionSource, idTargetDestination, idFunctionDestination, messageRequest);
					}
					else {
						//取得ではない場合

						//機能プロファイルの辞書が確保されているとき
						if (dictionaryFunction != null) {
							//予約
							if (ApplicationControlLibrary.Properties.Resource_acll.MessageStringReserve == messageRequest[(int)IndexMessageCommon.OperationCommand]) {
								//戻り値を生成
								messageResponse = SendRequestMessageReserve(idTargetSource, idFunctionSource, idTargetDestination, idFunctionDestination, messageRequest);
							}
							//解放
							else if (ApplicationControlLibrary.Properties.Resource_acll.MessageStringRelease == messageRequest[(int)IndexMessageCommon.OperationCommand]) {
								//戻り値を生成
								messageResponse = SendRequestMessageRelease(idTargetSource, idFunctionSource, idTargetDestination, idFunctionDestination, messageRequest);
							}
							//生成
							else if (messageRequest[(int)IndexMessageCommon.OperationCommand] == ApplicationControlLibrary.Properties.Resource_acll.MessageStringGenerate) {
								//戻り値を生成
								messageResponse = SendRequestMessageGenerate(idTargetSource, idFunctionSource, idTargetDestination, idFunctionDestination, messageRequest);
							}
							//中止
							else if (messageRequest[(int)IndexMessageCommon.OperationCommand] == ApplicationControlLibrary.Properties.Resource_acll.MessageStringAbort) {
								//戻り値を生成
								messageResponse = SendRequestMessageAbort(idTargetSource, idFunctionSource, idTargetDestination, idFunctionDestination, messageRequest);
							}
							//書き換え
							else if (messageRequest[(int)IndexMessageCommon.OperationCommand] == ApplicationControlLibrary.Properties.Resource_acll.MessageStringChange) {
								//戻り値を生成
								messageResponse = SendRequestMessageChange(idTargetSource, idFunctionSource, idTargetDestination, idFunctionDestination, messageRequest);
							}
							else {
								//フォーマット不正の返却メッセージを返す
								messageResponse = CreateMessageResponseFormatMessageImpropriety(idTargetSource, idFunctionSource, idTargetDestination, idFunctionDestination, messageRequest);
							}
						}
					}
				}
				else {
					//存在しない機能識別が指定された
					messageResponse = new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringFailed, messageRequest[1], ApplicationControlLibrary.Properties.Resource_acll.MessageStringData, ((ushort)0xCD12).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit), messageRequest[1], string.Empty, string.Empty, idFunctionDestination };
				}
			}
			//返却メッセージを返す
			return messageResponse;
		}
		/// <summary>機能要求メッセージ取得(get)メソッド</summary>
		/// <param name="idTargetSource">要求送信対象識別</param>
		/// <param name="idFunctionSource">要求送信機能識別</param>
		/// <param name="idTargetDestination">要求受信対象識別</param>
		/// <param name="idFunctionDestination">要求受信機能識別</param>
		/// <param name="messageRequest">要求メッセージ</param>
		/// <returns>返却メッセージ</returns>
		private string[] SendRequestMessageGet(ushort? idTargetSource, string idFunctionSource, ushort? idTargetDestination, string idFunctionDestination, string[] messageRequest) {
			//返却メッセージの初期化
			string[] messageResponse = new string[] { };
			// Any parse failure inside is answered with the format reply instead of an exception.
			// This covers a flag that is not a bool, a database version that is not a uint, and a
			// missing element.
			try {
				//メッセージ配列の要素数がプロトコルで定められた長さでアプリケーションの属性の取得のとき
				if (((messageRequest.GetLength(0) == Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + Enum.GetNames(typeof(OffsetRequestMessageGet)).GetLength(0))) && (ApplicationControlLibrary.Properties.Resource_acll.MessageStringApplication == messageRequest[1]) && (ApplicationControlLibrary.Properties.Resource_acll.MessageStringAttribute == messageRequest[2])) {
					//応答送信時のメッセージを初期化
					messageResponse = new string[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + Enum.GetNames(typeof(OffsetResponseMessageGetApplicationAttribute)).GetLength(0)];
					//メッセージタイプ、対象識別、機能識別
					messageResponse[(int)IndexMessageCommon.OperationCommand] = ApplicationControlLibrary.Properties.Resource_acll.MessageStringGot;
					messageResponse[(int)IndexMessageCommon.IdTargetProcess] = ApplicationControlLibrary.Properties.Resource_acll.MessageStringApplication;
					messageResponse[(int)IndexMessageCommon.TypeData] = ApplicationControlLibrary.Properties.Resource_acll.MessageStringAttribute;
					//16進数表記で提示する値か
					bool isHexadecimal = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
					//データベースのバージョン
					uint version = uint.Parse(virtualDb.GetUserVersion());
					//アプリケーションのバージョンを1つの整数に加工
					int integerApplicationVersion = (this.version.Major << 24) | (this.version.Minor << 16) | (this.version.Build << 8) | (this.version.Revision);
					//アプリケーションのバージョンを加工したものから、4つのバイトを取得
					byte byteApplicationVersion30s = (byte)((integerApplicationVersion >>> 24) & 0xFF);
					byte byteApplicationVersion20s = (byte)((integerApplicationVersion >>> 16) & 0xFF);
					byte byteApplicationVersion10s = (byte)((integerApplicationVersion >>> 8) & 0xFF);
					byte byteApplicationVersion00s = (byte)((integerApplicationVersion >>> 0) & 0xFF);
					//16進数表記で
					if (isHexadecimal) {
						//アプリケーションのバージョンを2桁16進数表記で
						messageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 0] = byteApplicationVersion30s.ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal2Digit);
						messageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1] = byteApplicationVersion20s.ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal2Digit);
						messageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2] = byteApplicationVersion10s.ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal2Digit);
						messageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3] = byteApplicationVersion00s.ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal2Digit);
						//データベースのバージョンを8桁16進数表記で
						messageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4] = version.ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal8Digit);
					}
					//10進数表記で
					else {
						//アプリケーションのバージョンを数字表記で
						messageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 0] = ((int)byteApplicationVersion30s).ToString();
						// In decimal form the bytes are cast to int so they print as plain
						// numbers. In both forms, positions 0 to 3 after the header carry the
						// application version and position 4 the database version.
						messageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1] = ((int)byteApplicationVersion20s).ToString();
						messageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2] = ((int)byteApplicationVersion10s).ToString();
						messageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3] = ((int)byteApplicationVersion00s).ToString();
						//データベースのバージョンを数字表記で
						messageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4] = version.ToString();
					}
				}
				else if ((ApplicationControlLibrary.Properties.Resource_acll.MessageStringArea == messageRequest[1]) && (ApplicationControlLibrary.Properties.Resource_acll.MessageStringStatus == messageRequest[2])) {
					//応答送信時のメッセージを初期化
					messageResponse = new string[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + Enum.GetNames(typeof(OffsetResponseMessageGetAreaStatus)).GetLength(0)];
					//メッセージタイプ、対象識別、機能識別
					messageResponse[(int)IndexMessageCommon.OperationCommand] = ApplicationControlLibrary.Properties.Resource_acll.MessageStringGot;
					messageResponse[(int)IndexMessageCommon.IdTargetProcess] = ApplicationControlLibrary.Properties.Resource_acll.MessageStringArea;
					messageResponse[(int)IndexMessageCommon.TypeData] = ApplicationControlLibrary.Properties.Resource_acll.MessageStringStatus;
					//生成されている対象識別を格納
					List<string> sourceGenerationStatus = new List<string>();
					sourceGenerationStatus.Clear();
					//対象識別分
					if (dictionaryFunction != null) {
						// Each placed target id is listed as four hex digits joined by
						// DelimiterString001, and with no targets the field is an empty string.
						// dictionaryFunction is null only after Dispose.
						foreach (ushort idTarget in dictionaryFunction.Keys) {
							//対象識別を編集して取得
							ushort? idTargetEdit = idTarget;
							//対象識別が存在する場合
							if (idTargetEdit.HasValue) {
								//対象識別を16進数表記で格納
								sourceGenerationStatus.Add(((ushort)idTargetEdit).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit));
							}
							else {
								//何もしない
							}
						}
					}
					else {
						//何もしない
					}
					//区切り文字で連結して返却メッセージに格納
					messageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)] = string.Join(ApplicationControlLibrary.Properties.Resource_acll.DelimiterString001, sourceGenerationStatus.ToArray());
				}
				else {
					//不適合なメッセージなので指定したメッセージのフォーマットで返却する
					messageResponse = this.CreateMessageResponseFormatMessageImpropriety(idTargetSource, idFunctionSource, idTargetDestination, idFunctionDestination, messageRequest);
				}
			}
			catch {
				//不適合なメッセージなので指定したメッセージのフォーマットで返却する
				messageResponse = this.CreateMessageResponseFormatMessageImpropriety(idTargetSource, idFunctionSource, idTargetDestination, idFunctionDestination, messageRequest);
			}
			//返却メッセージを返す
			return messageResponse;
		}
		/// <summary>機能要求メッセージ予約(reserve) メソッド</summary>
		/// <param name="idTargetSource">要求送信対象識別</param>
		/// <param name="idFunctionSource">要求送信機能識別</param>
		/// <param name="idTargetDestination">要求受信対象識別</param>
		/// <param name="idFunctionDestination">要求受信機能識別</param>
		/// <param name="messageRequest">要求メッセージ</param>
		/// <returns>返却メッセージ</returns>
		private string[] SendRequestMessageReserve(ushort? idTargetSource, string idFunctionSource, ushort? idTargetDestination, string idFunctionDestination, string[] messageRequest) {
			//返却メッセージ初期化
			string[] messageResponse = new string[] { };
			//拡張領域宛の予約、かつデータを予約する機能の場合
			if (ApplicationControlLibrary.Properties.Resource_acll.MessageStringArea == messageRequest[1] && ApplicationControlLibrary.Properties.Resource_acll.MessageStringData == messageRequest[2]) {
				//要求メッセージの可変長がルート番号予約の要求メッセージの可変長である、かつ経路の予約のとき
				if (((messageRequest.GetLength(0) == (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + Enum.GetNames(typeof(OffsetRequestMessageReserveRoute)).GetLength(0))) && (ApplicationControlLibrary.Properties.Resource_acll.MessageStringRoute == messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]))) {
					//生成するルート番号のインデックス(空きが無い場合は範囲外の値)
					byte indexRouteNumberNew = 128;
					//ルート番号をシーケンシャルサーチして空いているルート番号を探し、予定のインデックスに格納
					for (byte indexRouteNumber = 1; indexRouteNumber <= 127; indexRouteNumber++) {
						//ルート番号情報関係の辞書にKeyが生成されていないとき
						if (!this.dictionaryInformationRelationNumberRoute.Keys.Contains(indexRouteNumber)) {
							//利用可能とマークして抜ける
							indexRouteNumberNew = indexRouteNumber;
							// Route numbers are handed out from 1 to 127, lowest free first, so a
							// number freed by release is reused before higher ones, and 0 is never
							// handed out. 128 stays as the marker for "nothing free" and leads to
							// the failure reply below.
							break;
						}
						else {
							//次を確認
						}
					}
					//空いているルート番号が見つかったとき
					if (indexRouteNumberNew < 128) {
						//生成する機能のパラメータを格納する変数
						Dictionary<string, string> dictionaryStringStringNormal;
						// The route's own target id is its number in the high byte with address 0,
						// so route 3 gives 0x0300. Slaves generated under the route share that
						// high byte.
						Dictionary<string, string> dictionaryStringStringInformation;
						// Communication control receives the route number under
						// IdProcessTargetConnection as a decimal string, so route 10 is sent as
						// "10". The reply formats the same number with
						// StringFormatHexadecimal2Digit.
						dictionaryStringStringNormal = new Dictionary<string, string>();
						dictionaryStringStringNormal.Clear();
						dictionaryStringStringInformation = new Dictionary<string, string>();
						dictionaryStringStringInformation.Clear();
						//生成する機能のパラメータに格納パラメータ名と値を挿入
						dictionaryStringStringNormal.Add(ApplicationControlLibrary.Properties.Resource_acll.IdProcessTargetConnection, indexRouteNumberNew.ToString());
						//生成する機能の対象識別を格納する変数
						ushort idTargetNew = (ushort)(indexRouteNumberNew << 8);
						//機能プロファイルの辞書にプロパティを追加
						try {
							//機能プロファイルのインスタンスを生成し、ルート番号情報関係のインスタンスを生成
							this.dictionaryInformationRelationNumberRoute.Add(
								indexRouteNumberNew,
								new InformationRelationNumberRoute(new FunctionCommunicationControl(
										idTargetNew
									,	this.communications
									,	this.virtualFile
									,	this.virtualDb
									,	dictionaryStringStringNormal
									,	dictionaryStringStringInformation
									,	this.pathDirectoryApplicationAssembly
									,	this.pathDirectoryApplicationArea
								))
							);
							//通信制御機能プロファイルの要求メッセージ送受信イベントハンドラに送受信メソッドを追加
							this.dictionaryInformationRelationNumberRoute[indexRouteNumberNew].FunctionCommunicationControl.MessageExchange += this.MessageExchangeEventHandler;
							//通信制御機能プロファイルの仮想スレーブグループ通過イベントハンドラに受信メソッドを追加
							this.dictionaryInformationRelationNumberRoute[indexRouteNumberNew].FunctionCommunicationControl.VirtualSlaveMachineGroupPass += this.VirtualSlaveMachineGroupPassEventHandler;
							//機能辞書に辞書を追加
							this.dictionaryFunction.Add(idTargetNew, new Dictionary<string, FunctionProfile>());
							//機能辞書に機能プロファイルの辞書をクリア
							this.dictionaryFunction[idTargetNew].Clear();
							//機能辞書に通信制御を追加
							this.dictionaryFunction[idTargetNew].Add(this.dictionaryInformationRelationNumberRoute[indexRouteNumberNew].FunctionCommunicationControl.IdFunction, this.dictionaryInformationRelationNumberRoute[indexRouteNumberNew].FunctionCommunicationControl);
							// 返却メッセージを生成
							messageResponse = new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringReserved, ApplicationControlLibrary.Properties.Resource_acll.MessageStringArea, ApplicationControlLibrary.Properties.Resource_acll.MessageStringData, indexRouteNumberNew.ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal2Digit) };
						}
						catch (Exception excep) {
							//ルート番号情報関係を取り消し
							if (this.dictionaryInformationRelationNumberRoute.ContainsKey(indexRouteNumberNew)) { this.dictionaryInformationRelationNumberRoute[indexRouteNumberNew].Dispose(); this.dictionaryInformationRelationNumberRoute.Remove(indexRouteNumberNew); }
							//生成途中の機能を解放
							this.ReleaseFunction(idTargetNew);
							//返却メッセージを生成
							messageResponse = new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringFailed, messageRequest[1], ApplicationControlLibrary.Properties.Resource_acll.MessageStringData, ((ushort)0xC4E0).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit), messageRequest[1], excep.Message, excep.StackTrace, IdFunctionFunctionLayer.CommunicationControl.ToString() };
						}
					}
					else {
						//返却メッセージを生成
						messageResponse = new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringFailed, messageRequest[1], ApplicationControlLibrary.Properties.Resource_acll.MessageStringData, ((ushort)0xCD08).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit), messageRequest[1], string.Empty, string.Empty };
					}
				}
				else {
					//拡張領域との経路宛の予約ではない

					//要求メッセージの可変長が機能予約の要求メッセージの可変長である、かつファイルの予約で対象識別の形式が正しいとき
					if (((messageRequest.GetLength(0) == (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + Enum.GetNames(typeof(OffsetRequestMessageReserveFile)).GetLength(0))) && (ApplicationControlLibrary.Properties.Resource_acll.MessageStringFile == messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)])) && Regex.IsMatch(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], ApplicationControlLibrary.Properties.Resource_acll.StringRegexPattern001)) {
						//対象識別を値に変換
						ushort idTargetNew = Convert.ToUInt16(
								messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]
							,	0x10
						);
						//対象識別の重複の確認
						if (!this.dictionaryFunction.Keys.Contains(idTargetNew)) {
							//機能の生成に失敗した詳細を格納する変数
							List<string> detailFailure = new List<string>();
							// A file target is built with a null virtual slave machine, so it gets
							// only the functions that need no machine. The id is accepted only
							// when it is not already placed.
							detailFailure.Clear();
							//機能が生成されたら
							if (this.AddNewFunction(idTargetNew, null, detailFailure)) {
								//予約した旨の応答を作る
								messageResponse = new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringReserved, ApplicationControlLibrary.Properties.Resource_acll.MessageStringArea, ApplicationControlLibrary.Properties.Resource_acll.MessageStringData };
							}
							else {
								//機能の生成に失敗した旨の応答を作る
								messageResponse = this.CreateMessageFailureCreationClassFunction(messageRequest[1], detailFailure.ToArray());
							}
						}
						else {
							//対象識別が既に使われている旨の応答を作る
							messageResponse = new string[8] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringFailed, messageRequest[1], ApplicationControlLibrary.Properties.Resource_acll.MessageStringData, ((ushort)0xCD09).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit), messageRequest[1], string.Empty, string.Empty, idTargetNew.ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit) };
						}
					}
					else {
						//拡張領域宛で経路の予約でも、機能の予約でもない要求の予約
						messageResponse = this.CreateMessageResponseFormatMessageImpropriety(idTargetSource, idFunctionSource, idTargetDestination, idFunctionDestination, messageRequest);
					}
				}
			}
			else {
				//フォーマット不正の応答を作る
				messageResponse = this.CreateMessageResponseFormatMessageImpropriety(idTargetSource, idFunctionSource, idTargetDestination, idFunctionDestination, messageRequest);
			}
			//返却メッセージを返す
			return messageResponse;
		}
		/// <summary>機能要求メッセージ解放(release) メソッド</summary>
		/// <param name="idTargetSource">要求送信対象識別</param>
		/// <param name="idFunctionSource">要求送信機能識別</param>
		/// <param name="idTargetDestination">要求受信対象識別</param>
		/// <param name="idFunctionDestination">要求受信機能識別</param>
		/// <param name="messageRequest">要求メッセージ</param>
		/// <returns>返却メッセージ</returns>
		private string[] SendRequestMessageRelease(ushort? idTargetSource, string idFunctionSource, ushort? idTargetDestination, string idFunctionDestination, string[] messageRequest) {
			//返却メッセージ初期化
			string[] messageResponse = new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringReleased, ApplicationControlLibrary.Properties.Resource_acll.MessageStringArea, ApplicationControlLibrary.Properties.Resource_acll.MessageStringData };
			//要求メッセージ解析辞書(Key:ルート番号、Value:機能を解放するルート番号配下のアドレスのリスト)
			Dictionary<byte, List<byte>> parseMessageRequestId = new Dictionary<byte, List<byte>>();
			// The request is first turned into route-to-address lists and only then released, so a
			// route's information can be disposed together with its targets. On a format error the
			// lists stay empty and nothing is released.
			parseMessageRequestId.Clear();
			//拡張領域宛の解放かつデータを解放する機能の場合
			if ((ApplicationControlLibrary.Properties.Resource_acll.MessageStringArea == messageRequest[1]
				 && ApplicationControlLibrary.Properties.Resource_acll.MessageStringData == messageRequest[2])
				) {
				//全ての対象の解放のとき
				if (messageRequest.GetLength(0) == Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) {
					//機能プロファイルの辞書をシーケンシャルサーチ
					foreach (ushort idTarget in this.dictionaryFunction.Keys) {
						//ルート番号を生成
						byte subIdTarget = (byte)((((ushort)idTarget) & 0xFF00) >> 8);
						//解析辞書に要素が存在していない場合、要求メッセージ解析辞書にルート番号と空のリストを要素として生成
						if (!parseMessageRequestId.Keys.Contains(subIdTarget)) {
							// With no target id given, every placed target is released, grouped by
							// route. For example, 0x0300 and 0x0302 become route 3 with addresses
							// 0 and 2.
							parseMessageRequestId.Add(subIdTarget, new List<byte>());
							parseMessageRequestId[subIdTarget].Clear();
						}
						//要求メッセージ解析辞書にアドレスを追加
						parseMessageRequestId[subIdTarget].Add((byte)(((ushort)idTarget) & 0x00FF));
					}
				}
				//対象を指定した解放のとき
				else if ((messageRequest.GetLength(0) == (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + Enum.GetNames(typeof(OffsetRequestMessageRelease)).GetLength(0)))
								&& Regex.IsMatch(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], ApplicationControlLibrary.Properties.Resource_acll.StringRegexPattern002)
								) {
					//対象識別を値に変換
					ushort idRequest = Convert.ToUInt16(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], 0x10);
					//ルート番号とアドレスを生成
					byte subIdTarget = (byte)((idRequest & 0xFF00) >> 8);
					// Example: "0300" releases route 3 and every target under it, while "0302"
					// releases only 0x0302. Address 0 selects a whole route only for route numbers
					// up to 127, so "8000" releases just the single id 0x8000.
					byte indexSlaveMachine = (byte)(idRequest & 0x00FF);
					//要求メッセージ解析辞書にルート番号と空のリストを要素として生成
					parseMessageRequestId.Add(subIdTarget, new List<byte>());
					parseMessageRequestId[subIdTarget].Clear();
					//ルート番号が範囲内でルート自体が指定されたとき
					if (subIdTarget <= 127 && indexSlaveMachine == 0) {
						//機能プロファイルの辞書をシーケンシャルサーチ
						foreach (ushort idTarget in this.dictionaryFunction.Keys) {
							//フィルタ対象のルート番号配下の機能を探す
							if (subIdTarget == ((((ushort)idTarget) & 0xFF00) >> 8)) {
								//要求メッセージ解析辞書にアドレスを追加
								parseMessageRequestId[subIdTarget].Add((byte)(((ushort)idTarget) & 0x00FF));
							}
						}
					}
					else {
						//スレーブなので、指定されたアドレスを追加
						parseMessageRequestId[subIdTarget].Add(indexSlaveMachine);
					}
				}
				else {
					//フォーマット不正の応答を作る
					messageResponse = this.CreateMessageResponseFormatMessageImpropriety(idTargetSource, idFunctionSource, idTargetDestination, idFunctionDestination, messageRequest);
				}
				/* ルート番号と機能プロファイルの一括削除 */
				foreach (byte subIdTarget in parseMessageRequestId.Keys) {
					//ルート番号情報が存在していてルート自体が解放対象のとき
					if (this.dictionaryInformationRelationNumberRoute.Keys.Contains(subIdTarget) && parseMessageRequestId[subIdTarget].Contains((byte)0)) {
						//仮想スレーブグループが存在しない または 未接続のとき
						if ((this.dictionaryInformationRelationNumberRoute[subIdTarget].VirtualSlaveMachineGroup == null)
								 || ((this.dictionaryInformationRelationNumberRoute[subIdTarget].VirtualSlaveMachineGroup != null) && (this.dictionaryInformationRelationNumberRoute[subIdTarget].VirtualSlaveMachineGroup.StatusConnection == StatusConnection.Disconnection))) {
							//指定された機能を全て解放
							foreach (byte indexSlaveMachine in parseMessageRequestId[subIdTarget]) {
								// Functions under a route are released only when the route itself
								// (address 0) is listed and its virtual slave group is absent or
								// in NonConnection. While the group is connected, nothing listed
								// under that route is released here. Address 0 is released like
								// any other target, and for it the route information is also
								// disposed and removed, so reserve can hand the number out again.
								this.ReleaseFunction((ushort)((((ushort)subIdTarget) << 8) | indexSlaveMachine));
								//ルート自体のとき
								if (indexSlaveMachine == 0) {
									//ルート番号情報を解放
									this.dictionaryInformationRelationNumberRoute[subIdTarget].Dispose();
									// This changes the route table, not the address list being
									// walked, so the enumeration continues. Address 0 goes through
									// ReleaseFunction before the information is disposed, so
									// communication control is aborted first.
									this.dictionaryInformationRelationNumberRoute[subIdTarget] = null;
									//ルート番号情報関係の辞書から削除
									this.dictionaryInformationRelationNumberRoute.Remove(subIdTarget);
								}
							}
						}
					}
					else {
						//指定された機能を全て解放
						foreach (byte indexSlaveMachine in parseMessageRequestId[subIdTarget]) {
							// Targets without route information, and lists that do not include
							// address 0, are released one by one. Ids that are not placed are
							// ignored by ReleaseFunction.
							this.ReleaseFunction((ushort)((((ushort)subIdTarget) << 8) | indexSlaveMachine));
						}
					}
				}
			}
			//拡張領域宛の解放かつデータを解放する機能の場合以外
			else {
				//フォーマット不正の応答を作る
				messageResponse = this.CreateMessageResponseFormatMessageImpropriety(idTargetSource, idFunctionSource, idTargetDestination, idFunctionDestination, messageRequest);
			}
			//返却メッセージを返す
			return messageResponse;
		}
		/// <summary>機能要求メッセージ生成(generate)メソッド</summary>
		/// <param name="idTargetSource">要求送信対象識別</param>
		/// <param name="idFunctionSource">要求送信機能識別</param>
		/// <param name="idTargetDestination">要求受信対象識別</param>
		/// <param name="idFunctionDestination">要求受信機能識別</param>
		/// <param name="messageRequest">要求メッセージ</param>
		/// <returns>返却メッセージ</returns>
		private string[] SendRequestMessageGenerate(ushort? idTargetSource, string idFunctionSource, ushort? idTargetDestination, string idFunctionDestination, string[] messageRequest) {
			//返却メッセージを作成
			string[] messageResponse = new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringGenerated, ApplicationControlLibrary.Properties.Resource_acll.MessageStringFunction, ApplicationControlLibrary.Properties.Resource_acll.MessageStringData };
			//生成宛の機能の場合
			if ((messageRequest[1] == ApplicationControlLibrary.Properties.Resource_acll.MessageStringFunction)
					 && (messageRequest[2] == ApplicationControlLibrary.Properties.Resource_acll.MessageStringData)
					 && (messageRequest.GetLength(0) == Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + Enum.GetNames(typeof(OffsetRequestMessageGenerateFunctionData)).GetLength(0))) {
				//要求送信対象識別が存在するとき
				if (idTargetSource != null) {
					//生成するアドレスの一覧を取得
					string[] _positionSlaveMachineGroupConfiguredFunctionalIdentification = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)].Split(ApplicationControlLibrary.Properties.Resource_acll.StringComma[0]);
					//ルート番号とアドレスを取得
					byte _idTarget_00msbRouteNumber = (byte)(((ushort)idTargetSource) >> 8);
					// Only the first address, split on the first character of StringComma, is
					// used. It is parsed as hex and placed under the sender's route: sender 0x0200
					// with first address 05 gives 0x0205. The route information must hold a
					// virtual slave group containing that address; otherwise the lookups below
					// throw out of this method.
					byte _idTarget__ls8BeginningRearConnection00msb = Convert.ToByte(_positionSlaveMachineGroupConfiguredFunctionalIdentification[0], 0x10);
					//対象IDを取得
					ushort _idTarget = (ushort)(
							((_idTarget_00msbRouteNumber) << 8)
							| (_idTarget__ls8BeginningRearConnection00msb)
					);
					//機能辞書に対象の機能を生成済みかの確認
					if (!this.dictionaryFunction.Keys.Contains(_idTarget)) {
						//機能の生成に失敗した詳細を格納する変数
						List<string> detailFailure = new List<string>();
						// Failures here are reported with MessageStringConnection as the
						// processing target, not the request's own element 1.
						detailFailure.Clear();
						//機能辞書に仮想スレーブ機器の全ての機能を生成できなかったら
						if (!this.AddNewFunction(_idTarget, this.dictionaryInformationRelationNumberRoute[_idTarget_00msbRouteNumber].VirtualSlaveMachineGroup.VirtualSlaveMachines[_idTarget__ls8BeginningRearConnection00msb], detailFailure)) {
							//機能プロファイルが部分的に生成されていない旨の返却メッセージを生成
							messageResponse = this.CreateMessageFailureCreationClassFunction(ApplicationControlLibrary.Properties.Resource_acll.MessageStringConnection, detailFailure.ToArray());
						}
						else {
							//何もしない
						}
					}
					else {
						//対象識別が既に使われている旨の返却メッセージ
						messageResponse = new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringFailed, messageRequest[1], ApplicationControlLibrary.Properties.Resource_acll.MessageStringData, ((ushort)0xCD09).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit), messageRequest[1], string.Empty, string.Empty, _idTarget.ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit) };
					}
				}
				else {
					//対象識別が指定されていない場合
					messageResponse = new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringFailed, messageRequest[1], ApplicationControlLibrary.Properties.Resource_acll.MessageStringData, ((ushort)0xCD0A).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit), messageRequest[1], string.Empty, string.Empty, (ApplicationControlLibrary.Properties.Resource_acll.IdTargetNull) };
				}
			}
			else {
				// フォーマットが違っている返却メッセージを返しておく
				messageResponse = this.CreateMessageResponseFormatMessageImpropriety(idTargetSource, idFunctionSource, idTargetDestination, idFunctionDestination, messageRequest);
			}
			//返却メッセージを返す
			return messageResponse;
		}
		/// <summary>機能要求メッセージ中止(abort) メソッド</summary>
		/// <param name="idTargetSource">要求送信対象識別</param>
		/// <param name="idFunctionSource">要求送信機能識別</param>
		/// <param name="idTargetDestination">要求受信対象識別</param>
		/// <param name="idFunctionDestination">要求受信機能識別</param>
		/// <param name="messageRequest">要求メッセージ</param>
		/// <returns>返却メッセージ</returns>
		private string[] SendRequestMessageAbort(ushort? idTargetSource, string idFunctionSource, ushort? idTargetDestination, string idFunctionDestination, string[] messageRequest) {
			//返却メッセージを作成
			string[] messageResponse = new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringAborted, ApplicationControlLibrary.Properties.Resource_acll.MessageStringFunction, ApplicationControlLibrary.Properties.Resource_acll.MessageStringData };
			//中止宛の機能の場合
			if ((messageRequest.GetLength(0) == (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + Enum.GetNames(typeof(OffsetRequestMessageAbortFunctionData)).GetLength(0)))
					 && (messageRequest[1] == ApplicationControlLibrary.Properties.Resource_acll.MessageStringFunction)
					 && (messageRequest[2] == ApplicationControlLibrary.Properties.Resource_acll.MessageStringData)
					) {
				//要求送信対象識別が存在するとき
				if (idTargetSource != null) {
					//ルート全体を対象とするケース
					if (messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)] == string.Empty) {
						//要求送信対象識別からルート番号を取得
						byte idTarget_ls8Error00msb = (byte)(((ushort)idTargetSource) >> 8);
						//ルート番号識別でフィルタ
						foreach (ushort idTargetError in this.dictionaryIdTargetErrorDisconnect.Keys.ToArray()) {
							//ルート番号識別が一致しているかチェック
							if((byte)(idTargetError >> 8) == idTarget_ls8Error00msb) {
								//指定の対象識別が切断経過に存在しているなら
								if (this.dictionaryIdTargetErrorDisconnect.ContainsKey(idTargetError)) {
									//切断経過から対象識別を削除
									this.dictionaryIdTargetErrorDisconnect.Remove(idTargetError);
								}
								else {
									//機能が存在する対象に限り
									if (this.dictionaryFunction.ContainsKey(idTargetError)) {
										foreach (string idFunctionErrorDisconnect in this.dictionaryFunction[idTargetError].Keys) {
											//下位通信プロファイルの制御機能以外を対象に
											if (idFunctionErrorDisconnect != IdFunctionFunctionLayer.CommunicationControl.ToString()) {
												//接続中の全ての機能プロファイルの核になる機能を除く強制終了
												this.dictionaryFunction[idTargetError][idFunctionErrorDisconnect].Abort();
											}
											else {
												//何もしない
											}
										}
									}
								}
							}
						}
						//応答受信タイムアウトで切断失敗した対象の切断処理を実行
						DisconnectIdTargetErrorDisconnect();
					}
					//個別に直接対象を指定するケース
					else {
						//指定された対象識別をシーケンシャルサーチ
						foreach (string idTargetErrorDisconnect in messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)].Split(ApplicationControlLibrary.Properties.Resource_acll.StringComma[0])) {
							//対象識別が2桁16進数表記であるか
							if (Regex.IsMatch(idTargetErrorDisconnect, ApplicationControlLibrary.Properties.Resource_acll.StringRegexPattern003)) {
								// 要求送信対象識別のルート番号を上位8bit、指定されたアドレスを下位8bitにした対象識別を生成
								ushort idTargetError = (ushort)(
										(((ushort)idTargetSource) & 0xFF00)
										| Convert.ToByte(idTargetErrorDisconnect, 0x10)
								);
								//指定の対象識別が切断経過に存在しているなら
								if (this.dictionaryIdTargetErrorDisconnect.ContainsKey(idTargetError)) {
									//切断経過から対象識別を削除
									this.dictionaryIdTargetErrorDisconnect.Remove(idTargetError);
								}
								else {
									//機能が存在する対象に限り
									if (this.dictionaryFunction.ContainsKey(idTargetError)) {
										// Each two-hex-digit address is placed under the sender's
										// route: sender 0x0400 with "0A" gives 0x040A. A pending
										// retry for that id is cancelled; otherwise its functions
										// except communication control are aborted. An address
										// that fails the pattern turns the reply into a format
										// error, but the remaining addresses are still handled and
										// the retry below still runs.
										foreach (string idFunctionErrorDisconnect in this.dictionaryFunction[idTargetError].Keys) {
											//下位通信プロファイルの制御機能以外を対象に
											if (idFunctionErrorDisconnect != IdFunctionFunctionLayer.CommunicationControl.ToString()) {
												//接続中の全ての機能プロファイルの核になる機能を除く強制終了
												this.dictionaryFunction[idTargetError][idFunctionErrorDisconnect].Abort();
											}
											else {
												//何もしない
											}
										}
									}
									else {
										//何もしない
									}
								}
							}
							else {
								//返却メッセージを生成
								messageResponse = CreateMessageResponseFormatMessageImpropriety(idTargetSource, idFunctionSource, idTargetDestination, idFunctionDestination, messageRequest);
							}
						}
						//応答受信タイムアウトで切断失敗した対象の切断処理を実行
						DisconnectIdTargetErrorDisconnect();
					}
				}
				else {
					//要求送信対象識別が指定されていない場合
					messageResponse = new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringFailed, messageRequest[1], ApplicationControlLibrary.Properties.Resource_acll.MessageStringData, ((ushort)0xCD0A).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit), messageRequest[1], string.Empty, string.Empty, (ApplicationControlLibrary.Properties.Resource_acll.IdTargetNull) };
				}
			}
			else {
				// フォーマットが違っている返却メッセージを返しておく
				messageResponse = CreateMessageResponseFormatMessageImpropriety(idTargetSource, idFunctionSource, idTargetDestination, idFunctionDestination, messageRequest);
			}
			//返却メッセージを返す
			return messageResponse;
		}
		/// <summary>機能要求メッセージ書き換え(change) メソッド</summary>
		/// <param name="idTargetSource">要求送信対象識別</param>
		/// <param name="idFunctionSource">要求送信機能識別</param>
		/// <param name="idTargetDestination">要求受信対象識別</param>
		/// <param name="idFunctionDestination">要求受信機能識別</param>
		/// <param name="messageRequest">要求メッセージ</param>
		/// <returns>返却メッセージ</returns>
		private string[] SendRequestMessageChange(ushort? idTargetSource, string idFunctionSource, ushort? idTargetDestination, string idFunctionDestination, string[] messageRequest) {
			//返却用のメッセージ配列
			string[] responses = new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringChanged, ApplicationControlLibrary.Properties.Resource_acll.MessageStringFunction, ApplicationControlLibrary.Properties.Resource_acll.MessageStringData };
			//メッセージの長さがフォーマットと同じで書き換え対象が機能かつ書き換え方法がスレーブアドレス
			if ((messageRequest.GetLength(0) == (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + Enum.GetNames(typeof(OffsetRequestMessageChangeFunctionData)).GetLength(0)))
					 && (messageRequest[1] == ApplicationControlLibrary.Properties.Resource_acll.MessageStringFunction)
					 && (messageRequest[2] == ApplicationControlLibrary.Properties.Resource_acll.MessageStringData)
					 && (messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)] == ApplicationControlLibrary.Properties.Resource_acll.MessageStringSlaveaddress)
					 ) {
				//変更前と変更後のアドレス
				byte idTarget_ls8Error00msbBefore = 0;
				byte idTarget_ls8Error00msbAfter = 0;
				//変更前と変更後のアドレスが16進数2桁のとき
				if (Regex.IsMatch(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], ApplicationControlLibrary.Properties.Resource_acll.StringRegexPattern003)
						 && Regex.IsMatch(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2], ApplicationControlLibrary.Properties.Resource_acll.StringRegexPattern003)) {
					//変更前のアドレスを値に変換
					idTarget_ls8Error00msbBefore = Convert.ToByte(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], 0x10);
					//変更後のアドレスを値に変換
					idTarget_ls8Error00msbAfter = Convert.ToByte(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2], 0x10);
					//変更前と変更後の対象ID格納変数
					ushort idTargetBefore = 0;
					ushort idTargetAfter = 0;
					//接続元のルート番号部分を取得
					ushort idTargetSourceCarNumber = (ushort)((((ushort)idTargetSource) & Misao.ApplicationControlLayer.ApplicationControl.MaskExtractingNumberRouteTargetId));
					//機能プロファイルの辞書を探索
					foreach (ushort idTarget in this.dictionaryFunction.Keys) {
						//変更前の対象なら
						if (idTarget == (idTargetSourceCarNumber | idTarget_ls8Error00msbBefore)) {
							// The before address is searched under the sender's route: sender
							// 0x0200 with before 03 and after 07 moves the functions of 0x0203 to
							// 0x0207. The value 0 serves as "not found", so a before id of 0x0000
							// is reported as not placed.
							idTargetBefore = idTarget;
							break;
						}
					}
					//変更を開始
					try {
						//対象が存在したら
						if (idTargetBefore != 0) {
							//変更後の対象が存在するか探索
							foreach (ushort idTarget in this.dictionaryFunction.Keys) {
								// If the after id is already placed, the move is refused with
								// 0xC240, so an existing target is never overwritten.
								if (idTarget == (idTargetSourceCarNumber | idTarget_ls8Error00msbAfter)) {
									idTargetAfter = idTarget;
									break;
								}
							}
							//変更後の対象が未配置なら
							if (idTargetAfter == 0) {
								//キーを変更
								idTargetAfter = (ushort)((((ushort)idTargetBefore) & 0xFF00) | idTarget_ls8Error00msbAfter);
								// Only the key changes. The same inner dictionary of function
								// profiles is added under the new id before the old key is
								// removed, so if Add throws, the old entry is still in place.
								this.dictionaryFunction.Add(idTargetAfter, this.dictionaryFunction[idTargetBefore]);
								this.dictionaryFunction.Remove(idTargetBefore);
							}
							//変更後の対象が配置済みなら
							else {
								//接続変更の失敗
								responses = new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringFailed, messageRequest[1], ApplicationControlLibrary.Properties.Resource_acll.MessageStringData, ((ushort)0xC240).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit), messageRequest[1], string.Empty, string.Empty, idTarget_ls8Error00msbBefore.ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal2Digit), idTarget_ls8Error00msbAfter.ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal2Digit) };
							}
						}
						//対象が未配置なら
						else {
							//接続変更の失敗
							responses = new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringFailed, messageRequest[1], ApplicationControlLibrary.Properties.Resource_acll.MessageStringData, ((ushort)0xC240).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit), messageRequest[1], string.Empty, string.Empty, idTarget_ls8Error00msbBefore.ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal2Digit), idTarget_ls8Error00msbAfter.ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal2Digit) };
						}
					}
					//変更に失敗
					catch (Exception excep) {
						//接続変更の失敗
						responses = new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringFailed, messageRequest[1], ApplicationControlLibrary.Properties.Resource_acll.MessageStringData, ((ushort)0xC240).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit), messageRequest[1], excep.Message, excep.StackTrace, idTarget_ls8Error00msbBefore.ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal2Digit), idTarget_ls8Error00msbAfter.ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal2Digit) };
					}
				}
				else {
					//フォーマットエラー
					responses = this.CreateMessageResponseFormatMessageImpropriety(idTargetSource, idFunctionSource, idTargetDestination, idFunctionDestination, messageRequest);
				}
			}
			else {
				//フォーマットエラー
				responses = this.CreateMessageResponseFormatMessageImpropriety(idTargetSource, idFunctionSource, idTargetDestination, idFunctionDestination, messageRequest);
			}
			return responses;
		}

		/// <summary>対象ID指定で対象の機能を全て解放する</summary>
		/// <param name="idTargetRelease">解放する対象ID</param>
		/// <remarks>同期処理</remarks>
		private void ReleaseFunction(ushort idTargetRelease) {
			//同期処理
			lock (this.objectLockProcessingRelease) {
				//機能プロファイルの辞書に指定された対象IDの機能が存在しているとき
				if (this.dictionaryFunction.ContainsKey(idTargetRelease)) {
					//指定された機能を終了
					foreach (string idFunctionRelease in this.dictionaryFunction[idTargetRelease].Keys.ToArray()) {
						//解放処理を実行(処理の終了を通知)
						this.dictionaryFunction[idTargetRelease][idFunctionRelease].Abort();
					}
					//機能プロファイルの辞書から指定された対象IDの機能を格納した辞書を削除
					this.dictionaryFunction[idTargetRelease].Clear();
					// Functions are aborted from a copy of the keys, and the entry is then
					// removed, all under objectLockProcessingRelease. An id that is not placed is
					// ignored, so releasing twice, or releasing an id never created, does nothing.
					this.dictionaryFunction.Remove(idTargetRelease);
				}
				//機能プロファイルの辞書に指定された対象IDの機能が存在していないとき
				else {
					//何もしない
				}
			}
		}
		/// <summary>対象の機能を生成して機能プロファイルの辞書に追加する</summary>
		/// <param name="idTarget">生成する対象識別</param>
		/// <param name="virtualSlaveMachine">格納する仮想スレーブ機器の参照</param>
		/// <param name="detailFailure">生成に失敗した場合の詳細</param>
		/// <returns>全ての機能を生成できたか</returns>
		private bool AddNewFunction(ushort idTarget, VirtualSlaveMachine virtualSlaveMachine, List<string> detailFailure) {
			//返却用の機能が足りた旨のbool
			bool isSucceeded = true;
			//生成している機能を識別
			string idFunction = string.Empty;
			// The target entry is added before any function, so a failure at any step can be
			// undone by removing the whole entry in the catch. idFunction is updated before each
			// construction, so the failure detail names the function being built. Callers check
			// beforehand that idTarget is not yet placed.
			try {
				//配置用の辞書を確保
				this.dictionaryFunction.Add(idTarget, new Dictionary<string, FunctionProfile>());
				//配置用の辞書をクリア
				this.dictionaryFunction[idTarget].Clear();
				//機能プロファイルのインスタンスを生成
				idFunction = IdFunctionFunctionLayer.SupportMonitor.ToString();
				// A failure to read parameters throws here and is handled by the catch below like
				// a failed construction.
				Dictionary<string, string>[] arrayDictionaryStringString = this.GetParameterFunction(
						idFunction
					,	ApplicationControlLibrary.Properties.Resource_acll.IdsProcessTargetSupportMonitor
				);
				FunctionSupportMonitor functionSupportMonitor = new FunctionSupportMonitor(
						idTarget
					,	virtualSlaveMachine
					,	this.virtualFile
					,	this.virtualDb
					,	arrayDictionaryStringString[(int)IndexArrayParameter.StartUp]
					,	arrayDictionaryStringString[(int)IndexArrayParameter.Normal]
					,	this.pathDirectoryApplicationAssembly
					,	this.pathDirectoryApplicationArea
				);
				//機能プロファイルのインスタンスを登録
				this.dictionaryFunction[idTarget].Add(functionSupportMonitor.IdFunction, functionSupportMonitor);
				//機能プロファイルの要求メッセージ送受信イベントハンドラに送受信メソッドを追加
				this.dictionaryFunction[idTarget][functionSupportMonitor.IdFunction].MessageExchange += this.MessageExchangeEventHandler;
				//機能プロファイルのインスタンスを生成
				idFunction = IdFunctionFunctionLayer.ParameterControl.ToString();
				arrayDictionaryStringString = this.GetParameterFunction(
						idFunction
					,	ApplicationControlLibrary.Properties.Resource_acll.IdsProcessTargetParameterControl
				);
				FunctionParameterControl functionParameterControl = new FunctionParameterControl(
						idTarget
					,	virtualSlaveMachine
					,	this.virtualFile
					,	this.virtualDb
					,	arrayDictionaryStringString[(int)IndexArrayParameter.StartUp]
					,	arrayDictionaryStringString[(int)IndexArrayParameter.Normal]
					,	this.pathDirectoryApplicationAssembly
					,	this.pathDirectoryApplicationArea
				);
				//機能プロファイルのインスタンスを登録
				this.dictionaryFunction[idTarget].Add(functionParameterControl.IdFunction, functionParameterControl);
				//機能プロファイルの要求メッセージ送受信イベントハンドラに送受信メソッドを追加
				this.dictionaryFunction[idTarget][functionParameterControl.IdFunction].MessageExchange += this.MessageExchangeEventHandler;
				//機能プロファイルのインスタンスを生成
				idFunction = IdFunctionFunctionLayer.PositionControl.ToString();
				arrayDictionaryStringString = this.GetParameterFunction(
						idFunction
					,	ApplicationControlLibrary.Properties.Resource_acll.IdsProcessTargetPositionControl
				);
				FunctionPositionControl functionPositionControl = new FunctionPositionControl(
						idTarget
					,	virtualSlaveMachine
					,	this.virtualFile
					,	this.virtualDb
					,	arrayDictionaryStringString[(int)IndexArrayParameter.StartUp]
					,	arrayDictionaryStringString[(int)IndexArrayParameter.Normal]
					,	this.pathDirectoryApplicationAssembly
					,	this.pathDirectoryApplicationArea
				);
				//機能プロファイルのインスタンスを登録
				this.dictionaryFunction[idTarget].Add(functionPositionControl.IdFunction, functionPositionControl);
				//機能プロファイルの要求メッセージ送受信イベントハンドラに送受信メソッドを追加
				this.dictionaryFunction[idTarget][functionPositionControl.IdFunction].MessageExchange += this.MessageExchangeEventHandler;
				//機能プロファイルのインスタンスを生成
				idFunction = IdFunctionFunctionLayer.ActuatorMonitor.ToString();
				arrayDictionaryStringString = this.GetParameterFunction(
						idFunction
					,	ApplicationControlLibrary.Properties.Resource_acll.IdsProcessTargetActuatorMonitor
				);
				FunctionActuatorMonitor functionActuatorMonitor = new FunctionActuatorMonitor(
						idTarget
					,	virtualSlaveMachine
					,	this.virtualFile
					,	this.virtualDb
					,	arrayDictionaryStringString[(int)IndexArrayParameter.StartUp]
					,	arrayDictionaryStringString[(int)IndexArrayParameter.Normal]
					,	this.pathDirectoryApplicationAssembly
					,	this.pathDirectoryApplicationArea
				);
				//機能プロファイルのインスタンスを登録
				this.dictionaryFunction[idTarget].Add(functionActuatorMonitor.IdFunction, functionActuatorMonitor);
				//機能プロファイルの要求メッセージ送受信イベントハンドラに送受信メソッドを追加
				this.dictionaryFunction[idTarget][functionActuatorMonitor.IdFunction].MessageExchange += this.MessageExchangeEventHandler;
				//機能プロファイルのインスタンスを生成
				idFunction = IdFunctionFunctionLayer.Backup.ToString();
				arrayDictionaryStringString = this.GetParameterFunction(
						idFunction
					,	ApplicationControlLibrary.Properties.Resource_acll.IdsProcessTargetBackup
				);
				FunctionBackup functionBackup = new FunctionBackup(
						idTarget
					,	virtualSlaveMachine
					,	this.virtualFile
					,	this.virtualDb
					,	arrayDictionaryStringString[(int)IndexArrayParameter.StartUp]
					,	arrayDictionaryStringString[(int)IndexArrayParameter.Normal]
					,	this.pathDirectoryApplicationAssembly
					,	this.pathDirectoryApplicationArea
				);
				//機能プロファイルのインスタンスを登録
				this.dictionaryFunction[idTarget].Add(functionBackup.IdFunction, functionBackup);
				//機能プロファイルの要求メッセージ送受信イベントハンドラに送受信メソッドを追加
				this.dictionaryFunction[idTarget][functionBackup.IdFunction].MessageExchange += this.MessageExchangeEventHandler;
				//機能プロファイルのインスタンスを生成
				idFunction = IdFunctionFunctionLayer.Tuning.ToString();
				arrayDictionaryStringString = this.GetParameterFunction(
						idFunction
					,	ApplicationControlLibrary.Properties.Resource_acll.IdsProcessTargetTuning
				);
				FunctionTuning functionTuning = new FunctionTuning(
						idTarget
					,	virtualSlaveMachine
					,	this.virtualFile
					,	this.virtualDb
					,	arrayDictionaryStringString[(int)IndexArrayParameter.StartUp]
					,	arrayDictionaryStringString[(int)IndexArrayParameter.Normal]
					,	this.pathDirectoryApplicationAssembly
					,	this.pathDirectoryApplicationArea
				);
				//機能プロファイルのインスタンスを登録
				this.dictionaryFunction[idTarget].Add(functionTuning.IdFunction, functionTuning);
				//機能プロファイルの要求メッセージ送受信イベントハンドラに送受信メソッドを追加
				this.dictionaryFunction[idTarget][functionTuning.IdFunction].MessageExchange += this.MessageExchangeEventHandler;
				//機能プロファイルのインスタンスを生成
				idFunction = IdFunctionFunctionLayer.PressProgramControl.ToString();
				arrayDictionaryStringString = this.GetParameterFunction(
						idFunction
					,	ApplicationControlLibrary.Properties.Resource_acll.IdsProcessTargetPressProgramControl
				);
				FunctionPressProgramControl functionPressProgramControl = new FunctionPressProgramControl(
						idTarget
					,	virtualSlaveMachine
					,	this.virtualFile
					,	this.virtualDb
					,	arrayDictionaryStringString[(int)IndexArrayParameter.StartUp]
					,	arrayDictionaryStringString[(int)IndexArrayParameter.Normal]
					,	this.pathDirectoryApplicationAssembly
					,	this.pathDirectoryApplicationArea
				);
				//機能プロファイルのインスタンスを登録
				this.dictionaryFunction[idTarget].Add(functionPressProgramControl.IdFunction, functionPressProgramControl);
				//機能プロファイルの要求メッセージ送受信イベントハンドラに送受信メソッドを追加
				this.dictionaryFunction[idTarget][functionPressProgramControl.IdFunction].MessageExchange += this.MessageExchangeEventHandler;
				//機能プロファイルのインスタンスを生成
				idFunction = IdFunctionFunctionLayer.AlarmInformationControl.ToString();
				arrayDictionaryStringString = this.GetParameterFunction(
						idFunction
					,	ApplicationControlLibrary.Properties.Resource_acll.IdsProcessTargetAlarmInformationControl
				);
				FunctionAlarmInformationControl functionAlarmInformationControl = new FunctionAlarmInformationControl(
						idTarget
					,	virtualSlaveMachine
					,	this.virtualFile
					,	this.virtualDb
					,	arrayDictionaryStringString[(int)IndexArrayParameter.StartUp]
					,	arrayDictionaryStringString[(int)IndexArrayParameter.Normal]
					,	this.pathDirectoryApplicationAssembly
					,	this.pathDirectoryApplicationArea
				);
				//機能プロファイルのインスタンスを登録
				this.dictionaryFunction[idTarget].Add(functionAlarmInformationControl.IdFunction, functionAlarmInformationControl);
				//機能プロファイルの要求メッセージ送受信イベントハンドラに送受信メソッドを追加
				this.dictionaryFunction[idTarget][functionAlarmInformationControl.IdFunction].MessageExchange += this.MessageExchangeEventHandler;
				//機能プロファイルのインスタンスを生成
				idFunction = IdFunctionFunctionLayer.VibrationControl.ToString();
				arrayDictionaryStringString = this.GetParameterFunction(
						idFunction
					,	ApplicationControlLibrary.Properties.Resource_acll.IdsProcessTargetVibrationControl
				);
				FunctionVibrationControl functionVibrationControl = new FunctionVibrationControl(
						idTarget
					,	virtualSlaveMachine
					,	this.virtualFile
					,	this.virtualDb
					,	arrayDictionaryStringString[(int)IndexArrayParameter.StartUp]
					,	arrayDictionaryStringString[(int)IndexArrayParameter.Normal]
					,	this.pathDirectoryApplicationAssembly
					,	this.pathDirectoryApplicationArea
				);
				//機能プロファイルのインスタンスを登録
				this.dictionaryFunction[idTarget].Add(functionVibrationControl.IdFunction, functionVibrationControl);
				//機能プロファイルの要求メッセージ送受信イベントハンドラに送受信メソッドを追加
				this.dictionaryFunction[idTarget][functionVibrationControl.IdFunction].MessageExchange += this.MessageExchangeEventHandler;
				//仮想スレーブ機器が存在する対象だけ
				if (virtualSlaveMachine != null) {
					//機能プロファイルのインスタンスを生成
					idFunction = IdFunctionFunctionLayer.SingleActuatorControl.ToString();
					// Functions from here on need a virtual slave machine. A file target (null
					// machine) gets only the nine functions above, while a generated slave gets
					// eighteen. A file target has no SingleActuatorControl, so the stop reaction
					// in SendRequestMessageError sends nothing for it.
					arrayDictionaryStringString = this.GetParameterFunction(
							idFunction
						,	ApplicationControlLibrary.Properties.Resource_acll.IdsProcessTargetSingleActuatorControl
					);
					FunctionSingleActuatorControl functionSingleActuatorControl = new FunctionSingleActuatorControl(
							idTarget
						,	virtualSlaveMachine
						,	this.virtualFile
						,	this.virtualDb
						,	arrayDictionaryStringString[(int)IndexArrayParameter.StartUp]
						,	arrayDictionaryStringString[(int)IndexArrayParameter.Normal]
						,	this.pathDirectoryApplicationAssembly
						,	this.pathDirectoryApplicationArea
					);
					//機能プロファイルのインスタンスを登録
					this.dictionaryFunction[idTarget].Add(functionSingleActuatorControl.IdFunction, functionSingleActuatorControl);
					//機能プロファイルの要求メッセージ送受信イベントハンドラに送受信メソッドを追加
					this.dictionaryFunction[idTarget][functionSingleActuatorControl.IdFunction].MessageExchange += this.MessageExchangeEventHandler;
					//機能プロファイルのインスタンスを生成
					idFunction = IdFunctionFunctionLayer.InternalMonitor.ToString();
					arrayDictionaryStringString = this.GetParameterFunction(
							idFunction
						,	ApplicationControlLibrary.Properties.Resource_acll.IdsProcessTargetInternalMonitor
					);
					FunctionInternalMonitor functionInternalMonitor = new FunctionInternalMonitor(
							idTarget
						,	virtualSlaveMachine
						,	this.virtualFile
						,	this.virtualDb
						,	arrayDictionaryStringString[(int)IndexArrayParameter.StartUp]
						,	arrayDictionaryStringString[(int)IndexArrayParameter.Normal]
						,	this.pathDirectoryApplicationAssembly
						,	this.pathDirectoryApplicationArea
					);
					//機能プロファイルのインスタンスを登録
					this.dictionaryFunction[idTarget].Add(functionInternalMonitor.IdFunction, functionInternalMonitor);
					//機能プロファイルの要求メッセージ送受信イベントハンドラに送受信メソッドを追加
					this.dictionaryFunction[idTarget][functionInternalMonitor.IdFunction].MessageExchange += this.MessageExchangeEventHandler;
					//機能プロファイルのインスタンスを生成
					idFunction = IdFunctionFunctionLayer.MaintenanceInformationMonitor.ToString();
					arrayDictionaryStringString = this.GetParameterFunction(
							idFunction
						,	ApplicationControlLibrary.Properties.Resource_acll.IdsProcessTargetMaintenanceInformationMonitor
					);
					FunctionMaintenanceInformationMonitor functionMaintenanceInformationMonitor = new FunctionMaintenanceInformationMonitor(
							idTarget
						,	virtualSlaveMachine
						,	this.virtualFile
						,	this.virtualDb
						,	arrayDictionaryStringString[(int)IndexArrayParameter.StartUp]
						,	arrayDictionaryStringString[(int)IndexArrayParameter.Normal]
						,	this.pathDirectoryApplicationAssembly
						,	this.pathDirectoryApplicationArea
					);
					//機能プロファイルのインスタンスを登録
					this.dictionaryFunction[idTarget].Add(functionMaintenanceInformationMonitor.IdFunction, functionMaintenanceInformationMonitor);
					//機能プロファイルの要求メッセージ送受信イベントハンドラに送受信メソッドを追加
					this.dictionaryFunction[idTarget][functionMaintenanceInformationMonitor.IdFunction].MessageExchange += this.MessageExchangeEventHandler;
					//機能プロファイルのインスタンスを生成
					idFunction = IdFunctionFunctionLayer.TopControllerMonitor.ToString();
					arrayDictionaryStringString = this.GetParameterFunction(
							idFunction
						, ApplicationControlLibrary.Properties.Resource_acll.IdsProcessTargetTopControllerMonitor
					);
					FunctionTopControllerMonitor functionTopControllerMonitor = new FunctionTopControllerMonitor(
							idTarget
						,	virtualSlaveMachine
						,	this.virtualFile
						,	this.virtualDb
						,	arrayDictionaryStringString[(int)IndexArrayParameter.StartUp]
						,	arrayDictionaryStringString[(int)IndexArrayParameter.Normal]
						,	this.pathDirectoryApplicationAssembly
						,	this.pathDirectoryApplicationArea
					);
					//機能プロファイルのインスタンスを登録
					this.dictionaryFunction[idTarget].Add(functionTopControllerMonitor.IdFunction, functionTopControllerMonitor);
					//機能プロファイルの要求メッセージ送受信イベントハンドラに送受信メソッドを追加
					this.dictionaryFunction[idTarget][functionTopControllerMonitor.IdFunction].MessageExchange += this.MessageExchangeEventHandler;
					//機能プロファイルのインスタンスを生成
					idFunction = IdFunctionFunctionLayer.LoadcellControl.ToString();
					arrayDictionaryStringString = this.GetParameterFunction(
							idFunction
						,	ApplicationControlLibrary.Properties.Resource_acll.IdsProcessTargetLoadcellControl
					);
					FunctionLoadcellControl functionLoadcellControl = new FunctionLoadcellControl(
							idTarget
						,	virtualSlaveMachine
						,	this.virtualFile
						,	this.virtualDb
						,	arrayDictionaryStringString[(int)IndexArrayParameter.StartUp]
						,	arrayDictionaryStringString[(int)IndexArrayParameter.Normal]
						,	this.pathDirectoryApplicationAssembly
						,	this.pathDirectoryApplicationArea
					);
					//機能プロファイルのインスタンスを登録
					this.dictionaryFunction[idTarget].Add(functionLoadcellControl.IdFunction, functionLoadcellControl);
					//機能プロファイルの要求メッセージ送受信イベントハンドラに送受信メソッドを追加
					this.dictionaryFunction[idTarget][functionLoadcellControl.IdFunction].MessageExchange += this.MessageExchangeEventHandler;
					//機能プロファイルのインスタンスを生成
					idFunction = IdFunctionFunctionLayer.ActuatorRecognition.ToString();
					arrayDictionaryStringString = this.GetParameterFunction(
							idFunction
						,	ApplicationControlLibrary.Properties.Resource_acll.IdsProcessTargetActuatorRecognition
					);
					FunctionActuatorRecognition functionActuatorRecognition = new FunctionActuatorRecognition(
							idTarget
						,	virtualSlaveMachine
						,	this.virtualFile
						,	this.virtualDb
						,	arrayDictionaryStringString[(int)IndexArrayParameter.StartUp]
						,	arrayDictionaryStringString[(int)IndexArrayParameter.Normal]
						,	this.pathDirectoryApplicationAssembly
						,	this.pathDirectoryApplicationArea
					);
					//機能プロファイルのインスタンスを登録
					this.dictionaryFunction[idTarget].Add(functionActuatorRecognition.IdFunction, functionActuatorRecognition);
					//機能プロファイルの要求メッセージ送受信イベントハンドラに送受信メソッドを追加
					this.dictionaryFunction[idTarget][functionActuatorRecognition.IdFunction].MessageExchange += this.MessageExchangeEventHandler;
					//機能プロファイルのインスタンスを生成
					idFunction = IdFunctionFunctionLayer.SoftwareReset.ToString();
					arrayDictionaryStringString = this.GetParameterFunction(
							idFunction
						,	ApplicationControlLibrary.Properties.Resource_acll.IdsProcessTargetSoftwareReset
					);
					FunctionSoftwareReset functionSoftwareReset = new FunctionSoftwareReset(
							idTarget
						,	virtualSlaveMachine
						,	this.virtualFile
						,	this.virtualDb
						,	arrayDictionaryStringString[(int)IndexArrayParameter.StartUp]
						,	arrayDictionaryStringString[(int)IndexArrayParameter.Normal]
						,	this.pathDirectoryApplicationAssembly
						,	this.pathDirectoryApplicationArea
					);
					//機能プロファイルのインスタンスを登録
					this.dictionaryFunction[idTarget].Add(functionSoftwareReset.IdFunction, functionSoftwareReset);
					//機能プロファイルの要求メッセージ送受信イベントハンドラに送受信メソッドを追加
					this.dictionaryFunction[idTarget][functionSoftwareReset.IdFunction].MessageExchange += this.MessageExchangeEventHandler;
					//機能プロファイルのインスタンスを生成
					idFunction = IdFunctionFunctionLayer.ModeAction.ToString();
					arrayDictionaryStringString = this.GetParameterFunction(
							idFunction
						,	ApplicationControlLibrary.Properties.Resource_acll.IdsProcessTargetModeAction
					);
					FunctionModeAction functionModeAction = new FunctionModeAction(
							idTarget
						,	virtualSlaveMachine
						,	this.virtualFile
						,	this.virtualDb
						,	arrayDictionaryStringString[(int)IndexArrayParameter.StartUp]
						,	arrayDictionaryStringString[(int)IndexArrayParameter.Normal]
						,	this.pathDirectoryApplicationAssembly
						,	this.pathDirectoryApplicationArea
					);
					//機能プロファイルのインスタンスを登録
					this.dictionaryFunction[idTarget].Add(functionModeAction.IdFunction, functionModeAction);
					//機能プロファイルの要求メッセージ送受信イベントハンドラに送受信メソッドを追加
					this.dictionaryFunction[idTarget][functionModeAction.IdFunction].MessageExchange += this.MessageExchangeEventHandler;
					//機能プロファイルのインスタンスを生成
					idFunction = IdFunctionFunctionLayer.SlaveMachineControl.ToString();
					arrayDictionaryStringString = this.GetParameterFunction(
							idFunction
						,	ApplicationControlLibrary.Properties.Resource_acll.IdsProcessTargetSlaveMachineControl
					);
					FunctionSlaveControl functionSlaveControl = new FunctionSlaveControl(
							idTarget
						,	virtualSlaveMachine
						,	this.virtualFile
						,	this.virtualDb
						,	arrayDictionaryStringString[(int)IndexArrayParameter.StartUp]
						,	arrayDictionaryStringString[(int)IndexArrayParameter.Normal]
						,	this.pathDirectoryApplicationAssembly
						,	this.pathDirectoryApplicationArea
						);
					//機能プロファイルのインスタンスを登録
					this.dictionaryFunction[idTarget].Add(functionSlaveControl.IdFunction, functionSlaveControl);
					//機能プロファイルの要求メッセージ送受信イベントハンドラに送受信メソッドを追加
					this.dictionaryFunction[idTarget][functionSlaveControl.IdFunction].MessageExchange += this.MessageExchangeEventHandler;
				}
				else {
					//下位通信プロファイルの直下

					//何もしない
				}
			}
			catch (Exception excep) {
				//生成途中の機能を取り消し
				if (this.dictionaryFunction.Keys.Contains(idTarget)) { this.dictionaryFunction[idTarget].Clear(); this.dictionaryFunction.Remove(idTarget); }
				//失敗の詳細を格納
				detailFailure.Add(excep.Message);
				// The detail order is message, stack trace, function id.
				// CreateMessageFailureCreationClassFunction appends them after five fixed
				// elements, so they land at indices 5, 6 and 7. These are the same places the
				// other failure replies use for message, stack trace and target.
				detailFailure.Add(excep.StackTrace);
				detailFailure.Add(idFunction);
				isSucceeded = false;
			}
			//返却用の機能が足りた旨のboolを返す
			return isSucceeded;
		}
		/// <summary>パラメータを取得する</summary>
		/// <param name="idFunction">供給する機能プロファイルの機能識別</param>
		/// <param name="idsProcessTarget">取得する処理対象のパラメータを区切り文字で連結した文字列</param>
		/// <returns>通常のパラメータと情報のパラメータ</returns>
		private Dictionary<string, string>[] GetParameterFunction(string idFunction, string idsProcessTarget) {
			//返却用のパラメータ
			Dictionary<string, string>[] arrayParameter = new Dictionary<string, string>[Enum.GetNames(typeof(IndexArrayParameter)).GetLength(0)];
			// Both dictionaries exist even when no parameters are requested, so callers can always
			// index StartUp and Normal. An empty idsProcessTarget returns them empty without
			// sending any request.
			arrayParameter[(int)IndexArrayParameter.StartUp] = new Dictionary<string, string>();
			arrayParameter[(int)IndexArrayParameter.StartUp].Clear();
			arrayParameter[(int)IndexArrayParameter.Normal] = new Dictionary<string, string>();
			arrayParameter[(int)IndexArrayParameter.Normal].Clear();
			//処理対象が指定されている場合
			if (string.Empty != idsProcessTarget) {
				//処理対象の分列挙
				foreach (string idProcessTarget in idsProcessTarget.Split(ApplicationControlLibrary.Properties.Resource_acll.DelimiterString001[0])) {
					//アプリケーション情報制御機能にパラメータを要求
					string[] messageResponse = this.SendRequestMessage(
							null
						,	ApplicationControlLibrary.Properties.Resource_acll.IdApplication
						,	null
						,	IdFunctionFunctionLayer.ApplicationInformationControl.ToString()
						,	Guid.NewGuid().ToString(ApplicationControlLibrary.Properties.Resource_acll.FormatSequenceId)
						,	new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringGet, ApplicationControlLibrary.Properties.Resource_acll.MessageStringApplication, ApplicationControlLibrary.Properties.Resource_acll.MessageStringData, ApplicationControlLibrary.Properties.Resource_acll.MessageStringParameter, ApplicationControlLibrary.Properties.Resource_acll.MessageStringInternal, ApplicationControlLibrary.Properties.Resource_acll.MessageStringFunction, idFunction, idProcessTarget }
					);
					//返却メッセージが十分な長さでかつ、失敗ではない場合
					if (((Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)
								+ Enum.GetNames(typeof(OffsetResponseMessageGetParameterData)).GetLength(0)) <= messageResponse.GetLength(0))
							&& (ApplicationControlLibrary.Properties.Resource_acll.MessageStringFailed != messageResponse[0])) {
						//パラメータ値を格納
						arrayParameter[(int)IndexArrayParameter.StartUp].Add(idProcessTarget, messageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
						// Each id is requested separately and all of them must succeed. The first
						// missing or failed one throws GeneratingApplicationControlException
						// naming the function. An id listed twice makes Add throw
						// ArgumentException.
						arrayParameter[(int)IndexArrayParameter.Normal].Add(idProcessTarget, messageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
					}
					else {
						//アプリケーション制御レイヤに向けた例外を発生させる(機能の生成に必要なパラメータを取得できない)
						throw new GeneratingApplicationControlException(TypeApplicationControlException.GettingParameter, new List<string>() { idFunction });
					}
				}
			}
			else {
				//何もしない
			}
			//パラメータを返す
			return arrayParameter;
		}

		/// <summary>ログを送信する</summary>
		/// <param name="categoryLog">カテゴリーログ</param>
		/// <param name="messageLog">ログメッセージ</param>
		/// <returns>応答メッセージ</returns>
		private string[] SendRequestMessageIssueLog(CategoryLog categoryLog, string messageLog) {
			//返却メッセージを返す
			return new string[] { };
		}
		/// <summary>アプリケーションのパラメータをファイルに出力する</summary>
		private void SaveFileApplication() {
			//機能レイヤの機能プロファイルの辞書の要素を出力
			foreach (ushort idTarget in this.dictionaryFunction.Keys) {
				//存在している機能のパラメータを全て出力
				foreach (string idFunction in this.dictionaryFunction[idTarget].Keys) {
					//それぞれのパラメータをファイルに出力
					foreach (string idProcessTarget in this.dictionaryFunction[idTarget][idFunction].ParametersNormal.Keys) {
						//パラメータ出力が完了しなかった場合はスキップして次のパラメータを担当
						try {
							//アプリケーション情報制御機能にパラメータを設定
							string[] messageResponse = this.SendRequestMessage(
									null
								,	ApplicationControlLibrary.Properties.Resource_acll.IdApplication
								,	null
								,	IdFunctionFunctionLayer.ApplicationInformationControl.ToString()
								,	Guid.NewGuid().ToString(ApplicationControlLibrary.Properties.Resource_acll.FormatSequenceId)
								, new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringSet, ApplicationControlLibrary.Properties.Resource_acll.MessageStringApplication, ApplicationControlLibrary.Properties.Resource_acll.MessageStringData, ApplicationControlLibrary.Properties.Resource_acll.MessageStringParameter, ApplicationControlLibrary.Properties.Resource_acll.MessageStringInternal, ApplicationControlLibrary.Properties.Resource_acll.MessageStringFunction, idFunction, idProcessTarget, this.dictionaryFunction[idTarget][idFunction].TimeUpdateParametersNormal.ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatDateTime), this.dictionaryFunction[idTarget][idFunction].ParametersNormal[idProcessTarget] }
							);
						}
						catch {
							//次のパラメータへ
						}
					}
				}
			}
			//アプリケーションレイヤの機能プロファイルの辞書の要素を出力
			foreach (string idFunction in this.dictionaryFunctionApplication.Keys) {
				//それぞれのパラメータをファイルに出力
				foreach (string idProcessTarget in this.dictionaryFunctionApplication[idFunction].ParametersNormal.Keys) {
					//パラメータ出力が完了しなかった場合はスキップして次のパラメータを担当
					try {
						//アプリケーション情報制御機能にパラメータを設定
						string[] messageResponse = this.SendRequestMessage(
								null
							,	ApplicationControlLibrary.Properties.Resource_acll.IdApplication
							,	null
							,	IdFunctionFunctionLayer.ApplicationInformationControl.ToString()
							,	Guid.NewGuid().ToString(ApplicationControlLibrary.Properties.Resource_acll.FormatSequenceId)
							, new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringSet, ApplicationControlLibrary.Properties.Resource_acll.MessageStringApplication, ApplicationControlLibrary.Properties.Resource_acll.MessageStringData, ApplicationControlLibrary.Properties.Resource_acll.MessageStringParameter, ApplicationControlLibrary.Properties.Resource_acll.MessageStringInternal, ApplicationControlLibrary.Properties.Resource_acll.MessageStringFunction, idFunction, idProcessTarget, this.dictionaryFunctionApplication[idFunction].TimeUpdateParametersNormal.ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatDateTime), this.dictionaryFunctionApplication[idFunction].ParametersNormal[idProcessTarget] }
						);
					}
					catch {
						//次のパラメータへ
					}
				}
			}
			//ファイルへの出力を確定
			try {
				//アプリケーション情報制御機能にデータの設定を要求
				string[] messageResponse = this.SendRequestMessage(
						null
					,	ApplicationControlLibrary.Properties.Resource_acll.IdApplication
					,	null
					,	IdFunctionFunctionLayer.ApplicationInformationControl.ToString()
					,	Guid.NewGuid().ToString(ApplicationControlLibrary.Properties.Resource_acll.FormatSequenceId)
					, new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringSet, ApplicationControlLibrary.Properties.Resource_acll.MessageStringApplication, ApplicationControlLibrary.Properties.Resource_acll.MessageStringData }
				);
			}
			catch {
				//何もしない
			}
			// Each parameter was written with its own request and update time, and the final set
			// without parameters commits them. A parameter that fails is skipped so it does not
			// stop the rest.
			return;
		}
		/// <summary>メッセージを返す(機能プロファイルのインスタンス生成失敗のとき)</summary>
		/// <param name="targetProcessing">処理対象</param>
		/// <param name="detail">機能プロファイルが部分的に生成されていない場合の詳細</param>
		/// <returns>返却メッセージ</returns>
		private string[] CreateMessageFailureCreationClassFunction(string targetProcessing, string[] detail) {
			//返却メッセージを格納するリストを宣言
			List<string> outputMessage = new List<string>();
			// Reply layout: failure, processing target, data, 0xC4E0, processing target again,
			// then the detail list. AddNewFunction fills that list with message, stack trace and
			// function id.
			outputMessage.Clear();
			//失敗
			outputMessage.Add(ApplicationControlLibrary.Properties.Resource_acll.MessageStringFailed);
			//処理対象
			outputMessage.Add(targetProcessing);
			//データ
			outputMessage.Add(ApplicationControlLibrary.Properties.Resource_acll.MessageStringData);
			//エラーコード
			outputMessage.Add(((ushort)0xC4E0).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit));
			//処理対象
			outputMessage.Add(targetProcessing);
			//生成に失敗した機能の詳細
			outputMessage.AddRange(detail);
			//返却メッセージを返す
			return outputMessage.ToArray();
		}

		/// <summary>応答タイムアウトした対象を切断処理する</summary>
		private void DisconnectIdTargetErrorDisconnect() {
			//切断認識対象が存在するとき
			if (this.dictionaryIdTargetErrorDisconnect.Count != 0) {
				// The keys are copied because each entry is removed inside the loop. An id with
				// address byte 0 gets a route disconnect sent to itself. Any other id gets a
				// device disconnect sent to its route entry: 0x0305 goes to 0x0300 with address 05
				// formatted by StringFormatHexadecimal2Digit. Each request reuses the sequence id
				// stored when the first attempt failed, and the entry is dropped after this one
				// attempt whatever the reply.
				foreach (ushort idTargetDisconnect in this.dictionaryIdTargetErrorDisconnect.Keys.ToArray()) {
					//ルート自体の切断処理
					if ((idTargetDisconnect & 0x00FF) == 0) {
						//ルートの切断命令
						this.SendRequestMessage(
							null, 
							ApplicationControlLibrary.Properties.Resource_acll.IdApplication, 
							idTargetDisconnect, 
							IdFunctionFunctionLayer.CommunicationControl.ToString(), 
							this.dictionaryIdTargetErrorDisconnect[idTargetDisconnect],
							new string[] {
							ApplicationControlLibrary.Properties.Resource_acll.MessageStringDisconnect,
							ApplicationControlLibrary.Properties.Resource_acll.MessageStringConnection,
							ApplicationControlLibrary.Properties.Resource_acll.MessageStringRoute
							}
						);
					}
					//機器の切断処理
					else {
						//機器の切断命令
						this.SendRequestMessage(
							null, 
							ApplicationControlLibrary.Properties.Resource_acll.IdApplication, 
							(ushort)(idTargetDisconnect & 0xFF00), 
							IdFunctionFunctionLayer.CommunicationControl.ToString(),
							this.dictionaryIdTargetErrorDisconnect[idTargetDisconnect], 
							new string[] {
								ApplicationControlLibrary.Properties.Resource_acll.MessageStringDisconnect,
								ApplicationControlLibrary.Properties.Resource_acll.MessageStringConnection,
								ApplicationControlLibrary.Properties.Resource_acll.MessageStringMachine,
								((ushort)(idTargetDisconnect & 0x00FF)).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal2Digit)
							}
						);
					}
					//切断を開始したので切断経過から切断情報を消去
					this.dictionaryIdTargetErrorDisconnect.Remove(idTargetDisconnect);
				}
				//アプリケーションのパラメータをファイルに出力
				this.SaveFileApplication();
			}
			else {
				//何もしない
			}
		}

		/// <summary>返却メッセージを返す(取得対象もしくは出力メッセージが決められたフォーマットではない)</summary>
		/// <param name="idTargetSource">要求送信対象識別</param>
		/// <param name="idFunctionSource">要求送信機能識別</param>
		/// <param name="idTargetDestination">要求受信対象識別</param>
		/// <param name="idFunctionDestination">要求受信機能識別</param>
		/// <param name="messageRequest">要求元からのメッセージ</param>
		/// <returns>返却メッセージ</returns>
		private string[] CreateMessageResponseFormatMessageImpropriety(ushort? idTargetSource, string idFunctionSource, ushort? idTargetDestination, string idFunctionDestination, string[] messageRequest) {
			// Every element is guarded, so this works for a request of any length, including zero.
			// The reply has twelve elements: failure, element 1, data, 0xCD21, a request element,
			// two empty slots, then source id, source function, destination id, destination
			// function, and the whole request joined with StringSpace. A null target id is written
			// as an empty string.
			string[] messageResponse = new string[12] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringFailed, 1 < messageRequest.GetLength(0) ? messageRequest[1] : string.Empty, ApplicationControlLibrary.Properties.Resource_acll.MessageStringData, ((ushort)0xCD21).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit), 2 < messageRequest.GetLength(0) ? messageRequest[1] : string.Empty, string.Empty, string.Empty, idTargetSource == null ? string.Empty : ((ushort)idTargetSource).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit), idFunctionSource, idTargetDestination == null ? string.Empty : ((ushort)idTargetDestination).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit), idFunctionDestination, string.Join(ApplicationControlLibrary.Properties.Resource_acll.StringSpace, messageRequest) };
			return messageResponse;
		}
		/// <summary>要求メッセージ送受信イベントハンドラ(機能プロファイルからの要求を中継する)</summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベントメッセージ</param>
		private void MessageExchangeEventHandler(object sender, MessageExchangeEventArgs e) {
			// The sender's IdTarget and IdFunction become the source of the forwarded request, so
			// sender has to be a FunctionProfile. Any exception from the cast or from dispatch
			// becomes a failure reply with 0xCD20 instead of reaching the function that raised the
			// event.
			try {
				//送信元の機能プロファイル
				FunctionProfile functionProfile = (FunctionProfile)sender;
				//返却メッセージ配列を格納
				e.MessageResponse = this.SendRequestMessage(functionProfile.IdTarget, functionProfile.IdFunction, e.IdTarget, e.IdFunction, e.IdSequence, e.MessageRequest);
			}
			catch (Exception excep) {
				//返却メッセージ配列を格納
				e.MessageResponse = new string[] { ApplicationControlLibrary.Properties.Resource_acll.MessageStringFailed, e.MessageRequest[1], ApplicationControlLibrary.Properties.Resource_acll.MessageStringData, ((ushort)0xCD20).ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit), e.MessageRequest[1], excep.Message, excep.StackTrace, e.IdTarget.HasValue ? e.IdTarget.Value.ToString(ApplicationControlLibrary.Properties.Resource_acll.StringFormatHexadecimal4Digit) : string.Empty, e.IdFunction, string.Join(ApplicationControlLibrary.Properties.Resource_acll.StringSpace, e.MessageRequest) };
			}
		}
		/// <summary>仮想スレーブグループ通過イベントハンドラ(受け取った仮想スレーブグループをルート番号情報に設定する)</summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベントメッセージ</param>
		private void VirtualSlaveMachineGroupPassEventHandler(object sender, VirtualSlaveMachineGroupPassEventArgs e) {
			//機能プロファイルのインスタンスの対象IDが存在する場合
			ushort? idTargetEdit = ((FunctionProfile)sender).IdTarget;
			// Only communication control functions with a target id deliver a group, and the route
			// number is the high byte of that id. A route no longer in the table, for instance one
			// already released, is ignored.
			if (idTargetEdit.HasValue) {
				//機能プロファイルのインスタンスの機能識別が通信制御機能なら
				if (IdFunctionFunctionLayer.CommunicationControl.ToString() == ((FunctionProfile)sender).IdFunction) {
					//機能プロファイルのインスタンスの対象IDからルート番号を生成
					byte subIdTarget = (byte)(((ushort)((FunctionProfile)sender).IdTarget) >> 8);
					//指定したルート番号が情報関係の辞書に存在しているとき
					if (this.dictionaryInformationRelationNumberRoute.Keys.Contains(subIdTarget)) {
						//ルート番号情報に仮想スレーブグループを設定
						this.dictionaryInformationRelationNumberRoute[subIdTarget].SetVirtualSlaveGroupNotSetting(e.VirtualSlaveMachineGroup);
					}
					//指定したルート番号が情報関係の辞書に存在していないとき
					else {
						//何もしない
					}
				}
				//通信制御機能ではない場合
				else {
					//何もしない
				}
			}
			//対象IDが存在しない場合
			else {
				//何もしない
			}
		}
	}
}
