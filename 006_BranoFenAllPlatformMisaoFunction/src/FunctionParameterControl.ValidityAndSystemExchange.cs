// システム envs
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections.Concurrent;
using FunctionsLayerLibrary.Properties;

// プロファクトリ envs
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// ユーザーパラメーターコントロール機能クラス
    /// </summary>
    public partial class FunctionParameterControl : FunctionProfileSlaveMachine // 親クラス：フレーム機能層の機能オブジェクト－スレーブ機器クラス
    {
        #region 有効検査関係
        /// <summary>
        /// 有効検査処理
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="numberUserParameter">ユーザーパラメーター番号</param>
        /// <param name="attributesParameterUser">属性情報ユーザーパラメーターディクショナリー</param>
        /// <returns>有効：有効 無効：無効</returns>
        private bool CheckValidUserParameter(string idSequence, int numberUserParameter, Dictionary<ushort, AttributeParameterUser> attributesParameterUser)
        {
            // Returns true unless a check below rejects the parameter. The common mode check runs
            // first, and a false from it skips every later check.
            bool isOk = true;
            VirtualSlaveMachine temporaryVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

            // The common check covers Elecylinder controller and driver parameters 2, 9, 11, 13,
            // 14 and 15, and pump drive parameters 11 and 12.
            isOk = CheckValidUserParameterModeCommon(temporaryVirtualSlaveMachine, numberUserParameter);
            if (isOk)
            {
                // With no VirtualSlaveMachine set, only gateway parameter 131 is checked here. It
                // is accepted only if both the online and the file side support hold-clear
                // selection.
                if (VirtualSlaveMachine == null)
                {
                    // For an Elecylinder controller or driver this branch does nothing, so only
                    // the common check's result counts.
                    if (TypeSlaveMachine.Controller == temporaryVirtualSlaveMachine.TypeSlaveMachine ||
                        TypeSlaveMachine.Driver == temporaryVirtualSlaveMachine.TypeSlaveMachine)
                    {
                        if (SeriesSlaveMachine.Elecylinder == temporaryVirtualSlaveMachine.SeriesSlaveMachine)
                        {
                            // 有効検査なしとして次へ
                        }
                    }
                    else if (TypeSlaveMachine.Gateway == temporaryVirtualSlaveMachine.TypeSlaveMachine)
                    {
                        // 131:対応ボタンクリアー選択フラグ
                        if (131 == numberUserParameter)
                        {
                            // 【TMPEMT5Cゲートウェイ】オプション認識オンラインとファイルが対応していればOK
                            isOk = GetSupportOnllineAndFile(
                                idSequence,
                                ObjectSupport.HoldClearSelection, 
                                Resource_fll.SymbolSup0,
                                ValueMaskIsSupportHoldClearSelection);
                        }
                    }
                }
                else
                {
                    // 有効検査を定義するリストを生成
                    List<ObjectSupport> listObjectSupport = new List<ObjectSupport>();

                    // コントローラー、ドライバの場合
                    if (TypeSlaveMachine.Controller == temporaryVirtualSlaveMachine.TypeSlaveMachine ||
                        TypeSlaveMachine.Driver == temporaryVirtualSlaveMachine.TypeSlaveMachine)
                    {
                        // エレシリンダーは有効検査なし

                        if (SeriesSlaveMachine.Elecylinder != temporaryVirtualSlaveMachine.SeriesSlaveMachine) // エレシリンダー以外
                        {
                            // Each number below only names the support objects it needs. The
                            // objects are checked together after the type branches, and one
                            // unsupported object makes the parameter invalid.
                            if (55 == numberUserParameter) // 先行フィルタ機能選択
                            {
                                listObjectSupport.Add(ObjectSupport.FirstOrderLag);
                            }
                            else if (56 == numberUserParameter) // S字加減速機能選択
                            {
                                listObjectSupport.Add(ObjectSupport.S_Shape);
                            }
                            else if (143 == numberUserParameter)  // 過負荷警告機能選択
                            {
                                listObjectSupport.Add(ObjectSupport.OverloadWarning);
                            }
                            else if (191 == numberUserParameter)  // GASES アクチュエーター認識有効無効
                            {
                                // 該当カテゴリの機種コードが対応型であればOK
                                isOk = false;
                                // Parameter 191 does not use the support list. It starts as
                                // invalid and becomes valid only when the category with id
                                // DefaultSizeAreaHeaderGateway is found and passes the model code
                                // test. If no such category exists, it stays false.
                                foreach (AttributeCategory attributeCategory in temporaryVirtualSlaveMachine.AttributesCategory)
                                {
                                    // Only the first category with this id is looked at. Both
                                    // outcomes break out of the loop.
                                    if (attributeCategory.IdCategory == DefaultSizeAreaHeaderGateway)
                                    {
                                        // The upper byte of the model code must be 2. For example,
                                        // 0x0203 >> 8 = 2 passes, but 0x0103 >> 8 = 1 fails and
                                        // leaves isOk false.
                                        if ((attributeCategory.CodeModelCategory >> 8) != 2)
                                        {
                                            break;
                                        }
                                        isOk = true;
                                        break;
                                    }
                                }
                            }
                            else if (192 == numberUserParameter) // アクチュエーター認識実施／アドレスオーバーセットバージョン
                            {
                                listObjectSupport.Add(ObjectSupport.ActuatorRecognitionImplementationVersionSlave);
                            }
                            else if (193 == numberUserParameter) // アクチュエーター認識パラメータ照合
                            {
                                // Parameter 193 needs both the recognition version object and the
                                // parameter collation object, so both must be supported.
                                listObjectSupport.Add(ObjectSupport.ActuatorRecognitionImplementationVersionSlave);
                                listObjectSupport.Add(ObjectSupport.ParameterCollationActuatorRecognitionSlave);
                            }
                            else if (195 == numberUserParameter) // 仮想軸接続指定
                            {
                                // Parameters 195 and 196 both depend on virtual axis motion
                                // support.
                                listObjectSupport.Add(ObjectSupport.VirtualAxisMotion);
                            }
                            else if (196 == numberUserParameter) // 仮想軸接続番号
                            {
                                listObjectSupport.Add(ObjectSupport.VirtualAxisMotion);
                            }
                        }
                        else if (SeriesSlaveMachine.Elecylinder == temporaryVirtualSlaveMachine.SeriesSlaveMachine) // エレシリンダー
                        {
                            if (7 == numberUserParameter) // 無線通信可能モジュール接続
                            {
                                listObjectSupport.Add(ObjectSupport.WirelessModuleConnect);
                            }
                            else if (16 == numberUserParameter) // ACR動作確認
                            {
                                listObjectSupport.Add(ObjectSupport.AcrOperationReadySignal);
                            }
                        }

                        // This is a separate if, not an else. The Elecylinder list entries for
                        // parameters 7 and 16 are already added, and only parameter 8 takes the
                        // tuning path below.
                        if (SeriesSlaveMachine.Elecylinder == temporaryVirtualSlaveMachine.SeriesSlaveMachine) // エレシリンダー
                        {
                            // Parameter 8 is judged by the device's answer to a tuning check
                            // message, not by the support list. A failed status pre-check makes it
                            // invalid.
                            if (8 == numberUserParameter) // チューニング方式値
                            {
                                // SD0系チューニング開始可能かどうかのチェック
                                if (GetResultCheckStatusMessage(IdTarget,
                                                      IdFunctionFunctionLayer.Tuning.ToString(),
                                                      idSequence,
                                                      Resource_fll.MessageRequestSmarttuning,
                                                      new string[] { Resource_fll.MessageRequestCheck },
                                                      FunctionProfile.OffsetIndexGettingResultCheckStatusMessage.Detail2))
                                {
                                    // 関連レジスタを取得
                                    Dictionary<string, ValueRegister[]>
                                        controlDriver = GetInformationsRegister(temporaryVirtualSlaveMachine, // SD0系スレーブ機器情報
                                                                                IdCategoryModbus.ControlDriver, // レジスタカテゴリセット
                                                                                    new string[] { Resource_fll.SymbolBudo, Resource_fll.SymbolGsul },    // レジスタアドレス検査用シンボルリスト
                                                                                Resource_fll.MessageRequestParameter);

                                    // The Atyp and Stn1 values read here are used three times: in
                                    // the related data string, for the Buen bit, and as the stored
                                    // Stn1 value.
                                    Dictionary<string, ValueRegister[]>
                                        axis = GetInformationsRegister(temporaryVirtualSlaveMachine, // SD0系スレーブ機器情報
                                                                                 IdCategoryModbus.Axis, // レジスタカテゴリセット
                                                                                 new string[] { Resource_fll.SymbolAtyp, Resource_fll.SymbolStn1 },    // 取得レジスタアドレス検査用シンボルリスト
                                                                                 Resource_fll.MessageRequestParameter);

                                    // DL302メッセージに付加する関連データリストを生成
                                    List<string> listRelatedData = new List<string>();
                                    // Each related data entry has the form symbol,
                                    // StringSemicolon, then the first register value as four-digit
                                    // hex. The entries are joined with StringComma into the last
                                    // message element.
                                    listRelatedData.Clear();

                                    // 盛込アドレス02EH
                                    foreach (string symbol in controlDriver.Keys)
                                    {
                                        listRelatedData.Add(symbol + Resource_fll.StringSemicolon + controlDriver[symbol][0].Value!.Value.ToString(Resource_fll.HexadecimalFormatString004));
                                    }

                                    // 盛込アドレス080H
                                    foreach (string symbol in axis.Keys)
                                    {
                                        listRelatedData.Add(symbol + Resource_fll.StringSemicolon + axis[symbol][0].Value!.Value.ToString(Resource_fll.HexadecimalFormatString004));
                                    }

                                    // Buen is a single bit taken from the Atyp value just read. It
                                    // is sent as lowercase "true" or "false" and also chooses the
                                    // keys of the power saving entries below.
                                    bool isBuen = ExtractBitValue(temporaryVirtualSlaveMachine,
                                                                   IdCategoryModbus.Axis,
                                                                   Resource_fll.SymbolAtyp,
                                                                   Resource_fll.BitSymbolBuen,
                                                                   axis[Resource_fll.SymbolAtyp][0].Value!.Value,
                                                                   Resource_fll.MessageRequestParameter)!.Value;

                                    // Any exception in the exchange, in bool.Parse or in
                                    // uint.Parse leaves the parameter invalid instead of
                                    // propagating.
                                    try
                                    {
                                        // DL302メッセージを送信
                                        MessageExchangeEventArgs arguments = new(IdTarget,    // 送信先ID
                                                                                 IdFunctionFunctionLayer.Tuning.ToString(),   // 要求元機能ID
                                                                                 idSequence,     // シーケンスID
                                                                                 new string[]  { // DL302メッセージ要素文字列(DL302)
                                                                                                 Resource_fll.MessageRequestCheck,
                                                                                                 Resource_fll.MessageRequestSmarttuning,
                                                                                                 Resource_fll.MessageRequestData,
                                                                                                 Resource_fll.MessageRequestBuen,
                                                                                                 isBuen.ToString().ToLower(),
                                                                                                 string.Join(Resource_fll.StringComma, listRelatedData)
                                                                                     });

                                        // メッセージ交換（正常応答のがあるかを検査して、必要なら応答メッセージの正常・異常を検査）
                                        ExchangeMessageHasResponseCheck(this,
                                                                         arguments,
                                                                         Resource_fll.MessageRequestChecked);

                                        // 有効検査結果を取得
                                        isOk = bool.Parse(arguments.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);

                                        // The stored values are written only on a valid result, so
                                        // a rejected check keeps the previous entries.
                                        if (isOk)
                                        {
                                            // The collection is cleared first because it is keyed
                                            // by isBuen and !isBuen. Without the clear, the two
                                            // keys would collide with entries from an earlier
                                            // check.
                                            informationStn1SettingPowerSaving.Clear();
                                            // The current Stn1 from the device is stored under the
                                            // current Buen state.
                                            informationStn1SettingPowerSaving.Add(isBuen,
                                                                                  axis[Resource_fll.SymbolStn1][0].Value!.Value);
                                            // The Stn1 returned in the response is stored under
                                            // the opposite Buen state. It is parsed as hex, so
                                            // "00FF" gives 255.
                                            informationStn1SettingPowerSaving.Add(!isBuen,
                                                                                  uint.Parse(
                                                                                    arguments.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 0x01],
                                                                                    System.Globalization.NumberStyles.HexNumber));
                                        }
                                    }
                                    catch
                                    {
                                        isOk = false;
                                    }
                                }
                                else
                                {
                                    // The tuning status check failed, so parameter 8 is invalid
                                    // without sending the message.
                                    isOk = false;
                                }
                            }
                        }
                    }

                    else if (TypeSlaveMachine.Gateway == temporaryVirtualSlaveMachine.TypeSlaveMachine)
                    {

                        // The front filling group number (53) and Elecylinder number (54) both
                        // need front filling support.
                        if (53 == numberUserParameter || // 手前側フィリング軸のグループ番号
                            54 == numberUserParameter)  // 手前側フィリング軸のエレシリンダー番号
                        {
                            listObjectSupport.Add(ObjectSupport.FrontFilling);
                        }
                        else if (57 == numberUserParameter || // 最終位置写像値
                            60 == numberUserParameter || // サブ位置写像値1
                            63 == numberUserParameter || // サブ位置写像値2
                            66 == numberUserParameter || // サブ位置写像値3
                            69 == numberUserParameter || // サブ位置写像値4
                            72 == numberUserParameter || // サブ位置写像値5
                            75 == numberUserParameter || // サブ位置写像値6
                            78 == numberUserParameter || // サブ位置写像値7
                            81 == numberUserParameter || // サブ位置写像値8
                            84 == numberUserParameter || // サブ位置写像値9
                            87 == numberUserParameter || // サブ位置写像値10
                            90 == numberUserParameter || // サブ位置写像値11
                            93 == numberUserParameter || // サブ位置写像値12
                            96 == numberUserParameter || // サブ位置写像値13
                            99 == numberUserParameter || // サブ位置写像値14
                            102 == numberUserParameter)  // サブ位置写像値15
                        {
                            // The mapping values are rejected only when neither 52 nor 54 is in
                            // the parameter set. Either one is enough to keep them valid.
                            if (attributesParameterUser.ContainsKey(52) == false && attributesParameterUser.ContainsKey(54) == false)
                            {
                                isOk = false;
                            }
                        }
                        else if (123 == numberUserParameter) // 単位切替動作
                        {
                            listObjectSupport.Add(ObjectSupport.UnitsOption);
                        }
                        else if (124 == numberUserParameter || // IPアドレス
                            ValueMaximumAddressFieldBusProfibus == numberUserParameter || // フィールドバスProfibus
                            130 == numberUserParameter || // フィールドバスProfinet
                            126 == numberUserParameter)   // リンク1, 2
                        {
                            listObjectSupport.Add(ObjectSupport.EtherNetConnection);
                        }
                        else if (131 == numberUserParameter)  // 対応ホールドークリア選択フラグ
                        {
                            listObjectSupport.Add(ObjectSupport.HoldClearSelection);
                        }
                        else if (132 <= numberUserParameter && numberUserParameter <= 142)
                        {
                            listObjectSupport.Add(ObjectSupport.RconEws);
                        }
                    }
                    else if (TypeSlaveMachine.ConveyorControl == temporaryVirtualSlaveMachine.TypeSlaveMachine)
                    {
                        // For the conveyor type, only parameter 5 is checked, against wireless
                        // module support.
                        if (5 == numberUserParameter) // ユーザーパラメータ5
                        {
                            listObjectSupport.Add(ObjectSupport.WirelessModuleConnect);
                        }
                    }

                    // 有効検査リストに一つでも要素があれば
                    if (listObjectSupport.Count > 0)
                    {
                        // 有効検査リストに設定された機能オブジェクトを検査
                        foreach (ObjectSupport objectSupport in listObjectSupport)
                        {
                            // 機能オブジェクトの有効検査状況確認
                            bool isSupport = false; // 取得できなければ無効
                            // An exception while reading support counts as unsupported, the same
                            // as a false result.
                            try
                            {
                                isSupport = GetSupportFunctionStatusValidParameterUser(idSequence, objectSupport);
                            }
                            catch
                            {
                                // 一応catchして無効として処理続行
                            }

                            // The first unsupported object ends the loop, and later objects are
                            // not queried.
                            if (!isSupport) // 対応が無効だったら
                            {
                                isOk = false;
                                break;
                            }
                        }
                    }
                }
            }

            return isOk;
        }
        #endregion 有効検査関係

        #region 有効検査共通関係
        /// <summary>
        /// 有効検査共通処理
        /// </summary>
        /// <param name="temporaryVirtualSlaveMachine">仮想スレーブ機器クラス</param>
        /// <param name="numberUserParameter">物理ユーザーパラメータ番号</param>
        /// <returns>true：有効 false：無効</returns>
        private bool CheckValidUserParameterModeCommon(VirtualSlaveMachine temporaryVirtualSlaveMachine, int numberUserParameter)
        {
            // したへの有効検査を一切しないスレーブ機器などは有効で処理を返す
            bool isOk = true;

            // Types other than those checked here are always valid in the common check.
            if ((TypeSlaveMachine.Controller == temporaryVirtualSlaveMachine.TypeSlaveMachine ||
                TypeSlaveMachine.Driver == temporaryVirtualSlaveMachine.TypeSlaveMachine)
                )
            {
                if (SeriesSlaveMachine.Elecylinder == temporaryVirtualSlaveMachine.SeriesSlaveMachine)
                {
                    // 省エネ機能有効検査
                    #region ExfnIsEnableFunctionBrakeTimer 省エネ機能有効検査
                    bool isExfn = false;
                    // If reading the Spio register or its Exfn bit throws, isExfn stays false,
                    // which makes parameters 11, 13, 14 and 15 invalid and lets parameter 2 pass.
                    try
                    {
                        isExfn = ExtractBitValue(temporaryVirtualSlaveMachine,                               // SD0系スレーブ機器情報
                                                            IdCategoryModbus.ControlController, // 「制御系コントローラ」レジスタカテゴリID
                                                            Resource_fll.SymbolSpio,      // 省エネ機能オン指定レジスタアドレス
                                                            Resource_fll.BitSymbolExfn,   // 制御系コントローラ」省エネ機能オン指定レジスタアドレスのビットシンボル
                                                            GetInformationsRegister(temporaryVirtualSlaveMachine, // SD0系スレーブ機器情報
                                                                                    IdCategoryModbus.ControlController, // レジスタカテゴリセット
                                                                                    new string[] { Resource_fll.SymbolSpio },    // レジスタアドレス検査用シンボルリスト
                                                                                    Resource_fll.MessageRequestPosition)[Resource_fll.SymbolSpio][0].Value!.Value, // 該当レジスタYYY00DEHの値
                                                            Resource_fll.MessageRequestPosition)!.Value;
                    }
                    catch
                    {
                    }
                    #endregion ExfnIsEnableFunctionBrakeTimer 省エネ機能有効検査

                    #region Exfn2FlagEnableFunctionMoreEnergySaving／EXFN2ステータス取得

                    // If the Fex bits cannot be read, the level stays Normal. Every "above Normal"
                    // condition below then fails.
                    ValueExtensibilityLevel extensionFunction = ValueExtensibilityLevel.Normal;
                    try
                    {
                        // The four Fex bit symbols (1, 2, 4, 8) are combined by
                        // ExtractValueDifferentBitSymbol into one value, which is cast to
                        // ValueExtensibilityLevel.
                        extensionFunction = (ValueExtensibilityLevel)ExtractValueDifferentBitSymbol(temporaryVirtualSlaveMachine, // SD0系スレーブ機器情報
                                                            IdCategoryModbus.ProductController, // 「製品専用コントローラ」レジスタカテゴリID
                                                            Resource_fll.SymbolAccl,      // コントローラ専用機能設定外部アクセスレジスタアドレス
                                                            new string[] { Resource_fll.BitSymbolFex1,     // 「製品専用コントローラ」コントローラ専用機能設定外部アクセスレジスタアドレスのビットシンボルセット
                                                                             Resource_fll.BitSymbolFex2,
                                                                             Resource_fll.BitSymbolFex4,
                                                                             Resource_fll.BitSymbolFex8,
                                                                        },
                                                            Resource_fll.MessageRequestParameter)!.Value;
                    }
                    catch
                    {
                    }
                    #endregion Exfn2FlagEnableFunctionMoreEnergySaving／EXFN2ステータス取得

                    // Parameter 2 is invalid only when the level is above Normal and Exfn is on.
                    // Every other combination keeps it valid.
                    if (numberUserParameter == 2) // ブレーキ強制解除シーケンス選択
                    {
                        if (ValueExtensibilityLevel.Normal < extensionFunction)
                        {
                            if (isExfn)
                            {
                                isOk = false;
                            }
                        }
                    }
                    else if (numberUserParameter == 9) // 電磁弁の動作方式選択
                    {
                        // 接続アドレス数フラグ
                        int? connectionNumber = null;
                        // A failed Mxpt read leaves connectionNumber null. The code below takes
                        // that as the file case.
                        try
                        {
                            connectionNumber = (int)GetInformationsRegister(temporaryVirtualSlaveMachine,
                                                                    IdCategoryModbus.MonitorController,
                                                                    new string[] { Resource_fll.SymbolMxpt },
                                                                    Resource_fll.MessageRequestParameter)[Resource_fll.SymbolMxpt][0].Value!.Value;
                        }
                        catch
                        {
                        }

                        // If the Iopn read fails, nowValue is 0, and 0 is then checked against the
                        // allowed sets.
                        int nowValue = 0;
                        try
                        {
                            nowValue = (int)GetInformationsRegister(temporaryVirtualSlaveMachine,
                                                                    IdCategoryModbus.ControlController,
                                                                    new string[] { Resource_fll.SymbolIopn },
                                                                    Resource_fll.MessageRequestParameter)[Resource_fll.SymbolIopn][0].Value!.Value;

                        }
                        catch
                        {
                        }



                        // In the file case, the allowed values are looked up by extension level.
                        // In the device case, they are looked up by the Mxpt connection count. A
                        // key missing from either table makes parameter 9 invalid.
                        if (connectionNumber == null) // ファイル
                        {
                            if (dictionaryValidValueSolenoidValveOperationMethodSelectionFile.ContainsKey((int)extensionFunction))
                            {
                                isOk = dictionaryValidValueSolenoidValveOperationMethodSelectionFile[(int)extensionFunction].Contains(nowValue);
                            }
                            else
                            {
                                isOk = false;
                            }
                        }
                        else // スレーブ機器
                        {
                            if (dictionaryValidValueSolenoidValveOperationMethodSelectionSlaveMachine.ContainsKey((int)connectionNumber))
                            {
                                isOk = dictionaryValidValueSolenoidValveOperationMethodSelectionSlaveMachine[(int)connectionNumber].Contains(nowValue);
                            }
                            else
                            {
                                isOk = false;
                            }
                        }
                    }
                    else if (numberUserParameter == 11) // MULTI I/O BIT選択
                    {
                        // 機能設定2
                        if (ValueExtensibilityLevel.Normal < extensionFunction &&
                            isExfn)
                        {
                            // ユーザパラメータ１１のレジスタYYY00D4Hの値取得できない場合
                            if (GetValueUserParameterSelectingFunctionMultiIo(GetInformationsRegister(temporaryVirtualSlaveMachine, // SD0系スレーブ機器情報
                                                                                             IdCategoryModbus.ControlController, // 「制御系コントローラ」レジスタカテゴリID
                                                                                             null,                               // アクセスする先頭のレジスタアドレスあるいはレジスタアドレスセットはAPP機能層で指定しない
                                                                                             Resource_fll.MessageRequestPosition)) == null) 
                            {
                                isOk = false;
                            }
                        }
                        else
                        {
                            isOk = false;
                        }
                    }
                    else if (numberUserParameter == 13) // 1ログごとの記録周期*制御系コントローラ用機能設定
                    {
                        // 機能設定2
                        if (ValueExtensibilityLevel.Normal < extensionFunction &&
                            isExfn)
                        {
                        }
                        else
                        {
                            isOk = false;
                        }
                    }
                    else if (numberUserParameter == 14) // 記録開始の原因アドレス／記録開始の原因1*制御系コントローラ用機能設定
                    {
                        // 機能設定2
                        if (ValueExtensibilityLevel.Normal < extensionFunction &&
                            isExfn)
                        {
                        }
                        else
                        {
                            isOk = false;
                        }
                    }
                    else if (numberUserParameter == 15) // 記録開始の閾値／記録開始の原因2*制御系コントローラ用機能設定
                    {
                        // 機能設定2
                        if (ValueExtensibilityLevel.Normal < extensionFunction &&
                            isExfn)
                        {
                        }
                        else
                        {
                            isOk = false;
                        }
                    }
                }
            }
            else if (TypeSlaveMachine.PumpDrive == temporaryVirtualSlaveMachine.TypeSlaveMachine)
            {
                // Pump drive parameters 11 and 12 are invalid when the Vcbv bit value is 0 or when
                // the read throws.
                if (11 == numberUserParameter || 12 == numberUserParameter)
                {
                    try
                    {
                        if (0 == ExtractValueDifferentBitSymbol(temporaryVirtualSlaveMachine,              // SD0系スレーブ機器情報
                                                                IdCategoryModbus.ProductController, // 製品専用コントローラレジスタカテゴリID
                                                                Resource_fll.SymbolAccl,      // コントローラ専用機能設定外部アクセスレジスタアドレス
                                                                new string[] { Resource_fll.BitSymbolVcbv }, // コントローラ専用機能設定外部アクセスレジスタアドレスのビットシンボルセット
                                                                Resource_fll.MessageRequestParameter)!.Value)
                        {
                            isOk = false;
                        }
                    }
                    catch
                    {
                        isOk = false;
                    }
                }
            }

            return isOk;
        }
        #endregion 有効検査共通関係

        #region 変換表共通処理

        /// <summary>
        /// SD0系レジスタ値の取得処理 ※ファイル作成セット指定でユーザーパラメータの操作を見なくてよいので素通し
        /// </summary>
        /// <param name="symbol">レジスタシンボル</param>
        /// <param name="numberList">番目</param>
        /// <param name="dictionaryRegister">参照する履歴を格納してあるレジスタディクショナリ情報</param>
        /// <returns>SD0系レジスタ値</returns>
        private uint GetSystemParameterRegister(string symbol, int numberList, Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> dictionaryRegister)
        {
            // Reads a register value from the supplied history dictionary, not from the device. It
            // throws a FailureAcquisitionRegisterValue error when nothing usable is found.
            VirtualSlaveMachine temporaryVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

            // スレーブ種別別カテゴリIDを設定
            IdCategoryModbus[] idCategories = GetIdCategoriesSystemParameter(temporaryVirtualSlaveMachine, false);

            // 該当レジスタ値を取得する カテゴリ情報タイプで
            uint? valueRegister = null;
            // The categories are searched in the order GetIdCategoriesSystemParameter returns
            // them. The first category that contains the symbol decides the result.
            foreach (IdCategoryModbus idCategory in idCategories)
            {
                if (dictionaryRegister.ContainsKey(idCategory))
                {
                    Dictionary<string, ValueRegister[]> valueRegisterDictionary = dictionaryRegister[idCategory];
                    if (valueRegisterDictionary.ContainsKey(symbol))
                    {
                        // A null value in the first matching category ends the search, so later
                        // categories are not tried and the error below is thrown.
                        if (valueRegisterDictionary[symbol][numberList].Value == null)
                        {
                            break;
                        }
                        // numberList indexes the ValueRegister array. An index past its length
                        // throws instead of returning null.
                        valueRegister = valueRegisterDictionary[symbol][numberList].Value!.Value;
                        break;
                    }
                }
            }

            if (valueRegister == null)
            {
                // The error arguments are the slave address in HexadecimalFormatString001 format,
                // an empty field and the symbol.
                throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorApplication.FailureAcquisitionRegisterValue, // アプリケーションエラーNo
                                                                                             Resource_fll.MessageRequestParameter,                     // オリジナルメッセージリソースファイル名
                                                                                             new string[]
                                                                                             {
                                                                                                 temporaryVirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001), // スレーブアドレス
                                                                                                 string.Empty,
                                                                                                 symbol // DL302セットシンボル
                                                                                             });
            }

            return (valueRegister!.Value);
        }
        /// <summary>
        /// SD0系パラメータシンボル変換処理 ※ファイル作成用変換のみ
        /// </summary>
        /// <param name="symbolRegister">レジスタシンボル</param>
        /// <param name="bitSymbolList">ビットシンボルリスト</param>
        /// <returns>SD0系レジスタ値</returns>
        private uint GetValueParameterSymbols(string symbolRegister, List<string> bitSymbolList)
        {
            VirtualSlaveMachine temporaryVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

            // スレーブ種別別カテゴリIDを設定
            IdCategoryModbus[] idCategories = GetIdCategoriesSystemParameter(temporaryVirtualSlaveMachine, false);

            // Returns 0 when no category contains the register symbol.
            uint valueRegister = 0;

            // 該当レジスタ値を取得
            foreach (IdCategoryModbus idCategory in idCategories)
            {
                // 参照先レジスタ情報を格納してあるレジスタ情報配列を取得
                Dictionary<string, ValueRegister[]> valueRegistersDictionary = GetInformationsRegister(temporaryVirtualSlaveMachine,
                                                                                                       idCategory, // レジスタカテゴリID
                                                                                                       null, // 取得レジスタアドレス検査用シンボルリスト
                                                                                                       Resource_fll.MessageRequestParameter);

                if (valueRegistersDictionary.ContainsKey(symbolRegister))
                {
                    // Bit i of the result comes from bitSymbolList[i], so list order sets bit
                    // positions. For example, with [A, B, C] where A and C are set, the result is
                    // 0b101 = 5.
                    for (int i = 0; i < bitSymbolList.Count; i++)
                    {
                        bool isBit = ExtractBitValue(temporaryVirtualSlaveMachine,                              // SD0系スレーブ機器情報
                                                            idCategory,        // カテゴリID
                                                            valueRegistersDictionary[symbolRegister][0],     // 変換元値を格納してあるレジスタ値情報の初期値ビット
                                                            bitSymbolList[i],                               // ビットシンボル
                                                            Resource_fll.MessageRequestParameter)!.Value;
                        valueRegister |= (uint)((isBit == true ? 1 : 0) << i);
                    }

                    // Only the first category holding the register is used.
                    break;
                }
            }

            return (valueRegister);
        }
        /// <summary>
        /// SD0系レジスタ値ビット分解取得処理 ※ファイル用変換のみ
        /// </summary>
        /// <param name="symbol">レジスタシンボル</param>
        /// <param name="bitSymbolList">ビットへのシンボルリスト</param>
        /// <param name="registerValue">レジスタ値</param>
        /// <returns>レジスタ値を分解したビット</returns>
        private bool[] GetRegisterValueRegisterBit(string symbol, List<string> bitSymbolList, int registerValue)
        {
            // This is the reverse of GetValueParameterSymbols. Each list entry gets the bit of
            // registerValue at the position its symbol has in the register's bit attributes.
            VirtualSlaveMachine temporaryVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

            // スレーブ種別別カテゴリIDを設定
            IdCategoryModbus[] idCategories = GetIdCategoriesSystemParameter(temporaryVirtualSlaveMachine, false);

            // 参照戻す値を作成
            bool[] valueRegister = new bool[bitSymbolList.Count];

            // 該当レジスタ値を取得
            foreach (IdCategoryModbus idCategory in idCategories)
            {
                // 参照先レジスタ情報を格納してあるレジスタ情報配列を取得
                Dictionary<string, ValueRegister[]> valueRegistersDictionary = GetInformationsRegister(temporaryVirtualSlaveMachine,
                                                                                                       idCategory, // レジスタカテゴリID
                                                                                                       null, // 取得レジスタアドレス検査用シンボルリスト
                                                                                                       Resource_fll.MessageRequestParameter);

                // There is no break here, so a later category holding the same symbol overwrites
                // bits already set from an earlier one.
                if (valueRegistersDictionary.ContainsKey(symbol))
                {
                    for (int i = 0; i < bitSymbolList.Count; i++)
                    {
                        // レジスタ値情報要素ビット属性情報を検証
                        foreach (byte indexAttributeBit in valueRegistersDictionary[symbol][0].AttributeBits.Keys)
                        {
                            if (valueRegistersDictionary[symbol][0].AttributeBits[indexAttributeBit].Symbol == bitSymbolList[i])
                            {
                                // 分解した値を参照戻りの結果に確定
                                valueRegister[i] = ((registerValue >> indexAttributeBit) & 0x01) == 0x01 ? true : false;
                            }
                        }
                    }
                }
            }


            return (valueRegister);
        }
        #endregion 変換表共通処理

        #region SD0系システムパラメータ変換処理
        /// <summary>
        /// SD0系システムパラメータ変換処理（割合)
        /// </summary>
        /// <param name="value">元値</param>
        /// <returns>変換戻り値</returns>
        private uint ExchangeSystemParameterPercentage(uint value)
        {
            // Uses a scale of 0xFF with rounding. The result is cast back to uint.
            return (uint)ConvertValueRealPercentage(value, 0xFF, true, PatternAdjustUnit.Round);
        }
        /// <summary>
        /// SD0系システムパラメータIPアドレス変換処理（4オクタット)
        /// </summary>
        /// <param name="value">元値</param>
        /// <returns>変換戻り値</returns>
        private string ExchangeSystemParameterIPAddress(uint value)
        {
            List<string> listOctet = new List<string>();

            // 戻り値を初期化
            listOctet.Clear();

            // 参照値から構築
            listOctet.Add(((byte)((value >> 24) & 0xFF)).ToString());
            listOctet.Add(((byte)((value >> 16) & 0xFF)).ToString());
            listOctet.Add(((byte)((value >>  8) & 0xFF)).ToString());
            listOctet.Add(((byte)((value >>  0) & 0xFF)).ToString());

            return (string.Join(Resource_fll.StringPeriod, listOctet.ToArray()));
        }
        /// <summary>
        /// SD0系システムパラメータ通訊速度変換処理
        /// </summary>
        /// <param name="baudrate">ボーレート値</param>
        /// <returns>通訊速度値</returns>
        private uint ExchangeSystemParameterCommunicationSpeed(uint baudrate)
        {
            uint speed = 0;

            // An undefined baud rate code returns 0 instead of throwing.
            if (Enum.IsDefined(typeof(Baudrate), (int)baudrate))
            {
                // The speed is the enum member name with the StringBaudrate prefix removed. A
                // member named prefix + "9600" gives 9600. The name must start with that prefix
                // and the rest must be digits, or uint.Parse throws.
                speed = uint.Parse(((Baudrate)baudrate)
                                        .ToString()
                                        .Remove(0, Resource_fll.StringBaudrate.Length));
            }

            return (speed);
        }
        /// <summary>
        /// SD0系システムパラメータ動作モード変換処理
        /// </summary>
        /// <param name="valueRegister">ネットワークモードレジスタ値</param>
        /// <returns>動作モード</returns>
        private uint ExchangeSystemParameterAxisOperationMode(uint valueRegister)
        {
            // Only the low 16 bits are kept before masking with ValueModeActioNone.
            return ((ushort)(valueRegister) & ValueModeActioNone);
        }
        /// <summary>
        /// SD0系システムパラメータ最上位ビット変換処理
        /// </summary>
        /// <param name="valueRegister">ネットワークモードレジスタ値</param>
        /// <returns>最上位ビット</returns>
        private uint ExchangeSystemParameterMostSignificationBit(uint valueRegister)
        {
            // The value is cut to 16 bits before the shift, so bits above 15 never reach the
            // result.
            return (uint)((ushort)(valueRegister) >> CountValueNoiseAdjustment);
        }
        #endregion SD0系システムパラメータ変換処理

        /// <summary>
        /// SD0系ユーザーパラメータ（デバイスパラメータ）変換処理
        /// </summary>
        /// <param name="informationUserParameter">ユーザーパラメータ情報セット
        /// $0,$1,$2,$3
        /// $0：ユーザーパラメータ番号、$1ユーザーパラメータ値、$2：終了値、$3 空欄項目</param>
        /// <param name="isTransfer">true：動作対象転送 false：ファイル保存</param>
        /// <param name="pathFile">パス(F:\folder_name\file_name.dat))</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="informationSequence">シーケンス管理情報</param>
        /// <param name="resultCheckCommandUserParameter">変換時派生XML作成のための戻り値</param>
        /// <returns>SD0系パラメータ値ディクショナリ</returns>
        private Dictionary<string, uint?[]> ExchangeToSystemParameter(string[] informationUserParameter,
            bool isTransfer,
            string pathFile,
            string idSequence,
            InformationSequenceParameterControl informationSequence,
            ResultCheckCommandUserParameter resultCheckCommandUserParameter)
        {
            // 一時スレーブ機器
            VirtualSlaveMachine temporaryVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

            // 作業用ユーザーパラメータ番号
            ushort numberUserParameter = 0;

            // 作業用分割パラメータセット値
            string[] splitUserParameter = null;

            // ユーザーパラメータ番号読み取りディクショナリを生成
            Dictionary<ushort, string> dictionaryUserParameter = new Dictionary<ushort, string>();
            // Each entry must have exactly as many comma-separated fields as
            // InformationUserParameter has names. The first field must parse as a ushort, and the
            // number must not repeat. Any violation throws ImproperRequestMessage, naming the
            // entry and the cause.
            dictionaryUserParameter.Clear();
            foreach (string setUserParameter in informationUserParameter)
            {
                // 分割
                splitUserParameter = setUserParameter.Split(Resource_fll.StringComma.ToCharArray()[0]);

                // 要素数チェック
                if (splitUserParameter.GetLength(0) != Enum.GetNames(typeof(InformationUserParameter)).GetLength(0))
                {
                    throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorApplication.ImproperRequestMessage, // アプリケーションエラーNo
                                                                                 Resource_fll.MessageRequestParameter,                     // オリジナルメッセージリソースファイル名
                                                                                 new string[]
                                                                                 {
                                                                                     setUserParameter, // パラメータセット
                                                                                     TypeFormatImpropriety.MistakingCountItem.ToString()// 不適切の原因
                                                                                 });
                }

                // ユーザーパラメータ番号を数値へ変換
                if (false == ushort.TryParse(splitUserParameter[0],
                                              out numberUserParameter))
                {
                    throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorApplication.ImproperRequestMessage, // アプリケーションエラーNo
                                                                                 Resource_fll.MessageRequestParameter,                     // オリジナルメッセージリソースファイル名
                                                                                 new string[]
                                                                                 {
                                                                                     setUserParameter, // パラメータセット
                                                                                     TypeFormatImpropriety.FailureConvertNumeric.ToString()// 不適切の原因
                                                                                 });
                }

                // ユーザーパラメータ番号のキー重複はNG
                if (dictionaryUserParameter.ContainsKey(numberUserParameter))
                {
                    // A repeated parameter number is rejected, not overwritten, so the first value
                    // is never silently replaced.
                    throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorApplication.ImproperRequestMessage, // アプリケーションエラーNo
                                                                                 Resource_fll.MessageRequestParameter,                     // オリジナルメッセージリソースファイル名
                                                                                 new string[]
                                                                                 {
                                                                                     setUserParameter, // パラメータセット
                                                                                     TypeFormatImpropriety.DuplicationData.ToString()// 不適切の原因
                                                                                 });
                }
                // Only the number and the value field are kept. The end value and blank fields are
                // checked for count only.
                dictionaryUserParameter.Add(numberUserParameter, splitUserParameter[1]);
            }

            // 戻り値生成
            Dictionary<string, uint?[]> informationParameterControlResult = new Dictionary<string, uint?[]>();
            informationParameterControlResult.Clear();

            try
            {
                Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> dictionaryRegister = new Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>>();
                // The register history from the parameter files replaces the empty dictionary
                // created above. Every converter below reads from it.
                dictionaryRegister = MergeFileParameterRegisters(idSequence);

                // SD0系種別
                if (TypeSlaveMachine.Controller == temporaryVirtualSlaveMachine.TypeSlaveMachine ||
                    TypeSlaveMachine.Driver == temporaryVirtualSlaveMachine.TypeSlaveMachine
                    )
                {
                    // SD0系エレシリンダー
                    if (SeriesSlaveMachine.Elecylinder == temporaryVirtualSlaveMachine.SeriesSlaveMachine)
                    {
                        #region SD0系エレシリンダー値変換
                        // The converter is chosen by slave type and series, the same split the
                        // validity checks use.
                        informationParameterControlResult = ExchangeToSystemParameterElecylinder(dictionaryUserParameter,
                                                                                                 dictionaryRegister);
                        #endregion
                    }
                    else // 上記以外のコントローラ、ドライバ種別
                    {
                        #region SD0系ユーザーパラメータ値変換（従来ユーザパラメータ）
                        informationParameterControlResult = ExchangeToSystemParameterControllerDriver(dictionaryUserParameter,
                                                                                                       isTransfer,
                                                                                                       idSequence,
                                                                                                       informationSequence,
                                                                                                       dictionaryRegister);
                        #endregion
                    }
                }
                // ロボポンプ
                else if (TypeSlaveMachine.PumpDrive == temporaryVirtualSlaveMachine.TypeSlaveMachine)
                {
                    #region SD0系ロボポンプ値変換
                    informationParameterControlResult = ExchangeToSystemParameterRoboPump(dictionaryUserParameter);
                    #endregion
                }
                // ゲートウェイ
                else if (TypeSlaveMachine.Gateway == temporaryVirtualSlaveMachine.TypeSlaveMachine)
                {
                    #region SD0系ゲートウェイ値変換
                    informationParameterControlResult = ExchangeToSystemParameterGateway(idSequence,
                                                                                         dictionaryUserParameter,
                                                                                         temporaryVirtualSlaveMachine,
                                                                                         resultCheckCommandUserParameter,
                                                                                         dictionaryRegister);
                    #endregion
                }
                else if (TypeSlaveMachine.ConveyorControl == temporaryVirtualSlaveMachine.TypeSlaveMachine)
                {
                    #region SD0系コンベア/コントロールモータ値変換
                    informationParameterControlResult = ExchangeToSystemParameterConveyorControlMotor(dictionaryUserParameter, dictionaryRegister);
                    #endregion
                }
                else
                {
                    // Unsupported slave types throw NotTargetMachine with the address, model code
                    // and type.
                    throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorApplication.NotTargetMachine, // アプリケーションエラーNo
                                                                                 Resource_fll.MessageRequestParameter,                     // オリジナルメッセージリソースファイル名
                                                                                 new string[] 
                                                                                 {
                                                                                     temporaryVirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001),
                                                                                     GetCodeMachine(temporaryVirtualSlaveMachine),
                                                                                     temporaryVirtualSlaveMachine.TypeSlaveMachine.ToString(),
                                                                                 });
                }

            }
            catch (FunctionProfile.MessageTriggerProcessingException exception)
            {
                // Application errors, including the ones thrown above, pass through without being
                // wrapped again.
                throw exception;
            }
            catch (Exception exception)
            {
                ErrorApplication errorApplication = ErrorApplication.Non;
                List<string> listMessageExchangedTrigggering = new List<string>();
                listMessageExchangedTrigggering.Clear();

                // Other exceptions are wrapped according to the operation. A transfer reports the
                // slave address, and a file save reports the path followed by an empty field.
                if (isTransfer)
                {
                    errorApplication = ErrorApplication.FailureTransferringParameter;
                    listMessageExchangedTrigggering.Add(temporaryVirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));
                }
                else
                {
                    errorApplication = ErrorApplication.FailureSaveFileParameter;
                    listMessageExchangedTrigggering.Add(pathFile);
                    listMessageExchangedTrigggering.Add(string.Empty);
                }

                throw new FunctionProfile.MessageTriggerProcessingException(exception, // スロー元例外
                                                                             (ushort)errorApplication, // アプリケーションエラーNo
                                                                             Resource_fll.MessageRequestParameter,                        // オリジナルメッセージリソースファイル名
                                                                             listMessageExchangedTrigggering.ToArray());
            }

            return (informationParameterControlResult);
        }
    }
}
