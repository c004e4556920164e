using FunctionsLayerLibrary.Properties;
using OffBrdTuneDll;
using System.Numerics;
using System.Xml.Serialization;
using static BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.FunctionProfile;
using static BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.FunctionProfileSlaveMachine;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// スレーブ装置-システムプロファイルファンクションをチューニングレイヤの機能に対応させた機能のクラス
    /// </summary>
    public partial class FunctionTuning : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// [取得]要求のメッセージを実行する
        /// </summary>
        /// <param name="idTargetSource">
        /// 送信元識別ID (nullable)
        /// </param>
        /// <param name="idFunctionSource">
        /// 送信元機能識別子
        /// </param>
        /// <param name="idSequence">
        /// シーケンス識別ID
        /// </param>
        /// <param name="messageRequest">
        /// 要求情報
        /// </param>
        /// <returns>実行した結果の応答情報</returns>
        private String[] ExecuteGetCycletimeAttribute(ushort? idTargetSource, String idFunctionSource, String idSequence, String[] messageRequest)
        {
            // 応答情報を格納するリスト
            List<String> messageResponse = new List<String>();
            messageResponse.Clear();
            messageResponse.Add(Resource_fll.MessageResponseGot);
            messageResponse.Add(Resource_fll.MessageRequestCycletime);
            messageResponse.Add(Resource_fll.MessageResponseAttribute);

            // チューナーの場合
            if (VirtualSlaveMachine == null)
            {
                // 軸方向属性情報を既定値で設定する
                SetDefaultAttributePatternMoving();
            }
            // 軸方向属性情報を更新する
            UpdateAttributePatternMoving(idSequence, messageRequest[1], null, true, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);

            // デバイスの場合かつ移動ゲインのレコードに数値無しの場合
            if (VirtualSlaveMachine != null)
            {
                String[] bodyResp = GetPositionDataAttributeRecord(idSequence, new String[] { String.Empty });
                Boolean hasNumberGainSet = false;
                for (Int32 cntrResp = 0; cntrResp < bodyResp.GetLength(0); cntrResp++)
                {
                    String[] items = bodyResp[cntrResp].Split(Resource_fll.StringComma[0]);
                    // Record names are compared after capitalising the first letter, so a
                    // lower-case name such as "numberGainSet" still matches the enum name.
                    if (CapitalizeFirstLetter(items[0]) == TypeItemPositionData.NumberGainSet.ToString())
                    {
                        // Only whether any record carries the gain-set category matters here. The
                        // loop does not stop early, and later matches change nothing.
                        hasNumberGainSet = true;
                    }
                }
                // When the device reports no gain-set record, the gain range may be cut down to
                // "minimum to 0". For example, a default range of 0..3 becomes 0..0, which leaves
                // a single selectable gain.
                if (!hasNumberGainSet)
                {
                    // 機種がケアレス移動機構以外の場合かつＣ０００００００３以上のＣ０００００００３の1ビット目が0の場合
                    if (!GetSupportFunctionStatus(IdTarget, idSequence, ObjectSupport.GainSelect) || CheckSupportCode(CodeSupportC0000003))
                    {
                        // Only the maximum is replaced. The minimum and the decimal places are
                        // carried over from the current SetGain attribute.
                        attributePatternMoving[TypeItemPatternMoving.SetGain] = new AttributeParameterTuning(attributePatternMoving[TypeItemPatternMoving.SetGain].ConvertNumericValue(attributePatternMoving[TypeItemPatternMoving.SetGain].ValueMinimum)
                            , 0, attributePatternMoving[TypeItemPatternMoving.SetGain].DigitsDecimalPlaces);
                    }
                }
            }

            // 軸方向属性情報の各最小値・最大値を応答情報へ設定する
            foreach (TypeItemPatternMoving typeItemPatternMoving in Enum.GetValues(typeof(TypeItemPatternMoving)))
            {
                // Ranges are written in enum declaration order, one "min,max" pair per item.
                // Reordering the enum changes the response layout.
                String numerateStartPatternMoving = attributePatternMoving[typeItemPatternMoving].ValueMinimum;
                String numerateCompletePatternMoving = attributePatternMoving[typeItemPatternMoving].ValueMaximum;
                messageResponse.Add(String.Join(Resource_fll.StringComma, numerateStartPatternMoving, numerateCompletePatternMoving));
            }

            // 応答情報を返す
            return messageResponse.ToArray();
        }

        /// <summary>
        /// 軸方向属性情報を既定値で設定する
        /// </summary>
        private void SetDefaultAttributePatternMoving()
        {
            // 軸方向属性情報を初期化する
            attributePatternMoving.Clear();
            // 規定の属性を追加する
            attributePatternMoving.Add(TypeItemPatternMoving.LoadCarrier, new AttributeParameterTuning(GetDefaultValueMinimum(TypeItemPatternMoving.LoadCarrier)
                , GetDefaultValueMaximum(TypeItemPatternMoving.LoadCarrier), 3));
            attributePatternMoving.Add(TypeItemPatternMoving.Position, new AttributeParameterTuning(GetDefaultValueMinimum(TypeItemPatternMoving.Position)
                , GetDefaultValueMaximum(TypeItemPatternMoving.Position), 3));
            attributePatternMoving.Add(TypeItemPatternMoving.Speed, new AttributeParameterTuning(GetDefaultValueMinimum(TypeItemPatternMoving.Speed)
                , GetDefaultValueMaximum(TypeItemPatternMoving.Speed), 2));
            attributePatternMoving.Add(TypeItemPatternMoving.Acceleration, new AttributeParameterTuning(GetDefaultValueMinimum(TypeItemPatternMoving.Acceleration)
                , GetDefaultValueMaximum(TypeItemPatternMoving.Acceleration), 2));
            attributePatternMoving.Add(TypeItemPatternMoving.Deceleration, new AttributeParameterTuning(GetDefaultValueMinimum(TypeItemPatternMoving.Deceleration)
                , GetDefaultValueMaximum(TypeItemPatternMoving.Deceleration), 2));
            attributePatternMoving.Add(TypeItemPatternMoving.WidthPositioning, new AttributeParameterTuning(GetDefaultValueMinimum(TypeItemPatternMoving.WidthPositioning)
                , GetDefaultValueMaximum(TypeItemPatternMoving.WidthPositioning), 3));
            attributePatternMoving.Add(TypeItemPatternMoving.TypeDrive, new AttributeParameterTuning(GetDefaultValueMinimum(TypeItemPatternMoving.TypeDrive)
                , GetDefaultValueMaximum(TypeItemPatternMoving.TypeDrive), 0));
            attributePatternMoving.Add(TypeItemPatternMoving.CoordinateSystem, new AttributeParameterTuning(GetDefaultValueMinimum(TypeItemPatternMoving.CoordinateSystem)
                , GetDefaultValueMaximum(TypeItemPatternMoving.CoordinateSystem), 0));
            attributePatternMoving.Add(TypeItemPatternMoving.SetGain, new AttributeParameterTuning(GetDefaultValueMinimum(TypeItemPatternMoving.SetGain)
                , GetDefaultValueMaximum(TypeItemPatternMoving.SetGain), 0));
            attributePatternMoving.Add(TypeItemPatternMoving.TimeStop, new AttributeParameterTuning(GetDefaultValueMinimum(TypeItemPatternMoving.TimeStop)
                , GetDefaultValueMaximum(TypeItemPatternMoving.TimeStop), 0));
        }

        /// <summary>
        /// 移動パターン属性の最小値の既定値を取得する
        /// </summary>
        /// <param name="typeItemPatternMoving">移動パターン属性の項目</param>
        /// <returns>
        /// 移動パターン属性の最小値の既定値
        /// </returns>
        private Int64 GetDefaultValueMinimum(TypeItemPatternMoving typeItemPatternMoving)
        {
            // 移動パターン属性の最小値の既定値
            Int64 defaultValueMinimumPatternMoving = 0;

            // 移動パターン属性が位置決め点番号の場合
            if (typeItemPatternMoving == TypeItemPatternMoving.Position)
            {
                // Position is the only item with a negative default minimum, which makes its
                // default span symmetric around 0.
                defaultValueMinimumPatternMoving = -99999999;
            }
            // 移動パターン属性が速度・加速度・減速度の場合
            else if (typeItemPatternMoving == TypeItemPatternMoving.Speed || typeItemPatternMoving == TypeItemPatternMoving.Acceleration || typeItemPatternMoving == TypeItemPatternMoving.Deceleration)
            {
                // Speed, acceleration and deceleration may not go below 1, and neither may the
                // positioning width. The update clamps any device minimum up to this value.
                defaultValueMinimumPatternMoving = 1;
            }
            // 移動パターン属性が位置決め幅の場合
            else if (typeItemPatternMoving == TypeItemPatternMoving.WidthPositioning)
            {
                defaultValueMinimumPatternMoving = 1;
            }

            // 移動パターン属性の最小値の既定値を返す
            return defaultValueMinimumPatternMoving;
        }

        /// <summary>
        /// 移動パターン属性の最大値の既定値を取得する
        /// </summary>
        /// <param name="typeItemPatternMoving">移動パターン属性の項目</param>
        /// <returns>
        /// 移動パターン属性の最大値の既定値
        /// </returns>
        private Int64 GetDefaultValueMaximum(TypeItemPatternMoving typeItemPatternMoving)
        {
            // 移動パターン属性の最大値の既定値
            Int64 defaultValueMaximumPatternMoving = 0;

            // 移動パターン属性が搬送質量の場合
            if (typeItemPatternMoving == TypeItemPatternMoving.LoadCarrier)
            {
                defaultValueMaximumPatternMoving = 999999;
            }
            // 移動パターン属性が位置決め点番号の場合
            else if (typeItemPatternMoving == TypeItemPatternMoving.Position)
            {
                defaultValueMaximumPatternMoving = 99999999;
            }
            // 移動パターン属性が速度の場合
            else if (typeItemPatternMoving == TypeItemPatternMoving.Speed)
            {
                defaultValueMaximumPatternMoving = 999999;
            }
            // 移動パターン属性が加速度・減速度の場合
            else if (typeItemPatternMoving == TypeItemPatternMoving.Acceleration || typeItemPatternMoving == TypeItemPatternMoving.Deceleration)
            {
                defaultValueMaximumPatternMoving = 999;
            }
            // 移動パターン属性が位置決め幅の場合
            else if (typeItemPatternMoving == TypeItemPatternMoving.WidthPositioning)
            {
                defaultValueMaximumPatternMoving = 999999;
            }
            // 移動パターン属性が駆動方式の場合
            else if (typeItemPatternMoving == TypeItemPatternMoving.TypeDrive)
            {
                defaultValueMaximumPatternMoving = 1;
            }
            // 移動パターン属性が座標系の場合
            else if (typeItemPatternMoving == TypeItemPatternMoving.CoordinateSystem)
            {
                defaultValueMaximumPatternMoving = 1;
            }
            // 移動パターン属性がゲイン設定番号の場合
            else if (typeItemPatternMoving == TypeItemPatternMoving.SetGain)
            {
                // With a default minimum of 0, the gain-set number has four allowed values by
                // default, 0 through 3.
                defaultValueMaximumPatternMoving = 3;
            }
            // 移動パターン属性がタイム時間の場合
            else if (typeItemPatternMoving == TypeItemPatternMoving.TimeStop)
            {
                defaultValueMaximumPatternMoving = 999999;
            }

            // 移動パターン属性の最大値の既定値を返す
            return defaultValueMaximumPatternMoving;
        }

        /// <summary>
        /// [取得]要求のメッセージを実行する
        /// </summary>
        /// <param name="idTargetSource">
        /// 送信元識別ID (nullable)
        /// </param>
        /// <param name="idFunctionSource">
        /// 送信元機能識別子
        /// </param>
        /// <param name="idSequence">
        /// シーケンス識別ID
        /// </param>
        /// <param name="messageRequest">
        /// 要求情報
        /// </param>
        /// <returns>実行した結果の応答情報</returns>
        private String[] ExecuteGetOffboardtuningStatus(ushort? idTargetSource, String idFunctionSource, String idSequence, String[] messageRequest)
        {
            // 応答情報を格納するリスト
            List<String> messageResponse = new List<String>();
            messageResponse.Clear();

            // 要求情報の情報数が満たない場合
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // ファンクションが不正な場合
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            messageResponse.Add(Resource_fll.MessageResponseGot);
            messageResponse.Add(Resource_fll.MessageRequestOffboardtuning);
            messageResponse.Add(Resource_fll.MessageResponseStatus);
            // The axis unit enum name is sent with its first letter lowercased.
            messageResponse.Add(LowercaseFirstLetter(GetTypeAxisUnit(idSequence).ToString()));

            // 情報シーケンスを削除する
            RemoveInformationSequence(idSequence);

            // 応答情報を返す
            return messageResponse.ToArray();
        }

        /// <summary>
        /// [取得]要求のメッセージを実行する
        /// </summary>
        /// <param name="idTargetSource">
        /// 送信元識別ID (nullable)
        /// </param>
        /// <param name="idFunctionSource">
        /// 送信元機能識別子
        /// </param>
        /// <param name="idSequence">
        /// シーケンス識別ID
        /// </param>
        /// <param name="messageRequest">
        /// 要求情報
        /// </param>
        /// <returns>実行した結果の応答情報</returns>
        private String[] ExecuteGetOffboardtuningAttribute(ushort? idTargetSource, String idFunctionSource, String idSequence, String[] messageRequest)
        {
            // 応答情報を格納するリスト
            List<String> messageResponse = new List<String>();
            messageResponse.Clear();

            // 要求情報の情報数が満たない場合
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // ファンクションが不正な場合
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            messageResponse.Add(Resource_fll.MessageResponseGot);
            messageResponse.Add(Resource_fll.MessageRequestOffboardtuning);
            messageResponse.Add(Resource_fll.MessageResponseAttribute);
            // 軸方向属性情報を取得する
            Dictionary<TypeItemPatternMoving,String> attributePatternMoving = GetAttributePatternMovingRangeData(idSequence
                , 0.ToString());
            // Only five items are returned, in this fixed order. Load, width, drive type,
            // coordinate system and stop time are omitted.
            messageResponse.Add(attributePatternMoving[TypeItemPatternMoving.Position]);
            messageResponse.Add(attributePatternMoving[TypeItemPatternMoving.Speed]);
            messageResponse.Add(attributePatternMoving[TypeItemPatternMoving.Acceleration]);
            messageResponse.Add(attributePatternMoving[TypeItemPatternMoving.Deceleration]);
            messageResponse.Add(attributePatternMoving[TypeItemPatternMoving.SetGain]);

            // 情報シーケンスを削除する
            RemoveInformationSequence(idSequence);

            // 応答情報を返す
            return messageResponse.ToArray();
        }

        /// <summary>
        /// 軸方向属性情報を取得する
        /// </summary>
        /// <param name="idSequence">
        /// シーケンス識別ID
        /// </param>
        /// <param name="typeCoordinate">
        /// 現在設定している座標系
        /// </param>
        /// <returns>軸方向属性情報</returns>
        private Dictionary<TypeItemPatternMoving, String> GetAttributePatternMovingRangeData(String idSequence, String typeCoordinate)
        {
            // 位置決めデータ形式を取得する
            FormatPositionData formatPositionData = GetPositionDataFormat(idSequence);

            // 位置決めレコードに対して割り当てられた属性情報の開始値・終了値の添え字値
            Int32 singleWidthOffsetAttribute = 2;
            // 情報の添え字値
            Int32 singleWidthOffsetInformation = 0;
            // 割り当てられた属性情報
            String[] bodyResp = null;
            // Records in the Ec16Word format already hold their start and end values, so the
            // attribute sits at field 3 and one request with three empty fields is enough. The
            // other formats take two round trips.
            if (formatPositionData == FormatPositionData.Ec16Word)
            {
                // 位置決めレコードに対して割り当てられた属性の開始値・終了値が常にセットされている場合
                singleWidthOffsetAttribute = 3;
                // 情報の添え字値
                singleWidthOffsetInformation = 0;
                // 割り当てられた属性情報を取得する
                bodyResp = GetPositionDataAttributeRecord(idSequence, new String[] { String.Empty, String.Empty, String.Empty });
            }
            else
            {
                // 割り当てられた属性情報を取得する
                bodyResp = GetPositionDataAttributeRecord(idSequence, new String[] { String.Empty });

                // 位置決めレコードに対して割り当てられた属性の開始値・終了値が常にセットされていない場合
                List<String> lstRqst = new List<String>();
                lstRqst.Clear();
                // This builds one sample record with a single value per category. The device is
                // then asked again with that record, so that it reports ranges that are valid for
                // that record.
                for (Int32 cntrResp = 0; cntrResp < bodyResp.GetLength(0); cntrResp++)
                {
                    String[] items = bodyResp[cntrResp]
                        .Split(Resource_fll.StringComma[0]);

                    // 属性情報から速度の場合
                    String[] singleRqst = items[singleWidthOffsetAttribute].Replace(Resource_fll.StringSemicolon, Resource_fll.StringInputRangeJoin)
                        .Split(Resource_fll.StringInputRangeJoin[0]);
                    String categoryRqst = CapitalizeFirstLetter(items[singleWidthOffsetInformation]);
                    if (categoryRqst == TypeItemPositionData.Speed.ToString())
                    {
                        // Speed takes the second listed value, not the first. A speed field with
                        // only one value makes this index throw.
                        lstRqst.Add(singleRqst[1]);
                    }
                    // 属性情報から押し付け電流の場合
                    else if (categoryRqst == TypeItemPositionData.Pushing.ToString())
                    {
                        // Pushing is always sent as 0, whatever the device listed.
                        lstRqst.Add(0.ToString());
                    }
                    // 属性情報から座標系の場合
                    else if (categoryRqst == TypeItemPositionData.TypeCoordinate.ToString())
                    {
                        // The coordinate system in the sample record is the caller's current
                        // setting, so the ranges that come back match that coordinate system.
                        lstRqst.Add(typeCoordinate);
                    }
                    // 属性情報から注釈の場合
                    else if (categoryRqst == TypeItemPositionData.Comment.ToString())
                    {
                        lstRqst.Add(String.Empty);
                    }
                    else
                    {
                        lstRqst.Add(singleRqst[0]);
                    }
                }
                // The second query replaces the first answer. Everything below reads the ranges
                // the device returned for the sample record.
                bodyResp = GetPositionDataAttributeRecord(idSequence, new String[] { String.Join(Resource_fll.StringComma, lstRqst.ToArray()) });
            }

            // 属性情報シーケンスを取得する
            Dictionary<String, String> bodyReference = new Dictionary<String, String>();
            bodyReference.Clear();
            for (Int32 cntrResp = 0; cntrResp < bodyResp.GetLength(0); cntrResp++)
            {
                String[] items = bodyResp[cntrResp].Split(Resource_fll.StringComma[0]);
                // Records whose attribute field is empty are left out. Their pattern items then
                // fall back to the stored range further down.
                if (items[singleWidthOffsetAttribute] != String.Empty)
                {
                    // 属性情報を分解する
                    String[] singleResp = items[singleWidthOffsetAttribute].Replace(Resource_fll.StringSemicolon, Resource_fll.StringInputRangeJoin)
                        .Split(Resource_fll.StringInputRangeJoin[0]);

                    String categoryResp = CapitalizeFirstLetter(items[singleWidthOffsetInformation]);
                    String numerateStart = singleResp[0];
                    // The start is the first listed value and the end is the last. Values in
                    // between are ignored, except for the positioning width.
                    String numerateComplete = singleResp[singleResp.Length - 1];

                    // 位置決め幅の場合
                    if (categoryResp == TypeItemPositionData.WidthPositioning.ToString())
                    {
                        // 位置決め幅の最小値を変更する
                        Int64 singleValue = Int64.MaxValue;
                        // For the positioning width, the start becomes the smallest positive value
                        // in the list. For example, "0;5-2" gives 2 rather than 0. If no value is
                        // positive, singleValue stays at Int64.MaxValue.
                        foreach (String numerateSingle in singleResp)
                        {
                            Int64 numeric = attributePatternMoving[TypeItemPatternMoving.WidthPositioning].ConvertNumericValue(numerateSingle);
                            if (0 < numeric)
                            {
                                singleValue = Math.Min(singleValue, numeric);
                            }
                        }
                        numerateStart = attributePatternMoving[TypeItemPatternMoving.WidthPositioning].ConvertStringValue(singleValue);
                    }
                    // Dictionary.Add throws if two records share a category, so each category is
                    // expected to appear at most once.
                    bodyReference.Add(categoryResp, String.Join(Resource_fll.StringComma, new String[] { numerateStart, numerateComplete }));
                }
            }

            // 軸方向属性情報を区分毎に最小値・最大値と本装置で設定可能な最小値・最大値を比較して取得する
            Dictionary<TypeItemPatternMoving, String> attributePatternMovingRangeData = new Dictionary<TypeItemPatternMoving, String>();
            attributePatternMovingRangeData.Clear();
            foreach (TypeItemPatternMoving typeItemPatternMoving in Enum.GetValues(typeof(TypeItemPatternMoving)))
            {
                // LoadCarrier and TimeStop have no position-data category. They keep categoryKey
                // null and always take the stored range.
                TypeItemPositionData? categoryKey = null;

                // 移動パターン属性が位置決め点番号の場合
                if (typeItemPatternMoving == TypeItemPatternMoving.Position)
                {
                    categoryKey = TypeItemPositionData.Position;
                }
                // 移動パターン属性が速度の場合
                else if (typeItemPatternMoving == TypeItemPatternMoving.Speed)
                {
                    categoryKey = TypeItemPositionData.Speed;
                }
                // 移動パターン属性が加速度の場合
                else if (typeItemPatternMoving == TypeItemPatternMoving.Acceleration)
                {
                    categoryKey = TypeItemPositionData.Acceleration;
                }
                // 移動パターン属性が減速度の場合
                else if (typeItemPatternMoving == TypeItemPatternMoving.Deceleration)
                {
                    categoryKey = TypeItemPositionData.Deceleration;
                }
                // 移動パターン属性が位置決め幅の場合
                else if (typeItemPatternMoving == TypeItemPatternMoving.WidthPositioning)
                {
                    categoryKey = TypeItemPositionData.WidthPositioning;
                }
                // 移動パターン属性が駆動方式の場合
                else if (typeItemPatternMoving == TypeItemPatternMoving.TypeDrive)
                {
                    categoryKey = TypeItemPositionData.ModeAccelerationDeceleration;
                }
                // 移動パターン属性が座標系の場合
                else if (typeItemPatternMoving == TypeItemPatternMoving.CoordinateSystem)
                {
                    categoryKey = TypeItemPositionData.TypeCoordinate;
                }
                // 移動パターン属性がゲイン設定番号の場合
                else if (typeItemPatternMoving == TypeItemPatternMoving.SetGain)
                {
                    categoryKey = TypeItemPositionData.NumberGainSet;
                }

                // categoryKey.ToString() gives the enum name, and that is the same form as the
                // capitalised record names stored as keys.
                if ((categoryKey != null) && bodyReference.ContainsKey(categoryKey.ToString()))
                {
                    attributePatternMovingRangeData.Add(typeItemPatternMoving, bodyReference[categoryKey.ToString()]);
                }
                else
                {
                    // Fallback is the current min/max in attributePatternMoving, so the result
                    // depends on what the earlier updates left there.
                    attributePatternMovingRangeData.Add(typeItemPatternMoving, String.Join(Resource_fll.StringComma, new String[] { attributePatternMoving[typeItemPatternMoving].ValueMinimum, attributePatternMoving[typeItemPatternMoving].ValueMaximum }));
                }
            }

            // 移動ゲインが取得出来ないかつ位置決めデータ書式がファイル位置決めデータ形式1.00対応以外の場合
            if (formatPositionData != FormatPositionData.Ec16Word
                && !bodyReference.ContainsKey(TypeItemPositionData.NumberGainSet.ToString()))
            {
                attributePatternMovingRangeData[TypeItemPatternMoving.SetGain] = String.Join(Resource_fll.StringComma, new Object[] { 0, 0 });
            }

            // Every TypeItemPatternMoving value has an entry, so callers may index any item
            // without checking.
            return attributePatternMovingRangeData;
        }

        /// <summary>
        /// 軸方向属性情報の更新をする
        /// </summary>
        /// <param name="idSequence">
        /// シーケンス識別ID
        /// </param>
        /// <param name="targetProcessing">処理対象</param>
        /// <param name="typeAxisUnit">
        /// 軸単位
        /// </param>
        /// <param name="rangeDataUpdate">範囲データの規定を更新するか否か</param>
        private void UpdateAttributePatternMoving(String idSequence, String targetProcessing, TypeAxisUnit? typeAxisUnit = null, Boolean rangeDataUpdate = false)
        {
            // This overload assumes coordinate system "0", so the position range starts at 0 or
            // above.
            UpdateAttributePatternMoving(idSequence, targetProcessing, typeAxisUnit, rangeDataUpdate, 0.ToString());
        }

        /// <summary>
        /// 軸方向属性情報の更新をする
        /// </summary>
        /// <param name="idSequence">
        /// シーケンス識別ID
        /// </param>
        /// <param name="targetProcessing">処理対象</param>
        /// <param name="typeAxisUnit">
        /// 軸単位
        /// </param>
        /// <param name="rangeDataUpdate">範囲データの規定を更新するか否か</param>
        /// <param name="valueTypeCoordinate">現在設定している座標系</param>
        private void UpdateAttributePatternMoving(String idSequence, String targetProcessing, TypeAxisUnit? typeAxisUnit, Boolean rangeDataUpdate, String valueTypeCoordinate)
        {
            // 搬送質量使用条件属性情報を更新する
            UpdateAttributeLoadCarrier(typeAxisUnit);
            // 移動パターン属性情報の範囲データを更新する
            UpdateAttributePatternMovingRangeData(idSequence, targetProcessing, rangeDataUpdate, valueTypeCoordinate);
        }

        /// <summary>
        /// 移動パターン属性情報の範囲データを更新する
        /// </summary>
        /// <param name="idSequence">
        /// シーケンス識別ID
        /// </param>
        /// <param name="targetProcessing">処理対象</param>
        /// <param name="rangeDataUpdate">範囲データの規定を更新するか否か</param>
        /// <param name="valueTypeCoordinate">現在設定している座標系</param>
        private void UpdateAttributePatternMovingRangeData(String idSequence, String targetProcessing, Boolean rangeDataUpdate, String valueTypeCoordinate)
        {
            // デバイスの場合かつ範囲データを更新する場合
            if ((VirtualSlaveMachine != null) && rangeDataUpdate)
            {
                // 要求情報を送信するシーケンスIDを取得する
                String idSequenceInfo = Guid.NewGuid().ToString(Resource_fll.StringGuidFormat);
                // 情報を取得するチューニングの情報シーケンスを作成する
                List<InformationMessageTriggerProcessing> responseInformationTask = new List<InformationMessageTriggerProcessing>();
                InformationSequenceTuning tuning = new InformationSequenceTuning(idSequenceInfo, IdTarget, IdFunctionFunctionLayer.Tuning.ToString(), responseInformationTask);
                tuning.TargetProcessing = Resource_fll.MessageRequestOffboardtuning;
                // A temporary sequence is registered so that the nested position-control requests
                // have a sequence to run under. It is removed again once the ranges are merged.
                AddInformationSequence(idSequenceInfo, tuning);
                // 軸方向属性情報を取得する
                Dictionary<TypeItemPatternMoving, String> attributePatternMovingRangeData = GetAttributePatternMovingRangeData(idSequenceInfo
                    , valueTypeCoordinate);
                // 軸方向属性情報を区分毎に最小値・最大値と本装置で設定可能な最小値・最大値を比較して更新する
                foreach (TypeItemPatternMoving typeItemPatternMoving in Enum.GetValues(typeof(TypeItemPatternMoving)))
                {
                    // タイム時間の場合
                    if (typeItemPatternMoving == TypeItemPatternMoving.TimeStop)
                    {
                        // TimeStop is never narrowed by the device and keeps its current range.
                        continue;
                    }
                    Int64 selectNumerateStart = 0;
                    Int64 selectNumerateComplete = 0;
                    // 機種対象が搬送質量の場合
                    if (typeItemPatternMoving == TypeItemPatternMoving.LoadCarrier)
                    {
                        try
                        {
                            // The load maximum comes from the tuning library's attribute data. If
                            // that call throws, the stored maximum is kept, and the start stays 0
                            // before clamping.
                            selectNumerateComplete = offBrdTuneDll.GetLoadFromAttributeData().MaxLoadCarrier;
                        }
                        catch
                        {
                            selectNumerateComplete = attributePatternMoving[typeItemPatternMoving].ConvertNumericValue(
                                attributePatternMoving[typeItemPatternMoving].ValueMaximum);
                        }
                    }
                    else
                    {
                        String[] singleResp = attributePatternMovingRangeData[typeItemPatternMoving].Split(Resource_fll.StringComma[0]);
                        selectNumerateStart = attributePatternMoving[typeItemPatternMoving].ConvertNumericValue(singleResp[0]);
                        // Device values are parsed with this item's own decimal places, so "1.5"
                        // with 2 digits is read in the same scaled units as the defaults.
                        selectNumerateComplete = attributePatternMoving[typeItemPatternMoving].ConvertNumericValue(singleResp[1]);
                    }
                    // 本装置で設定可能な最小値を取得した範囲値に設定する
                    selectNumerateStart = Math.Max(selectNumerateStart, GetDefaultValueMinimum(typeItemPatternMoving));
                    // 本装置で設定可能な最大値を取得した範囲値に設定する
                    selectNumerateComplete = Math.Min(selectNumerateComplete, GetDefaultValueMaximum(typeItemPatternMoving));
                    // Writing the result back makes the clamped range the new base for the
                    // position and load steps that follow.
                    attributePatternMoving[typeItemPatternMoving] = new AttributeParameterTuning(selectNumerateStart
                        , selectNumerateComplete, attributePatternMoving[typeItemPatternMoving].DigitsDecimalPlaces);
                }
                // 情報シーケンスを削除する
                RemoveInformationSequence(idSequenceInfo);
            }

            // 現在設定している座標系をInt32に変換する
            Int32 typeCoordinate = Int32.Parse(valueTypeCoordinate);

            // Any exception from here on is swallowed. If a failure comes after the position range
            // is written, the load range is left as it was.
            try
            {
                // 位置決め範囲をLong型に変換する
                Int64 rangeLength = attributePatternMoving[TypeItemPatternMoving.Position].ConvertNumericValue(GetStrokeValid(offBrdTuneDll.LengthStroke, offBrdTuneDll)
                    .ToString());

                // 本装置で設定可能な開始値・終了値をLong型で定義する
                Int64 numerateStart = 0;
                Int64 numerateComplete = 0;
                // チューナの場合
                if (VirtualSlaveMachine == null)
                {
                    // The tuner uses the full default position span instead of the stored one.
                    numerateStart = -99999999;
                    numerateComplete = 99999999;
                }
                // デバイスの場合
                else
                {
                    // A device starts from the position range already clamped above, and the
                    // stroke limit below narrows it further.
                    numerateStart = attributePatternMoving[TypeItemPatternMoving.Position].ConvertNumericValue(attributePatternMoving[TypeItemPatternMoving.Position].ValueMinimum);
                    numerateComplete = attributePatternMoving[TypeItemPatternMoving.Position].ConvertNumericValue(attributePatternMoving[TypeItemPatternMoving.Position].ValueMaximum);
                }

                // 座標系属性が一方向の場合
                if (typeCoordinate == 1)
                {
                    // 本装置が設定できる位置決め点番号の最小値を位置決め幅の範囲値に修正する
                    numerateStart = Math.Max(numerateStart, -rangeLength);
                }
                else
                {
                    // 本装置が設定できる位置決め幅の最小値を範囲値に修正する
                    numerateStart = Math.Max(numerateStart, 0);

                }
                // 本装置が設定できる位置決め点番号の最大値を範囲値に修正する
                numerateComplete = Math.Min(numerateComplete, rangeLength);
                // The end is limited by the stroke in every coordinate system, so the maximum is
                // at most the stroke length.
                attributePatternMoving[TypeItemPatternMoving.Position] = new AttributeParameterTuning(numerateStart
                    , numerateComplete, attributePatternMoving[TypeItemPatternMoving.Position].DigitsDecimalPlaces);

                // 本装置が使用できる搬送質量使用条件設定番号の開始値・終了値をLong型に変換する
                Int64 carrierStart = attributePatternMoving[TypeItemPatternMoving.LoadCarrier].ConvertNumericValue(attributePatternMoving[TypeItemPatternMoving.LoadCarrier].ValueMinimum);
                Int64 carrierComplete = attributePatternMoving[TypeItemPatternMoving.LoadCarrier].ConvertNumericValue(attributePatternMoving[TypeItemPatternMoving.LoadCarrier].ValueMaximum);
                Int64 cld3 = 0;
                // 搬送質量属性データを作成する
                if ((offBrdTuneDll.CategoryMotor == OffBrdTuneDll.CategoryMotor.Universal) ||
                    (offBrdTuneDll.CategoryMotor == OffBrdTuneDll.CategoryMotor.UniversalFsc))
                {
                    // ユニバーサルを選択している場合
                    cld3 = offBrdTuneDll.GetMaxMassCarrier();
                }
                else
                {
                    // ユニバーサル以外を選択している場合
                    cld3 = offBrdTuneDll.GetMaxLoadCarrierEnableCorrespondencyInclusiveCatalogSpecOver();
                }

                // チューナの場合
                if (VirtualSlaveMachine == null)
                {
                    // 修正した範囲値に設定する
                    carrierComplete = cld3;
                }
                // デバイスの場合
                else
                {
                    // 本装置が使用できる搬送質量使用条件設定番号の到達値をデバイスから取得した到達値に修正する
                    carrierComplete = Math.Max(carrierComplete, cld3);

                    // Parameters that the device does not assign are simply absent from the result
                    // and are skipped.
                    Dictionary<String, UInt32> parameterAssigned = GetParameterDesignation(idSequence, targetProcessing, new String[] { Resource_fll.SymbolCld0, Resource_fll.SymbolCld1, Resource_fll.SymbolCld2, Resource_fll.SymbolCld3 }, false);
                    if (parameterAssigned.ContainsKey(Resource_fll.SymbolCld0))
                    {
                        carrierComplete = Math.Max(carrierComplete, parameterAssigned[Resource_fll.SymbolCld0]);
                    }
                    if (parameterAssigned.ContainsKey(Resource_fll.SymbolCld1))
                    {
                        carrierComplete = Math.Max(carrierComplete, parameterAssigned[Resource_fll.SymbolCld1]);
                    }
                    if (parameterAssigned.ContainsKey(Resource_fll.SymbolCld2))
                    {
                        carrierComplete = Math.Max(carrierComplete, parameterAssigned[Resource_fll.SymbolCld2]);
                    }
                    if (parameterAssigned.ContainsKey(Resource_fll.SymbolCld3))
                    {
                        carrierComplete = Math.Max(carrierComplete, parameterAssigned[Resource_fll.SymbolCld3]);
                    }
                }
                // The load start is never changed here. Only the maximum is recomputed.
                attributePatternMoving[TypeItemPatternMoving.LoadCarrier] = new AttributeParameterTuning(carrierStart
                    , carrierComplete, attributePatternMoving[TypeItemPatternMoving.LoadCarrier].DigitsDecimalPlaces);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 位置決めデータ書式を取得する
        /// </summary>
        /// <param name="idSequence">
        /// シーケンス識別ID
        /// </param>
        /// <returns>位置決めデータ書式</returns>
        private FormatPositionData GetPositionDataFormat(String idSequence)
        {
            // スレーブポジションコントロールの位置決めプロファイルを介して、要求と応答を行う
            MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.PositionControl.ToString(), idSequence
                , new String[] { Resource_fll.MessageRequestGet, Resource_fll.MessageRequestPosition, Resource_fll.MessageRequestAttribute });

            // A response other than "got" is expected to be handled by this exchange. Parsing
            // below relies on a valid reply.
            ExchangeMessageHasResponseCheck(this, eventArgs, Resource_fll.MessageResponseGot);

            // 位置決めデータ形式を取得して返す
            return (FormatPositionData)Enum.Parse(typeof(FormatPositionData), eventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], true);
        }

        /// <summary>
        /// 割り当てられた属性情報を取得する
        /// </summary>
        /// <param name="idSequence">
        /// シーケンス識別ID
        /// </param>
        /// <param name="dataPosition">
        /// 位置決めデータ
        /// </param>
        /// <returns>
        /// 割り当てられた属性情報
        /// </returns>
        private String[] GetPositionDataAttributeRecord(String idSequence, String[] dataPosition)
        {
            // 要求情報を格納する可変長文字配列
            List<String> messageRequest = new List<String>();
            messageRequest.Clear();
            messageRequest.Add(Resource_fll.MessageRequestGet);
            messageRequest.Add(Resource_fll.MessageRequestPosition);
            messageRequest.Add(Resource_fll.MessageRequestAttribute);
            messageRequest.Add(Resource_fll.MessageRequestRecord);
            // The fields supplied by the caller follow the four fixed request words, so the count
            // of empty strings chooses the form of the query.
            messageRequest.AddRange(dataPosition);

            // スレーブポジションコントロールの位置決めプロファイルを介して、要求と応答を行う
            MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.PositionControl.ToString(), idSequence
                , messageRequest.ToArray());

            ExchangeMessageHasResponseCheck(this, eventArgs, Resource_fll.MessageResponseGot);

            // 割り当てられた属性情報を返す
            return eventArgs.MessageResponse.Skip(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)).ToArray();
        }

        /// <summary>
        /// [取得]要求のメッセージを実行する
        /// </summary>
        /// <param name="idTargetSource">
        /// 送信元識別ID (nullable)
        /// </param>
        /// <param name="idFunctionSource">
        /// 送信元機能識別子
        /// </param>
        /// <param name="idSequence">
        /// シーケンス識別ID
        /// </param>
        /// <param name="messageRequest">
        /// 要求情報
        /// </param>
        /// <returns>実行した結果の応答情報</returns>
        private String[] ExecuteGetOffboardtuningData(ushort? idTargetSource, String idFunctionSource, String idSequence, String[] messageRequest)
        {
            // 応答情報を格納する可変長文字配列
            List<String> messageResponse = new List<String>();
            messageResponse.Clear();
            messageResponse.Add(Resource_fll.MessageResponseGot);
            messageResponse.Add(Resource_fll.MessageRequestOffboardtuning);
            messageResponse.Add(Resource_fll.MessageResponseData);

            // 回答発生装置からステータスまたは拡張ステータスを受信するプロセスを実行し、その結果を記録する
            FunctionProfile.ResultCheckCommand resultCheck = ProcessCheckOffboardtuningStatusGet(idSequence);

            // 受信した結果通知要求の情報を確認する
            CheckResultCheckCommand(resultCheck, messageRequest[1], true);

            // 要求情報に指定する項目の数量が一定数以上または要求情報に指定する項目の数量が一定数以下の場合
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option5, true)
                || CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option7, false))
            {
                // ファンクションが不正な場合
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // 要求情報に指定する項目の数量が一定数以下の場合
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // ファンクションが不正な場合
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }
            // 要求対象がファイル作成の場合
            else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestFile))
            {
                // 要求情報に指定する項目の数量が一定数以下の場合
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                {
                    // ファンクションが不正な場合
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                // オフボードチューニングデータを取得する
                messageResponse.AddRange(ReadFileDataRecordAdjusted(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]));

            }
            // 要求対象がファイル作成以外の場合
            else
            {
                // ファンクションが不正な場合
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // 応答情報を返す
            return messageResponse.ToArray();
        }

        /// <summary>
        /// アクチュエータの状態確認または確認要求のメッセージを実行する
        /// </summary>
        /// <param name="idTargetSource">
        /// 送信元識別ID (nullable)
        /// </param>
        /// <param name="idFunctionSource">
        /// 送信元機能識別子
        /// </param>
        /// <param name="idSequence">
        /// シーケンス識別ID
        /// </param>
        /// <param name="messageRequest">
        /// 要求情報
        /// </param>
        /// <returns>実行した結果の応答情報</returns>
        private String[] ExecuteCheckActuatorStatus(ushort? idTargetSource, String idFunctionSource, String idSequence, String[] messageRequest)
        {
            // 要求情報に指定する項目の数量が一定数の場合
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
            {
                // ファンクションが不正な場合
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // 拡張情報格納エリアの文字列を空文字で初期化する
            String extendAttributeArea = String.Empty;
            // 処理結果の応答情報
            FunctionProfile.ResultCheckCommand resultCheck = null;
            // 確認要求の場合
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // 回答発生装置からステータスまたは拡張ステータスを返信するプロセスを実行し、その結果を記録する
                resultCheck = ProcessCheckActuatorStatus(idSequence);
            }
            else
            {
                // 拡張情報格納エリアを取得する
                extendAttributeArea = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                // 初期化の場合
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestInitialize))
                {
                    // 回答発生装置からステータスまたは拡張ステータスを返信する初期化プロセスを実行し、その結果を記録する
                    resultCheck = ProcessCheckActuatorStatusInitialize(idSequence);
                }
                // 情報の取得の場合
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestGet))
                {
                    // 回答発生装置からステータスまたは拡張ステータスを返信する情報取得のプロセスを実行し、その結果を記録する
                    resultCheck = ProcessCheckActuatorStatusGet(idSequence);
                }
                // 確認の場合
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestCheck))
                {
                    // 回答発生装置からステータスまたは拡張ステータスを返信する確認のプロセスを実行し、その結果を記録する
                    resultCheck = ProcessCheckActuatorStatusCheck(idSequence);
                }
                // 設定の場合
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestSet))
                {
                    // 回答発生装置からステータスまたは拡張ステータスを返信する設定のプロセスを実行し、その結果を記録する
                    resultCheck = ProcessCheckActuatorStatusSet(idSequence);
                }
                // 更新の場合
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestUpdate))
                {
                    // 回答発生装置からステータスまたは拡張ステータスを返信する更新のプロセスを実行し、その結果を記録する
                    resultCheck = ProcessCheckActuatorStatusUpdate(idSequence);
                }
                // 要求対象が不正な場合
                else
                {
                    // ファンクションが不正な場合
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }

            // 情報シーケンスを削除する
            RemoveInformationSequence(idSequence);

            // 応答情報を作成して返す
            return CreateMessageResponseCommandCheckStatusTuning(resultCheck, messageRequest[1], extendAttributeArea, idTargetSource, idFunctionSource, messageRequest);
        }

    }
}
