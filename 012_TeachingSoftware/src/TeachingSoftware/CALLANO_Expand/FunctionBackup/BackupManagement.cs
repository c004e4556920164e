#region References

using System;
using System.Collections.Generic;
using System.Linq;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Data._76_FunctionCommon.TypeCon;
using TeachingSoftware.Data._99_FunctionBackup;
using TeachingSoftware.Reference.CALLANO_Expand._76_FunctionCommon;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Properties;

#endregion

namespace TeachingSoftware.CALLANO_Expand.FunctionBackup
{
	/// <summary>
	/// バックアップ機能の管理クラス処理
	/// </summary>
	public class BackupManagement : CallanoCommonManagement
	{
		/// <summary>
		/// プログレス％加算時の最大値
		/// </summary>
		public const int MaxProgressPercent = 100;

		#region イベント

		/// <summary>
		/// バックアップ処理のプログレス通知イベント
		/// </summary>
		internal event EventHandler<BackupProgressConEventArgs>? NoticeProgcessBackup;
		/// <summary>
		/// 指定した受信電文のエラー通知を公開するイベント
		/// </summary>
		internal event EventHandler<InformationMessageError>? ReceivedErrorMessage;

		#endregion

		#region 初期化処理

		/// <summary>
		/// IAOSのバックアップ機能管理クラスを初期化
		/// </summary>
		/// <param name="applicationControlService">アプリケーションの管理サービス</param>
		/// <param name="controllerMonitorDataManager">コントローラ モニタ情報の管理</param>
		public BackupManagement(ApplicationControlService applicationControlService, ControllerMonitorDataManager controllerMonitorDataManager) : base(applicationControlService, controllerMonitorDataManager)
		{
		}

		#endregion

		#region メソッド

		/// <summary>
		/// バックアップ機能の存在確認
		/// </summary>
		/// <param name="idTarget">送信対象のID情報</param>
		/// <returns>処理を実行できるか（true:実行可能 false:実行不可）</returns>
		public bool HasFunction(ushort idTarget)
		{
			// Unlike CanExecuteBackup, no options are sent, so this asks only whether the function
			// exists.
			string[] stringExchangeMessageSource = ApplicationControlGui.SendRequestMessage(Backup.MessageCheckBackupStatus,
				idTarget, ApplicationControlGui.GetIdSequence());
			string[]? stringExchangeMessage = ApplicationControlGui.JudgeExchangeMessage(stringExchangeMessageSource,
				ResourceApplicationControl.ResponseChecked, ResourceApplicationControl.ResponseBackup,
				ResourceApplicationControl.ResponseStatus);
			bool flagResult = false;
			if (stringExchangeMessage != null)
			{
				try
				{
					// The feature counts as present only when the first field equals OptionTrue.
					// An empty reply throws here, is caught, and gives false.
					if (stringExchangeMessage[0] == ResourceApplicationControl.OptionTrue)
					{
						flagResult = true;
					}
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex);
				}
			}

			return flagResult;
		}

		/// <summary>
		/// バックアップ機能の実行可能確認
		/// </summary>
		/// <param name="idTarget">送信対象のID情報</param>
		/// <returns>受信した応答データの確認結果</returns>
		public ReceivedDataCheck CanExecuteBackup(ushort idTarget)
		{
			// The transfer and backup options ask whether a backup may run now, not merely whether
			// the function exists.
			string[] stringExchangeMessageSource = ApplicationControlGui.SendRequestMessage(Backup.MessageCheckBackupStatus,
				idTarget, ApplicationControlGui.GetIdSequence(), ResourceApplicationControl.OptionTransfer,
				ResourceApplicationControl.OptionBackup);
			string[]? stringExchangeMessage = ApplicationControlGui.JudgeExchangeMessage(stringExchangeMessageSource,
				ResourceApplicationControl.ResponseChecked, ResourceApplicationControl.ResponseBackup,
				ResourceApplicationControl.ResponseStatus);
			return GetReceivedDataCheck(stringExchangeMessage, true);
		}

