using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using FunctionsLayerLibrary.Properties;


namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 位置制御に関する機能を定義したクラス
    /// </summary>
    public partial class FunctionPositionControl : FunctionProfileSlaveMachine
    {
        #region メソッド

        /// <summary>
        /// 位置指令データの範囲チェック
        /// </summary>
        /// <param name="dataPositionString">位置指令データ1行の文字列</param>
        /// <param name="dataPosition">位置指令データ</param>
        /// <param name="informationParameter">パラメータ情報</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="dataPositionCorrection1">入力補正値1</param>
        /// <param name="dataPositionCorrection2">入力補正値2</param>
        /// <param name="informationsTypeItemPositionData">スペース区切りで隣り合う並びに合わせた位置指令データ項目一覧</param>
        /// <returns>検出した内容を格納したInstance of <see cref="DataCheckResult"/></returns>
        /// <exception cref="TypeItemPositionException">想定外の位置指令データ項目</exception>
        /// <exception cref="FormatException">想定外の書式</exception>
        private List<DataCheckResult> CheckPositionDataRange(string idSequence, string dataPositionString, DataPosition dataPosition, Dictionary<string, int> informationParameter, Dictionary<TypeItemPositionData, int> dataPositionCorrection1, Dictionary<TypeItemPositionData, int> dataPositionCorrection2, TypeItemPositionData[] informationsTypeItemPositionData)
        {
            List<DataCheckResult> listDataCheckResult = new List<DataCheckResult>();
            listDataCheckResult.Clear();

            // Column 0 must be the item number, because the number is read before any other field.
            if (informationsTypeItemPositionData[0] != TypeItemPositionData.Number)
            {
                throw new TypeItemPositionException(informationsTypeItemPositionData[0]);
            }
            // In Rc32Word the mode must be column 1, so that it is read before any field whose
            // check depends on it.
            if (formatPositionData == FormatPositionData.Rc32Word)
            {
                if (informationsTypeItemPositionData[1] != TypeItemPositionData.ModePositionData)
                {
                    throw new TypeItemPositionException(informationsTypeItemPositionData[1]);
                }
            }

            string[] dataPositionDividedItem = GetListStringDataPositionItemDivided(dataPositionString);
            // A row with more fields than defined items is rejected as a whole, and no field of it
            // is stored.
            if (dataPositionDividedItem.Length <= informationsTypeItemPositionData.Length)
            {
                int numberPosition = -1;
                try
                {
                    // A number that fails to parse leaves -1. The check at the end of the loop
                    // then stops the loop after its first pass, so no other field of the row is
                    // checked or stored.
                    numberPosition = int.Parse(dataPositionDividedItem[(int)TypeItemPositionData.Number]);
                }
                catch
                {
                    numberPosition = -1;
                }
                bool isSetComment = CheckOnlyComment(dataPositionDividedItem, informationsTypeItemPositionData);
                // The mode defaults to "0", so a format without a mode column is checked as a
                // normal row.
                string modeDataPosition = 0.ToString();

                for (int i = 0; i < informationsTypeItemPositionData.GetLength(0); i++)
                {
                    // 1行の位置指令データ範囲外の場合
                    if (i >= dataPositionDividedItem.Length)
                    {
                        // 項番が無い場合は書式エラー
                        if (informationsTypeItemPositionData[i] == TypeItemPositionData.Number)
                        {
                            AddResultSetInstanceDataPosition(listDataCheckResult, CodeResultCheckDataPosition.ErrorFormat, string.Empty, LowercaseFirstLetter(TypeItemPositionData.Number.ToString()));
                        }
                        // それ以外の項目は空欄チェック
                        else
                        {
                            AddResultSetInstanceDataPosition(listDataCheckResult, CodeResultCheckDataPosition.CodeNothingAreaInternalOnly, numberPosition.ToString(), LowercaseFirstLetter(informationsTypeItemPositionData[i].ToString()));
                        }
                    }
                    // 書式項目位置ではないなら
                    else if (informationsTypeItemPositionData[i] != TypeItemPositionData.Position)
                    {
                        // 項番・項目区分・コメント以外の項目であり、項目区分モードがコメントオンリーの場合、空欄格納確認
                        if (((modeDataPosition == 1.ToString()) || (isSetComment)) &&
                            (informationsTypeItemPositionData[i] != TypeItemPositionData.Number &&
                             informationsTypeItemPositionData[i] != TypeItemPositionData.ModePositionData &&
                             informationsTypeItemPositionData[i] != TypeItemPositionData.Comment))
                        {
                            // 何か格納されていないか確認
                            if (dataPositionDividedItem[i] != string.Empty)
                            {
                                AddResultSetInstanceDataPosition(listDataCheckResult, CodeResultCheckDataPosition.ErrorFormat, numberPosition.ToString(), LowercaseFirstLetter(informationsTypeItemPositionData[i].ToString()));
                            }
                            continue; // 次ループ
                        }
                        // コメントのチェック
                        if (informationsTypeItemPositionData[i] == TypeItemPositionData.Comment)
                        {
                            if (CheckCommentFormat(dataPositionDividedItem[i]))
                            {
                                // Strip the surrounding double quotes. CheckCommentFormat
                                // guarantees at least two characters, so Substring cannot fail.
                                dataPositionDividedItem[i] = dataPositionDividedItem[i].Substring(1, dataPositionDividedItem[i].Length - 2);
                            }
                            else
                            {
                                AddResultSetInstanceDataPositionPatternNormal(listDataCheckResult, CodeResultCheckDataPosition.ErrorFormat, numberPosition.ToString(), informationsTypeItemPositionData[i]);
                                continue; // 次ループ
                            }
                        }
                        // 項目区分ファイルの場合
                        else if (informationsTypeItemPositionData[i] == TypeItemPositionData.NumberDestination)
                        {
                            if (dataPositionDividedItem[i] == string.Empty)
                            {
                                // An empty destination is stored as UInt16.MaxValue (65535)
                                // instead of being left blank.
                                dataPositionDividedItem[i] = UInt16.MaxValue.ToString();
                            }
                        }
                        AddResultSetInstanceDataPositionPatternNormal(listDataCheckResult, SetDataPositionItem(dataPosition, informationsTypeItemPositionData[i], dataPositionDividedItem[i]), numberPosition.ToString(), informationsTypeItemPositionData[i]);
                        // 項目区分チェック
                        if (informationsTypeItemPositionData[i] == TypeItemPositionData.ModePositionData)
                        {
                            // An empty mode ends the row. Because modeDataPosition becomes empty,
                            // the range, torque and position checks below are skipped too.
                            if (string.IsNullOrEmpty(dataPosition[TypeItemPositionData.ModePositionData]))
                            {
                                modeDataPosition = string.Empty;
                                break; // ループ終了
                            }
                            else
                            {
                                modeDataPosition = dataPosition[TypeItemPositionData.ModePositionData];
                                if (modeDataPosition == 1.ToString())
                                {
                                    // コメントオンリーなら文字数上限値を変更
                                    dataPosition.AttributeItemPositions[TypeItemPositionData.Comment].ChangeRange(LengthMaximumCommentModeComment1Line);
                                }
                            }
                        }
                    }

                    // 項番が取得できない場合
                    if (numberPosition == -1)
                    {
                        break; // ループ終了
                    }
                }

                if ((numberPosition != -1) && (modeDataPosition != string.Empty))
                {
                    // 項目区分モードが0で、コメントのみではない場合にチェック
                    if ((modeDataPosition == 0.ToString()) && !isSetComment)
                    {
                        // The default format value is handled the same way as Rc32Word.
                        if ((formatPositionData == FormatPositionData.Rc32Word) || (formatPositionData == default(FormatPositionData)))
                        {
                            if (informationsTypeItemPositionData.Contains(TypeItemPositionData.LimitTorqueDrive))
                            {
                                // The torque comparison runs only when both values were stored in
                                // the loop above, and only when the force unit is percent.
                                if (!string.IsNullOrEmpty(dataPosition[TypeItemPositionData.Pushing]) &&
                                    !string.IsNullOrEmpty(dataPosition[TypeItemPositionData.LimitTorqueDrive]))
                                {
                                    // 出力単位を確認（キャッシュ利用）
                                    if (typeUnitForce == TypeUnitForce.Percent)
                                    {
                                        // 押付力を数値に変換
                                        int conversionDataNumericPushingValue = (int)ConvertDataStringDataNumeric(dataPosition[TypeItemPositionData.Pushing], dataPosition.AttributeItemPositions[TypeItemPositionData.Pushing]);
                                        // 押付力範囲 > 制限トルク値
                                        if (((int)ConvertDataStringDataNumeric(dataPosition[TypeItemPositionData.LimitTorqueDrive], dataPosition.AttributeItemPositions[TypeItemPositionData.LimitTorqueDrive])) < conversionDataNumericPushingValue)
                                        {
                                            AddResultSetInstanceDataPosition(listDataCheckResult, CodeResultCheckDataPosition.BelowingValuePushingValueLimitTorqueDrive, numberPosition.ToString(), dataPosition[TypeItemPositionData.Pushing]);
                                        }
                                    }
                                }
                            }
                            // 位置と位置決め幅をデータ位置へ反映
                            if ((Array.IndexOf(informationsTypeItemPositionData, TypeItemPositionData.Position) < dataPositionDividedItem.Length) &&
                                (Array.IndexOf(informationsTypeItemPositionData, TypeItemPositionData.WidthPositioning) < dataPositionDividedItem.Length))
                                SetDataPositionValuePositionAndWidthPositioningRc(dataPosition, dataPositionDividedItem[Array.IndexOf(informationsTypeItemPositionData, TypeItemPositionData.Position)], dataPositionDividedItem[Array.IndexOf(informationsTypeItemPositionData, TypeItemPositionData.WidthPositioning)], listDataCheckResult, (formatPositionData == FormatPositionData.Rc32Word));
                        }
                        else if (formatPositionData == FormatPositionData.Ec16Word)
                        {
                            int? valuePosition = null;
                            try
                            {
                                // A position that cannot be converted is passed on as null; the
                                // range change must accept that.
                                valuePosition = (int)ConvertDataStringDataNumeric(dataPositionDividedItem[Array.IndexOf(informationsTypeItemPositionData, TypeItemPositionData.Position)], dataPosition.AttributeItemPositions[TypeItemPositionData.Position]);
                            }
                            catch
                            {
                                // 何もしない
                            }
                            // The position range is adjusted first so that the position is then
                            // stored against the corrected range.
                            ChangeRangePositionEc16Word(idSequence, dataPosition, numberPosition, valuePosition, dataPositionCorrection1, dataPositionCorrection2, informationParameter);
                            if (Array.IndexOf(informationsTypeItemPositionData, TypeItemPositionData.Position) < dataPositionDividedItem.Length)
                                AddResultSetInstanceDataPositionPatternNormal(listDataCheckResult, SetDataPositionItem(dataPosition, TypeItemPositionData.Position, dataPositionDividedItem[Array.IndexOf(informationsTypeItemPositionData, TypeItemPositionData.Position)]), numberPosition.ToString(), TypeItemPositionData.Position);
                        }
                        else
                        {
                            throw new FormatException();
                        }
                    }
                }

                // コメントのみの行の場合
                if (isSetComment)
                {
                    // コメントが空なら項番のチェック判定をなかったことにする
                    if (dataPosition[TypeItemPositionData.Comment] == string.Empty)
                    {
                        // Walk backwards so that RemoveAt does not shift entries that have not
                        // been visited yet.
                        for (int i = listDataCheckResult.Count - 1; 0 <= i; i--)
                        {
                            TypeItemPositionData? typeItemPositionDataDetail = null;
                            try
                            {
                                // DataDetail holds the item name with its first letter lowercased
                                // (see LowercaseFirstLetter), so the parse ignores case. Details
                                // that are not item names, such as a pushing value or an empty
                                // string, become null and are kept.
                                typeItemPositionDataDetail = (TypeItemPositionData)System.Enum.Parse(typeof(TypeItemPositionData), listDataCheckResult[i].DataDetail, true);
                            }
                            catch
                            {
                                typeItemPositionDataDetail = null;
                            }
                            if (typeItemPositionDataDetail == TypeItemPositionData.Number)
                            {
                                // Only Number results with a code strictly between 16384 and 53248
                                // are dropped. A comment-only row with an empty comment therefore
                                // carries no number error in that range.
                                if ((16384 < listDataCheckResult[i].CodeResultCheckData) &&
                                    (listDataCheckResult[i].CodeResultCheckData < 53248))
                                {
                                    listDataCheckResult.RemoveAt(i);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // The result for an over-long row has no position number and no detail.
                AddResultSetInstanceDataPosition(listDataCheckResult, CodeResultCheckDataPosition.DesignationNotDefinedItem, string.Empty, string.Empty);
            }
            return listDataCheckResult;
        }

        /// <summary>
        /// コメント以外の項目がブランクの場合にコメント欄を種別判定するメソッド
        /// </summary>
        /// <param name="dataPosition">分割後の位置指令データ1行の文字列</param>
        /// <param name="informationsTypeItemPositionData">スペース区切りで隣り合う並びに合わせた位置指令データ項目一覧</param>
        private bool CheckOnlyComment(string[] dataPosition, TypeItemPositionData[] informationsTypeItemPositionData)
        {
            // Starts true, so a row whose non-comment fields are all blank or missing counts as
            // comment-only even when the comment itself is empty. CheckIsOnlyComment, by contrast,
            // also requires a non-empty comment.
            bool isOnlyComment = true;

            // コメント項目がある場合
            if (informationsTypeItemPositionData.Contains(TypeItemPositionData.Comment))
            {
                for (int i = 0; i < informationsTypeItemPositionData.GetLength(0); i++)
                {
                    // 項番・項目区分・コメント以外の項目かつインデックスが範囲内の場合
                    if ((informationsTypeItemPositionData[i] != TypeItemPositionData.Number &&
                         informationsTypeItemPositionData[i] != TypeItemPositionData.ModePositionData &&
                         informationsTypeItemPositionData[i] != TypeItemPositionData.Comment) && i < dataPosition.Length)
                    {
                        // 一つでも値が格納されていれば
                        if (dataPosition[i] != string.Empty)
                        {
                            isOnlyComment = false;
                            break; // ループ終了
                        }
                    }
                }
            }
            else
            {
                // Without a Comment column, no row is ever comment-only.
                isOnlyComment = false;
            }
            return isOnlyComment;
        }

        /// <summary>
        /// コメントのフォーマットを検証するメソッド
        /// </summary>
        private bool CheckCommentFormat(string comment)
        {
            bool isPerfomed = false;
            // Requires two or more characters, so a single quote mark alone is rejected rather
            // than taken as both the opening and the closing quote.
            if ((2 <= comment.Length) && (comment.ToCharArray().First() == Resource_fll.StringDoubleQuotation[0]) && (comment.ToCharArray().Last() == Resource_fll.StringDoubleQuotation[0]))
            {
                isPerfomed = true;
            }
            return isPerfomed;
        }

        #region RC30用追加

        #region SetInstanceDataPositionRc 関連メソッド群

        /// <summary>
        /// RC30用、1行の位置指令データで設定されている内容をデータ位置に反映させるメソッド。
        /// </summary>
        /// <param name="idSequence">ID：シーケンス</param>
        /// <param name="stringDataPosition">1行の位置指令データ</param>
        /// <param name="dataPosition">データ位置</param>
        /// <param name="isSourceFile">振り分けファイルならばtrue、指令ファイルならばfalse</param>
        /// <param name="isRc32Word">Rc32Wordならばtrue、それ以外ならばfalse</param>
        /// <param name="listTypeItemPositionData">スペース区切りで隣り合う並びに合わせた位置指令データ項目一覧</param>
        /// <returns>検出した内容を格納したInstance of <see cref="DataCheckResult"/></returns>
        private List<DataCheckResult> SetInstanceDataPositionRc(string idSequence, string stringDataPosition, DataPosition dataPosition, bool isSourceFile, bool isRc32Word, TypeItemPositionData[] listTypeItemPositionData)
        {
            List<DataCheckResult> listDataCheckResult = new List<DataCheckResult>();
            string[] dataPositionDividedItem = GetListStringDataPositionItemDivided(stringDataPosition);
            // インデックス検索キャッシュを作成
            var indexCache = new Dictionary<TypeItemPositionData, int>();
            // If an item appears twice in the list, only its first column is used.
            for (int i = 0; i < listTypeItemPositionData.Length; i++)
            {
                if (!indexCache.ContainsKey(listTypeItemPositionData[i]))
                {
                    indexCache[listTypeItemPositionData[i]] = i;
                }
            }

            // 位置番号のキャッシュ
            int numberPosition = -1;

            // 位置番号の取得とバリデーション
            if (indexCache.TryGetValue(TypeItemPositionData.Number, out int indexNumber) &&
                indexNumber < dataPositionDividedItem.Length &&
                int.TryParse(dataPositionDividedItem[indexNumber], out numberPosition) &&
                numberPosition != -1)
            {
                string numberPositionString = numberPosition.ToString();

                // 項目区分モードの取得とバリデーション
                string modeDataPosition = GetModeDataPosition(dataPositionDividedItem, indexCache
                                                                                     , isRc32Word, isSourceFile);

                // 項目区分モードの反映
                if (isRc32Word == true)
                {
                    AddResultSetInstanceDataPositionPatternNormal(listDataCheckResult,
                        SetDataPositionItem(dataPosition, TypeItemPositionData.ModePositionData, modeDataPosition),
                        numberPositionString, TypeItemPositionData.ModePositionData);
                }
                else
                {
                    // Formats other than Rc32Word carry no mode, so every row is processed as mode
                    // "0".
                    modeDataPosition = "0";
                }

                // コメント以外の項目がブランクの場合にコメント欄を種別判定するメソッド
                bool isSetComment = CheckIsOnlyComment(dataPositionDividedItem, listTypeItemPositionData, indexCache);
                // 項目区分モードが「0」か、既にチェック結果がある場合
                if ((modeDataPosition == "0") || (listDataCheckResult.Count != 0))
                {
                    // コメントのみでなければ通常処理を行います。
                    if ((!isSetComment))
                    {
                        // 通常の位置指令データ処理
                        ProcessNormalPositionData(dataPosition, dataPositionDividedItem, listTypeItemPositionData, indexCache
                                                                                                                  , listDataCheckResult, numberPositionString
                                                                                                                  , isSourceFile, isRc32Word, idSequence);
                    }
                    else
                    {
                        // コメントのみの処理
                        ProcessCommentOnlyData(dataPosition, dataPositionDividedItem, indexCache, listDataCheckResult
                                                                            , numberPositionString, modeDataPosition, isSourceFile);
                    }
                }
                else
                {
                    // コメントのみの処理
                    ProcessCommentOnlyData(dataPosition, dataPositionDividedItem, indexCache, listDataCheckResult
                                                                        , numberPositionString, modeDataPosition, isSourceFile);
                }
            }
            else
            {
                // The result carries no position number, because none could be read.
                AddResultSetInstanceDataPosition(listDataCheckResult, CodeResultCheckDataPosition.ErrorFormat, string.Empty, LowercaseFirstLetter(TypeItemPositionData.Number.ToString()));
            }

            return listDataCheckResult;
        }

        /// <summary>
        /// 項目区分モードを取得するメソッド。（内部共通メソッド、1行の位置指令データから項目区分モードを取得）
        /// </summary>
        /// <param name="dataPositionDividedItem">1行の位置指令データから分割して格納した文字列の配列</param>
        /// <param name="isRc32Word">Rc32Wordならばtrue、それ以外ならばfalse</param>
        /// <param name="isSourceFile">振り分けファイルならばtrue、指令ファイルならばfalse</param>
        /// <returns>項目区分モードまたは値が取得できない場合はstring.Empty</returns>
        private string GetModeDataPosition(string[] dataPositionDividedItem, Dictionary<TypeItemPositionData, int> indexCache,
                                    bool isRc32Word, bool isSourceFile)
        {
            string modeDataPosition = string.Empty;
            // A source file in Rc32Word has no mode column. The mode is taken from the pushing
            // bits of the control flag, read as hexadecimal. If that parse fails, the mode is
            // empty.
            if (isRc32Word == true && isSourceFile == true)
            {
                // 振り分けファイルで制御フラグから取得する場合
                if (indexCache.TryGetValue((TypeItemPositionData)TypeItemPositionDataOnlyFile.ControlFlag, out int indexCtrol)
                    && indexCtrol < dataPositionDividedItem.Length
                    && uint.TryParse(dataPositionDividedItem[indexCtrol]
                    , System.Globalization.NumberStyles.HexNumber, null, out uint valueCtrol))
                {
                    modeDataPosition = GetValueBitFlagControl(valueCtrol, Resource_fll.BitSymbolUcm,
                                        LengthBitsExtractingDataControlFlag.FlagOperationPushing, true).ToString();
                }
            }
            else
            {
                // 項目区分モードの項目から取得する場合
                if (indexCache.TryGetValue(TypeItemPositionData.ModePositionData, out int indexMode)
                    && indexMode < dataPositionDividedItem.Length)
                {
                    modeDataPosition = dataPositionDividedItem[indexMode];
                }
            }
            return modeDataPosition;
        }

        /// <summary>
        /// コメント以外の項目がブランクの場合にコメント欄を種別判定するメソッド
        /// </summary>
        /// <param name="dataPositionDividedItem">1行の位置指令データから分割して格納した文字列の配列</param>
        /// <param name="listTypeItemPositionData">スペース区切りで隣り合う並びに合わせた位置指令データ項目一覧</param>
        /// <returns>コメントのみの行ならばtrue、それ以外の場合はfalse</returns>
        private bool CheckIsOnlyComment(string[] dataPositionDividedItem, TypeItemPositionData[] listTypeItemPositionData,
                                                               Dictionary<TypeItemPositionData, int> indexCache)
        {
            // Without a Comment column a row is never comment-only.
            if (!indexCache.ContainsKey(TypeItemPositionData.Comment))
            {
                return false;
            }

            // コメント以外の項目が空欄でないかチェック
            for (int i = 0; i < listTypeItemPositionData.Length; i++)
            {
                TypeItemPositionData itemType = listTypeItemPositionData[i];

                // 項番・項目区分・コメントはスキップ
                if (itemType == TypeItemPositionData.Number
                    || itemType == TypeItemPositionData.ModePositionData
                    || itemType == TypeItemPositionData.Comment)
                {
                    continue;
                }

                // 範囲内かつ値があるか（isOnlyComment = falseの条件）
                if (i < dataPositionDividedItem.Length && !string.IsNullOrEmpty(dataPositionDividedItem[i]))
                {
                    return false; // コメント以外に値がある
                }
            }

            // コメント以外がすべて空欄の場合、コメントに値があるか確認
            return indexCache.TryGetValue(TypeItemPositionData.Comment, out int indexComment)
                && indexComment < dataPositionDividedItem.Length
                && !string.IsNullOrEmpty(ExtractCommentContent(dataPositionDividedItem[indexComment]));
        }

        /// <summary>
        /// コメント文字列からクォートを除去するメソッド（内部用）
        /// </summary>
        /// <param name="commentData">コメント文字列（クォート付きの可能性あり）</param>
        /// <returns>クォートを除去したコメント文字列</returns>
        private string ExtractCommentContent(string commentData)
        {
            // 前後がダブルクォーテーションなら中身を抽出
            if (commentData.Length >= 2 && commentData[0] == Resource_fll.StringDoubleQuotation[0]
                && commentData[commentData.Length - 1] == Resource_fll.StringDoubleQuotation[0])
            {
                return commentData.Substring(1, commentData.Length - 2);
            }
            return commentData;
        }

        /// <summary>
        /// 通常の位置指令データ処理を行うメソッド
        /// </summary>
        /// <param name="dataPosition">データ位置オブジェクト</param>
        /// <param name="dataPositionDividedItem">分割された位置指令データ</param>
        /// <param name="listTypeItemPositionData">位置指令データ項目リスト</param>
        /// <param name="listResult">結果リスト</param>
        /// <param name="numberPositionString">位置番号文字列</param>
        /// <param name="isSourceFile">振り分けファイルならば true</param>
        /// <param name="isRc32Word">Rc32Wordならば true</param>
        private void ProcessNormalPositionData(DataPosition dataPosition, string[] dataPositionDividedItem,
            TypeItemPositionData[] listTypeItemPositionData, Dictionary<TypeItemPositionData, int> indexCache,
                                                 List<DataCheckResult> listResult, string numberPositionString,
                                                  bool isSourceFile, bool isRc32Word, string idSequence)
        {
            // 各項目を処理
            for (int i = 0; i < listTypeItemPositionData.Length; i++)
            {
                // A missing column is reported with an empty detail, and processing continues with
                // the remaining items.
                if (i >= dataPositionDividedItem.Length)
                {
                    AddResultSetInstanceDataPosition(listResult, CodeResultCheckDataPosition.CodeNothingAreaInternalOnly, numberPositionString, string.Empty);
                    continue;
                }

                TypeItemPositionData itemType = listTypeItemPositionData[i];
                string itemValue = dataPositionDividedItem[i];

                // 位置項目と幅位置決め項目以外、ModePositionData項目以外を処理
                if (itemType != TypeItemPositionData.Position && itemType != TypeItemPositionData.WidthPositioning && itemType != TypeItemPositionData.ModePositionData)
                {
                    // ファイルのみの項目
                    if (!System.Enum.IsDefined(typeof(TypeItemPositionData), (int)itemType))
                    {
                        ProcessFileOnlyItem(dataPosition, itemType, itemValue, dataPositionDividedItem,
                                                 indexCache, listResult, numberPositionString, isSourceFile, idSequence);
                    }
                    else
                    {
                        // コメント項目
                        if (itemType == TypeItemPositionData.Comment)
                        {
                            ProcessCommentItem(dataPosition, ref itemValue, listResult, numberPositionString, itemType, isSourceFile);
                            // The unquoted comment is written back into the split fields.
                            dataPositionDividedItem[i] = itemValue; // 更新した値を反映
                        }
                        // 作業種別
                        else if (isSourceFile && itemType == TypeItemPositionData.TypeCoordinate)
                        {
                            // 最初の1文字を取得
                            if (itemValue.Length > 0)
                            {
                                // A source file keeps only the first character of the coordinate
                                // type. An empty value is a format error.
                                itemValue = itemValue[0].ToString();
                                dataPositionDividedItem[i] = itemValue; // 更新した値を反映
                            }
                            else
                            {
                                AddResultSetInstanceDataPosition(listResult, CodeResultCheckDataPosition.ErrorFormat, numberPositionString,
                                                            LowercaseFirstLetter(TypeItemPositionData.TypeCoordinate.ToString()));
                                continue;
                            }
                        }
                        // 項目区分ファイルの場合
                        else if (itemType == TypeItemPositionData.NumberDestination)
                        {
                            ProcessNumberDestination(dataPosition, itemValue, listResult, numberPositionString, isSourceFile);
                            // ProcessNumberDestination stores the value itself, so the general
                            // store below is skipped.
                            continue;
                        }
                        // 一般的な項目の処理
                        AddResultSetInstanceDataPositionPatternNormal(listResult,
                                            SetDataPositionItem(dataPosition, itemType, itemValue),
                                            numberPositionString, itemType);
                    }
                }
            }

            // 押付力の値が制限トルク駆動の値より大きいか確認
            CheckLimitTorqueDrive(dataPosition, listTypeItemPositionData, listResult, numberPositionString);

            // 位置と幅位置決めの特別処理(キャッシュ利用)
            if (indexCache.TryGetValue(TypeItemPositionData.Position, out int positionIndex) &&
                indexCache.TryGetValue(TypeItemPositionData.WidthPositioning, out int widthIndex) &&
                positionIndex < dataPositionDividedItem.Length && widthIndex < dataPositionDividedItem.Length)
            {
                SetDataPositionValuePositionAndWidthPositioningRc(dataPosition, dataPositionDividedItem[positionIndex],
                                              dataPositionDividedItem[widthIndex], listResult, isRc32Word);
            }
        }

        /// <summary>
        /// コメント項目の処理を行うメソッド
        /// </summary>
        /// <param name="dataPosition">データ位置オブジェクト</param>
        /// <param name="itemValue">項目値</param>
        /// <param name="listResult">結果リスト</param>
        /// <param name="numberPositionString">位置番号文字列</param>
        /// <param name="itemType">項目タイプ</param>
        /// <param name="isSourceFile">振り分けファイルならば true</param>
        private void ProcessCommentItem(DataPosition dataPosition, ref string itemValue, List<DataCheckResult> listResult,
                                    string numberPositionString, TypeItemPositionData itemType, bool isSourceFile)
        {
            // A source file accepts an unquoted comment as it is. A command file requires the
            // quotes, and a comment without them is a format error and is not stored.
            if (isSourceFile)
            {
                if (CheckCommentFormat(itemValue))
                {
                    itemValue = itemValue.Substring(1, itemValue.Length - 2);
                }
            }
            else
            {
                if (!CheckCommentFormat(itemValue))
                {
                    AddResultSetInstanceDataPositionPatternNormal(listResult, CodeResultCheckDataPosition.ErrorFormat,
                                                                 numberPositionString, itemType);
                    return;
                }
                itemValue = itemValue.Substring(1, itemValue.Length - 2);
            }

            AddResultSetInstanceDataPositionPatternNormal(listResult,
                                               SetDataPositionItem(dataPosition, itemType, itemValue),
                                               numberPositionString, itemType);
        }

        /// <summary>
        /// 制限トルク駆動値のチェック処理
        /// </summary>
        private void CheckLimitTorqueDrive(DataPosition dataPosition,
            TypeItemPositionData[] listTypeItemPositionData, List<DataCheckResult> listResult, string numberPositionString)
        {
            if (!listTypeItemPositionData.Contains(TypeItemPositionData.LimitTorqueDrive))
            {
                return;
            }

            string pushing = dataPosition[TypeItemPositionData.Pushing];
            string limitTorque = dataPosition[TypeItemPositionData.LimitTorqueDrive];

            if (string.IsNullOrEmpty(pushing) || string.IsNullOrEmpty(limitTorque))
            {
                return;
            }

            int pushingValue = (int)ConvertDataStringDataNumeric(pushing, dataPosition.AttributeItemPositions[TypeItemPositionData.Pushing]);
            if ((int)ConvertDataStringDataNumeric(limitTorque, dataPosition.AttributeItemPositions[TypeItemPositionData.LimitTorqueDrive]) < pushingValue)
            {
                AddResultSetInstanceDataPosition(listResult, CodeResultCheckDataPosition.BelowingValuePushingValueLimitTorqueDrive,
                                                    numberPositionString, pushing);
            }
        }

        /// <summary>
        /// 項目区分ファイルの処理
        /// </summary>
        private void ProcessNumberDestination(DataPosition dataPosition, string itemValue, List<DataCheckResult> listResult,
                                    string numberPositionString, bool isSourceFile)
        {
            string mergeData;
            if (isSourceFile)
            {
                // In a source file, "-1" means "no destination" and becomes 65535. An empty value
                // is stored as it is. In a command file, an empty value becomes 65535.
                mergeData = itemValue == (-1).ToString() ? UInt16.MaxValue.ToString() : itemValue;
            }
            else
            {
                mergeData = string.IsNullOrEmpty(itemValue) ? UInt16.MaxValue.ToString() : itemValue;
            }
            AddResultSetInstanceDataPositionPatternNormal(listResult,
                                                SetDataPositionItem(dataPosition, TypeItemPositionData.NumberDestination, mergeData),
                                                numberPositionString, TypeItemPositionData.NumberDestination);
        }

        /// <summary>
        /// ファイルのみの項目の処理
        /// </summary>
        private void ProcessFileOnlyItem(DataPosition dataPosition, TypeItemPositionData itemType, string itemValue,
            string[] dataPositionDividedItem, Dictionary<TypeItemPositionData, int> indexCache,
                            List<DataCheckResult> listResult, string numberPositionString, bool isSourceFile, string idSequence)
        {
            // A value outside both enums is reported as an undefined item.
            if (!System.Enum.IsDefined(typeof(TypeItemPositionDataOnlyFile), (int)itemType))
            {
                AddResultSetInstanceDataPosition(listResult, CodeResultCheckDataPosition.DesignationNotDefinedItem, numberPositionString, string.Empty);
                return;
            }
            var fileType = (TypeItemPositionDataOnlyFile)itemType;

            if (fileType == TypeItemPositionDataOnlyFile.Mode)
            {
                ProcessModeItem(dataPosition, itemValue, dataPositionDividedItem, indexCache, listResult, numberPositionString);
            }
            else if (fileType == TypeItemPositionDataOnlyFile.AreaSelectParameter)
            {
                ProcessAreaSelectParameter(dataPosition, itemValue, listResult, numberPositionString, idSequence);
            }
            else
            {
                AddResultSetInstanceDataPosition(listResult, CodeResultCheckDataPosition.DesignationNotDefinedItem, numberPositionString, string.Empty);
            }
        }

        /// <summary>
        /// 項目区分の処理
        /// </summary>
        private void ProcessModeItem(DataPosition dataPosition, string dataMode, string[] dataPositionDividedItem,
                                       Dictionary<TypeItemPositionData, int> indexCache, List<DataCheckResult> listResult, string numberPositionString)
        {
            // 項目区分の16進数チェック
            if (!Regex.IsMatch(dataMode, Resource_fll.RegexPatternStringHexadecimalLength08))
            {
                AddResultSetInstanceDataPosition(listResult, CodeResultCheckDataPosition.ErrorFormat, numberPositionString, string.Empty);
                return;
            }

            if (!uint.TryParse(dataMode, System.Globalization.NumberStyles.HexNumber, null, out uint valueCtrol))
            {
                AddResultSetInstanceDataPosition(listResult, CodeResultCheckDataPosition.ErrorFormat, numberPositionString, string.Empty);
                return;
            }

            // 下位16bitを取得して各ビットフラグを分析
            ushort lowerWord = (ushort)(valueCtrol & 0xFFFF);

            string getValueBitMod0OfDataMode = GetValueBitFlagControl(lowerWord, Resource_fll.BitSymbolMod0,
                                                LengthBitsExtractingDataControlFlag.SetGainLoadTransported, true).ToString();
            string getValueBitAso0OfDataMode = GetValueBitFlagControl(lowerWord, Resource_fll.BitSymbolAso0,
                                                LengthBitsExtractingDataControlFlag.ModeStop, true).ToString();
            string getValueBitNtc0OfDataMode = GetValueBitFlagControl(lowerWord, Resource_fll.BitSymbolNtc0,
                                                LengthBitsExtractingDataControlFlag.SetGainLoadTransported, true).ToString();
            string getValueBitCdp0OfDataMode = GetValueBitFlagControl(valueCtrol, Resource_fll.BitSymbolCdp0,
                                                LengthBitsExtractingDataControlFlag.SetGainLoadTransported, true).ToString();
            string getValueBitGsl0OfDataMode = GetValueBitFlagControl(lowerWord, Resource_fll.BitSymbolGsl0,
                                                LengthBitsExtractingDataControlFlag.SetGainLoadTransported, true).ToString();

            AddResultSetInstanceDataPositionPatternNormal(listResult,
                SetDataPositionItem(dataPosition, TypeItemPositionData.ModeAccelerationDeceleration, getValueBitMod0OfDataMode),
                numberPositionString, TypeItemPositionData.ModeAccelerationDeceleration);

            AddResultSetInstanceDataPositionPatternNormal(listResult,
                SetDataPositionItem(dataPosition, TypeItemPositionData.ModeStop, getValueBitAso0OfDataMode),
                numberPositionString, TypeItemPositionData.ModeStop);

            AddResultSetInstanceDataPositionPatternNormal(listResult,
                SetDataPositionItem(dataPosition, TypeItemPositionData.NumberVibrationControlSet, getValueBitNtc0OfDataMode),
                numberPositionString, TypeItemPositionData.NumberVibrationControlSet);

            // 型板・アプリケーションに依存する処理
            if (dataPosition.AttributeItemPositions.ContainsKey(TypeItemPositionData.NumberCollisionDetectionParameterSet))
            {
                AddResultSetInstanceDataPositionPatternNormal(listResult,
                    SetDataPositionItem(dataPosition, TypeItemPositionData.NumberCollisionDetectionParameterSet, getValueBitCdp0OfDataMode),
                    numberPositionString, TypeItemPositionData.NumberCollisionDetectionParameterSet);
            }

            // The Gsl0 bits go either to the transported load or, when that item is absent, to the
            // gain set number.
            if (dataPosition.AttributeItemPositions.ContainsKey(TypeItemPositionData.LoadTransported))
            {
                AddResultSetInstanceDataPositionPatternNormal(listResult,
                    SetDataPositionItem(dataPosition, TypeItemPositionData.LoadTransported, getValueBitGsl0OfDataMode),
                    numberPositionString, TypeItemPositionData.LoadTransported);
            }
            else
            {
                AddResultSetInstanceDataPositionPatternNormal(listResult,
                    SetDataPositionItem(dataPosition, TypeItemPositionData.NumberGainSet, getValueBitGsl0OfDataMode),
                    numberPositionString, TypeItemPositionData.NumberGainSet);
            }
        }

        /// <summary>
        /// エリア選択パラメータの処理
        /// </summary>
        /// <param name="dataPosition">データ位置オブジェクト</param>
        /// <param name="itemValue">項目値</param>
        /// <param name="listResult">結果リスト</param>
        /// <param name="numberPositionString">位置番号文字列</param>
        /// <param name="idSequence">ID：シーケンス</param>
        private void ProcessAreaSelectParameter(DataPosition dataPosition, string itemValue, List<DataCheckResult> listResult,
                                                           string numberPositionString, string idSequence)
        {
            uint areaSelectParameter = 0;
            uint? typeAreaSelectParameter = GetTypeAreaSelectParameter(idSequence);
            // An unknown area type leaves 0, so nothing is stored.
            if (typeAreaSelectParameter.HasValue)
            {
                areaSelectParameter = typeAreaSelectParameter.Value;
            }

            // Type 1 stores the value as the torque limit, and type 2 stores it as the pushing
            // speed. Any other type, or an item missing from the attributes, drops the value
            // without a result.
            if (areaSelectParameter == 1 && this.dictionaryAttributeItemPosition.ContainsKey(TypeItemPositionData.LimitTorqueDrive))
            {
                AddResultSetInstanceDataPositionPatternNormal(listResult,
                    SetDataPositionItem(dataPosition, TypeItemPositionData.LimitTorqueDrive, itemValue),
                    numberPositionString, TypeItemPositionData.LimitTorqueDrive);
            }
            else if (areaSelectParameter == 2 && this.dictionaryAttributeItemPosition.ContainsKey(TypeItemPositionData.SpeedPushing))
            {
                AddResultSetInstanceDataPositionPatternNormal(listResult,
                    SetDataPositionItem(dataPosition, TypeItemPositionData.SpeedPushing, itemValue),
                    numberPositionString, TypeItemPositionData.SpeedPushing);
            }
        }

        /// <summary>
        /// コメントのみの場合の処理を行うメソッド
        /// </summary>
        /// <param name="dataPosition">データ位置オブジェクト</param>
        /// <param name="dataPositionDividedItem">分割された位置指令データ</param>
        /// <param name="listResult">結果リスト</param>
        /// <param name="numberPositionString">位置番号文字列</param>
        /// <param name="modeDataPosition">項目区分モード</param>
        /// <param name="isSourceFile">振り分けファイルならば true</param>
        private void ProcessCommentOnlyData(DataPosition dataPosition, string[] dataPositionDividedItem,
            Dictionary<TypeItemPositionData, int> indexCache, List<DataCheckResult> listResult,
                                       string numberPositionString, string modeDataPosition, bool isSourceFile)
        {
            // 項番を格納
            int indexNumber = -1;
            if (indexCache.TryGetValue(TypeItemPositionData.Number, out indexNumber) && indexNumber < dataPositionDividedItem.Length)
            {
                AddResultSetInstanceDataPositionPatternNormal(listResult,
                    SetDataPositionItem(dataPosition, TypeItemPositionData.Number, dataPositionDividedItem[indexNumber]),
                    numberPositionString, TypeItemPositionData.Number);
            }

            // 項目区分モードが0以外ならコメント文字数上限を変更
            if (modeDataPosition != "0")
            {
                // The wider comment limit is applied before the comment is stored, so that it
                // takes effect for this row.
                dataPosition.AttributeItemPositions[TypeItemPositionData.Comment].ChangeRange(
                                                          LengthMaximumCommentModeComment1Line);
            }

            int indexComment = -1;
            // コメントを格納
            if (indexCache.TryGetValue(TypeItemPositionData.Comment, out indexComment) && indexComment < dataPositionDividedItem.Length)
            {
                string dataString = dataPositionDividedItem[indexComment];

                // As in ProcessCommentItem, quotes are optional for a source file and required for
                // a command file.
                if (isSourceFile)
                {
                    // 振り分けファイルであり、コメントの形式が整っていれば不要な文字を消去
                    if (CheckCommentFormat(dataString))
                    {
                        dataString = dataString.Substring(1, dataString.Length - 2); // ""を削除。
                    }
                    AddResultSetInstanceDataPositionPatternNormal(listResult,
                        SetDataPositionItem(dataPosition, TypeItemPositionData.Comment, dataString),
                        numberPositionString, TypeItemPositionData.Comment);
                }
                else
                {
                    // 振り分けファイルでなければ、チェックを行う
                    if (CheckCommentFormat(dataString))
                    {
                        dataString = dataString.Substring(1, dataString.Length - 2); // ""を削除。
                        AddResultSetInstanceDataPositionPatternNormal(listResult,
                                                            SetDataPositionItem(dataPosition, TypeItemPositionData.Comment, dataString),
                                                            numberPositionString, TypeItemPositionData.Comment);
                    }
                    else
                    {
                        AddResultSetInstanceDataPositionPatternNormal(listResult, CodeResultCheckDataPosition.ErrorFormat,
                                                                    numberPositionString, TypeItemPositionData.Comment);
                    }
                }
            }
        }
        #endregion
        #endregion

        #endregion
    }
}
