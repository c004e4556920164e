using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
// MisaO:PhysicalTargetVirtualizationLayer
// MisaO:InformationObjectLibrary
// MisaO:ProcessControlFrameworkLibrary
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary {
    /// <summary>
    /// 機能:スマートチューニング
    /// </summary>
    public partial class FunctionTuning : FunctionProfileSlaveMachine {
        /// <summary>
        /// アクチュエータの状態を確認する
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <returns>結果確認コマンド信号電文(「検査結果ファイル」の場合、パス情報(ファイル名含む))</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckActuatorStatus (string idSequence) {
            // 結果ステータス
            StatusResultCheck status = StatusResultCheck.False;
            // 非該当アプリケーションエラー
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            // 要求処理名称
            string typeProcess = Properties.Resource_fll.MessageRequestActuator;
            // 詳細リスト
            List<string> listDetail = new List<string>();
            listDetail.Clear ();
            try {
                // オフボードチューニングの初期化
                OffBrdTuneDll.OffBrdTuneDll offBrdTuneDll = new OffBrdTuneDll.OffBrdTuneDll (OffBrdTuneDll.TypeLanguage.JP);
                // With no slave machine the status stays True and no database check is made. The
                // two callers that build on this result therefore see a passing check even though
                // no actuator was identified.
                if (null == VirtualSlaveMachine) {
                    // スレーブマシンの情報の取得が失敗している場合;アクチュエータの状態を確認することはできない
                    status = StatusResultCheck.True;
                } else if (
                    TypeSlaveMachine.SERVO_DIGITAL_IO == VirtualSlaveMachine.TypeSlaveMachine ||
                    TypeSlaveMachine.SERVO_DIGITAL_AIO == VirtualSlaveMachine.TypeSlaveMachine
                ) {
                    // 対象のスレーブマシンがそれぞれ下記のサーボの場合、機能未対応;
                    // ・デジタルインターフェースサーボ
                    // ・アナログデジタルインターフェースサーボ
                    status = StatusResultCheck.False;
                    // 非該当アプリケーションエラー
                    codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                    // 除外項目を除く、仮想コントローラー内の子機リストから該当の子機情報の発見に失敗したが判明している情報
                    listDetail.Add (string.Empty);
                    // 除外項目を除く、仮想コントローラー内の子機リストの取得に失敗したが判明している情報
                    listDetail.Add (string.Empty);
                    // エラーの原因となった対象のスレーブマシンのID情報
                    listDetail.Add (VirtualSlaveMachine.AddressSlave.ToString (Properties.Resource_fll.HexadecimalFormatString001));
                    // エラーの原因となった対象のスレーブマシンの機種情報
                    listDetail.Add (GetCodeMachine (VirtualSlaveMachine));
                    // エラーの原因となった対象のスレーブマシンの種別情報
                    listDetail.Add (VirtualSlaveMachine.TypeSlaveMachine.ToString ());
                } else {
                    // 対象のスレーブマシンの情報を特定する
                    InformationTuning informationExtraction = new InformationTuning (VirtualSlaveMachine.CodeSystem, VirtualSlaveMachine.CodeUnit, VirtualSlaveMachine.Version);
                    try {
                        // The lookup key is the slave machine's system code, unit code and
                        // version. Only the first matching row is read later; any further rows are
                        // ignored.
                        List<InformationTuning> listInformationDatabase = GetListInformationDatabase<InformationTuning> (informationExtraction);
                        // An empty result is reported as False, not Failure. Failure is kept for a
                        // query that throws, so callers can tell a missing record from a failed
                        // query.
                        if (0 == listInformationDatabase.Count) {
                            // 機能情報で必要なデータベースの値の取得に失敗した場合
                            status = StatusResultCheck.False;
                            // 非該当アプリケーションエラー
                            codeErrorApplication = ErrorApplication.LackDataGettingDatabase;
                            // 除外項目を除く、仮想コントローラー内の子機リストから該当の子機情報の発見に失敗したが判明している情報
                            listDetail.Add (string.Empty);
                            // 除外項目を除く、仮想コントローラー内の子機リストの取得に失敗したが判明している情報
                            listDetail.Add (string.Empty);
                            // エラーの原因となった仮想データベース情報アクセスオブジェクトのパス
                            listDetail.Add (VirtualDb.Path);
                            // エラーの原因となった仮想データベース情報アクセスオブジェクトのデータベースコマンド情報
                            listDetail.Add (informationExtraction.SqlCommand);
                            // エラーの原因となった仮想データベース情報アクセスオブジェクトのデータベース問合せ結果数
                            listDetail.Add (listInformationDatabase.Count.ToString ());
                        } else {
                            // 対象のスレーブマシンが存在した場合
                            // 結果確認コマンド信号電文(「検査結果ファイル」の場合、パス情報(ファイル名含む))の設定
                            // 結果ステータス
                            status = StatusResultCheck.True;
                        }
                    } catch (Exception exception) {
                        // 機能で使用するサブルーチンの処理の失敗
                        status = StatusResultCheck.Failure;
                        // 非該当アプリケーションエラー
                        codeErrorApplication = ErrorApplication.FailureAskingSql;
                        // ExtractInformationException fills these two lists. Each list is then
                        // joined with the resource delimiter into a single detail entry.
                        List<string> nameException = new List<string> ();
                        nameException.Clear ();
                        List<string> descriptionException = new List<string> ();
                        descriptionException.Clear ();
                        ExtractInformationException (exception, nameException, descriptionException);
                        // 除外項目を除く、仮想コントローラー内の子機リストから該当の子機情報の発見に失敗したが判明している情報
                        listDetail.Add (
                            string.Join (
                                Properties.Resource_fll.StringDelimiterInformationException,
                                nameException
                            )
                        );
                        // 除外項目を除く、仮想コントローラー内の子機リストの取得に失敗したが判明している情報
                        listDetail.Add (
                            string.Join (
                                Properties.Resource_fll.StringDelimiterInformationException,
                                descriptionException
                            )
                        );
                        // エラーの原因となった仮想データベース情報アクセスオブジェクトのパス情報
                        listDetail.Add (VirtualDb.Path);
                        // エラーの原因となった仮想データベース情報アクセスオブジェクトのSQLコマンド情報
                        listDetail.Add (informationExtraction.SqlCommand);
                    }
                }
            } catch (Exception exception) {
                // 非該当アプリケーションエラー
                status = StatusResultCheck.False;
                // 機能で使用するサブルーチンの処理の失敗
                codeErrorApplication = ErrorApplication.FailureCreationIntance;
                List<string> nameException = new List<string> ();
                nameException.Clear ();
                List<string> descriptionException = new List<string> ();
                descriptionException.Clear ();
                ExtractInformationException (exception, nameException, descriptionException);
                // 除外項目を除く、仮想コントローラー内の子機リストから該当の子機情報の発見に失敗したが判明している情報
                listDetail.Add (
                    string.Join (
                        Properties.Resource_fll.StringDelimiterInformationException,
                        nameException
                    )
                );
                // 除外項目を除く、仮想コントローラー内の子機リストの取得に失敗したが判明している情報
                listDetail.Add (
                    string.Join (
                        Properties.Resource_fll.StringDelimiterInformationException,
                        descriptionException
                    )
                );
            }

            // The detail layout is the same in every branch. The first two entries are the
            // exception name and description, or empty strings when there was no exception;
            // context such as the database path and SQL text follows. This check sends an empty
            // exclusion list.
            return new ResultCheckCommand (status, codeErrorApplication, typeProcess, listDetail.ToArray (), new string [0]);
        }

        /// <summary>
        /// 動作時間を算出するパターンの取得を確認する
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <returns>結果確認コマンド信号電文(「検査結果ファイル」の場合、パス情報(ファイル名含む))</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckCycletimeStatus (string idSequence) {
            // 結果確認コマンド信号電文(「検査結果ファイル」の場合、パス情報(ファイル名含む))の取得
            FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckActuatorStatus (idSequence);
            // 結果ステータス
            StatusResultCheck status = resultCheckCommand.Status;
            // 非該当アプリケーションエラー
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            // 要求処理名称
            string typeProcess = Properties.Resource_fll.MessageRequestOffboardtuning;
            // 詳細リスト除外項目
            List<string> listExclude = new List<string> ();
            listExclude.Clear ();
            // 詳細リスト
            List<string> listDetail = new List<string> ();
            listDetail.Clear ();
            // This check runs only after the actuator check has passed. It then repeats the same
            // database query and also requires the first row to allow cycle-time calculation.
            if (StatusResultCheck.True == resultCheckCommand.Status) {
                // アクチュエータの状態を確認項目を満たしていた場合
                if (null != VirtualSlaveMachine) {
                    // スレーブマシンの情報の取得が成功している場合;動作時間を算出するパターンの取得を確認することができる
                    // 機能で取得した情報を用いるため、スレーブマシンの情報を特定する
                    InformationTuning informationExtraction = new InformationTuning (VirtualSlaveMachine.CodeSystem, VirtualSlaveMachine.CodeUnit, VirtualSlaveMachine.Version);
                    try {
                        List<InformationTuning> listInformationDatabase = GetListInformationDatabase<InformationTuning> (informationExtraction);
                        // Any row count above zero with IsValidCycletime true leaves the status as
                        // True, copied from the actuator check, and adds no details.
                        if (0 == listInformationDatabase.Count) {
                            // 機能情報で必要なデータベースの値の取得に失敗した場合
                            status = StatusResultCheck.False;
                            // 非該当アプリケーションエラー
                            codeErrorApplication = ErrorApplication.LackDataGettingDatabase;
                            // 除外項目を除く、仮想コントローラー内の子機リストから該当の子機情報の発見に失敗したが判明している情報
                            listDetail.Add (string.Empty);
                            // 除外項目を除く、仮想コントローラー内の子機リストの取得に失敗したが判明している情報
                            listDetail.Add (string.Empty);
                            // エラーの原因となった仮想データベース情報アクセスオブジェクトのパス
                            listDetail.Add (VirtualDb.Path);
                            // エラーの原因となった仮想データベース情報アクセスオブジェクトのデータベースコマンド情報
                            listDetail.Add (informationExtraction.SqlCommand);
                            // エラーの原因となった仮想データベース情報アクセスオブジェクトのデータベース問合せ結果数
                            listDetail.Add (listInformationDatabase.Count.ToString ());
                        } else if (false == listInformationDatabase[0].IsValidCycletime) {
                            // 動作時間を算出するパターンが非サポート(未対応)の場合
                            status = StatusResultCheck.False;
                            // 非該当アプリケーションエラー
                            codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                            // 除外項目を除く、仮想コントローラー内の子機リストから該当の子機情報の発見に失敗したが判明している情報
                            listDetail.Add (string.Empty);
                            // 除外項目を除く、仮想コントローラー内の子機リストの取得に失敗したが判明している情報
                            listDetail.Add (string.Empty);
                            // エラーの原因となった要求処理
                            listDetail.Add (
                                GetTypeProcessing (
                                    Properties.Resource_fll.MessageRequestCycletime,
                                    Properties.Resource_fll.MessageRequestOperate,
                                    string.Empty
                                )
                            );
                        }
                    } catch (Exception exception) {
                        // 機能で使用するサブルーチンの処理の失敗
                        status = StatusResultCheck.Failure;
                        // 非該当アプリケーションエラー
                        codeErrorApplication = ErrorApplication.FailureAskingSql;
                        List<string> nameException = new List<string> ();
                        nameException.Clear ();
                        List<string> descriptionException = new List<string> ();
                        descriptionException.Clear ();
                        ExtractInformationException (exception, nameException, descriptionException);
                        // 除外項目を除く、仮想コントローラー内の子機リストから該当の子機情報の発見に失敗したが判明している情報
                        listDetail.Add (
                            string.Join (
                                Properties.Resource_fll.StringDelimiterInformationException,
                                nameException
                            )
                        );
                        // 除外項目を除く、仮想コントローラー内の子機リストの取得に失敗したが判明している情報
                        listDetail.Add (
                            string.Join (
                                Properties.Resource_fll.StringDelimiterInformationException,
                                descriptionException
                            )
                        );
                        // エラーの原因となった仮想データベース情報アクセスオブジェクトのパス情報
                        listDetail.Add (VirtualDb.Path);
                        // エラーの原因となった仮想データベース情報アクセスオブジェクトのSQLコマンド情報
                        listDetail.Add (informationExtraction.SqlCommand);
                    }
                }
            } else {
                // アクチュエータの状態を確認項目を満たさなかった場合
                // 非該当アプリケーションエラー
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                // When the actuator check did not pass, its error code and details are passed on
                // unchanged. The status was already copied from it, so the caller sees the
                // original cause under this request's process name.
                listDetail.AddRange (resultCheckCommand.Details); 
            }
            return new ResultCheckCommand (status, codeErrorApplication, typeProcess, listDetail.ToArray (), listExclude.ToArray ());
        }

        /// <summary>
        /// オフボードチューニング実施有無を確認する
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <returns>結果確認コマンド信号電文(「検査結果ファイル」の場合、パス情報(ファイル名含む))</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckOffboardtuningStatus (string idSequence) {
            // 結果確認コマンド信号電文(「検査結果ファイル」の場合、パス情報(ファイル名含む))の取得
            FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckActuatorStatus (idSequence);
            // 結果ステータス
            StatusResultCheck status = resultCheckCommand.Status;
            // 非該当アプリケーションエラー
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            // 要求処理名称
            string typeProcess = Properties.Resource_fll.MessageRequestOffboardtuning;
            // 詳細リスト除外項目
            List<string> listExclude = new List<string> ();
            listExclude.Clear ();
            // 詳細リスト
            List<string> listDetail = new List<string> ();
            listDetail.Clear ();
            // The offboard check has three outcomes: no database row, tuning not supported, or
            // tuning supported. Only the supported case goes on to read the limiter band file, and
            // only once initialization has completed.
            if (StatusResultCheck.True == resultCheckCommand.Status && null != VirtualSlaveMachine) {
                // アクチュエータの状態を確認項目を満たしていた場合
                // 対象のスレーブマシンの情報を特定する
                InformationTuning informationExtraction = new InformationTuning (VirtualSlaveMachine.CodeSystem, VirtualSlaveMachine.CodeUnit, VirtualSlaveMachine.Version);
                try {
                    List<InformationTuning> listInformationDatabase = GetListInformationDatabase<InformationTuning> (informationExtraction);
                    if (0 == listInformationDatabase.Count) {
                        // 機能情報で必要なデータベースの値の取得に失敗した場合
                        status = StatusResultCheck.False;
                        // 非該当アプリケーションエラー
                        codeErrorApplication = ErrorApplication.LackDataGettingDatabase;
                        // 除外項目を除く、仮想コントローラー内の子機リストから該当の子機情報の発見に失敗したが判明している情報
                        listDetail.Add (string.Empty);
                        // 除外項目を除く、仮想コントローラー内の子機リストの取得に失敗したが判明している情報
                        listDetail.Add (string.Empty);
                        // エラーの原因となった仮想データベース情報アクセスオブジェクトのパス
                        listDetail.Add (VirtualDb.Path);
                        // エラーの原因となった仮想データベース情報アクセスオブジェクトのデータベースコマンド情報
                        listDetail.Add (informationExtraction.SqlCommand);
                        // エラーの原因となった仮想データベース情報アクセスオブジェクトのデータベース問合せ結果数
                        listDetail.Add (listInformationDatabase.Count.ToString ());
                    } else if (true == listInformationDatabase[0].IsValidOffboardtuning) {
                        // オフボードチューニング(パターン2)が可能な場合
                        // 初期化完了した場合
                        if (isCompleteInitialization) {
                            // データリミッタ調整帯用結果ファイルを読込
                            string pathDataLimiterAdjstBand = $"{pathDirectoryOffboardtuning}{VirtualFile.SeparatorPath}{offBrdTuneDll.GetDefaultNameFileDataLimiterAdjstBand()}";
                            try {
                                // Success means only that the read did not throw. Any exception,
                                // whatever its kind, is reported as NothingFile, with the
                                // attempted path as the last detail entry.
                                offBrdTuneDll.ReadFileDataLimiterAdjstBand (pathDataLimiterAdjstBand);
                                status = StatusResultCheck.True;
                            } catch (Exception exception) {
                                status = StatusResultCheck.False;
                                // 非該当アプリケーションエラー
                                codeErrorApplication = ErrorApplication.NothingFile;
                                List<string> nameException = new List<string> ();
                                nameException.Clear ();
                                List<string> descriptionException = new List<string> ();
                                descriptionException.Clear ();
                                ExtractInformationException (exception, nameException, descriptionException);
                                // 除外項目を除く、仮想コントローラー内の子機リストから該当の子機情報の発見に失敗したが判明している情報
                                listDetail.Add (
                                    string.Join (
                                        Properties.Resource_fll.StringDelimiterInformationException,
                                        nameException
                                    )
                                );
                                // 除外項目を除く、仮想コントローラー内の子機リストの取得に失敗したが判明している情報
                                listDetail.Add (
                                    string.Join (
                                        Properties.Resource_fll.StringDelimiterInformationException,
                                        descriptionException
                                    )
                                );
                                // エラーの原因となった仮想ファイル情報アクセスオブジェクトのパス情報
                                listDetail.Add (pathDataLimiterAdjstBand);
                            }
                        } else {
                            // 初期化未完了の場合
                            status = StatusResultCheck.False;
                            // 非該当アプリケーションエラー
                            codeErrorApplication = ErrorApplication.NotInitializationAreaActuatorFunctionTuning;
                            // 除外項目を除く、仮想コントローラー内の子機リストから該当の子機情報の発見に失敗したが判明している情報
                            listDetail.Add (string.Empty);
                            // 除外項目を除く、仮想コントローラー内の子機リストの取得に失敗したが判明している情報
                            listDetail.Add (string.Empty);
                        }
                    } else {
                        // オフボードチューニング(パターン2)が非サポート(未対応)の場合
                        status = StatusResultCheck.False;
                        // 非該当アプリケーションエラー
                        codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                        // 除外項目を除く、仮想コントローラー内の子機リストから該当の子機情報の発見に失敗したが判明している情報
                        listDetail.Add (string.Empty);
                        // 除外項目を除く、仮想コントローラー内の子機リストの取得に失敗したが判明している情報
                        listDetail.Add (string.Empty);
                        // エラーの原因となった要求処理
                        listDetail.Add (
                            GetTypeProcessing (
                                Properties.Resource_fll.MessageRequestOffboardtuning,
                                Properties.Resource_fll.MessageRequestOperate,
                                string.Empty
                            )
                        );
                    }
                } catch (Exception exception) {
                    // 機能で使用するサブルーチンの処理の失敗
                    status = StatusResultCheck.Failure;
                    // 非該当アプリケーションエラー
                    codeErrorApplication = ErrorApplication.FailureAskingSql;
                    List<string> nameException = new List<string> ();
                    nameException.Clear ();
                    List<string> descriptionException = new List<string> ();
                    descriptionException.Clear ();
                    ExtractInformationException (exception, nameException, descriptionException);
                    // 除外項目を除く、仮想コントローラー内の子機リストから該当の子機情報の発見に失敗したが判明している情報
                    listDetail.Add (
                        string.Join (
                            Properties.Resource_fll.StringDelimiterInformationException,
                            nameException
                        )
                    );
                    // 除外項目を除く、仮想コントローラー内の子機リストの取得に失敗したが判明している情報
                    listDetail.Add (
                        string.Join (
                            Properties.Resource_fll.StringDelimiterInformationException,
                            descriptionException
                        )
                    );
                    // エラーの原因となった仮想データベース情報アクセスオブジェクトのパス情報
                    listDetail.Add (VirtualDb.Path);
                    // エラーの原因となった仮想データベース情報アクセスオブジェクトのSQLコマンド情報
                    listDetail.Add (informationExtraction.SqlCommand);
                }
            } else {
                // アクチュエータの状態を確認項目を満たさなかった場合
                // 非該当アプリケーションエラー
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                listDetail.AddRange (resultCheckCommand.Details); 
            }
            return new ResultCheckCommand (status, codeErrorApplication, typeProcess, listDetail.ToArray (), listExclude.ToArray ());
        }

        /// <summary>
        /// アクチュエータ基礎データ情報の設定を依頼する
        /// </summary>
        /// <param name="idTargetSource">要求元制御器ID</param>
        /// <param name="idFunctionSource">要求元機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">処理要求メッセージのリスト</param>
        /// <returns>処理結果メッセージのリスト</returns>
        private string [] ExecuteInitializeActuatorData (ushort? idTargetSource, string idFunctionSource, string idSequence, string [] messageRequest) {
            // 結果確認コマンド信号電文(「検査結果ファイル」の場合、パス情報(ファイル名含む))の取得とメッセージ要求の格式エラーの確認
            FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckActuatorStatusInitialize (idSequence);
            // 結果確認コマンド信号電文(「検査結果ファイル」の場合、パス情報(ファイル名含む))の判定
            CheckResultCheckCommand (resultCheckCommand, messageRequest [(int)IndexMessageCommon.IdTargetProcess], true);
            // 初期化未完了の場合にて(1/2)
            if (false == isCompleteInitialization) {
                // 第1オプション情報の存在確認
                if (!CheckMessageFillLength (messageRequest, OffsetIndexMessageRequest.Option1, false)) {
                    // 処理要求メッセージの格式として成立しなかった場合
                    IssueErrorFormatMessageImpropriety (idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
                // 保存用コードID
                string codeId = string.Empty;
                // メッセージ要求の第1オプション情報の文字列の判定と、有効なデータ項目の設定
                if (null != VirtualSlaveMachine) {
                    // 機能で取得した情報を用いるため、スレーブマシンの情報を特定する
                    InformationTuning informationExtraction = new InformationTuning (VirtualSlaveMachine.CodeSystem, VirtualSlaveMachine.CodeUnit, VirtualSlaveMachine.Version);
                    // Unlike the check methods, this path does not return a status. It throws
                    // MessageTriggerProcessingException carrying the database path, the SQL text
                    // and the count, which is always "0" here.
                    List<InformationTuning> listInformationDatabase = GetListInformationDatabase<InformationTuning> (informationExtraction);
                    if (0 == listInformationDatabase.Count) {
                        // 機能情報で必要なデータベースの値の取得に失敗した場合
                        throw new MessageTriggerProcessingException (
                            (ushort)ErrorMessageTriggerProcessing.FailureValueCalculation,
                            Properties.Resource_fll.MessageRequestParameter,
                            new string [] {
                                VirtualDb.Path,
                                informationExtraction.SqlCommand,
                                listInformationDatabase.Count.ToString ()
                            }
                        );
                    }
                    // 対象のスレーブマシンの電動アクチュエータの情報の取得が成功している場合; モータカテゴリの取得に成功しており、パラメータローダへの値の送信が可能
                    categoryMotor = listInformationDatabase [0].CategoryMotor;
                    // パラメータローダに設定する旨の記憶
                    codeId = messageRequest [System.Enum.GetNames (typeof (IndexMessageCommon)).GetLength (0)];
                } else if (CheckMessageOption (messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestCategoryMotor)) {
                    // 第2オプション情報の存在確認
                    if (!CheckMessageFillLength (messageRequest, OffsetIndexMessageRequest.Option4, true)) {
                        // 処理要求メッセージの格式として成立しなかった場合
                        IssueErrorFormatMessageImpropriety (idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                    // メッセージ要求の「%S」パラメータの解析
                    string valueParameter = CapitalizeFirstLetter (messageRequest [System.Enum.GetNames (typeof (IndexMessageCommon)).GetLength (0) + 1]);
                    // 特定したモータのカテゴリで使用可能なモータかどうかを確認
                    if ( !(Enum.GetNames (typeof (OffBrdTuneDll.CategoryMotor)).Contains (valueParameter))) {
                        // 特定したモータのカテゴリで使用できないモータの場合
                        // 処理要求メッセージ値を使用不可に含む引数の値へ変更してエラー記憶して、外側の処理に本処理の終端処理を任せる
                        throw new MessageTriggerProcessingException (
                            (ushort)ErrorMessageTriggerProcessing.AssumptionParameterAbnormalRange,
                            messageRequest [(int)IndexMessageCommon.IdTargetProcess],
                            new string [] { 
                                valueParameter, 
                                TypeFormatImpropriety.TypeUnsupported.ToString (),
                            }
                        );
                    }
                    // モータカテゴリの取得に成功しており、パラメータローダへの値の送信が可能
                    categoryMotor = (OffBrdTuneDll.CategoryMotor)Enum.Parse (typeof (OffBrdTuneDll.CategoryMotor), valueParameter);
                    // bool.Parse accepts only "true" or "false", in any letter case. Any other
                    // text throws FormatException, which this method does not catch.
                    boostUp = bool.Parse (messageRequest [System.Enum.GetNames (typeof (IndexMessageCommon)).GetLength (0) + 2]);
                    // パラメータローダに設定する旨の記憶
                    codeId = messageRequest [System.Enum.GetNames (typeof (IndexMessageCommon)).GetLength (0) + 3];
                } else if (CheckMessageOption (messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestCodeModel)) {
                    // 第3オプション情報の存在確認
                    if (!CheckMessageFillLength (messageRequest, OffsetIndexMessageRequest.Option5, true)) {
                        // 処理要求メッセージの格式として成立しなかった場合
                        IssueErrorFormatMessageImpropriety (idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                    // 機種情報コードID、機種情報コードマシン、機種情報コードユニットの文字列チェック
                    if (!Regex.IsMatch (messageRequest [System.Enum.GetNames (typeof (IndexMessageCommon)).GetLength (0) + 1], Properties.Resource_fll.RegexPatternStringHexadecimalLength02) ||
                        !Regex.IsMatch (messageRequest [System.Enum.GetNames (typeof (IndexMessageCommon)).GetLength (0) + 2], Properties.Resource_fll.RegexPatternStringHexadecimalLength02) ||
                        !Regex.IsMatch (messageRequest [System.Enum.GetNames (typeof (IndexMessageCommon)).GetLength (0) + 3], Properties.Resource_fll.RegexPatternStringHexadecimalLength04)) {
                        // 第3オプション情報が16進数以外の文字列でセットされている場合
                        IssueErrorFormatMessageImpropriety (idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                    // 機種情報ID、機種情報コードマシンの取得
                    byte valueCodeSystem = byte.Parse (messageRequest [System.Enum.GetNames (typeof (IndexMessageCommon)).GetLength (0) + 1], System.Globalization.NumberStyles.HexNumber);
                    byte valueCodeUnit = byte.Parse (messageRequest [System.Enum.GetNames (typeof (IndexMessageCommon)).GetLength (0) + 2], System.Globalization.NumberStyles.HexNumber);
                    // 機種情報ID、機種情報コードマシンの戻り値を使用して推奨値の取得
                    InformationTuning informationExtraction = new InformationTuning (valueCodeSystem, valueCodeUnit, ushort.Parse (messageRequest [System.Enum.GetNames (typeof (IndexMessageCommon)).GetLength (0) + 3], System.Globalization.NumberStyles.HexNumber));
                    List<InformationTuning> listInformationDatabase = GetListInformationDatabase<InformationTuning> (informationExtraction);
                    // When the model code has no database row, the motor category falls back to
                    // SPC instead of failing the request.
                    if (0 < listInformationDatabase.Count) {
                        categoryMotor = listInformationDatabase[0].CategoryMotor;
                    } else {
                        categoryMotor = OffBrdTuneDll.CategoryMotor.SPC;
                    }
                    // パラメータローダに設定する旨の記憶
                    codeId = messageRequest [System.Enum.GetNames (typeof (IndexMessageCommon)).GetLength (0) + 4];
                    // 機種情報コードに該当するスレーブマシンの属性情報の取得
                    List<AttributeSlaveMachine> attributeSlaveMachine =  GetListInformationDatabase<AttributeSlaveMachine> (new AttributeSlaveMachine(valueCodeSystem, valueCodeUnit));
                    // The attribute is replaced only when a row is found. If none is found, any
                    // value stored by an earlier request stays in place.
                    if (0 != attributeSlaveMachine.Count) {
                        this.attributeSlaveMachineModeFile = attributeSlaveMachine[0];
                    }

                } else {
                    // 第2オプション情報IDのパラメータが認識外の値でセットされている場合
                    IssueErrorFormatMessageImpropriety (idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
                // ローカルのパラメータ情報のリセット
                ResetInformationParameterLocal (codeId);
                // スレーブマシンの電動アクチュエータの情報やオフボードチューニング結果ファイルの情報の読み込み
                statusReadDataAttributeActuator = StatusReadDataAttributeActuator.Reading;
                // The read status is set to Reading before the library is initialized and to
                // Complete only after it returns. If initialization throws, the status stays
                // Reading and the initialization flag stays false, so the next request runs the
                // whole block again.
                offBrdTuneDll = InitializeOffBrdTuneDll (idSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess], null);
                // The initialization flag is set only after the parameter loader has been updated.
                // A throw in that update also leaves the next request free to retry
                // initialization.
                statusReadDataAttributeActuator = StatusReadDataAttributeActuator.Complete;
                // パラメータローダに設定
                ProcessUpdateActuatorData (idSequence);
                // 初期化完了
                isCompleteInitialization = true;
            }
            // シーケンスの情報の除去
            RemoveInformationSequence (idSequence);

            // 処理結果メッセージの戻り値
            return new string [] {
                Properties.Resource_fll.MessageResponseInitialized, 
                Properties.Resource_fll.MessageResponseActuator, 
                Properties.Resource_fll.MessageResponseData,
            };
        }

        /// <summary>
        /// アクチュエータのステータスの情報の取得を依頼する
        /// </summary>
        /// <param name="idTargetSource">要求元制御器ID</param>
        /// <param name="idFunctionSource">要求元機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">処理要求メッセージのリスト</param>
        /// <returns>処理結果メッセージのリスト</returns>
        private string [] ExecuteGetActuatorStatus (ushort? idTargetSource, string idFunctionSource, string idSequence, string [] messageRequest) {
            // 処理結果メッセージのリスト
            List<string> listMessageResponse = new List<string> ();
            listMessageResponse.Clear ();
            // 第1オプション情報の存在確認
            if (CheckMessageFillLength (messageRequest, OffsetIndexMessageRequest.Option1, false)) {
                // 処理要求メッセージの格式として成立しなかった場合
                IssueErrorFormatMessageImpropriety (idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }
            // アクチュエータのステータスの情報の取得を依頼する
            // 処理結果メッセージの設定
            listMessageResponse.Add (Properties.Resource_fll.MessageResponseGot);
            listMessageResponse.Add (Properties.Resource_fll.MessageResponseActuator);
            listMessageResponse.Add (Properties.Resource_fll.MessageResponseStatus);
            // アクチュエータの軸単位を詳細情報の戻り値で仮設定
            listMessageResponse.Add (LowercaseFirstLetter (GetTypeAxisUnit (idSequence).ToString ()));
            // シーケンスの情報の除去
            RemoveInformationSequence (idSequence);
            // 処理結果メッセージの戻り値
            return listMessageResponse.ToArray ();
        }

        /// <summary>
        /// アクチュエータ属性情報の取得を依頼する
        /// </summary>
        /// <param name="idTargetSource">要求元制御器ID</param>
        /// <param name="idFunctionSource">要求元機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">処理要求メッセージのリスト</param>
        /// <returns>処理結果メッセージのリスト</returns>
        private string [] ExecuteGetActuatorAttribute (ushort? idTargetSource, string idFunctionSource, string idSequence, string [] messageRequest) {
            // 処理結果メッセージのリスト
            List<string> listMessageResponse = new List<string> ();
            listMessageResponse.Clear ();
            // 処理結果メッセージの設定
            listMessageResponse.Add (Properties.Resource_fll.MessageResponseGot);
            listMessageResponse.Add (Properties.Resource_fll.MessageResponseActuator);
            listMessageResponse.Add (Properties.Resource_fll.MessageResponseAttribute);
            // 第1オプション情報の有無を判定し、有(true)、無 (false) を取得
            if (!CheckMessageFillLength (messageRequest, OffsetIndexMessageRequest.Option1, false)) {
                // アクチュエータ属性情報の種類リストの取得を依頼する
                // 種類リストの記憶用
                List<string> listType = new List<string> ();
                listType.Clear ();
                // 種類の総数だけ反復
                foreach (var type in Enum.GetNames (typeof (OffBrdTuneDll.TypeOrdered))) {
                    // 小文字へ変換した値をリストへ記憶する
                    listType.Add (LowercaseFirstLetter (type));
                }
                // 区切り文字を用いて結合した値を処理結果メッセージへ記憶
                listMessageResponse.Add (string.Join (Properties.Resource_fll.StringComma, listType));

            } else {
                // アクチュエータ属性情報の設定を依頼する
                // メッセージ要求の「%Q」パラメータの解析
                string parameter = CapitalizeFirstLetter (messageRequest [System.Enum.GetNames (typeof (IndexMessageCommon)).GetLength (0)]);
                // メッセージ要求から取得した文字列で初期化処理
                OffBrdTuneDll.TypeOrdered typeOrdered = default;
                // Only the first letter is capitalized before the parse. The rest of the name must
                // already match the enum name, because this TryParse overload is case-sensitive.
                if (!Enum.TryParse<OffBrdTuneDll.TypeOrdered> (parameter, out typeOrdered)) {
                    // 取得した値が要素に含まれていない場合
                    IssueErrorFormatMessageImpropriety (idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
                // This library instance is local and is built for the requested ordered type. The
                // setters below change this instance, not the instance held in the field that
                // other requests read.
                OffBrdTuneDll.OffBrdTuneDll offBrdTuneDll = InitializeOffBrdTuneDll (idSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess], typeOrdered);
                // 当該のオプション情報の新規設定するパラメータの初期化
                short lengthStroke = default (short);
                OffBrdTuneDll.TypeDirInstall typeDirInstall = default (OffBrdTuneDll.TypeDirInstall);
                // 第2オプション情報の有無を判定し、有 (true)、無 (false) を取得
                if (CheckMessageFillLength (messageRequest, OffsetIndexMessageRequest.Option2, false)) {
                    // メッセージ要求の第2オプション情報の取得
                    string stringTypeActuator = messageRequest [System.Enum.GetNames (typeof (IndexMessageCommon)).GetLength (0) + 1];
                    // The actuator type has to be one of the types listed for the current motor
                    // category. Any other type is reported as TypeUnsupported with the value that
                    // was sent.
                    if (!offBrdTuneDll.ListTypeActuatorCurrentCategoryMotor.Contains(stringTypeActuator)) {
                        // 判明しているモータのカテゴリで非サポートのアクチュエータが設定された場合
                        // 処理要求メッセージ値を使用不可に含む引数の値へ変更してエラー記憶して、外側の処理に本処理の終端処理を任せる
                        throw new MessageTriggerProcessingException (
                            (ushort)ErrorMessageTriggerProcessing.AssumptionParameterAbnormalRange,
                            messageRequest [(int)IndexMessageCommon.IdTargetProcess],
                            new string [] { 
                                stringTypeActuator, 
                                TypeFormatImpropriety.TypeUnsupported.ToString (),
                            }
                        );
                    }
                    offBrdTuneDll.StringTypeActuator = stringTypeActuator;
                }
                // 第3オプション情報の有無を判定し、有 (true)、無 (false) を取得
                if (CheckMessageFillLength (messageRequest, OffsetIndexMessageRequest.Option3, false)) {
                    // メッセージ要求の第3オプション情報の取得
                    try {
                        // The lead value is scaled with 3 decimal digits. Any exception from the
                        // conversion is reported as a format error that includes the exception.
                        long lengthLead = AdjustUnitDataSmartTuning (messageRequest [System.Enum.GetNames (typeof (IndexMessageCommon)).GetLength (0) + 2], 3);
                        offBrdTuneDll.LengthLead = lengthLead;
                    } catch (Exception exception) {
                        IssueErrorFormatMessageImpropriety (exception, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
                // 第5オプション情報の有無を判定し、有 (true)、無 (false) を取得
                if (CheckMessageFillLength (messageRequest, OffsetIndexMessageRequest.Option5, true)) {
                    // メッセージ要求の「%C」および「%D」の処理
                    // ストローク長の設定(short.Parse(option5))
                    if (!short.TryParse (messageRequest [System.Enum.GetNames (typeof (IndexMessageCommon)).GetLength (0) + 3], out lengthStroke)) {
                        IssueErrorFormatMessageImpropriety (idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                    // 基準位置の設定
                    if (!Enum.TryParse<OffBrdTuneDll.TypeDirInstall> (messageRequest [System.Enum.GetNames (typeof (IndexMessageCommon)).GetLength (0) + 4].Substring (0, 1).ToUpper () + messageRequest [System.Enum.GetNames (typeof (IndexMessageCommon)).GetLength (0) + 4].Substring (1), false, out typeDirInstall)) {
                        IssueErrorFormatMessageImpropriety (idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                    // Stroke and install direction are assigned together. A request that sends the
                    // fifth option always sets both.
                    offBrdTuneDll.LengthStroke = lengthStroke;
                    offBrdTuneDll.TypeDirInstall = typeDirInstall;
                }
                // メッセージ要求の第1オプション情報や第2オプション情報、第5オプション情報の処理
                if (CheckMessageFillLength (messageRequest, OffsetIndexMessageRequest.Option1, true)) {
                    // 第1オプション情報が存在する場合
                    listMessageResponse.Add (string.Join (Properties.Resource_fll.StringComma, offBrdTuneDll.ListTypeActuatorCurrentCategoryMotor));
                } else if (CheckMessageFillLength (messageRequest, OffsetIndexMessageRequest.Option2, true)) {
                    // 第2オプション情報が存在する場合
                    // 動作パターンの文字列標準化後，記憶
                    listMessageResponse.Add (LowercaseFirstLetter (offBrdTuneDll.GetTypeMotion().ToString()));
                    // リードの移動可能範囲(アクチュエータ種類設定値(セッティングパラメータ4)使用)
                    List<string> listLeadCrnt = new List<string> ();
                    listLeadCrnt.Clear ();
                    // Each lead in the current range is formatted with 3 decimal places before
                    // being joined with commas.
                    foreach (var element in offBrdTuneDll.ListLeadCrntAct) {
                        listLeadCrnt.Add (GetStringValueCalculatedDigitsDecimalPlaces (element, 3));
                    }
                    // 配列情報をJSTで使用できる文字列へ変換，記憶
                    listMessageResponse.Add (string.Join (Properties.Resource_fll.StringComma, listLeadCrnt));

                    // ストロークの移動可能範囲(アクチュエータ種類設定値(セッティングパラメータ4)使用)
                    // 配列情報をJSTで使用できる文字列へ変換，記憶
                    listMessageResponse.Add (string.Join (Properties.Resource_fll.StringComma, offBrdTuneDll.GetMaxMinStroke().MinStroke, offBrdTuneDll.GetMaxMinStroke().MaxStroke));
                } else if (CheckMessageFillLength (messageRequest, OffsetIndexMessageRequest.Option3, true)) {
                    // 第3オプション情報が存在する場合
                        
                    // 基準位置の有効範囲(アクチュエータ種類設定値(セッティングパラメータ4)使用)
                    List<string> listTypeDirInstallCurrentLead = new List<string> ();
                    listTypeDirInstallCurrentLead.Clear ();
                    foreach (var element in offBrdTuneDll.ListTypeDirInstallCurrentLead) {
                        listTypeDirInstallCurrentLead.Add (element.Substring (0, 1).ToLower () + element.Substring (1));
                    }
                    // 配列情報をJSTで使用できる文字列へ変換，記憶
                    listMessageResponse.Add (string.Join (Properties.Resource_fll.StringComma, listTypeDirInstallCurrentLead));
                } else if (CheckMessageFillLength (messageRequest, OffsetIndexMessageRequest.Option5, true)) {
                    // 第5オプション情報が存在する場合
                    // カテゴリ情報の設定する値の特定プロセスを開始

                    // カテゴリ情報の設定する値を取得
                    OffBrdTuneDll.ResultSystemIdentified resultSystemIdentified = offBrdTuneDll.GetLoadFromAttributeData();
                    // カテゴリ属性パターン動作を更新する。
                    UpdateAttributePatternMoving (idSequence, messageRequest [(int)IndexMessageCommon.IdTargetProcess], null, false);
                    // パターン動作の配置搭載質量の埋め込む値を文字列にして記憶する。
                    listMessageResponse.Add (attributePatternMoving [TypeItemPatternMoving.LoadCarrier].ConvertStringValue (resultSystemIdentified.MaxLoadCarrier));
                    // The stroke checked here is the one parsed from this request, not the
                    // library's stored value.
                    listMessageResponse.Add (GetStrokeValid (lengthStroke, offBrdTuneDll).ToString ());
                }else {
                    // 要素数の不正の場合
                    IssueErrorFormatMessageImpropriety (idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            // シーケンスの情報の除去
            RemoveInformationSequence (idSequence);

            // 処理結果メッセージの戻り値
            return listMessageResponse.ToArray ();
        }

        /// <summary>
        /// アクチュエータ基礎データ情報の取得を依頼する
        /// </summary>
        /// <param name="idTargetSource">要求元制御器ID</param>
        /// <param name="idFunctionSource">要求元機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">処理要求メッセージのリスト</param>
        /// <returns>処理結果メッセージのリスト</returns>
        private string [] ExecuteGetActuatorData (ushort? idTargetSource, string idFunctionSource, string idSequence, string [] messageRequest) {
            // 処理結果メッセージのリスト
            List<string> listMessageResponse = new List<string> ();
            listMessageResponse.Clear ();
            // 処理結果メッセージの設定
            listMessageResponse.Add (Properties.Resource_fll.MessageResponseGot);
            listMessageResponse.Add (Properties.Resource_fll.MessageResponseActuator);
            listMessageResponse.Add (Properties.Resource_fll.MessageResponseData);
            // オフボードチューニング結果ファイルの情報の更新を依頼
            SetParameterInstanceOffBrdTuneDll (idSequence, messageRequest [(int)IndexMessageCommon.IdTargetProcess]);
            // アクチュエータ種別
            listMessageResponse.Add (LowercaseFirstLetter (offBrdTuneDll.TypeOrdered.ToString ()));
            // アクチュエータ型式
            listMessageResponse.Add (offBrdTuneDll.StringTypeActuator);
            // 動作パターンの文字列標準化後，記憶
            listMessageResponse.Add (LowercaseFirstLetter (offBrdTuneDll.GetTypeMotion().ToString()));
            // リード
            listMessageResponse.Add (GetStringValueCalculatedDigitsDecimalPlaces (offBrdTuneDll.LengthLead, 3));
            // ストローク
            listMessageResponse.Add (offBrdTuneDll.LengthStroke.ToString ());
            // 基準位置
            listMessageResponse.Add (offBrdTuneDll.TypeDirInstall.ToString().Substring(0,1).ToLower() + offBrdTuneDll.TypeDirInstall.ToString().Substring(1));

            // 第1オプション情報の有無を判定し、有 (true)、無 (false) を取得

            TypeAxisUnit? typeAxisUnit = default;
            // The axis unit name is parsed ignoring case. An unknown name makes Enum.Parse throw
            // ArgumentException, which this method does not catch.
            if (CheckMessageFillLength (messageRequest, OffsetIndexMessageRequest.Option1, true)) {
                // 第1オプション情報が存在する場合
                // メッセージ要求から取得した文字列で軸単位の取得
                typeAxisUnit = (TypeAxisUnit)Enum.Parse (typeof (TypeAxisUnit), messageRequest [System.Enum.GetNames (typeof (IndexMessageCommon)).GetLength (0)], true);
            }
            // カテゴリ属性パターン動作を更新する。
            UpdateAttributePatternMoving (idSequence, messageRequest [(int)IndexMessageCommon.IdTargetProcess], typeAxisUnit, false);
            // 配置搭載質量の文字列用の記憶
            List<string> listLoadString = new List<string> ();
            listLoadString.Clear ();
            foreach (var element in listLoadCarrier) {
                // uint.MaxValue marks an entry that is to be calculated automatically. For such an
                // entry the library's maximum carrier load is converted instead of the stored
                // number.
                if (element == uint.MaxValue) {
                    // その数値をカテゴリ属性パターン動作の単位換算指定処理に従い指定単位に変えた値をListに登録する。;自動計算条件をチェックしている場合は、自動計算した値の取得
                    listLoadString.Add (attributePatternMoving [TypeItemPatternMoving.LoadCarrier].ConvertStringValue (offBrdTuneDll.GetLoadFromAttributeData().MaxLoadCarrier));
                } else {
                    // その数値をカテゴリ属性パターン動作の単位換算指定処理に従い指定単位に変えた値をListに登録する。
                    listLoadString.Add (attributePatternMoving [TypeItemPatternMoving.LoadCarrier].ConvertStringValue (element));
                }
            }
            // 配列情報をJSTで使用できる文字列へ変換，記憶
            listMessageResponse.Add (string.Join (Properties.Resource_fll.StringComma, listLoadString));
            // シーケンスの情報の除去
            RemoveInformationSequence (idSequence);

            // 処理結果メッセージの戻り値
            return listMessageResponse.ToArray ();
        }

        /// <summary>
        /// 動作時間を算出するパターンの状態の情報の取得を依頼する
        /// </summary>
        /// <param name="idTargetSource">要求元制御器ID</param>
        /// <param name="idFunctionSource">要求元機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">処理要求メッセージのリスト</param>
        /// <returns>処理結果メッセージのリスト</returns>
        private string [] ExecuteGetCycletimeStatus (ushort? idTargetSource, string idFunctionSource, string idSequence, string [] messageRequest) {
            // 処理結果メッセージのリスト
            List<string> listMessageResponse = new List<string> ();
            listMessageResponse.Clear ();
            // 第1オプション情報の存在確認
            if (CheckMessageFillLength (messageRequest, OffsetIndexMessageRequest.Option1, false)) {
                // 処理要求メッセージの格式として成立しなかった場合
                IssueErrorFormatMessageImpropriety (idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }
            // パターン動状態の情報の取得を依頼する
            // 処理結果メッセージの設定
            listMessageResponse.Add (Properties.Resource_fll.MessageResponseGot);
            listMessageResponse.Add (Properties.Resource_fll.MessageRequestCycletime);
            listMessageResponse.Add (Properties.Resource_fll.MessageResponseStatus);
            // アクチュエータの軸単位を詳細情報の戻り値で仮設定
            listMessageResponse.Add (LowercaseFirstLetter (GetTypeAxisUnit (idSequence).ToString ()));
            // シーケンスの情報の除去
            RemoveInformationSequence (idSequence);
            // 処理結果メッセージの戻り値
            return listMessageResponse.ToArray ();
        }
    }
}