		/// <summary>
		/// バックアップ用ファイル取得処理
		/// </summary>
		/// <param name="idTarget">送信対象のID情報</param>
		/// <param name="filePath">バックアップファイルのパス</param>
		/// <returns>バックアップ用データ</returns>
		public string[] GetBackupDataFile(ushort idTarget, string filePath)
		{
			// 情報更新可能確認用パラメータの設定
			SetIdTargetControlData(idTarget);

			// エラー時のcallProcessで使うメッセージ
			IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedReadBackupFile;

			string[] stringExchangeMessageSource = ApplicationControlGui.SendRequestMessage(Backup.MessageGetBackupData,
				idTarget, ApplicationControlGui.GetIdSequence(), ResourceApplicationControl.OptionFile, filePath);
			string[]? stringExchangeMessage = ApplicationControlGui.JudgeExchangeMessage(stringExchangeMessageSource, 
				ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseBackup, 
				ResourceApplicationControl.ResponseData);
			// A reply that does not match gives an empty array, never null.
			return stringExchangeMessage ?? Array.Empty<string>();
		}

		/// <summary>
		/// バックアップ処理を実行
		/// </summary>
		/// <param name="idTarget">送信対象のID情報</param>
		/// <param name="pathBackupFile">バックアップファイルのパス</param>
		/// <returns>処理を実行できたか（true:実行できた false:実行できなかった）</returns>
		public bool ExecuteBackup(ushort idTarget, string pathBackupFile)
		{
			// Backup and restore share one path and differ only in the option sent.
			return Transfer(idTarget, pathBackupFile, ResourceApplicationControl.OptionBackup);
		}

		/// <summary>
		/// リストア処理を実行
		/// </summary>
		/// <param name="idTarget">送信対象のID情報</param>
		/// <param name="pathRestoreFile">リストアファイルのパス</param>
		/// <returns>処理を実行できたか（true:実行できた false:実行できなかった）</returns>
		public bool ExecuteRestore(ushort idTarget, string pathRestoreFile)
		{
			return Transfer(idTarget, pathRestoreFile,ResourceApplicationControl.OptionRestore);
		}

		/// <summary>
		/// バックアップファイルの拡張子を取得する。
		/// </summary>
		/// <param name="idTarget">送信対象のID情報</param>
		/// <param name="codeSystem">システムコード</param>
		/// <param name="codeUnit">ユニットコード</param>
		/// <returns>拡張子一覧</returns>
		public List<string> GetBackupFileExtension(ushort idTarget, string codeSystem, string codeUnit)
		{
			// 情報更新可能確認用パラメータの設定
			SetIdTargetControlData(idTarget);

			// エラー時のcallProcessで使うメッセージ
			IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedGetExtension;

			List<string> listOption = new();
			// The unit code is sent only together with a system code. An empty system code sends
			// no options at all, even when a unit code is given.
			if (codeSystem != string.Empty)
			{
				listOption.Add(codeSystem);
				if (codeUnit != string.Empty)
				{
					listOption.Add(codeUnit);
				}
			}
			
			string[] stringExchangeMessageSource = ApplicationControlGui.SendRequestMessage(Backup.MessageGetBackupExtension,
				idTarget, ApplicationControlGui.GetIdSequence(), listOption.ToArray());
			string[]? stringExchangeMessage = ApplicationControlGui.JudgeExchangeMessage(stringExchangeMessageSource,
				ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseBackup,
				ResourceApplicationControl.ResponseExtension);
			List<string> listReturn = new();
			// A reply that does not match gives an empty list, never null.
			if(stringExchangeMessage != null)
			{
				listReturn.AddRange(stringExchangeMessage);
			}
			return listReturn;
		}
		#endregion

		#region プライベートメソッド

