using System;
using System.Collections.Generic;

using OffBrdTuneDll;
using FamDll;

using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// ポジションテーブルの処理を提供するクラスです。
    /// </summary>
    /// <remarks>
    /// 本クラスを利用する場合、FunctionProfileSlaveMachine抽象クラスを継承し、
    /// BeginExecution、EndExecution、BeginCanceling、EndCanceling、TriggerReceive、TriggerExpiration、NotifyOccurrenceError仮想メソッドを適切にオーバーライドすることにより、
    /// GetActuatorSpecification仮想メソッドおよびIsProcessing仮想プロパティ、Timeout回避時間プロパティ、操作対象スレーブ機器に対して必要な各処理を実装してください。
    /// 多重制御を実施する場合は、FunctionProfileMultipleSlaveMachine抽象クラスを継承したうえで必要な各処理を実装してください。実装方法は、FunctionMultipleSlaveMachineDevelopmentサンプルを参照ください。
    /// 本クラスで利用するクラスライブラリの利用方法については、ClassLibraryFormClassLibraryfSampleを参照ください。
    /// </remarks>
    public partial class FunctionPositionControl : FunctionProfileSlaveMachine
    {
        #region コントローラ－EC間多重制御 個別処理

        /// <summary>
        /// 多重制御毎の属性情報応答の作成処理です。
        /// </summary>
        /// <param name="format">IDに対象となる編集方法</param>
        /// <returns>形式：[文字列,応答が必要か判定 ※ 偽：リクエストなし, 真：リクエストあり(未実装)]</returns>
        private string[] CreateInformationAttributeResponseEc16Word(string idSequence, FormatPositionData format, FormatPositionData? formatConvertSourcePositionData, string dataPosition, string	dataPositionCorrection1	, string dataPositionCorrection2, string loadCarrier, string typeDirInstall)
        {
            // 返却値：多重制御毎の属性情報応答
            List<string> listResponse = new List<string>();
            listResponse.Clear();

            int? numberCheck = null;
            int? numberCheckCorrection1 = null;
            int? numberCheckCorrection2 = null;

            int dataNumberPositionRegister = 0;
            int dataNumberPositionRegisterCorrection = 0;
            int dataNumberPushingRegister = 0;
            int dataNumberPushingRegisterCorrection = 0;
            int dataNumberWidthPositiongRegister = 0;
            int dataNumberWidthPositiongRegisterCorrection = 0;

            // インスタンス化
            TypeItemPositionData[] targetListTypeItemPositionData = GetTargetListTypeItemPositionData(formatConvertSourcePositionData, TypeListItemPositionData.All);

            Dictionary<int, DataPosition> dictionaryDataPositionList = new Dictionary<int, DataPosition>();
            dictionaryDataPositionList.Clear();

            bool isCorrection = true;
            // When either main input is null, the default attributes are copied so each key gets
            // its own instance. Nothing parsed follows, so numberCheck stays null.
            if (dataPosition == null || dataPositionCorrection1 == null)
            {
                //role: 初期値設定(各KeyでCopyしているため、原本をCopyしない)
                dictionaryDataPositionList = GetInstanceDataPositionEc16Word(GetParameterUsedConvertEc16Word(idSequence), CopyDictionaryAttributeItemPosition(dictionaryAttributeItemPositionDefault), false, idSequence);
            }
            else
            {
                //role: 読出し(各KeyでCopyしているため、原本をCopyしない)
                Dictionary<string, int> parameterUsedConvertEc16Word = GetParameterUsedConvertEc16Word(idSequence);
                // Here the live attribute dictionary is passed uncopied. The comment above notes
                // that copying already happens per key inside the call.
                dictionaryDataPositionList = GetInstanceDataPositionEc16Word(parameterUsedConvertEc16Word, dictionaryAttributeItemPosition, true, idSequence);

                if (dataPosition != string.Empty && dataPositionCorrection1 != string.Empty && dictionaryDataPosition.Keys.Count != 0)
                {
                    string[] dataPostionSplit = dataPosition.Split(Properties.Resource_fll.StringSemicolon[0]);
                    string[] dataPostionCorrection1Split = dataPositionCorrection1.Split(Properties.Resource_fll.StringSemicolon[0]);

                    //role: 精度・同期以外の項目をCopy
                    foreach (int targetKey in dictionaryDataPosition.Keys)
                    {
                        // Stored entries overwrite the freshly built ones, key by key. The
                        // synchronised and correction items are then rebuilt on top of these
                        // copies, so the stored originals are not changed.
                        dictionaryDataPositionList[targetKey] = dictionaryDataPosition[targetKey].CreateCopyInstance();
                    }

                    //role: 番号を取得
                    int tergetIndexNumber = Array.IndexOf(targetListTypeItemPositionData, TypeItemPositionData.Number);

                    //role: 位置
                    string[] listPostion = GetListStringDataPositionItemDivided(dataPostionSplit[0]);
                    string[] listPostionCorrection = GetListStringDataPositionItemDivided(dataPostionSplit[1]);
                    // The number field sits at the index where Number appears in
                    // targetListTypeItemPositionData. int.Parse throws if that field is not an
                    // integer. Each semicolon split must also yield at least two parts, or the [1]
                    // index throws.
                    numberCheck = int.Parse(listPostion[tergetIndexNumber]);

                    string[] listPostionCorrection1 = GetListStringDataPositionItemDivided(dataPostionCorrection1Split[0]);
                    string[] listPostionCorrection1Correction = GetListStringDataPositionItemDivided(dataPostionCorrection1Split[1]);
                    numberCheckCorrection1 = int.Parse(listPostionCorrection1[tergetIndexNumber]);

                    string[] listPostionCorrection2 = null;
                    string[] listPostionCorrection2Correction = null;
                    // A null or empty second correction leaves its lists null. Every later step
                    // that uses them checks for null first.
                    if (!string.IsNullOrEmpty(dataPositionCorrection2))
                    {
                        string[] dataPostionCorrection2Split = dataPositionCorrection2.Split(Properties.Resource_fll.StringSemicolon[0]);
                        listPostionCorrection2 = GetListStringDataPositionItemDivided(dataPostionCorrection2Split[0]);
                        listPostionCorrection2Correction = GetListStringDataPositionItemDivided(dataPostionCorrection2Split[1]);
                        numberCheckCorrection2 = int.Parse(listPostionCorrection2[tergetIndexNumber]);
                    }

                    // The leading number chosen here picks which dictionary entries are edited.
                    // Zero maps to 256/260, two (the synchronised case) maps to 264/266, and any
                    // other value maps to 257/261. Each base key is paired with its correction
                    // key, and the pair must stay together.
                    if (numberCheck == 0)
                    {
                        dataNumberPositionRegister = 256;
                        dataNumberPositionRegisterCorrection = 260;
                    }
                    else if (numberCheck == 2) //role: 同期の場合
                    {
                        dataNumberPositionRegister = 264;
                        dataNumberPositionRegisterCorrection = 266;
                    }
                    else
                    {
                        dataNumberPositionRegister = 257;
                        dataNumberPositionRegisterCorrection = 261;
                    }

                    // The synchronised layout is used only when a second correction string exists
                    // and the main entry is synchronised. In that case the two correction entries
                    // never take the 264/266 pair. They only choose between 256/260 and 257/261.
                    if (listPostionCorrection2 != null && numberCheck == 2) //role: 同期の場合
                    {
                        if (numberCheckCorrection1 == 0)
                        {
                            dataNumberPushingRegister = 256;
                            dataNumberPushingRegisterCorrection = 260;
                        }
                        else
                        { 
                            dataNumberPushingRegister = 257;
                            dataNumberPushingRegisterCorrection = 261;
                        }

                        if (numberCheckCorrection2 == 0)
                        {
                            dataNumberWidthPositiongRegister = 256;
                            dataNumberWidthPositiongRegisterCorrection = 260;
                        }
                        else
                        {
                            dataNumberWidthPositiongRegister = 257;
                            dataNumberWidthPositiongRegisterCorrection = 261;
                        }
                    }
                    else //role: 同期でない場合
                    {
                        // Outside the synchronised layout, each correction entry maps on its own
                        // value, using the same three-way choice as the main entry. A null check
                        // number leaves its keys at 0.
                        if (numberCheckCorrection1 != null)
                        {
                            if (numberCheckCorrection1 == 0)
                            {
                                dataNumberPushingRegister = 256;
                                dataNumberPushingRegisterCorrection = 260;
                            }
                            else if (numberCheckCorrection1 == 2) //role: 同期の場合
                            {
                                dataNumberPushingRegister = 264;
                                dataNumberPushingRegisterCorrection = 266;
                            }
                            else
                            {
                                dataNumberPushingRegister = 257;
                                dataNumberPushingRegisterCorrection = 261;
                            }
                        }

                        if (numberCheckCorrection2 != null)
                        {
                            if (numberCheckCorrection2 == 0)
                            {
                                dataNumberWidthPositiongRegister = 256;
                                dataNumberWidthPositiongRegisterCorrection = 260;
                            }
                            else if (numberCheckCorrection2 == 2) //role: 同期の場合
                            {
                                dataNumberWidthPositiongRegister = 264;
                                dataNumberWidthPositiongRegisterCorrection = 266;
                            }
                            else
                            {
                                dataNumberWidthPositiongRegister = 257;
                                dataNumberWidthPositiongRegisterCorrection = 261;
                            }
                        }
                    }

                    string dataPosition0240 = string.Empty;
                    string dataPositionCorrection0240 = string.Empty;
                    string dataPosition0241 = string.Empty;
                    string dataPositionCorrection0241 = string.Empty;
                    string dataPosition0242 = string.Empty;
                    string dataPositionCorrection0242 = string.Empty;

                    // The parsed number is replaced by the chosen dictionary key before the fields
                    // are joined again. The rebuilt strings therefore carry the key, not the
                    // original number.
                    listPostion[tergetIndexNumber] = dataNumberPositionRegister.ToString();
                    dataPosition0240 = string.Join(Properties.Resource_fll.StringComma, listPostion);

                    listPostionCorrection[tergetIndexNumber] = dataNumberPositionRegisterCorrection.ToString();
                    dataPositionCorrection0240 = string.Join(Properties.Resource_fll.StringComma, listPostionCorrection);

                    if (listPostionCorrection2 != null)
                    {
                        listPostionCorrection2[tergetIndexNumber] = dataNumberWidthPositiongRegister.ToString();
                        dataPosition0242 = string.Join(Properties.Resource_fll.StringComma, listPostionCorrection2);
                    }

                    listPostionCorrection1[tergetIndexNumber] = dataNumberPushingRegister.ToString();
                    dataPosition0241 = string.Join(Properties.Resource_fll.StringComma, listPostionCorrection1);

                    listPostionCorrection1Correction[tergetIndexNumber] = dataNumberPushingRegisterCorrection.ToString();
                    dataPositionCorrection0241 = string.Join(Properties.Resource_fll.StringComma, listPostionCorrection1Correction);

                    if (listPostionCorrection2Correction != null)
                    {
                        listPostionCorrection2Correction[tergetIndexNumber] = dataNumberWidthPositiongRegisterCorrection.ToString();
                        dataPositionCorrection0242 = string.Join(Properties.Resource_fll.StringComma, listPostionCorrection2Correction);
                    }

                    // Each numeric field is converted using the attribute of the entry it will be
                    // stored into. The key chosen above must therefore already exist in
                    // dictionaryDataPositionList, or the indexer throws.
                    int postion = (int)ConvertDataStringDataNumeric(listPostion[Array.IndexOf(targetListTypeItemPositionData, TypeItemPositionData.Position)], dictionaryDataPositionList[dataNumberPositionRegister].AttributeItemPositions[TypeItemPositionData.Position]);
                    int postionCorrection1 = (int)ConvertDataStringDataNumeric(listPostionCorrection[Array.IndexOf(targetListTypeItemPositionData, TypeItemPositionData.Position)], dictionaryDataPositionList[dataNumberPositionRegisterCorrection].AttributeItemPositions[TypeItemPositionData.Position]);
                    int postionCorrection3 = (int)ConvertDataStringDataNumeric(listPostionCorrection1[Array.IndexOf(targetListTypeItemPositionData, TypeItemPositionData.Position)], dictionaryDataPositionList[dataNumberPushingRegister].AttributeItemPositions[TypeItemPositionData.Position]);
                    int postionCorrection4 = (int)ConvertDataStringDataNumeric(listPostionCorrection1Correction[Array.IndexOf(targetListTypeItemPositionData, TypeItemPositionData.Position)], dictionaryDataPositionList[dataNumberPushingRegisterCorrection].AttributeItemPositions[TypeItemPositionData.Position]);
                    int postionCorrection5 = 0;
                    int postionCorrection6 = 0;
                    if (listPostionCorrection2 != null && listPostionCorrection2Correction != null)
                    {
                        postionCorrection5 = (int)ConvertDataStringDataNumeric(listPostionCorrection2[Array.IndexOf(targetListTypeItemPositionData, TypeItemPositionData.Position)], dictionaryDataPositionList[dataNumberWidthPositiongRegister].AttributeItemPositions[TypeItemPositionData.Position]);
                        postionCorrection6 = (int)ConvertDataStringDataNumeric(listPostionCorrection2Correction[Array.IndexOf(targetListTypeItemPositionData, TypeItemPositionData.Position)], dictionaryDataPositionList[dataNumberWidthPositiongRegisterCorrection].AttributeItemPositions[TypeItemPositionData.Position]);
                    }

                    int pushing = (int)ConvertDataStringDataNumeric(listPostion[Array.IndexOf(targetListTypeItemPositionData, TypeItemPositionData.Pushing)], dictionaryDataPositionList[dataNumberPositionRegister].AttributeItemPositions[TypeItemPositionData.Pushing]);
                    int pushingCorrection1 = (int)ConvertDataStringDataNumeric(listPostionCorrection[Array.IndexOf(targetListTypeItemPositionData, TypeItemPositionData.Pushing)], dictionaryDataPositionList[dataNumberPositionRegisterCorrection].AttributeItemPositions[TypeItemPositionData.Pushing]);
                    int pushingCorrection3 = (int)ConvertDataStringDataNumeric(listPostionCorrection1[Array.IndexOf(targetListTypeItemPositionData, TypeItemPositionData.Pushing)], dictionaryDataPositionList[dataNumberPushingRegister].AttributeItemPositions[TypeItemPositionData.Pushing]);
                    int pushingCorrection4 = (int)ConvertDataStringDataNumeric(listPostionCorrection1Correction[Array.IndexOf(targetListTypeItemPositionData, TypeItemPositionData.Pushing)], dictionaryDataPositionList[dataNumberPushingRegisterCorrection].AttributeItemPositions[TypeItemPositionData.Pushing]);

                    int widthPositioning = (int)ConvertDataStringDataNumeric(listPostion[Array.IndexOf(targetListTypeItemPositionData, TypeItemPositionData.WidthPositioning)], dictionaryDataPositionList[dataNumberPositionRegister].AttributeItemPositions[TypeItemPositionData.WidthPositioning]);
                    int widthPositioningCorrection1 = (int)ConvertDataStringDataNumeric(listPostionCorrection[Array.IndexOf(targetListTypeItemPositionData, TypeItemPositionData.WidthPositioning)], dictionaryDataPositionList[dataNumberPositionRegisterCorrection].AttributeItemPositions[TypeItemPositionData.WidthPositioning]);
                    int widthPositioningCorrection3 = (int)ConvertDataStringDataNumeric(listPostionCorrection1[Array.IndexOf(targetListTypeItemPositionData, TypeItemPositionData.WidthPositioning)], dictionaryDataPositionList[dataNumberPushingRegister].AttributeItemPositions[TypeItemPositionData.WidthPositioning]);
                    int widthPositioningCorrection4 = (int)ConvertDataStringDataNumeric(listPostionCorrection1Correction[Array.IndexOf(targetListTypeItemPositionData, TypeItemPositionData.WidthPositioning)], dictionaryDataPositionList[dataNumberPushingRegisterCorrection].AttributeItemPositions[TypeItemPositionData.WidthPositioning]);
                    int widthPositioningCorrection5 = 0;
                    int widthPositioningCorrection6 = 0;
                    int widthPositioningCorrection7 = 0;
                    int widthPositioningCorrection8 = 0;
                    if (listPostionCorrection2 != null && listPostionCorrection2Correction != null)
                    {
                        widthPositioningCorrection5 = (int)ConvertDataStringDataNumeric(listPostionCorrection2[Array.IndexOf(targetListTypeItemPositionData, TypeItemPositionData.Pushing)], dictionaryDataPositionList[dataNumberWidthPositiongRegister].AttributeItemPositions[TypeItemPositionData.Pushing]);
                        widthPositioningCorrection6 = (int)ConvertDataStringDataNumeric(listPostionCorrection2Correction[Array.IndexOf(targetListTypeItemPositionData, TypeItemPositionData.Pushing)], dictionaryDataPositionList[dataNumberWidthPositiongRegisterCorrection].AttributeItemPositions[TypeItemPositionData.Pushing]);
                        widthPositioningCorrection7 = (int)ConvertDataStringDataNumeric(listPostionCorrection2[Array.IndexOf(targetListTypeItemPositionData, TypeItemPositionData.WidthPositioning)], dictionaryDataPositionList[dataNumberWidthPositiongRegister].AttributeItemPositions[TypeItemPositionData.WidthPositioning]);
                        widthPositioningCorrection8 = (int)ConvertDataStringDataNumeric(listPostionCorrection2Correction[Array.IndexOf(targetListTypeItemPositionData, TypeItemPositionData.WidthPositioning)], dictionaryDataPositionList[dataNumberWidthPositiongRegisterCorrection].AttributeItemPositions[TypeItemPositionData.WidthPositioning]);
                    }

                    //role: 0240格納
                    SetDataPositionEc16Word(idSequence, parameterUsedConvertEc16Word, dataPosition0241, dictionaryDataPositionList[dataNumberPushingRegister], true, new Dictionary<TypeItemPositionData, int> { { TypeItemPositionData.Position, postion }, { TypeItemPositionData.Pushing, pushing }, { TypeItemPositionData.Number, dataNumberPositionRegister }, { TypeItemPositionData.WidthPositioning, widthPositioning } }, null, targetListTypeItemPositionData);
                    SetDataPositionEc16Word(idSequence, parameterUsedConvertEc16Word, dataPositionCorrection0241, dictionaryDataPositionList[dataNumberPushingRegisterCorrection], true, new Dictionary<TypeItemPositionData, int> { { TypeItemPositionData.Position, postionCorrection1 }, { TypeItemPositionData.Pushing, pushingCorrection1 }, { TypeItemPositionData.Number, dataNumberPositionRegisterCorrection }, { TypeItemPositionData.WidthPositioning, widthPositioningCorrection1 } }, null, targetListTypeItemPositionData);
                    if (listPostionCorrection2 != null && listPostionCorrection2Correction != null)
                    {
                        SetDataPositionEc16Word(idSequence, parameterUsedConvertEc16Word, dataPosition0242, dictionaryDataPositionList[dataNumberWidthPositiongRegister], true, new Dictionary<TypeItemPositionData, int> { { TypeItemPositionData.Position, postion }, { TypeItemPositionData.Pushing, pushing }, { TypeItemPositionData.Number, dataNumberPositionRegister }, { TypeItemPositionData.WidthPositioning, widthPositioning } }, null, targetListTypeItemPositionData);
                        SetDataPositionEc16Word(idSequence, parameterUsedConvertEc16Word, dataPositionCorrection0242, dictionaryDataPositionList[dataNumberWidthPositiongRegisterCorrection], true, new Dictionary<TypeItemPositionData, int> { { TypeItemPositionData.Position, postionCorrection1 }, { TypeItemPositionData.Pushing, pushingCorrection1 }, { TypeItemPositionData.Number, dataNumberPositionRegisterCorrection }, { TypeItemPositionData.WidthPositioning, widthPositioningCorrection1 } }, null, targetListTypeItemPositionData);
                    }

                    //role: 0241格納
                    Dictionary<TypeItemPositionData, int> dictionarySetValue1 = null;
                    Dictionary<TypeItemPositionData, int> dictionarySetValue2 = null;
                    if (listPostionCorrection2 != null && listPostionCorrection2Correction != null)
                    {
                        dictionarySetValue1 = new Dictionary<TypeItemPositionData, int> { { TypeItemPositionData.Position, postionCorrection5 }, { TypeItemPositionData.Pushing, widthPositioningCorrection5 }, { TypeItemPositionData.Number, dataNumberWidthPositiongRegister }, { TypeItemPositionData.WidthPositioning, widthPositioningCorrection7 } };
                        dictionarySetValue2 = new Dictionary<TypeItemPositionData, int> { { TypeItemPositionData.Position, postionCorrection6 }, { TypeItemPositionData.Pushing, widthPositioningCorrection6 }, { TypeItemPositionData.Number, dataNumberWidthPositiongRegisterCorrection }, { TypeItemPositionData.WidthPositioning, widthPositioningCorrection8 } };
                    }

                    // dictionarySetValue1/2 stay null unless both second-correction lists exist.
                    // The extra width/pushing values are passed only in that case.
                    SetDataPositionEc16Word(idSequence, parameterUsedConvertEc16Word, dataPosition0240, dictionaryDataPositionList[dataNumberPositionRegister], true, new Dictionary<TypeItemPositionData, int> { { TypeItemPositionData.Position, postionCorrection3 }, { TypeItemPositionData.Pushing, pushingCorrection3 }, { TypeItemPositionData.Number, dataNumberPushingRegister }, { TypeItemPositionData.WidthPositioning, widthPositioningCorrection3 } }, dictionarySetValue1, targetListTypeItemPositionData);
                    SetDataPositionEc16Word(idSequence, parameterUsedConvertEc16Word, dataPositionCorrection0240, dictionaryDataPositionList[dataNumberPositionRegisterCorrection], true, new Dictionary<TypeItemPositionData, int> { { TypeItemPositionData.Position, postionCorrection4 }, { TypeItemPositionData.Pushing, pushingCorrection4 }, { TypeItemPositionData.Number, dataNumberPushingRegisterCorrection }, { TypeItemPositionData.WidthPositioning, widthPositioningCorrection4 } }, dictionarySetValue2, targetListTypeItemPositionData);

                    //role: 補正
                    if (string.IsNullOrEmpty(dataPositionCorrection2))
                    {
                        //role: 補正の制御
                        try
                        {
                            CorrectAttributePositionTuningEc16Word(idSequence, parameterUsedConvertEc16Word, dictionaryDataPositionList, loadCarrier, typeDirInstall);
                        }
                        catch (MessageTriggerProcessingException e)
                        {
                            //role: 位置データ繰返しの場合
                            if (e.CodeDecision == 51859 || e.CodeDecision == 51840)
                            {
                                isCorrection = false;
                            }
                            else
                            {
                                throw e;
                            }
                        }
                    }
                    else
                    {
                        isCorrection = false;
                    }
                }
            }

            bool isPositionErrorWhenBlank = false;

            //role: 位置データにエラーがあるしたら
            if (numberCheck == null)
            {
                isPositionErrorWhenBlank = true;
                //role: 位置データでエラーが発生したらポジション0を返す
                dataNumberPositionRegister = 257;
                dataNumberPositionRegisterCorrection = 261;
            }

            //role: 項目毎にリストに格納
            foreach (TypeItemPositionData item in targetListTypeItemPositionData)
            {
                string patternValid = string.Empty;
                string patternValidCorrection = string.Empty;
                string patternRecommendation = string.Empty;
                string patternRecommendationCorrection = string.Empty;

                // An item is reported only if both the base and correction entries define it.
                // Items missing from either entry produce no row at all.
                if (dictionaryDataPositionList[dataNumberPositionRegister].AttributeItemPositions.ContainsKey(item) && dictionaryDataPositionList[dataNumberPositionRegisterCorrection].AttributeItemPositions.ContainsKey(item))
                {
                    //role: 上限値と下限値、小数有無情報を事前に定めたパターンに整形
                    patternValid = GetPatternValidValue(dictionaryDataPositionList[dataNumberPositionRegister].AttributeItemPositions[item]);
                    patternValidCorrection = GetPatternValidValue(dictionaryDataPositionList[dataNumberPositionRegisterCorrection].AttributeItemPositions[item]);
                    // patternRecommendation and patternRecommendationCorrection stay empty when correction is off. The row still keeps its
                    // seven columns, so a consumer can rely on the column count.
                    if (isCorrection)
                    {
                        patternRecommendation = GetPatternValidValue(dictionaryDataPositionList[dataNumberPositionRegister].AttributeItemPositions[item], true);
                        patternRecommendationCorrection = GetPatternValidValue(dictionaryDataPositionList[dataNumberPositionRegisterCorrection].AttributeItemPositions[item], true);
                    }

                    // The extra ranges are joined with a vertical bar after the normal value. The
                    // receiver then sees both alternatives for Pushing when no position data was
                    // read.
                    if (isPositionErrorWhenBlank && item == TypeItemPositionData.Pushing)
                    {
                        int blanknumberPositionRegister = 256;
                        int blanknumberPositionRegisterCorrection = 260;

                        string blank = string.Empty;
                        string blank2 = string.Empty;
                        string blank3 = string.Empty;
                        string blank4 = string.Empty;

                        DataPosition blankDataPositionList = dictionaryDataPositionList[blanknumberPositionRegister];
                        DataPosition blankDataPositionList2 = dictionaryDataPositionList[blanknumberPositionRegisterCorrection];

                        blank = GetPatternValidValue(blankDataPositionList.AttributeItemPositions[item]);
                        patternValid = string.Join(Properties.Resource_fll.StringVerticalVar, patternValid, blank);

                        blank2 = GetPatternValidValue(blankDataPositionList2.AttributeItemPositions[item]);
                        patternValidCorrection = string.Join(Properties.Resource_fll.StringVerticalVar, patternValidCorrection, blank2);
                        if (isCorrection)
                        {
                            blank3 = GetPatternValidValue(blankDataPositionList.AttributeItemPositions[item], true);
                            patternRecommendation = string.Join(Properties.Resource_fll.StringVerticalVar, patternRecommendation, blank3);

                            blank4 = GetPatternValidValue(blankDataPositionList2.AttributeItemPositions[item], true);
                            patternRecommendationCorrection = string.Join(Properties.Resource_fll.StringVerticalVar, patternRecommendationCorrection, blank4);
                        }
                    }

                    // These items are reported as requestable, with their ranges. The three items
                    // in the next branch are listed as not requestable with blank ranges. Any
                    // other item is left out of the response.
                    if (item == TypeItemPositionData.Number || item == TypeItemPositionData.Position || item == TypeItemPositionData.Speed || item == TypeItemPositionData.Acceleration || item == TypeItemPositionData.Deceleration || item == TypeItemPositionData.WidthPositioning || item == TypeItemPositionData.ModeStop || item == TypeItemPositionData.Pushing)
                    {
                        // The format type always comes from entry 260 whatever key was chosen.
                        // Entry 260 must therefore exist for every reported item.
                        listResponse.Add(string.Join(Properties.Resource_fll.StringComma, new string[]{ LowercaseFirstLetter(item.ToString()), ((int)dictionaryDataPositionList[260].AttributeItemPositions[item].TypeFormatData).ToString()
                                                                                                      , Properties.Resource_fll.MessageRequestTrue, patternValid, patternValidCorrection, patternRecommendation, patternRecommendationCorrection}));
                    }
                    else
                    {
                        if (item == TypeItemPositionData.ModeAccelerationDeceleration || item == TypeItemPositionData.TypeCoordinate || item == TypeItemPositionData.NumberGainSet)
                        {
                            listResponse.Add(string.Join(Properties.Resource_fll.StringComma, new string[]{ LowercaseFirstLetter(item.ToString()), ((int)dictionaryDataPositionList[260].AttributeItemPositions[item].TypeFormatData).ToString()
                                                                                                           , Properties.Resource_fll.MessageRequestFalse, string.Empty, string.Empty, string.Empty, string.Empty}));
                        }
                    }
                }
            }

            return listResponse.ToArray();
        }

        /// <summary>
        /// ポジション拡張テーブルの拡張データ ファイル用の拡張子情報の取得処理です。
        /// </summary>
        /// <param name="extension">拡張子等</param>
        /// <param name="pathFile">ファイル名</param>
        /// <param name="targetProcessing">エラーメッセージに表示する処理状態の文字列</param>
        /// <param name="typeCheck">テーブル不要が選択可能か判定</param>
        /// <param name="codeSystemNumeric">機種コード：数値</param>
        /// <param name="codeUnitNumeric">機種コード：数値</param>
        /// <returns>ポジション拡張テーブルの拡張データ ファイル用の拡張子情報</returns>
        private ExtensionPositionFile GetExtensionSupported(string extension, string pathFile, string targetProcessing, TypeRestrictionExtension? typeCheck, byte? codeSystemNumeric, byte? codeUnitNumeric)
        {
            // ポジション拡張テーブルの拡張データ ファイル用の拡張子情報一覧
            List<ExtensionPositionFile> listExtensionPositionFile = GetFileExtension(codeSystemNumeric, codeUnitNumeric);
            // 対象の拡張子情報
            ExtensionPositionFile targetExtension = null;

            // ポジション拡張テーブルの拡張データ ファイル用の拡張子情報がない場合
            if (listExtensionPositionFile.Count == 0)
            {
                // An empty extension list is an error, not an empty result. The message carries
                // the database path, the query text and the count.
                throw new MessageTriggerProcessingException(51281, targetProcessing, new string[]{VirtualDb.Path, new ExtensionPositionFile(null, null).SqlCommand, listExtensionPositionFile.Count.ToString()});
            }

            // The first entry whose extension matches exactly wins. The comparison is ordinal and
            // case-sensitive.
            foreach (ExtensionPositionFile list in listExtensionPositionFile)
            {
                if (list.Extension == extension)
                {
                    targetExtension = list;
                    break;
                }
            }

            if (targetExtension == null)
            {
                // The file name is shown when one is given; otherwise the extension itself is
                // shown.
                throw new MessageTriggerProcessingException(51277, targetProcessing, new string[]{ pathFile != string.Empty ? pathFile : extension, string.Empty});
            }

            // テーブル不要が選択可能か判定(拡張子でない)
            if (typeCheck != null && CheckAcceptingTypeRestrictionExtension(targetExtension.TypeRestrictionExtension, typeCheck.Value))
            {
                throw new MessageTriggerProcessingException(51277, targetProcessing, new string[]{ pathFile != string.Empty ? pathFile : extension, string.Join(targetExtension.CodeSystem.Value.ToString(Properties.Resource_fll.HexadecimalFormatString001), new string[]{ targetExtension.CodeUnit.Value.ToString(Properties.Resource_fll.HexadecimalFormatString001), 0.ToString(Properties.Resource_fll.HexadecimalFormatString003)})});
            }

            // The shared codeSystem/codeUnit/version fields are filled from the match only if any
            // of them is still empty. Values already set are kept.
            if (string.Empty == codeSystem || string.Empty == codeUnit || string.Empty == version)
            {
                codeSystem = targetExtension.CodeSystem.Value.ToString(Properties.Resource_fll.HexadecimalFormatString001);
                codeUnit = targetExtension.CodeUnit.Value.ToString(Properties.Resource_fll.HexadecimalFormatString001);
                version = 0.ToString(Properties.Resource_fll.HexadecimalFormatString003);
            }

            return targetExtension;
        }

        /// <summary>
        /// 処理情報に問題があった時の例外送出を行います。
        /// </summary>
        /// <param name="message">処理情報引数</param>
        /// <exception cref="BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.MessageTriggerProcessingException">[処理情報に問題があった場合の例外] メッセージID:51207</exception>        
        private void CheckInformationSequenceAsynchronousProcessing(string[] message)
        {
            // 現在実行中の情報シーケンスを取得
            Dictionary<string, FunctionPositionControl.InformationSequencePositionControl> targetInformationSequences = GetInformationSequence<FunctionPositionControl.InformationSequencePositionControl>();

            // 情報シーケンスをチェック
            foreach (string keys in targetInformationSequences.Keys)
            {
                // 情報読出し処理がある場合
                if (FunctionPositionControl.StatusProcessingSource.InquiryInformationPositionValidNormal == targetInformationSequences[keys].StatusProcessingSource
                    || FunctionPositionControl.StatusProcessingSource.InquiryInformationPositionValidRegister == targetInformationSequences[keys].StatusProcessingSource
                    || FunctionPositionControl.StatusProcessingSource.InquiryPositionNormal == targetInformationSequences[keys].StatusProcessingSource
                    || FunctionPositionControl.StatusProcessingSource.InquiryPositionRegister == targetInformationSequences[keys].StatusProcessingSource
                    || FunctionPositionControl.StatusProcessingSource.InquiryParameterNormal == targetInformationSequences[keys].StatusProcessingSource
                    || FunctionPositionControl.StatusProcessingSource.InquiryParameterRegister == targetInformationSequences[keys].StatusProcessingSource
                    || FunctionPositionControl.StatusProcessingSource.TransferingPosition == targetInformationSequences[keys].StatusProcessingSource
                    || FunctionPositionControl.StatusProcessingSource.SendingClearCommand == targetInformationSequences[keys].StatusProcessingSource)
                {
                    // Only the low byte of IdTarget is shown. Value is read without a null check,
                    // so IdTarget must hold a value here.
                    byte slave = (byte)(IdTarget & 0xFF).Value;
                    // message must have at least three elements. Index 1 is the processing target,
                    // and indices 0 and 2 feed GetTypeProcessing.
                    throw new MessageTriggerProcessingException(51207, message[1], new string[]{GetTypeProcessing(message[1], message[0], message[2]), slave.ToString(Properties.Resource_fll.HexadecimalFormatString001), slave.ToString(Properties.Resource_fll.HexadecimalFormatString001)});
                }
            }
        }

        /// <summary>
        /// ポジション3の機能拡張情報が適応か判定します。
        /// </summary>
        /// <returns>判定結果 偽：適応されていない、真：適応されている</returns>
        private bool CheckSettingPosition3()
        {
            // True only for the two Position3 extension types.
            return typeFunctionalExtensionEc == TypeFunctionalExtensionEc.Position3Special || typeFunctionalExtensionEc == TypeFunctionalExtensionEc.Position3Extension;
        }

        /// <summary>
        /// 最大ポジション登録個数の情報を取得します。
        /// </summary>
        /// <returns>最大ポジション登録個数</returns>
        private uint GetMaximumCountPosition()
        {
            // モニタ情報
            Dictionary<string, BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.ValueRegister[]> informationRegister = null;

            // The main slave is asked first, and the position-control slave only when the first
            // gives no registers.
            if (VirtualSlaveMachine != null)
            {
                informationRegister = VirtualSlaveMachine.GetRegisters(IdCategoryModbus.Parameter, new string[]{ Properties.Resource_fll.SymbolMaxp});
            }

            if (informationRegister == null && virtualSlaveMachineFunctionControlPosition != null)
            {
                informationRegister  = virtualSlaveMachineFunctionControlPosition.GetRegisters(IdCategoryModbus.Parameter, new string[] {Properties.Resource_fll.SymbolMaxp});
            }

            // 返却値：最大ポジション登録個数
            uint maxp = 768;

            if (informationRegister != null && informationRegister.ContainsKey(Properties.Resource_fll.SymbolMaxp) && informationRegister[Properties.Resource_fll.SymbolMaxp] != null && 0 < informationRegister[Properties.Resource_fll.SymbolMaxp].GetLength(0) && informationRegister[Properties.Resource_fll.SymbolMaxp][0] != null)
            {
                // A null value or one at or above 768 keeps the ceiling.
                if (informationRegister[Properties.Resource_fll.SymbolMaxp][0].Value != null && informationRegister[Properties.Resource_fll.SymbolMaxp][0].Value < maxp)
                {
                    maxp = (uint)informationRegister[Properties.Resource_fll.SymbolMaxp][0].Value;
                }
            }

            return maxp;
        }

        /// <summary>
        /// 位置番号の有効判定を行います。
        /// </summary>
        /// <param name="isSourceSlaveMachine">制御対象がスレーブか判定 偽: ターゲット, 真: スレーブ</param>
        /// <returns>位置番号の有効性リスト</returns>
        private List<int> GetNumberPositionEffectiveness(bool isSourceSlaveMachine)
        {
            // 返却値：位置番号の有効性リスト
            List<int> list = new List<int>();
            list.Clear();

            if (isSourceSlaveMachine)
            {
                // 読出し xPDE対象
                List<string> symbolRegress = new List<string>();
                symbolRegress.Clear();
                symbolRegress.Add(Properties.Resource_fll.SymbolPde0);
                symbolRegress.Add(Properties.Resource_fll.SymbolPde1);
                symbolRegress.Add(Properties.Resource_fll.SymbolPde2);
                symbolRegress.Add(Properties.Resource_fll.SymbolPde3);
                symbolRegress.Add(Properties.Resource_fll.SymbolPde4);
                symbolRegress.Add(Properties.Resource_fll.SymbolPde5);
                symbolRegress.Add(Properties.Resource_fll.SymbolPde6);
                symbolRegress.Add(Properties.Resource_fll.SymbolPde7);
                symbolRegress.Add(Properties.Resource_fll.SymbolPde8);
                symbolRegress.Add(Properties.Resource_fll.SymbolPde9);
                symbolRegress.Add(Properties.Resource_fll.SymbolPd10);
                symbolRegress.Add(Properties.Resource_fll.SymbolPd11);
                symbolRegress.Add(Properties.Resource_fll.SymbolPd12);
                symbolRegress.Add(Properties.Resource_fll.SymbolPd13);
                symbolRegress.Add(Properties.Resource_fll.SymbolPd14);
                symbolRegress.Add(Properties.Resource_fll.SymbolPd15);
                symbolRegress.Add(Properties.Resource_fll.SymbolPd16);
                symbolRegress.Add(Properties.Resource_fll.SymbolPd17);
                symbolRegress.Add(Properties.Resource_fll.SymbolPd18);
                symbolRegress.Add(Properties.Resource_fll.SymbolPd19);
                symbolRegress.Add(Properties.Resource_fll.SymbolPd20);
                symbolRegress.Add(Properties.Resource_fll.SymbolPd21);
                symbolRegress.Add(Properties.Resource_fll.SymbolPd22);
                symbolRegress.Add(Properties.Resource_fll.SymbolPd23);

                Dictionary<string, BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.ValueRegister[]> informationRegister = GetInformationsRegister(IdCategoryModbus.MonitorController, symbolRegress.ToArray(), Properties.Resource_fll.MessageRequestPosition);

                if (informationRegister != null)
                {
                    for (int i = 0; i < symbolRegress.Count; i++)
                    {
                        if (informationRegister.ContainsKey(symbolRegress[i]) && informationRegister[symbolRegress[i]] != null && 0 < informationRegister[symbolRegress[i]].GetLength(0) && informationRegister[symbolRegress[i]][0] != null)
                        {
                            // 判定結果 xPDE 偽：対象としない, 真：対象とする
                            if (informationRegister[symbolRegress[i]][0].Value != null)
                            {
                                uint prvalues = informationRegister[symbolRegress[i]][0].Value.Value;

                                // All 32 bits are tested from the lowest upward, so each register
                                // adds its numbers to the list in ascending order.
                                for (int bit = 0; bit < 32; bit++)
                                {
                                    // 値の下位から数えてbit桁目の判定
                                    if (((prvalues >> bit) & 1) == 1)
                                    {
                                        // Each register in the list carries 32 flags, so a set bit
                                        // maps to position number i * 32 + bit. For example, bit 5
                                        // of the third register (i = 2) gives 2 * 32 + 5 = 69. The
                                        // order of symbols added to symbolRegress therefore fixes
                                        // the numbering and must not change.
                                        int temporary = i * 32 + bit;

                                        // A set bit only counts if its number falls inside one of
                                        // the lower/upper range pairs for the Number item. The
                                        // inner loop stops at the first range that matches, so a
                                        // number is added once even when ranges overlap. Bits
                                        // outside every range are dropped without error.
                                        for (int listCount = 0; listCount < dictionaryAttributeItemPosition[TypeItemPositionData.Number].UpperLimitValues.GetLength(0); listCount++)
                                        {
                                            if (dictionaryAttributeItemPosition[TypeItemPositionData.Number].LowerLimitValues[listCount] <= temporary && temporary <= dictionaryAttributeItemPosition[TypeItemPositionData.Number].UpperLimitValues[listCount])
                                            {
                                                list.Add(temporary);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A register that answered but holds a null value is treated as an
                                // error, while a missing or empty entry is skipped. Only the null
                                // value aborts the whole scan.
                                throw new MessageTriggerProcessingException(51339, Properties.Resource_fll.MessageRequestPosition, new string[]{VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), 3u.ToString(Properties.Resource_fll.HexadecimalFormatString003), symbolRegress[i]});
                            }
                        }
                    }
                }
            }
            else
            {
                // For a target, numbers 0 to CountList - 1 of the first category with id 16 are
                // valid. If no such category exists, the list is empty.
                if (virtualSlaveMachineFunctionControlPosition != null)
                {
                    foreach (AttributeCategory attributeCategory in virtualSlaveMachineFunctionControlPosition.AttributesCategory)
                    {
                        if (attributeCategory.IdCategory == 16u)
                        {
                            for (int i = 0; i < attributeCategory.CountList; i++)
                            {
                                list.Add(i);
                            }

                            break;
                        }
                    }
                }
                else
                {
                    // Without a position-control slave there is no source for the target list, so
                    // the call fails.
                    throw new MessageTriggerProcessingException(51488, Properties.Resource_fll.MessageRequestPosition, new string[]{(IdTarget.Value & 0xFF).ToString(Properties.Resource_fll.HexadecimalFormatString001)});
                }
            }

            return list;
        }

        /// <summary>
        /// モードの属性情報での属性情報データ項目管理を取得します。(モードがスレーブの場合)
        /// </summary>
        /// <param name="idSequence">IDシーケンス</param>
        /// <returns>data属性情報</returns>
        private Dictionary<TypeItemPositionData, AttributeItemPosition> GetAttributeItemPositionModeSlave(string idSequence)
        {
            Dictionary<TypeItemPositionData, AttributeItemPosition> dictionaryAttributeItemPosition = null;

            // Unknown and Rc32Word both use the RC path, but only Rc32Word passes true. Other
            // formats reset the shared default and return a copy, so later edits don't touch the
            // default.
            if (formatPositionData == FormatPositionData.Unknown || formatPositionData == FormatPositionData.Rc32Word)
            {
                dictionaryAttributeItemPosition = GetAttributeItemPositionModeSlaveRc(idSequence, FormatPositionData.Rc32Word == formatPositionData);
            }
            else
            {
                dictionaryAttributeItemPositionDefault = GetAttributeItemPositionDefault(formatPositionData);
                dictionaryAttributeItemPosition = CopyDictionaryAttributeItemPosition(dictionaryAttributeItemPositionDefault);
            }

            return dictionaryAttributeItemPosition;
        }

        #endregion
    }
}