		/// <summary>
		/// データ送信処理とアプリケーション制御機能への登録処理
		/// </summary>
		/// <param name="idTarget">送信対象のID情報</param>
		/// <param name="pathFile">送信対象のパス</param>
		/// <param name="optionFunction">送信データの種類</param>
		/// <returns>処理を実行したかの確認結果</returns>
		private bool Transfer(ushort idTarget, string pathFile, string optionFunction)
		{
			// 情報更新可能確認用パラメータの設定
			SetIdTargetControlData(idTarget);

			// エラー時のcallProcessで使うメッセージ
			IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedTransferBackupData;

			bool flagResult = false;
			// Only one transfer per target can be in flight. The key is set inside this lock and
			// cleared on completion, error or a failed request, and while it is set a second call
			// sends nothing and returns false.
			lock (IdTargetControlDatas[idTarget].ObjectLockTransfer)
			{
				if (IdTargetControlDatas[idTarget].AnalysisMethodKeyTransfer == null)
				{
					IdTargetControlDatas[idTarget].AnalysisMethodKeyTransfer = new AnalysisMethodKey(ApplicationControlGui.GetIdSequence(), idTarget);
					// The handlers are registered before the request goes out, so replies carrying
					// this sequence id have a handler from the moment of sending.
					ApplicationControlGui.AddAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyTransfer,
						ExchangeMessageTransfer, ExchangeMessageErrorTransfer);
					// The stored key's sequence id is reused here, not a new one, so replies to
					// this request reach the handlers registered above.
					string[] stringExchangeMessageSource = ApplicationControlGui.SendRequestMessage(Backup.MessageTransferBackupData,
						idTarget, IdTargetControlDatas[idTarget].AnalysisMethodKeyTransfer!.IdSequence,
						optionFunction, pathFile);
					string[]? stringExchangeMessage = ApplicationControlGui.JudgeExchangeMessage(stringExchangeMessageSource,
						ResourceApplicationControl.ResponseProcessing, ResourceApplicationControl.ResponseBackup,
						ResourceApplicationControl.ResponseData);
					// The request was not accepted. Unregister and clear the key so a later
					// transfer for this target can start.
					if (stringExchangeMessage == null)
					{
						ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyTransfer!);
						IdTargetControlDatas[idTarget].AnalysisMethodKeyTransfer = null;
					}
					else
					{
						flagResult = true;
					}
				}
			}
			return flagResult;
		}

		#endregion 

		#region イベントハンドラ処理

		/// <summary>
		/// 受信処理入力を公開するイベント
		/// </summary>
		/// <param name="e">公開情報</param>
		private void OnReceivedProcessing(BackupProgressConEventArgs e)
		{
			// Progress events for every target go through this single event, so listeners tell
			// targets apart by the id in the arguments.
			if (NoticeProgcessBackup != null)
			{
				NoticeProgcessBackup.Invoke(this, e);
			}
		}

		/// <summary>
		/// 指定した受信電文のエラー通知を公開する処理
		/// </summary>
		/// <param name="e">公開情報</param>
		private void OnReceivedErrorMessage(InformationMessageError e)
		{
			if (ReceivedErrorMessage != null)
			{
				ReceivedErrorMessage.Invoke(this, e);
			}
		}

		/// <summary>
		/// 情報転送時の受信電文受信処理
		/// </summary>
		/// <param name="informationMessage">受信電文</param>
		private void ExchangeMessageTransfer(InformationMessageNormal informationMessage)
		{
			// 送信対象のID情報
			ushort idTarget = (ushort)informationMessage.IdTarget!;

			// 応答情報かを確認
			string[]? stringExchangeMessage = ApplicationControlGui.JudgeExchangeMessage(informationMessage.Message,
				ResourceApplicationControl.ResponseTransferred, ResourceApplicationControl.ResponseBackup,
				ResourceApplicationControl.ResponseData);
			// The final "transferred" reply is checked first. Anything else is treated as a
			// progress notice, and a message matching neither is ignored.
			if (stringExchangeMessage == null)
			{
				// 状態通知情報かを確認
				stringExchangeMessage = ApplicationControlGui.JudgeExchangeMessage(informationMessage.Message,
					ResourceApplicationControl.ResponseTransferring, ResourceApplicationControl.ResponseBackup,
					ResourceApplicationControl.ResponseData);
				if (stringExchangeMessage != null)
				{
					// The first field must be an integer percentage.
					OnReceivedProcessing(new BackupProgressConEventArgs(idTarget, int.Parse(stringExchangeMessage.First())));
				}
			}
			else
			{
				// Completion frees the target for the next transfer before listeners hear of it,
				// so a listener may start a new transfer at once.
				ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyTransfer!);
				IdTargetControlDatas[idTarget].AnalysisMethodKeyTransfer = null;
				// Completion always reports MaxProgressPercent with the finished flag, whatever
				// the last progress notice said.
				OnReceivedProcessing(new BackupProgressConEventArgs(idTarget, MaxProgressPercent, true));
			}
		}

		/// <summary>
		/// 情報転送時のエラー電文受信処理
		/// </summary>
		/// <param name="informationMessage">受信電文</param>
		private void ExchangeMessageErrorTransfer(InformationMessageError informationMessage)
		{
			// 送信対象のID情報
			ushort idTarget = (ushort)informationMessage.IdTarget!;

			// An error ends the transfer just as completion does. The key is cleared before the
			// error is raised so a retry from a listener is not refused.
			ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyTransfer!);
			IdTargetControlDatas[idTarget].AnalysisMethodKeyTransfer = null;
			OnReceivedErrorMessage(informationMessage);
		}


		#endregion
	}
}
