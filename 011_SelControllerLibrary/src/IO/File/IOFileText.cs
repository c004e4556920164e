using SelControllerLibrary.Ctrl.SubFunction;
using SelControllerLibrary.Data;
using SelControllerLibrary.Define;
using SelControllerLibrary.Enum;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace SelControllerLibrary.IO.File
{
    /// <summary>
    /// テキスト形式のファイルを扱うクラス
    /// </summary>
    public class IOFileText : IOFileIF
    {
        #region private列挙子

        /// <summary>ポジションデータの内容が列挙で合った場合の値</summary>
        private enum FileContentPositionData
        {
            /// <summary>
            /// Member names appear in error messages through ToString(), so renaming one changes
            /// the text users see. The numbers match the file columns only for a one-axis group.
            /// ConvertDataPosition computes the columns after the axes from the axis count, so with
            /// four axes OutFn is column 8, not 5.
            /// </summary>
            Number = 0,     // 位置No.
            Acc = 1,        // Acc.
            Dcl = 2,        // Dcl.
            Vel = 3,        // Smp.速度
            Axis = 4,       // 軸座標
            OutFn = 5,      // 出力機能
            OutNo = 6,      // 出力No.
            OutPara1 = 7,   // パラメータ1
            OutPara2 = 8,   // パラメータ2
            Comment = 9     // コメント
        }

        #endregion

        #region private定数

        #region フォーマット

        /// <summary>ヘッダ情報用フォーマット</summary>
        private const string FORMAT_HEADER_PARAMETER = ";{0}={1}";

        /// <summary>記号のみの場合用フォーマット（記号の後に値は存在しない場合）</summary>
        private const string FORMAT_SYMBOL_NOT_VALUE = ";{0}";

        /// <summary>ポジションデータの整数箇所出力用フォーマット</summary>
        private const string FORMAT_POSITIONDATA_INT_PLACE = "{0}";

        /// <summary>ポジションデータの小数2点箇所出力用フォーマット</summary>
        private const string FORMAT_POSITIONDATA_DECIMAL_TWO_PLACE = "{0:0.00}";

        /// <summary>ポジションデータの小数3点箇所出力用フォーマット</summary>
        private const string FORMAT_POSITIONDATA_DECIMAL_THREE_PLACE = "{0:0.000}";

        #endregion


        #region 正規表現

        /// <summary>16進数の正規表現</summary>
        private const string REGULAR_EXPRESSION_HEXADECIMAL = @"\A\b[0-9a-fA-F]+\b\Z";

        /// <summary>日時の正規表現</summary>
        private const string REGULAR_EXPRESSION_DAYTIME = @"^[0-9]{4}/[0-9]{2}/[0-9]{2} [0-9]{2}:[0-9]{2}:[0-9]{2}$";

        #endregion


        #region 言語コード

        /// <summary>言語コード 日本語</summary>
        private const string LANGUAGE_CODE_DEFAULT = "00";    // 00固定

        #endregion


        #region ヘッダ情報

        #region 共通情報

        /// <summary>バックアップ暗号化処理のON/OFFを示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_COMMON_ENCD = "ENCD";

        /// <summary>バックアップ暗号化処理のON/OFFを示すヘッダ用記号用修正値</summary>
        private const string SYMBOL_VALUE_DEFAULT_ENCD = "00000001";    // ON = 00000001 OFF = 00000000

        /// <summary>保存バージョンを示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_COMMON_VPRTCT = "VPRTCT";

        /// <summary>保存バージョンを示すヘッダ用記号用修正値</summary>
        private const string SYMBOL_VALUE_DEFAULT_VPRTCT = "00000002";

        /// <summary>ヘッダ部パスワード情報</summary>
        private const string FILE_HEADER_SYMBOL_COMMON_PRTCT = ";PRTCT={0:X8},{1:X8}";

        /// <summary>ファイル作成日を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_COMMON_DSF = "DSF";

        /// <summary>コントローラ種別を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_COMMON_CTL = "CTL";

        /// <summary>バージョン情報を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_COMMON_VMA = "VMA";

        /// <summary>マスターアプリケーション更新日を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_COMMON_DMA = "DMA";

        /// <summary>製造番号を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_COMMON_SNM = "SNM";

        /// <summary>保存用ツールアプリケーションバージョン情報を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_COMMON_VPC = "VPC";

        /// <summary>保存用ツールアプリケーション更新日を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_COMMON_DPC = "DPC";

        /// <summary>コメントを示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_COMMON_CMNT = "CMNT";

        /// <summary>可変固定フィールドを示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_COMMON_VFF = "VFF";

        #endregion

        #region ポジション情報

        /// <summary>共通定義部の開始を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_POSITION_COMMON = ";COMMON";

        /// <summary>MLSPCを示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_POSITION_MLSPC = "MLSPC";

        /// <summary>OFNCを示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_POSITION_OFNC = "OFNC";

        /// <summary>GAXを示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_POSITION_GAX = "GAX";

        /// <summary>MNAPFを示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_POSITION_MNAPF = "MNAPF";

        /// <summary>MNPDを示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_POSITION_MNPD = "MNPD";

        /// <summary>AXCNFGを示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_POSITION_AXCNFG = "AXCNFG";

        /// <summary>フッター部を示すヘッダ用記号</summary>
        private const string FILE_FOOTER_SYMBOL = "FEND";

        /// <summary>可変固定フィールドのデフォルト値</summary>
        private const string SYMBOL_VALUE_DEFAULT_VFF = "00020000";

        /// <summary>ポジションデータ領域文字列長のデフォルト値</summary>
        private const string SYMBOL_VALUE_DEFAULT_MLSPC = "00000020";

        #endregion

        #region プログラム情報

        /// <summary>拡張ボードを示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_EXTOPT = "EXTOPT{0}";

        /// <summary>ドライバ接続機種情報を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_DRV_SEL = "DRV_SEL{0}";

        #region プログラム情報.プログラム

        /// <summary>プログラム部を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_PRG = ";PRG,{0},{1}";

        #endregion

        #region プログラム情報.ポジション

        /// <summary>共通定義部の開始を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_POSITION_COMMON_BACKUP = ";PNT_COMMON";

        /// <summary>可変固定フィールドの開始を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_COMMON_VFF_BACKUP = "PNT_VFF";

        /// <summary>軸グループ定義部の開始を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_POSITION_GAX_BACKUP = "PNT_GAX";

        /// <summary>軸グループパスワード情報</summary>
        private const string FILE_HEADER_SYMBOL_POSITION_PNT_PRTCT = ";PNT_PRTCT={0:X8},{1:X8}";

        /// <summary>軸構成定義部を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_POSITION_AXCNFG_BACKUP = "PNT_AXCNFG";

        #endregion

        #region プログラム情報.パラメータ

        /// <summary>共通定義部の開始を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_PARAMETER_MAIN = ";PARA_MAIN";
        #endregion

        /// <summary>軸グループ定義部の開始を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_PARAMETER_GAX_BACKUP = "PARA_GAX";

        /// <summary>ドライバユニット情報を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_PARAMETER_DRV_CON = ";DRV_CON,{0:X8},{1:X8}";

        /// <summary>ドライバ接続機種情報を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_PARAMETER_SLAVE_MACHINE = "SlaveMachine";

        /// <summary>ドライバ接続機種情報を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_PARAMETER_SLAVE_ADDRESS = "SlaveAddress";

        #endregion

        #region プログラム情報.シンボル/文字変数

        /// <summary>共通定義部の開始を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_SYMBOL = ";SYM";

        #endregion

        #region プログラム情報.座標

        /// <summary>共通定義部の開始を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_COORD = ";CRD";

        /// <summary>可変固定フィールドの開始を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_COORD_VFF = "CRD_VFF";

        /// <summary>可変固定フィールドのデフォルト値</summary>
        private const string SYMBOL_VALUE_DEFAULT_COORD_VFF = "00010000";

        /// <summary>軸グループ定義部の開始を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_COORD_GAX_BACKUP = "CRD_GAX";

        /// <summary>軸構成定義部を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_COORD_AXCNFG_BACKUP = "CRD_AXCNFG";

        /// <summary>座標系パスワード情報</summary>
        private const string FILE_HEADER_SYMBOL_COORD_PRTCT = ";CRD_PRTCT={0:X8},{1:X8},{2:X8}";
        #endregion

        #region プログラム情報.グローバル変数

        /// <summary>共通定義部の開始を示すヘッダ用記号</summary>
        private const string FILE_HEADER_SYMBOL_GLOBAL = ";GBL";
        #endregion

        #endregion

        #endregion


        #region private変数

        /// <summary>モードBのパラメータ種別リストRSEL用</summary>
        // パラメータ番号のブロックB
        private readonly TypeParameter[] TypeParameterBackupCommon_RSEL = {
                TypeParameter.Io,
                TypeParameter.McCommon,
                TypeParameter.SlaveUnit,
                TypeParameter.OptionBoard,
                TypeParameter.Other,
                TypeParameter.Design,
                TypeParameter.SystemDefinition
            };

        /// <summary>モードBのパラメータ種別リストRSEL用</summary>
        // パラメータ番号のブロックC
        private readonly TypeParameter[] TypeParameterBackupGroupAxis_RSEL = {
                TypeParameter.GroupAxis,
                TypeParameter.Axis,
                TypeParameter.Actuator
            };

        /// <summary>モードBのパラメータ種別リストXSEL用</summary>
        // パラメータ番号のブロックB
        private readonly TypeParameter[] TypeParameterBackupCommon_XSEL2 = {
                TypeParameter.Io,
                TypeParameter.AxisCommon,
                TypeParameter.Robot,
                TypeParameter.AxisEach,
                TypeParameter.Drive,
                TypeParameter.Encoder,
                TypeParameter.OptionBoard,
                TypeParameter.PowerDevice,
                TypeParameter.Plc,
                TypeParameter.Other,
                TypeParameter.Design,
                TypeParameter.SystemDefinition
            };

        /// <summary>モードBのパラメータ種別リストXSEL用</summary>
        //  パラメータ番号のブロックC
        private readonly TypeParameter[] TypeParameterBackupGroupAxis_XSEL2 = {
                TypeParameter.GroupAxis
            };

        /// <summary>Modbusレジスター定義部データ情報-PCソフト用情報-保守と確認情報のサイズ</summary>
        private readonly ushort[] SizeModbusRegMaintenanceIFMG = {
            2, 2, 1, 1, 2, 1, 1, 2, 1, 2,
            1, 2, 2, 2, 2, 2, 2, 2, 2, 2,
            2, 2, 2, 2, 2, 2, 2, 2, 2, 2,
            2, 2, 2, 2, 1, 1
        };

        #endregion


        #region プロパティ実装

        #region 入出力用ポジションファイル拡張子

        /// <summary>入出力用ポジションファイル拡張子</summary>
        public string[] ListExtensionPosition { get; private set; } = { EXTENSION_POSITION_DATA_FILE, "x7pt", "s7pt" };

        #endregion

        #endregion


        #region private定数

        /// <summary>非対応の拡張子</summary>
        private const string ERROR_MESSAGE_NOT_SUPPORTED_EXTENSION = "非対応の拡張子です。";

        #region ファイル読込

        /// <summary>例外発生時のファイル読込エラーメッセージ</summary>
        private const string EXCEPTION_MESSAGE_READ = "ファイル読込に失敗しました。";

        /// <summary>パラメータに何も指定されていない場合のエラーメッセージ</summary>
        private const string ERROR_MESSAGE_HEADER_PARA_NOT_VALUE = "ヘッダの｢{0}｣に値が設定されていません。";

        /// <summary>パラメータが無い場合のエラーメッセージ</summary>
        private const string ERROR_MESSAGE_HEADER_NOT_EXIST = "ヘッダに｢{0}｣が存在しません。";

        /// <summary>パラメータが不正の場合のエラーメッセージ</summary>
        private const string ERROR_MESSAGE_HEADER_PARA_IRREGULAR = "ヘッダの｢{0}｣に設定されている値が不正です。";

        /// <summary>パラメータが重複の場合のエラーメッセージ</summary>
        private const string ERROR_MESSAGE_HEADER_SYMBOL_DUPLICATE = "ヘッダの｢{0}｣が重複して存在しています。";

        /// <summary>ヘッダに不正なフォーマットの場合のエラーメッセージ</summary>
        private const string ERROR_MESSAGE_HEADER_FORMAT_IRREGULAR = "ヘッダに不正なフォーマットの情報が存在します。";

        /// <summary>ヘッダのパラメータのデータ変換失敗場合のエラーメッセージ</summary>
        private const string ERROR_MESSAGE_HEADER_PARA_CONVERT_FAILURE = "ヘッダの｢{0}｣の出力用データ変換に失敗しました。";

        /// <summary>フッターが存在しない場合のエラーメッセージ</summary>
        private const string ERROR_MESSAGE_FOOTER_NOT_EXIST = "フッターが存在しないファイルです。";

        #endregion


        #region ファイル保存

        /// <summary>保存対象の軸グループNo.が存在しない場合のエラーメッセージ</summary>
        private const string ERROR_MESSAGE_SAVE_NOT_AXIS_GROUP_NO = "保存対象の軸グループNo.が存在しません。";

        /// <summary>保存するポジションデータが無い場合のエラーメッセージ</summary>
        private const string ERROR_MESSAGE_SAVE_NOT_POSITION_DATA = "保存するポジションデータがありません。";

        /// <summary>ポジションデータ不正の場合のエラーメッセージ</summary>
        private const string ERROR_MESSAGE_POSITION_DATA_IRREGULAR = "{0}行目のポジションデータが不正です。";

        /// <summary>ポジションデータ項目不正の場合のエラーメッセージ</summary>
        private const string ERROR_MESSAGE_POSITION_DATA_ITEM_IRREGULAR = "{0}行目のポジションデータの｢{1}｣の値が不正です。";

        /// <summary>例外発生時のファイル保存エラーメッセージ</summary>
        private const string EXCEPTION_MESSAGE_SAVE = "ファイル保存に失敗しました。";

        /// <summary>ポジションデータファイルの拡張子</summary>
        private const string EXTENSION_POSITION_DATA_FILE = "rspt";

        #endregion

        #endregion


        #region public関数

        /// <summary>
        /// コントローラ情報の読込
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <param name="type">対象ファイル種別</param>
        /// <param name="info">返却する保存情報</param>
        /// <returns>実行エラー発生時はエラー情報を返却する</returns>
        public override string Read(string filePath, TypeFile type, out InfoController info)
        {
            #region 変数宣言
            string functionRet = string.Empty;
            // Stays 0 until MLSPC is read. A file without MLSPC fails the required-symbol check
            // before any row is parsed.
            int maxPosiStrLen = 0;
            // byte.MaxValue means no group has been read yet. ConvertGAXValue replaces it before
            // anything uses it.
            byte axisGrpNum = byte.MaxValue;
            int rowCount = 0;
            bool hasEnd = false;

            // base.Read runs first and sets info. Its error is returned unchanged, before the
            // extension is even checked.
            functionRet = base.Read(filePath, type, out info);
            if (functionRet != string.Empty)
            {
                return functionRet;
            }

            Dictionary<string, string> infoSymbolRead = new Dictionary<string, string>();
            List<KeyValuePair<int, string>> loadedDatas = new List<KeyValuePair<int, string>>();
            #endregion

            if (!CheckExtension(filePath, type))
            {
                functionRet = ERROR_MESSAGE_NOT_SUPPORTED_EXTENSION;

                return functionRet;
            }

            try
            {
                // Position files are UTF-16 LE (Encoding.Unicode), the same encoding Save writes
                // them in.
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                using (StreamReader sr = new StreamReader(fs, Encoding.Unicode))
                {
                    // 読込処理
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Every physical line is counted, blank ones included, so row numbers in
                        // error messages match the line numbers of the file.
                        rowCount++;
                        // Blank and whitespace-only lines are skipped but still counted.
                        if (!string.IsNullOrWhiteSpace(line) &&
                            type == TypeFile.Position)
                        {
                            // フッターが来たらデータの取得を終了
                            if (line == string.Format(FORMAT_SYMBOL_NOT_VALUE, FILE_FOOTER_SYMBOL))
                            {
                                // The footer must be exactly ';FEND' with nothing else on the
                                // line. Anything after it is never read.
                                hasEnd = true;

                                break; // No more data can be analyzed if the end is reached.
                            }
                            else if (line.StartsWith(';'))
                            {
                                // 一行取得し行情報をデータIDと変換
                                string headerLIne = line.Substring(1);
                                // Only the first ';' is removed. The position writer emits the
                                // common marker as ';;COMMON', which becomes ';COMMON' here and
                                // then matches FILE_HEADER_SYMBOL_POSITION_COMMON in
                                // GetSymbolData. Every other header line becomes 'SYMBOL=value'.
                                string[] headerInfo = GetHeaderInfo(headerLIne);
                                functionRet = GetSymbolData(headerInfo, infoSymbolRead);
                                if (functionRet != string.Empty)
                                {
                                    return functionRet;
                                }
                            }
                            else
                            {
                                // Data rows are only collected here and are parsed after the
                                // footer. Parsing a row needs the axis count (MNAPF), the group
                                // created by GAX and the comment limit (MLSPC), and those header
                                // lines may appear anywhere before the footer. The physical line
                                // number travels with each row so that error messages point at the
                                // right line of the file.
                                loadedDatas.Add(new KeyValuePair<int, string>(rowCount, line));
                            }
                        }
                    }
                }

                // A file without a footer is rejected even when every row would parse.
                if (!hasEnd)
                {
                    functionRet = ERROR_MESSAGE_FOOTER_NOT_EXIST;

                    return functionRet;
                }

                // Header symbols are checked only after the footer has been seen, so a file
                // missing both reports the footer first.
                functionRet = AnalyzeSymbolData(infoSymbolRead, ref info, ref axisGrpNum, ref maxPosiStrLen);

                if (string.IsNullOrEmpty(functionRet))
                {
                    // 取得したポジションデータ行情報を解析して情報に追加
                    foreach (var loadedPositionData in loadedDatas)
                    {
                        // The first bad row stops the read.
                        var err = ConvertDataPosition(loadedPositionData.Value, loadedPositionData.Key, axisGrpNum, info, maxPosiStrLen);
                        if (!string.IsNullOrEmpty(err))
                        {
                            return err;
                        }
                    }
                }

            }
            catch
            {
                // Any exception while reading or converting becomes the generic read error.
                functionRet = EXCEPTION_MESSAGE_READ;

                return functionRet;
            }

            return functionRet;
        }

        /// <summary>
        /// コントローラ情報をから作ったポジション専用フォーマットのデータを保存
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <param name="type">対象ファイル種別</param>
        /// <param name="option">選択された保存時の機能の情報</param>
        /// <param name="info">コントローラ情報</param>
        /// <returns>実行エラー発生時はエラー情報を返却する</returns>
        public override string Save(string filePath, TypeFile type, OptionSaveFile option, InfoController info)
        {
            string functionRet = string.Empty;

            // Set up data
            functionRet = base.Save(filePath, type, option, info);
            // base.Save's error is returned before anything is written.
            if (functionRet != string.Empty)
            {
                return functionRet;
            }

            if (!CheckExtension(filePath, type))
            {
                functionRet = ERROR_MESSAGE_NOT_SUPPORTED_EXTENSION;
                return functionRet;
            }

            // Checked before the try so that a missing group gets its own message.
            if (type == TypeFile.Position && !info.InfoAxisGrp.ContainsKey(option.TargetAxisGrpNo))
            {
                functionRet = ERROR_MESSAGE_SAVE_NOT_AXIS_GROUP_NO;
                return functionRet;
            }

            try
            {

                if (type == TypeFile.Position)
                {
                    // An empty table is refused before the file is created.
                    if (info.InfoAxisGrp[option.TargetAxisGrpNo].PositionData.Count == 0)
                    {
                        functionRet = ERROR_MESSAGE_SAVE_NOT_POSITION_DATA;
                        return functionRet;
                    }

                    using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                    using (StreamWriter sw = new StreamWriter(fs, Encoding.Unicode))
                    {
                        // ヘッダ部分
                        functionRet = WriteInfoHeaderPosition(sw, info, option);
                        // After a header error the data rows and footer are not written. The
                        // non-empty result then deletes the file at the end of Save.
                        if (!string.IsNullOrEmpty(functionRet))
                        {
                            // Prevent progression due to error
                        }
                        else
                        {
                            // コントローラから読み込んだデータ
                            WriteInfoDataPosition(sw, info, option);

                            // フッター部分
                            sw.WriteLine(string.Format(FORMAT_SYMBOL_NOT_VALUE, FILE_FOOTER_SYMBOL));
                        }
                    }
                }
                else if (type == TypeFile.Maintenance)
                {
                    // Maintenance reports are UTF-16 LE text, like position files.
                    using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                    using (StreamWriter sw = new StreamWriter(fs, Encoding.Unicode))
                    {
                        // ヘッダ部分
                        functionRet = WriteInfoHeaderMaintenance(sw, info);
                        if (!string.IsNullOrEmpty(functionRet))
                        {
                            // Prevent progression due to error
                        }
                        else
                        {
                            // コントローラから読み込んだデータ
                            WriteMaintenanceInfo(sw, info);
                        }
                    }
                }
                else if (type == TypeFile.Backup)
                {
                    // Write1Line produces the bytes and hands them one at a time to
                    // BinaryWriter.Write(byte), so the writer's own encoding never applies to
                    // them.
                    using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                    using (BinaryWriter bw = new BinaryWriter(fs, Encoding.GetEncoding("shift-jis")))
                    {
                        // ヘッダ部分
                        functionRet = WriteInfoHeaderBackup(bw, info, option.IsEncryption);
                        // Sections are written in a fixed order, and each runs only if all earlier
                        // ones succeeded: header, programs, positions, parameters, symbols,
                        // coordinates, globals, then the footer.
                        if (functionRet == string.Empty)
                        {
                            // プログラム部分
                            functionRet = WriteBackupProgram(bw, info, option.IsEncryption);
                        }
                        if (functionRet == string.Empty)
                        {
                            // ポジション部分
                            functionRet = WriteBackupPosition(bw, info, option.IsEncryption);
                        }
                        if (functionRet == string.Empty)
                        {
                            // パラメータ部分
                            functionRet = WriteBackupParameter(bw, info, option.IsEncryption);
                        }
                        if (functionRet == string.Empty)
                        {
                            // シンボル/文字変数部分
                            functionRet = WriteBackupSymbol(bw, info, option.IsEncryption);
                        }
                        bool isWriteCoord = false;
                        // Coordinates are written for RSEL only when the work, tool and
                        // interference counts are all above zero, always for XSEL2_TSX_TLX, and
                        // never for any other controller. WriteBackupCoord chooses the number of
                        // values per line from the same controller type.
                        switch (info.TypeController)
                        {
                            case TypeController.RSEL:
                                {
                                    // 座標系情報がある場合のみ保存
                                    if (info.InfoCoordinate.InfoInqCrd.CrdWorkSupportInq > 0 &&
                                        info.InfoCoordinate.InfoInqCrd.CrdToolSupportInq > 0 &&
                                        info.InfoCoordinate.InfoInqCrd.CrdConflictChkZoneInq > 0)
                                    {
                                        isWriteCoord = true;
                                    }
                                }
                                break;
                            case TypeController.XSEL2_TSX_TLX:
                                {
                                    isWriteCoord = true;
                                }
                                break;
                        }
                        if (functionRet == string.Empty && isWriteCoord)
                        {
                            // 座標系変数部分
                            functionRet = WriteBackupCoord(bw, info, option.IsEncryption);
                        }
                        if (functionRet == string.Empty)
                        {
                            // グローバル部分
                            functionRet = WriteBackupGrobal(bw, info, option.IsEncryption);
                        }
                        // When inversion is on, the ';FEND' line is inverted too, like every line
                        // after the ENCD line.
                        if (functionRet == string.Empty)
                        {
                            // EOFマーク
                            Write1Line(bw, string.Format(FORMAT_SYMBOL_NOT_VALUE, FILE_FOOTER_SYMBOL), option.IsEncryption);
                        }
                    }
                }
            }
            catch
            {
                // An exception anywhere in the writing gives a single generic save error.
                functionRet = EXCEPTION_MESSAGE_SAVE;
            }

            if (!string.IsNullOrEmpty(functionRet))
            {
                // Any non-empty result deletes the file at filePath, so a failed save does not
                // leave a partly written file behind.
                System.IO.File.Delete(filePath);
            }

            return functionRet;
        }

        #endregion


        #region private関数

        /// <summary>
        /// 入出力用ポジションファイル拡張子かの確認
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <param name="type">対象ファイル種別</param>
        /// <returns>入出力用ポジションファイル拡張子なら真 入出力用ポジションファイル拡張子じゃない場合は偽を返却する</returns>
        private bool CheckExtension(string filePath, TypeFile type)
        {
            bool functionRet = false;
            // The comparison is case-sensitive and without the dot: 'pos.rspt' passes, 'pos.RSPT'
            // does not.
            string pathExtension = Path.GetExtension(filePath).TrimStart('.');

            switch (type)
            {
                case TypeFile.Position:
                    {
                        functionRet = ListExtensionPosition.Contains(pathExtension);
                    }
                    break;
                case TypeFile.Maintenance:
                    {
                        // 現状なし
                        functionRet = true;
                    }
                    break;
                case TypeFile.Backup:
                    {
                        // Maintenance and backup files accept any extension. Types not handled in
                        // the switch return false.
                        functionRet = true;
                    }
                    break;
            }

            return functionRet;
        }

        /// <summary>
        /// 文字列が16進数の正規表現と一致しているかを確認
        /// </summary>
        /// <param name="input">比較対象の文字列</param>
        /// <returns>16進数ならTrueを返す</returns>
        private bool IsValidHexadecimal(string input)
        {
            // Accepts any number of hex digits, in either case; callers enforce the length of 8
            // themselves. \Z also lets one trailing newline through.
            return Regex.IsMatch(input, REGULAR_EXPRESSION_HEXADECIMAL);
        }

        /// <summary>
        /// 文字列が日時の正規表現と一致しているかを確認
        /// </summary>
        /// <param name="input">比較対象の文字列</param>
        /// <returns>日時形式ならTrueを返す</returns>
        private bool IsValidDateTimeFormat(string input)
        {
            // Only the shape is checked: four-digit year, two-digit fields, '/' and ':'
            // separators. Whether the date exists is not checked.
            return Regex.IsMatch(input, REGULAR_EXPRESSION_DAYTIME);
        }

        /// <summary>
        /// ダブルクォーテーションで囲まれている軸グループ名部分のみを取得
        /// </summary>
        /// <param name="input">文字列</param>
        /// <returns>ダブルクォーテーションで囲まれている軸グループ名部分</returns>
        private string ExtractGAXString(string input)
        {
            // Greedy capture between the first and last quote. Example: 'x"ab"c"' gives 'ab"c'.
            // With fewer than two quotes the result is empty.
            string pattern = "\"(.*)\"";
            Match match = Regex.Match(input, pattern);

            if (match.Success)
            {
                return match.Groups[1].Value;
            }

            return string.Empty;
        }

        /// <summary>
        /// 小数点第三位を切り捨て
        /// </summary>
        /// <param name="number">切り捨て対象数値</param>
        /// <returns>小数点第三位から切り捨てた値</returns>
        private decimal? TruncateToTwoDecimalPlaces(decimal? number)
        {
            if (number == null)
            {
                return null;
            }

            // Math.Floor rounds toward negative infinity, so positive values are cut and negative
            // ones move away from zero. Example: 1.239 gives 1.23, and −1.231 gives −1.24.
            return Math.Floor(number.Value * 100) / 100;
        }

        /// <summary>
        /// 小数点第四位を切り捨て
        /// </summary>
        /// <param name="number">切り捨て対象数値</param>
        /// <returns>小数点第四位から切り捨てた値</returns>
        private decimal? TruncateToThreeDecimalPlaces(decimal? number)
        {
            if (number == null)
            {
                return null;
            }

            // Example: 12.3456 gives 12.345, and −0.0001 gives −0.001.
            return Math.Floor(number.Value * 1000) / 1000;
        }

        /// <summary>
        /// ヘッダから符号と情報を分離
        /// 符号が無い場合は情報に含める 
        /// </summary>
        /// <param name="header">ヘッダ部に記載された1行</param>
        /// <returns>ヘッダの符号：要素0、ヘッダのデータ情報：要素1、'='がない場合は行全体のみ</returns>
        private string[] GetHeaderInfo(string header)
        {
            string[] result = { string.Empty, string.Empty };
            try
            {
                // A line with no '=' gives the one-element array {"X"}, which GetSymbolData
                // accepts only for the common marker.
                if (header.IndexOf('=') < 0)
                {
                    result = new[] { header };
                }
                else
                {
                    // Splits at the first '=' only, so the value may itself contain '='. Example:
                    // 'CMNT=a=b' gives {"CMNT", "a=b"}.
                    string symbolHeader = header.Substring(0, header.IndexOf('='));
                    string infoHeader = header.Substring(header.IndexOf('=') + 1, header.Length - 1 - header.IndexOf('='));
                    result = new[] { symbolHeader, infoHeader };
                }
            }
            catch
            {
                result = new string[] { string.Empty, string.Empty };
            }

            return result.ToArray();
        }

        /// <summary>
        /// 変数内にあるシンボルIDを各シンボル情報を変数にセット
        /// </summary>
        /// <param name="headerInfo">ヘッダの符号と情報</param>
        /// <param name="infoSymbolRead">シンボル情報</param>
        /// <returns>成功ならエラーメッセージなしの文字列 失敗ならエラーメッセージを返却</returns>
        private string GetSymbolData(string[] headerInfo, Dictionary<string, string> infoSymbolRead)
        {

            string functionRet = string.Empty;

            if (headerInfo.Length == 2)
            {
                string symbolID = headerInfo[0];
                string symbolData = headerInfo[1];

                // コメント、製造番号は値が空欄の可能性あり
                if (symbolID != FILE_HEADER_SYMBOL_COMMON_CMNT &&
                    symbolID != FILE_HEADER_SYMBOL_COMMON_SNM &&
                    symbolID != FILE_HEADER_SYMBOL_COMMON_DPC &&
                    symbolID != FILE_HEADER_SYMBOL_COMMON_CTL &&
                    symbolID != FILE_HEADER_SYMBOL_POSITION_MNPD &&
                    string.IsNullOrWhiteSpace(symbolData))
                {
                    // CMNT, SNM, DPC, CTL and MNPD may have an empty value. Any other symbol with
                    // an empty or whitespace-only value stops the read here.
                    functionRet = string.Format(ERROR_MESSAGE_HEADER_PARA_NOT_VALUE, symbolID);

                    return functionRet;
                }

                // 各シンボル情報を保存
                if (!infoSymbolRead.Keys.Contains(symbolID))
                {
                    // Each symbol may appear only once. A second occurrence is an error rather
                    // than an overwrite.
                    infoSymbolRead.Add(symbolID, symbolData);
                }
                else
                {
                    functionRet = string.Format(ERROR_MESSAGE_HEADER_SYMBOL_DUPLICATE, symbolID);
                }
            }
            // 単体で先頭に記載されている場合
            else if (headerInfo.Length == 1 && headerInfo[0] == FILE_HEADER_SYMBOL_POSITION_COMMON)
            {
                // 共通定義部の開始を示すヘッダ用記号
                if (!infoSymbolRead.Keys.Contains(headerInfo[0]))
                {
                    // A repeated ';COMMON' line is accepted without complaint, unlike the symbols
                    // that carry a value.
                    infoSymbolRead.Add(FILE_HEADER_SYMBOL_POSITION_COMMON, string.Empty);
                }
            }
            else
            {
                // Any other line without '=', including an unknown bare marker, is a format error.
                functionRet = string.Format(ERROR_MESSAGE_HEADER_FORMAT_IRREGULAR);
            }

            return functionRet;
        }

        /// <summary>
        /// 記号情報を解析
        /// </summary>
        /// <param name="infoSymbolRead">シンボル情報</param>
        /// <param name="info">コントローラ内情報</param>
        /// <param name="axisGrpNo">軸グループ番号</param>
        /// <param name="maxPosiStrLength">ポジションデータ最大文字列長</param>
        /// <returns>解析に成功した場合は空文字 解析に失敗した場合はエラーを返却する</returns>
        private string AnalyzeSymbolData(Dictionary<string, string> infoSymbolRead, ref InfoController info, ref byte axisGrpNo, ref int maxPosiStrLength)
        {
            string functionRet = string.Empty;
            // Every key listed here must appear in the file. CTL, DPC and MNPD are optional and
            // are not listed.
            var symbolExist = new Dictionary<string, bool>
            {
                { FILE_HEADER_SYMBOL_COMMON_DSF, false },
                { FILE_HEADER_SYMBOL_COMMON_VMA, false },
                { FILE_HEADER_SYMBOL_COMMON_DMA, false },
                { FILE_HEADER_SYMBOL_COMMON_SNM, false },
                { FILE_HEADER_SYMBOL_COMMON_VPC, false },
                { FILE_HEADER_SYMBOL_COMMON_CMNT, false },
                { FILE_HEADER_SYMBOL_COMMON_VFF, false },
                { FILE_HEADER_SYMBOL_POSITION_COMMON, false },
                { FILE_HEADER_SYMBOL_POSITION_MLSPC, false },
                { FILE_HEADER_SYMBOL_POSITION_OFNC, false },
                { FILE_HEADER_SYMBOL_POSITION_GAX, false },
                { FILE_HEADER_SYMBOL_POSITION_MNAPF, false },
                { FILE_HEADER_SYMBOL_POSITION_AXCNFG, false }
            };


            //★★★★★ GAXを最初に解析 ★★★★★
            if (infoSymbolRead.Keys.Contains(FILE_HEADER_SYMBOL_POSITION_GAX))
            {
                // GAX is converted before the loop because MNAPF, MNPD and AXCNFG all write into
                // info.InfoAxisGrp[axisGrpNo], and only ConvertGAXValue creates that entry and
                // sets axisGrpNo. Dictionary enumeration order gives no guarantee that GAX comes
                // first. If one of those symbols ran first, axisGrpNo would still be byte.MaxValue
                // and the lookup would throw. GAX has no case in the loop below, so it is
                // converted exactly once.
                symbolExist[FILE_HEADER_SYMBOL_POSITION_GAX] = true;
                functionRet = ConvertGAXValue(infoSymbolRead[FILE_HEADER_SYMBOL_POSITION_GAX], ref info, ref axisGrpNo);
            }
            else
            {
                functionRet = string.Format(ERROR_MESSAGE_HEADER_NOT_EXIST, FILE_HEADER_SYMBOL_POSITION_GAX);
                return functionRet;
            }
            //※※※※※ GAXを最初に解析 ※※※※※


            // 各シンボルを解析
            foreach (string symbol in infoSymbolRead.Keys)
            {
                switch (symbol)
                {
                    // 共通定義部
                    case FILE_HEADER_SYMBOL_POSITION_COMMON:
                        {
                            // 内容なし 有無のみ
                            symbolExist[symbol] = true;
                        }
                        break;
                    case FILE_HEADER_SYMBOL_COMMON_DSF:
                        {
                            symbolExist[symbol] = true;
                            // DSF must have the 'yyyy/MM/dd HH:mm:ss' shape.
                            if (IsValidDateTimeFormat(infoSymbolRead[symbol]))
                            {
                                info.FileSaveDate = infoSymbolRead[symbol];
                            }
                            else
                            {
                                functionRet = CreateErrorMessageHeaderIrregular(FILE_HEADER_SYMBOL_COMMON_DSF);
                            }
                        }
                        break;
                    // CTL is optional, and a malformed value is ignored without an error.
                    case FILE_HEADER_SYMBOL_COMMON_CTL:
                        {
                            // 存在しているが、取得側では使用しない場合
                            ConvertCTLValue(infoSymbolRead[symbol], ref info);
                        }
                        break;
                    case FILE_HEADER_SYMBOL_COMMON_VMA:
                        {
                            symbolExist[symbol] = true;
                            functionRet = ConvertVMAValue(infoSymbolRead[symbol], ref info);
                        }
                        break;
                    case FILE_HEADER_SYMBOL_COMMON_DMA:
                        {
                            symbolExist[symbol] = true;
                            if (IsValidDateTimeFormat(infoSymbolRead[symbol]))
                            {
                                info.VerUpDate = infoSymbolRead[symbol];
                            }
                            else
                            {
                                functionRet = CreateErrorMessageHeaderIrregular(FILE_HEADER_SYMBOL_COMMON_DMA);
                            }
                        }
                        break;
                    case FILE_HEADER_SYMBOL_COMMON_SNM:
                        {
                            symbolExist[symbol] = true;
                            // SNM may be empty but no longer than 16 characters.
                            if (infoSymbolRead[symbol].Length <= 16)
                            {
                                info.SerialCode = infoSymbolRead[symbol];
                            }
                            else
                            {
                                functionRet = CreateErrorMessageHeaderIrregular(FILE_HEADER_SYMBOL_COMMON_SNM);
                            }
                        }
                        break;
                    case FILE_HEADER_SYMBOL_COMMON_VPC:
                        {
                            symbolExist[symbol] = true;
                            functionRet = ConvertVPCValue(infoSymbolRead[symbol], ref info);
                        }
                        break;
                    // DPC is optional, and a value that is not a date is dropped without an error.
                    case FILE_HEADER_SYMBOL_COMMON_DPC:
                        {
                            // 存在しているが、取得側では使用しない場合
                            if (IsValidDateTimeFormat(infoSymbolRead[symbol]))
                            {
                                info.ToolVerUpDateSaveFile = infoSymbolRead[symbol];
                            }
                        }
                        break;
                    case FILE_HEADER_SYMBOL_COMMON_CMNT:
                        {
                            symbolExist[symbol] = true;
                            // CMNT is taken as it is, and may be empty.
                            info.CommentFile = infoSymbolRead[symbol];
                        }
                        break;
                    case FILE_HEADER_SYMBOL_COMMON_VFF:
                        {
                            // 取得側では使用しないが、正しいデータが存在しているか確認する場合は記載する。
                            symbolExist[symbol] = true;
                        }
                        break;

                    // ポジション関係
                    case FILE_HEADER_SYMBOL_POSITION_MLSPC:
                        {
                            symbolExist[symbol] = true;
                            functionRet = ConvertMLSPCValue(infoSymbolRead[symbol], ref maxPosiStrLength);
                        }
                        break;
                    case FILE_HEADER_SYMBOL_POSITION_OFNC:
                        {
                            symbolExist[symbol] = true;
                            functionRet = ConvertOFNCValue(infoSymbolRead[symbol]);
                        }
                        break;
                    case FILE_HEADER_SYMBOL_POSITION_MNAPF:
                        {
                            symbolExist[symbol] = true;
                            functionRet = ConvertMNAPFValue(infoSymbolRead[symbol], ref info, axisGrpNo);
                        }
                        break;
                    case FILE_HEADER_SYMBOL_POSITION_MNPD:
                        {
                            ConvertMNPDValue(infoSymbolRead[symbol], ref info, axisGrpNo);
                        }
                        break;
                    case FILE_HEADER_SYMBOL_POSITION_AXCNFG:
                        {
                            // 取得側では使用しないが、正しいデータが存在しているか確認する場合は記載する。
                            symbolExist[symbol] = true;
                            functionRet = ConvertAXCNFGValue(infoSymbolRead[symbol], ref info, axisGrpNo);
                        }
                        break;
                }

                // The first symbol that fails ends the analysis.
                if (!string.IsNullOrEmpty(functionRet))
                {
                    return functionRet;
                }
            }

            // 取得すべき全情報が存在しているか確認
            foreach (string symbol in symbolExist.Keys)
            {
                // Every required symbol must also have been seen.
                if (!symbolExist[symbol])
                {
                    functionRet = string.Format(ERROR_MESSAGE_HEADER_NOT_EXIST, symbol);
                    return functionRet;
                }
            }

            // A file without MNPD gets 36000 as its highest position number. ConvertDataPositionNo
            // also caps numbers at 65000.
            if (!infoSymbolRead.Keys.Contains(FILE_HEADER_SYMBOL_POSITION_MNPD))
            {
                info.InfoAxisGrp[axisGrpNo].MaxPositionNo = 36000;
            }

            return functionRet;
        }

        /// <summary>
        /// CTLを情報に変換し情報に格納
        /// </summary>
        /// <param name="headerValue">ヘッダに記載されていたCTLの値</param>
        /// <param name="info">コントローラ情報</param>
        private void ConvertCTLValue(string headerValue, ref InfoController info)
        {
            if (headerValue.Length == 8 && IsValidHexadecimal(headerValue))
            {
                try
                {
                    // Eight hex digits from 80000000 upward parse as negative Int32 values instead
                    // of throwing. The cast to TypeController does not check that the value names
                    // a member. A value of the wrong length leaves TypeController unchanged.
                    int val = Convert.ToInt32(headerValue, 16);
                    info.TypeController = (TypeController)val;
                }
                catch
                {
                    // ここは動作に影響なしのため何もしない
                }
            }
        }

        /// <summary>
        /// VMAを情報に変換し情報に格納
        /// </summary>
        /// <param name="headerValue">ヘッダに記載されていたVMAの値</param>
        /// <param name="info">コントローラ情報</param>
        /// <returns>成功ならエラーメッセージなしの文字列 失敗ならエラーメッセージを返却</returns>
        private string ConvertVMAValue(string headerValue, ref InfoController info)
        {
            string functionRet = string.Empty;
            if (headerValue.Length == 8 && IsValidHexadecimal(headerValue))
            {
                try
                {
                    uint val = Convert.ToUInt32(headerValue, 16);
                    // The value is in hundredths: '000000C8' is 200 and becomes "2.00". The "#.00"
                    // format drops a leading zero, so 50 becomes ".50"; SaveFormatConvertVMAValue
                    // still parses that back to 50.
                    info.Version = ((decimal)val / 100).ToString("#.00").ToString();
                }
                catch
                {
                    functionRet = CreateErrorMessageHeaderIrregular(FILE_HEADER_SYMBOL_COMMON_VMA);
                    return functionRet;
                }
            }
            else
            {
                functionRet = CreateErrorMessageHeaderIrregular(FILE_HEADER_SYMBOL_COMMON_VMA);
                return functionRet;
            }

            return functionRet;
        }

        /// <summary>
        /// VPCを情報に変換し情報に格納
        /// </summary>
        /// <param name="headerValue">ヘッダに記載されていたVPCの値</param>
        /// <param name="info">コントローラ情報</param>
        /// <returns>成功ならエラーメッセージなしの文字列 失敗ならエラーメッセージを返却</returns>
        private string ConvertVPCValue(string headerValue, ref InfoController info)
        {
            string functionRet = string.Empty;
            if (headerValue.Length == 8 && IsValidHexadecimal(headerValue))
            {
                try
                {
                    string[] value1Byte = new string[4];
                    for (int loopCount = 0; loopCount < 4; loopCount++)
                    {
                        // Each pair of hex digits becomes one byte, in text order. Example:
                        // '01020A03' gives {1, 2, 10, 3}.
                        value1Byte[loopCount] = headerValue.Substring(loopCount * 2, 2);
                    }

                    byte[] vpcValues = new byte[4];
                    for (int loopCount = 0; loopCount < 4; loopCount++)
                    {
                        vpcValues[loopCount] = Convert.ToByte(value1Byte[loopCount], 16);
                    }

                    info.ToolVesionSaveFile = vpcValues;
                }
                catch
                {
                    functionRet = CreateErrorMessageHeaderIrregular(FILE_HEADER_SYMBOL_COMMON_VPC);
                    return functionRet;
                }
            }
            else
            {
                functionRet = CreateErrorMessageHeaderIrregular(FILE_HEADER_SYMBOL_COMMON_VPC);
                return functionRet;
            }

            return functionRet;
        }

        /// <summary>
        /// MLSPCを情報に変換し情報に格納
        /// </summary>
        /// <param name="headerValue">ヘッダに記載されていたMLSPCの値</param>
        /// <param name="maxPosiStrLength">ポジションデータ最大文字列長</param>
        /// <returns>成功ならエラーメッセージなしの文字列 失敗ならエラーメッセージを返却</returns>
        private string ConvertMLSPCValue(string headerValue, ref int maxPosiStrLength)
        {
            string functionRet = string.Empty;
            try
            {
                // 指定の固定値のデータ形式かを確認
                if (headerValue == SYMBOL_VALUE_DEFAULT_MLSPC)
                {
                    // Only the exact text '00000020' is accepted, so maxPosiStrLength is always
                    // 0x20 = 32 Shift_JIS bytes per comment.
                    maxPosiStrLength = Convert.ToInt32(headerValue, 16);
                }
                else
                {
                    functionRet = CreateErrorMessageHeaderIrregular(FILE_HEADER_SYMBOL_POSITION_MLSPC);
                }
            }
            catch
            {
                functionRet = CreateErrorMessageHeaderIrregular(FILE_HEADER_SYMBOL_POSITION_MLSPC);
                return functionRet;
            }

            return functionRet;
        }

        /// <summary>
        /// OFNCを情報に変換し情報に格納
        /// </summary>
        /// <param name="headerValue">ヘッダに記載されていたOFNCの値</param>
        /// <returns>成功ならエラーメッセージなしの文字列 失敗ならエラーメッセージを返却</returns>
        private string ConvertOFNCValue(string headerValue)
        {
            string functionRet = string.Empty;
            if (headerValue.Length == 8 && IsValidHexadecimal(headerValue))
            {
                try
                {
                    int val = Convert.ToInt32(headerValue, 16);
                    // Only 00000001 is accepted; any other value rejects the file.
                    if (val != 1)
                    {
                        functionRet = CreateErrorMessageHeaderIrregular(FILE_HEADER_SYMBOL_POSITION_OFNC);
                        return functionRet;
                    }
                }
                catch
                {
                    functionRet = CreateErrorMessageHeaderIrregular(FILE_HEADER_SYMBOL_POSITION_OFNC);
                    return functionRet;
                }
            }
            else
            {
                functionRet = CreateErrorMessageHeaderIrregular(FILE_HEADER_SYMBOL_POSITION_OFNC);
                return functionRet;
            }

            return functionRet;
        }

        /// <summary>
        /// GAXを情報に変換し変数8bit型の軸グループNo.管理に格納
        /// 情報としては軸グループの軸Indexを情報を入れる場所だけ用意している
        /// </summary>
        /// <param name="headerValue">ヘッダに記載されていたGAXの値</param>
        /// <param name="info">コントローラ情報</param>
        /// <param name="gaxIndex">解析の結果</param>
        /// <returns>成功ならエラーメッセージなしの文字列 失敗ならエラーメッセージを返却</returns>
        private string ConvertGAXValue(string headerValue, ref InfoController info, ref byte gaxIndex)
        {
            string functionRet = string.Empty;

            try
            {
                // Expected layout: eight hex digits, ',', two characters, then the quoted group
                // name. Example: '00000001,00""' is 13 characters with an empty name, which is
                // exactly what SaveFormatConvertGAXValue produces. The two characters after the
                // comma are not checked.
                if (headerValue.Length < 13 ||
                    headerValue[8] != ',' ||
                    headerValue[11] != '"' ||
                    headerValue[headerValue.Length - 1] != '"')
                {
                    return (CreateErrorMessageHeaderIrregular(FILE_HEADER_SYMBOL_POSITION_GAX));
                }

                // 先頭8桁の16進数データを取得
                string gaxString = headerValue.Substring(0, 8);
                // Values above 0xFF overflow the byte and land in the catch. Dictionary.Add throws
                // if info already holds this group, and that is also reported as an irregular GAX
                // value.
                gaxIndex = Convert.ToByte(gaxString, 16);
                info.InfoAxisGrp.Add(gaxIndex, new InfoAxisGrp());

                // ExtractGAXString is greedy, so the name runs from the first quote to the last
                // and any quotes inside stay in it.
                string name = ExtractGAXString(headerValue);
                info.InfoAxisGrp[gaxIndex].Name = name;
            }
            catch
            {
                functionRet = CreateErrorMessageHeaderIrregular(FILE_HEADER_SYMBOL_POSITION_GAX);
            }

            return functionRet;
        }

        /// <summary>
        /// MNAPFを情報に変換し情報に格納
        /// </summary>
        /// <param name="headerValue">ヘッダに記載されていたMNAPFの値</param>
        /// <param name="info">コントローラ情報</param>
        /// <param name="gaxIndex">軸情報の格納をするIndex</param>
        /// <returns>成功ならエラーメッセージなしの文字列 失敗ならエラーメッセージを返却</returns>
        private string ConvertMNAPFValue(string headerValue, ref InfoController info, byte gaxIndex)
        {
            string functionRet = string.Empty;
            if (headerValue.Length == 8 && IsValidHexadecimal(headerValue))
            {
                try
                {
                    int cntAxisVal = Convert.ToInt32(headerValue, 16);
                    // This becomes the axis column count for every data row. It is not
                    // range-checked here.
                    info.InfoAxisGrp[gaxIndex].CntAxis = cntAxisVal;
                }
                catch
                {
                    functionRet = CreateErrorMessageHeaderIrregular(FILE_HEADER_SYMBOL_POSITION_MNAPF);
                    return functionRet;
                }
            }
            else
            {
                functionRet = CreateErrorMessageHeaderIrregular(FILE_HEADER_SYMBOL_POSITION_MNAPF);
                return functionRet;
            }

            return functionRet;
        }

        /// <summary>
        /// MNPDを情報に変換し情報に格納
        /// </summary>
        /// <param name="headerValue">ヘッダに記載されていたMNPDの値</param>
        /// <param name="info">コントローラ情報</param>
        /// <param name="gaxIndex">軸情報の格納をするIndex</param>
        private void ConvertMNPDValue(string headerValue, ref InfoController info, byte gaxIndex)
        {
            if (headerValue.Length == 8 && IsValidHexadecimal(headerValue))
            {
                try
                {
                    int maxPosiNumVal = Convert.ToInt32(headerValue, 16);
                    info.InfoAxisGrp[gaxIndex].MaxPositionNo = maxPosiNumVal;
                }
                catch
                {
                    // Unlike the other symbols, a malformed MNPD is not an error; it falls back to
                    // 36000.
                    info.InfoAxisGrp[gaxIndex].MaxPositionNo = 36000;
                }
            }
            else
            {
                info.InfoAxisGrp[gaxIndex].MaxPositionNo = 36000;
            }
        }

        /// <summary>
        /// AXCNFGを情報に変換し情報に格納
        /// </summary>
        /// <param name="headerValue">ヘッダに記載されていたAXCNFGの値</param>
        /// <param name="info">コントローラ情報</param>
        /// <param name="gaxIndex">軸情報の格納をするIndex</param>
        /// <returns>成功ならエラーメッセージなしの文字列 失敗ならエラーメッセージを返却</returns>
        private string ConvertAXCNFGValue(string headerValue, ref InfoController info, byte gaxIndex)
        {
            string functionRet = string.Empty;
            if (headerValue.Length == 8 && IsValidHexadecimal(headerValue))
            {
                try
                {
                    int axCnfgVal = Convert.ToInt32(headerValue, 16);
                    // Only 0 is accepted in a position file; any other axis configuration rejects
                    // it.
                    if (axCnfgVal == 0)
                    {
                        info.InfoAxisGrp[gaxIndex].ConfigAxis = axCnfgVal;
                        return functionRet;
                    }
                    else
                    {
                        functionRet = CreateErrorMessageHeaderIrregular(FILE_HEADER_SYMBOL_POSITION_AXCNFG);
                        return functionRet;
                    }
                }
                catch
                {
                    functionRet = CreateErrorMessageHeaderIrregular(FILE_HEADER_SYMBOL_POSITION_AXCNFG);
                    return functionRet;
                }
            }
            else
            {
                functionRet = CreateErrorMessageHeaderIrregular(FILE_HEADER_SYMBOL_POSITION_AXCNFG);
                return functionRet;
            }
        }

        /// <summary>
        /// 変数：loadedPositionData をポジションデータに変換
        /// </summary>
        /// <param name="line">一行からスペースで区切ったデータ</param>
        /// <param name="rowCount">自身が一番最初に読み込んだ行数で何行目の処理かを表現用</param>
        /// <param name="axisGrpNo">軸グループNo.</param>
        /// <param name="info">コントローラ情報</param>
        /// <param name="maxPosiStrLength">ポジションデータ最大文字列長</param>
        /// <returns>解析に成功した場合は空文字 解析に失敗した場合はエラーを返却する</returns>
        private string ConvertDataPosition(string line, int rowCount,byte axisGrpNo, InfoController info, int maxPosiStrLength)
        {
            string functionRet = string.Empty;
            int number = 0;
            decimal?[] axis = new decimal?[0];
            int outFn = 0;
            decimal? acc = 0;
            decimal? dcl = 0;
            int? vel = 0;
            int? outNo = 0;
            decimal? outPara1 = 0;
            decimal? outPara2 = 0;
            string comment = string.Empty;
            int cntAxis = info.InfoAxisGrp[axisGrpNo].CntAxis;
            int valuesLength = 10 + cntAxis - 1;
            // Splitting into at most 9 + CntAxis parts keeps every comma after the last fixed
            // column inside the comment field, where ConvertDataComment checks the quoting. Fewer
            // commas give a shorter array and fail the length check below; more commas can never
            // give a longer one. Example: CntAxis = 4 gives 13 fields: number, Acc, Dcl and Vel at
            // 0–3, axes at 4–7, OutFn at 8, OutNo at 9, the two parameters at 10 and 11, and the
            // comment at 12.
            string[] datas = line.Split(',', valuesLength);


            // ポジションデータに記載されているデータが足りているか確認
            if (datas.Length != 10 + info.InfoAxisGrp[axisGrpNo].CntAxis - 1)
            {
                functionRet = string.Format(ERROR_MESSAGE_POSITION_DATA_IRREGULAR, rowCount);
                return functionRet;
            }

            // 受け取ったデータ変数に格納
            string acqPositionNumber = datas[0];
            string acqAcc = datas[1];
            string acqDcl = datas[2];
            string acqVel = datas[3];
            string[] acqAxisPositions = new string[cntAxis];
            for (int loop = 0; loop < cntAxis; loop++)
            {
                acqAxisPositions[loop] = datas[loop + 4];
            }
            // The columns after the axes start at index 4 + cntAxis; with 2 axes the output
            // function is index 6.
            string acqOutFncCode = datas[5 + cntAxis - 1];
            string acqOutNo = datas[6 + cntAxis - 1];
            string acqOutPara1 = datas[7 + cntAxis - 1];
            string acqOutPara2 = datas[8 + cntAxis - 1];
            string acqPositionComment = datas[9 + cntAxis - 1];

            // ポジションNo.を代入
            functionRet = ConvertDataPositionNo(acqPositionNumber, rowCount, axisGrpNo, info, out number);
            if (!string.IsNullOrEmpty(functionRet))
            {
                return functionRet;
            }

            // Accを代入
            functionRet = ConvertDataDecimal(acqAcc, rowCount, FileContentPositionData.Acc.ToString(), true, true, out acc);
            if (!string.IsNullOrEmpty(functionRet))
            {
                return functionRet;
            }

            // Dclを代入
            functionRet = ConvertDataDecimal(acqDcl, rowCount, FileContentPositionData.Dcl.ToString(), true, true, out dcl);
            if (!string.IsNullOrEmpty(functionRet))
            {
                return functionRet;
            }

            // Smp.速度を代入
            functionRet = ConvertDataInt(acqVel, rowCount, FileContentPositionData.Vel.ToString(), out vel);
            if (!string.IsNullOrEmpty(functionRet))
            {
                return functionRet;
            }

            // axisを代入
            functionRet = ConvertDataAxis(acqAxisPositions, rowCount, cntAxis, info, out axis);
            if (!string.IsNullOrEmpty(functionRet))
            {
                return functionRet;
            }
            // 出力機能を代入
            functionRet = ConvertDataOutFn(acqOutFncCode, rowCount, out outFn);
            if (!string.IsNullOrEmpty(functionRet))
            {
                return functionRet;
            }
            // 出力Noを代入
            functionRet = ConvertDataInt(acqOutNo, rowCount, FileContentPositionData.OutNo.ToString(), out outNo);
            if (!string.IsNullOrEmpty(functionRet))
            {
                return functionRet;
            }

            // 出力パラメータ1を代入
            functionRet = ConvertDataDecimal(acqOutPara1, rowCount, FileContentPositionData.OutPara1.ToString(), true, false, out outPara1);
            if (!string.IsNullOrEmpty(functionRet))
            {
                return functionRet;
            }

            // 出力パラメータ2を代入
            functionRet = ConvertDataDecimal(acqOutPara2, rowCount, FileContentPositionData.OutPara2.ToString(), true, false, out outPara2);
            if (!string.IsNullOrEmpty(functionRet))
            {
                return functionRet;
            }

            // コメントを代入
            functionRet = ConvertDataComment(acqPositionComment, rowCount, out comment);
            if (!string.IsNullOrEmpty(functionRet))
            {
                return functionRet;
            }


            // 変数の中に代入をしていたため、全部入るかはこの段階となる
            if (CheckComment(comment, rowCount, maxPosiStrLength))
            {
                // Dictionary.Add throws for a position number that was already read. That
                // exception reaches Read's catch, so a duplicate number fails the whole read with
                // the generic read message rather than a row message. Rows accepted before a
                // failing row remain in info. Imported rows always get Non for position type, arm
                // and wrist.
                info.InfoAxisGrp[axisGrpNo].PositionData.Add(number,
                new PositionData(number, axis, vel, acc, dcl, (CodeOutFunction)outFn, outNo, outPara1, outPara2, comment, TypePositionRSEL.Non, TypeArmPositionData.Non, TypeWristPositionData.Non));
            }
            else
            {
                // A comment over the MLSPC byte limit rejects the row; nothing is truncated.
                functionRet = CreateErrorMessagePositionDataIrregular(rowCount, FileContentPositionData.Comment.ToString());
            }

            return functionRet;
        }

        /// <summary>
        /// ポジションデータのPositionNo.データから情報変換
        /// </summary>
        /// <param name="loadedPositionNumber">ファイルから取得したPositionNo.</param>
        /// <param name="rowCount">自身が一番最初に読み込んだ行数で何行目の処理かを表現用</param>
        /// <param name="axisGrpNo">軸グループNo.</param>
        /// <param name="info">コントローラ情報</param>
        /// <param name="number">変換したデータを格納</param>
        /// <returns>成功なら空文字列 失敗はエラーを応答する。</returns>
        private string ConvertDataPositionNo(string loadedPositionNumber, int rowCount,byte axisGrpNo, InfoController info, out int number)
        {
            string functionRet = string.Empty;
            number = -1;
            try
            {
                int posiNo = Convert.ToInt32(loadedPositionNumber);
                // Valid numbers run from 1 to the smaller of MaxPositionNo and 65000. Zero,
                // negative numbers and non-numbers are all reported against the Number column.
                if (posiNo > 0 && posiNo <= info.InfoAxisGrp[axisGrpNo].MaxPositionNo && posiNo <= 65000)
                {
                    number = posiNo;
                }
                else
                {
                    functionRet = CreateErrorMessagePositionDataIrregular(rowCount, FileContentPositionData.Number.ToString());
                }
            }
            catch
            {
                functionRet = CreateErrorMessagePositionDataIrregular(rowCount, FileContentPositionData.Number.ToString());
            }

            return functionRet;
        }

        /// <summary>
        /// 文字列からのAccやDclの変換を行う
        /// </summary>
        /// <param name="strValue">文字列データ</param>
        /// <param name="rowCount">自身が一番最初に読み込んだ行数で何行目の処理かを表現用</param>
        /// <param name="nameData">処理するデータ名称</param>
        /// <param name="isTruncate">切り捨て処理するか否か</param>
        /// <param name="isTruncateToTwo">切り捨て時が２点表示か否か</param>
        /// <param name="value">出力する変数</param>
        /// <returns>成功なら空文字列 失敗はエラーを応答する。</returns>
        private string ConvertDataDecimal(string strValue, int rowCount, string nameData, bool isTruncate, bool isTruncateToTwo, out decimal? value)
        {
            string functionRet = string.Empty;
            value = null;

            // An empty field leaves value null and is not an error. A field of spaces is not empty
            // and fails conversion.
            if (strValue != string.Empty)
            {
                try
                {
                    decimal? dataValue = Convert.ToDecimal(strValue);
                    if (isTruncate)
                    {
                        // Acc and Dcl pass true (cut to two places). The output parameters pass
                        // false (cut to three places).
                        if (isTruncateToTwo)
                        {
                            // 2桁表示にして切り捨てする場合
                            value = TruncateToTwoDecimalPlaces(dataValue);
                        }
                        else
                        {
                            // 3桁表示にして切り捨てする場合
                            value = TruncateToThreeDecimalPlaces(dataValue);

                        }
                    }
                    else
                    {
                        value = dataValue;
                    }
                }
                catch
                {
                    functionRet = CreateErrorMessagePositionDataIrregular(rowCount, nameData);
                }
            }

            return functionRet;
        }

        /// <summary>
        /// 文字列の整数変換を行う
        /// </summary>
        /// <param name="strValue">文字列データ</param>
        /// <param name="rowCount">自身が一番最初に読み込んだ行数で何行目の処理かを表現用</param>
        /// <param name="nameData">処理するデータ名称</param>
        /// <param name="value">出力する変数</param>
        /// <returns>成功なら空文字列 失敗はエラーを応答する。</returns>
        private string ConvertDataInt(string strValue, int rowCount, string nameData, out int? value)
        {
            string functionRet = string.Empty;
            value = null;

            // Empty means null. Text with a fraction such as '1.5' fails Convert.ToInt32 and is
            // reported.
            if (strValue != string.Empty)
            {
                try
                {
                    value = Convert.ToInt32(strValue);
                }
                catch
                {
                    functionRet = CreateErrorMessagePositionDataIrregular(rowCount, nameData);
                }
            }

            return functionRet;
        }

        /// <summary>
        /// ポジションデータのAxis情報から情報変換
        /// </summary>
        /// <param name="loadedAxisPositions">ファイルから取得したAxis情報</param>
        /// <param name="rowCount">自身が一番最初に読み込んだ行数で何行目の処理かを表現用</param>
        /// <param name="axisNum">軸数</param>
        /// <param name="info">コントローラ情報</param>
        /// <param name="axis">変換したデータを格納</param>
        /// <returns>成功なら空文字列 失敗はエラーを応答する。</returns>
        private string ConvertDataAxis(string[] loadedAxisPositions, int rowCount, int axisNum, InfoController info, out decimal?[] axis)
        {

            string functionRet = string.Empty;
            axis = new decimal?[axisNum];
            if (loadedAxisPositions.Length < axisNum)
            {
                functionRet = CreateErrorMessagePositionDataIrregular(rowCount, FileContentPositionData.Axis.ToString());
                return functionRet;
            }

            try
            {
                // ファイルの軸数に記載された軸数分のデータが保存されているかで確認
                for (int loop = 0; loop <= (axisNum - 1); loop++)
                {
                    // An empty axis column means the axis has no value (null), not zero.
                    if (loadedAxisPositions[loop] == string.Empty)
                    {
                        axis[loop] = null;
                    }
                    else
                    {
                        decimal? val = Convert.ToDecimal(loadedAxisPositions[loop]);
                        axis[loop] = TruncateToThreeDecimalPlaces(val);
                    }
                }
            }
            catch
            {
                functionRet = CreateErrorMessagePositionDataIrregular(rowCount, FileContentPositionData.Axis.ToString());
            }

            return functionRet;
        }

        /// <summary>
        /// ポジションデータの出力機能から情報変換
        /// </summary>
        /// <param name="loadedOutFncCode">ファイルから取得した出力機能</param>
        /// <param name="rowCount">自身が一番最初に読み込んだ行数で何行目の処理かを表現用</param>
        /// <param name="outFn">出力機能のデータを格納する変数</param>
        /// <returns>成功なら空文字列 失敗はエラーを応答する。</returns>
        private string ConvertDataOutFn(string loadedOutFncCode, int rowCount, out int outFn)
        {
            string functionRet = string.Empty;
            outFn = -1;

            try
            {
                if (loadedOutFncCode == string.Empty)
                {
                    // An empty field maps to 0. WriteInfoDataPosition writes an empty field for
                    // CodeOutFunction.Invalid, so the two sides agree only as long as Invalid has the
                    // value 0.
                    outFn = 0;
                }
                else
                {
                    int val = Convert.ToInt32(loadedOutFncCode);
                    // Enum.IsDefined accepts only values that name a member, so a number between
                    // or beyond the defined codes is rejected.
                    if (System.Enum.IsDefined(typeof(CodeOutFunction), val))
                    {
                        outFn = val;
                    }
                    else
                    {
                        functionRet = CreateErrorMessagePositionDataIrregular(rowCount, FileContentPositionData.OutFn.ToString());
                    }

                }
            }
            catch
            {
                functionRet = CreateErrorMessagePositionDataIrregular(rowCount, FileContentPositionData.OutFn.ToString());
            }

            return functionRet;
        }

        /// <summary>
        /// ポジションデータのコメントから情報変換
        /// </summary>
        /// <param name="loadedPositionComment">1ポジションに登録されているコメント情報</param>
        /// <param name="rowCount">自身が一番最初に読み込んだ行数で何行目の処理かを表現用</param>
        /// <param name="comment">出力用文字列</param>
        /// <returns>成功なら空文字列 失敗はエラーを応答する。</returns>
        private string ConvertDataComment(string loadedPositionComment, int rowCount, out string comment)
        {
            string functionRet = string.Empty;
            // Quoted form: the outer quotes are removed and each doubled quote becomes one.
            // Example: '"a""b,c"' becomes 'a"b,c'.
            comment = loadedPositionComment;
            // ファイル上のコメントが「"コメント"」の形式
            if (loadedPositionComment.StartsWith('"') && loadedPositionComment.EndsWith('"'))
            {
                // コメント本文を抜き出し
                var tmpComment = loadedPositionComment.Substring(1, loadedPositionComment.Length - 2);

                // 抜き出したコメント本文に「"」の文字があった場合は不正
                if (tmpComment.Replace("\"\"", string.Empty).Contains('"'))
                {
                    // After every pair is removed, any quote left over is a lone one. Example:
                    // 'a"""b' leaves 'a"b' and is rejected.
                    functionRet = CreateErrorMessagePositionDataIrregular(rowCount, FileContentPositionData.Comment.ToString());
                }
                // 「"」の文字は正しく変換
                else
                {
                    comment = tmpComment.Replace("\"\"", "\"");
                }
            }
            // ファイル上は「コメント」は「"」での囲いがない場合
            else if (!loadedPositionComment.StartsWith('"') && !loadedPositionComment.EndsWith('"'))
            {
                // コメント本文に「"」か「,」があった場合は不正
                if (loadedPositionComment.Contains('"') || loadedPositionComment.Contains(','))
                {
                    // An unquoted comment may not contain a quote or a comma. Because Split left
                    // the rest of the line in this field, a comma here can only have come from the
                    // comment text itself.
                    functionRet = CreateErrorMessagePositionDataIrregular(rowCount, FileContentPositionData.Comment.ToString());
                }
                else
                {
                    comment = loadedPositionComment;
                }
            }
            // 不正
            else
            {
                // A quote at only one end is rejected.
                functionRet = CreateErrorMessagePositionDataIrregular(rowCount, FileContentPositionData.Comment.ToString());
            }

            if (functionRet != string.Empty)
            {
                // On any error the output comment is reset to empty.
                comment = string.Empty;
            }

            return functionRet;
        }

        /// <summary>
        /// ポジションデータのコメントを確認
        /// </summary>
        /// <param name="commentData">コメントデータ</param>
        /// <param name="rowCount">自身が一番最初に読み込んだ行数で何行目の処理かを表現用</param>
        /// <param name="maxPosiStrLength">ポジションデータ最大文字列長</param>
        /// <returns>最大文字列長以内なら真 それ以外は偽を返却する</returns>
        private bool CheckComment(string commentData, int rowCount, int maxPosiStrLength)
        {
            bool isAddValue = false;
            // GetEncoding("shift_jis") is only available on .NET once CodePagesEncodingProvider is
            // registered. The registration is repeated on each call.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            // The length is counted in Shift_JIS bytes, not characters. A full-width character
            // takes two bytes, so 16 of them reach the 32-byte limit, while 32 ASCII or half-width
            // katakana characters also fit.
            if (Encoding.GetEncoding("shift_jis").GetBytes(commentData).Length <= maxPosiStrLength)
            {
                isAddValue = true;
            }

            return isAddValue;
        }

        /// <summary>
        /// コントローラから受け取ったポジションデータを.rsptに保存するファイルのヘッダ情報を保存
        /// </summary>
        /// <param name="writer">ファイル保存の際に必要</param>
        /// <param name="info">ファイル保存に必要な情報格納コントローラ情報</param>
        /// <param name="option">選択された保存時の機能の情報</param>
        /// <returns>保存処理が成功したら空文字返し 失敗したら失敗情報を送る。</returns>
        private string WriteInfoHeaderPosition(StreamWriter writer, InfoController info, OptionSaveFile option)
        {
            // 共通部の値の記載
            writer.WriteLine(string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COMMON_DSF, info.FileSaveDate));
            // FileSaveDate on the line above is written as stored, and reading it back requires
            // the 'yyyy/MM/dd HH:mm:ss' shape. CTL is the raw enum value as 8 hex digits, the form
            // ConvertCTLValue parses.
            writer.WriteLine(string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COMMON_CTL, ((uint)info.TypeController).ToString("X8")));
            try
            {
                string tmpSaveVmaVal = SaveFormatConvertVMAValue(info.Version);
                if (tmpSaveVmaVal != string.Empty)
                {
                    writer.WriteLine(string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COMMON_VMA, tmpSaveVmaVal));
                }
                else
                {
                    // The lines already written stay in the stream. Save deletes the file because
                    // the result is not empty.
                    return CreateErrorMessageHeaderConvertFailure(FILE_HEADER_SYMBOL_COMMON_VMA);
                }
            }
            catch
            {
                return EXCEPTION_MESSAGE_SAVE;
            }

            writer.WriteLine(string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COMMON_DMA, info.VerUpDate));
            string tmpSerialCode = info.SerialCode.ToString();
            // Cut to 16 characters, the limit the reader enforces on SNM.
            if (tmpSerialCode.Length > 16)
            {
                tmpSerialCode = tmpSerialCode.Substring(0, 16);
            }
            writer.WriteLine(string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COMMON_SNM, tmpSerialCode));
            string valueVPC = SaveFormatConvertVPCValue(info.ToolVesionSaveFile);
            // Written as two hex digits per byte, which the reader accepts only when there are
            // exactly four bytes.
            writer.WriteLine(string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COMMON_VPC, valueVPC));
            writer.WriteLine(string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COMMON_DPC, info.ToolVerUpDateSaveFile));
            writer.WriteLine(string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COMMON_CMNT, info.CommentFile));
            // VFF is not checked on reading beyond being present.
            writer.WriteLine(string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COMMON_VFF, SYMBOL_VALUE_DEFAULT_VFF));

            // ポジション関係の値の記載
            writer.WriteLine(string.Format(FORMAT_SYMBOL_NOT_VALUE, FILE_HEADER_SYMBOL_POSITION_COMMON));
            // The line above comes out as ';;COMMON' because FORMAT_SYMBOL_NOT_VALUE adds a ';' to
            // a constant that already starts with one. Read strips only the first ';' and then
            // expects ';COMMON', so the two must change together. MLSPC must be exactly
            // '00000020', or the reader rejects the file.
            writer.WriteLine(string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_POSITION_MLSPC, SYMBOL_VALUE_DEFAULT_MLSPC));
            // Written as stored; reading requires exactly eight hex digits equal to 1.
            writer.WriteLine(string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_POSITION_OFNC, info.PositionOutputSupportInfo));
            string saveGAXVal = SaveFormatConvertGAXValue(info, option);
            writer.WriteLine(string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_POSITION_GAX, saveGAXVal));
            // The axis count written here is also the number of axis columns WriteInfoDataPosition
            // writes per row, which the reader uses for its column check.
            writer.WriteLine(string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_POSITION_MNAPF, info.InfoAxisGrp[option.TargetAxisGrpNo].CntAxis.ToString("X8")));
            writer.WriteLine(string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_POSITION_MNPD, info.InfoAxisGrp[option.TargetAxisGrpNo].MaxPositionNo.ToString("X8")));
            // The reader accepts only 00000000 for AXCNFG.
            writer.WriteLine(string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_POSITION_AXCNFG, info.InfoAxisGrp[option.TargetAxisGrpNo].ConfigAxis.ToString("X8")));

            return string.Empty;
        }

        /// <summary>
        /// GAXを情報から形式を作る
        /// </summary>
        /// <param name="info">外部に保存される情報を格納するインスタンス</param>
        /// <param name="option">選択された保存時の機能の情報</param>
        /// <returns>対象機能向けGAXの値</returns>
        private string SaveFormatConvertGAXValue(InfoController info, OptionSaveFile option)
        {
            string functionRet = string.Empty;
            functionRet = option.TargetAxisGrpNo.ToString("X8");
            string langageCode = LANGUAGE_CODE_DEFAULT;
            string strGroup = "\"\"";
            // The name is always written empty and the language code is always '00'. Group 1 gives
            // '00000001,00""', the 13-character minimum ConvertGAXValue accepts.
            functionRet += "," + langageCode + strGroup;

            return functionRet;
        }

        /// <summary>
        /// リスト情報としてあるVPCをファイル出力用の形式に変換
        /// </summary>
        /// <param name="vpcValues">VPC情報</param>
        /// <returns>出力用VPCの値</returns>
        private string SaveFormatConvertVPCValue(byte[] vpcValues)
        {
            string[] value1Byte = new string[vpcValues.Length];
            for (int loopCount = 0; loopCount < vpcValues.Length; loopCount++)
            {
                // Two uppercase hex digits per byte. Only a 4-byte array yields the 8 digits that
                // ConvertVPCValue requires when the file is read back.
                value1Byte[loopCount] = vpcValues[loopCount].ToString("X2");
            }

            return string.Join("", value1Byte);
        }

        /// <summary>
        /// VMAをファイル出力用の形式に変換
        /// </summary>
        /// <param name="vmaValue">VMA情報</param>
        /// <returns>出力用VMAの値</returns>
        private string SaveFormatConvertVMAValue(string vmaValue)
        {
            string functionRet = string.Empty;

            try
            {
                // Multiplies by 100 and truncates on the cast to uint: "2.00" gives 200, which is
                // "000000C8", and "1.234" gives 123. A negative or non-numeric version throws, and
                // the callers turn that into EXCEPTION_MESSAGE_SAVE.
                functionRet = ((uint)(Convert.ToDecimal(vmaValue) * 100)).ToString("X8");
            }
            catch
            {
                throw;
            }

            return functionRet;
        }

        /// <summary>
        /// コントローラから受け取ったポジションデータを.rsptに保存するファイルに保存
        /// </summary>
        /// <param name="writer">ファイルの書き込みを行うストリーム</param>
        /// <param name="info">情報格納コントローラ情報</param>
        /// <param name="option">選択された保存時の機能の情報</param>
        private void WriteInfoDataPosition(StreamWriter writer, InfoController info, OptionSaveFile option)
        {
            // ポジション番号順に取り出し
            foreach (PositionData position in info.InfoAxisGrp[option.TargetAxisGrpNo].PositionData.Values.OrderBy(x => x.Number))
            {
                // Rows are written in ascending position number. Null values give empty fields.
                // Acc and Dcl get two decimal places, while axes and output parameters get three,
                // matching the truncation applied on reading, so values loaded through Read come
                // back unchanged.
                List<string> writeData = new List<string>();

                // ポジション番号を代入
                writeData.Add(position.Number.ToString());

                // Accを代入
                writeData.Add(SaveFormatDecimal(position.Acc, 2));
                // Dclを代入
                writeData.Add(SaveFormatDecimal(position.Dcl, 2));
                // Smp.速度を代入
                writeData.Add(string.Format(FORMAT_POSITIONDATA_INT_PLACE, position.Vel));

                // Axisを代入
                // ファイル保存は軸数のみなので、使用軸数のIndexまで保存する。
                for (int loopCount = 0; loopCount < info.InfoAxisGrp[option.TargetAxisGrpNo].CntAxis; loopCount++)
                {
                    // position.Axis must hold at least CntAxis entries; axes beyond CntAxis are
                    // not saved.
                    writeData.Add(SaveFormatDecimal(position.Axis[loopCount], 3));
                }

                // 出力機能を代入
                if (position.OutFn == CodeOutFunction.Invalid)
                {
                    // Non is written as an empty field, which ConvertDataOutFn reads back as 0.
                    writeData.Add(string.Empty);
                }
                else
                {
                    writeData.Add(((int)position.OutFn).ToString());
                }

                // 出力Noを代入
                writeData.Add(string.Format(FORMAT_POSITIONDATA_INT_PLACE, position.OutNo));

                // 出力パラメータ1を代入
                writeData.Add(SaveFormatDecimal(position.OutPara1, 3));
                // 出力パラメータ2を代入
                writeData.Add(SaveFormatDecimal(position.OutPara2, 3));

                // コメントを代入
                writeData.Add(SaveFormatComment(position.Comment));

                // ここまでの配列要素をカンマで区切ったら書き込み
                writer.WriteLine(string.Join(',', writeData));
            }

        }

        /// <summary>
        /// コントローラから受け取ったメンテナンス情報データを.rmaiに保存するファイルのヘッダ情報を保存
        /// </summary>
        /// <param name="writer">ファイル保存の際に必要</param>
        /// <param name="info">ファイル保存に必要な情報格納コントローラ情報</param>
        /// <returns>保存処理が成功したら空文字返し 失敗したら失敗情報を送る。</returns>
        private string WriteInfoHeaderMaintenance(StreamWriter writer, InfoController info)
        {
            string functionRet = string.Empty;

            // ファイルの先頭行
            writer.WriteLine(string.Format("{0},{1}", "ﾌｧｲﾙ出力日時:", info.FileSaveDate));

            // システムコントローラ名
            writer.WriteLine(string.Format("{0},{1}", "ｼｽﾃﾑ:", info.TypeController == TypeController.RSEL ? "" : info.TypeController.ToString()));
            writer.WriteLine("");

            // ROM情報
            writer.WriteLine(string.Format("{0},{1},{2}", "ROM種別", "ﾊﾞｰｼﾞｮﾝ", "日付"));
            writer.WriteLine(string.Format("{0},{1},{2}", "ﾒｲﾝCPUｱﾌﾟﾘ部", "V" + info.Version, info.VerUpDate));

            // Axes with group number 0 are left out, and each group lists its axes by logical axis
            // number. Example: group numbers 1, 1, 2 with logical numbers 2, 1, 1 give {1: [1, 2],
            // 2: [1]}.
            Dictionary<byte, InfoAxisPhysical[]> dicPhysicalAxis = info.InfoAxesPhysical.Where(physicalAxis => physicalAxis.NoGroupAxis != 0)
                .GroupBy(physicalAxis => physicalAxis.NoGroupAxis)
                .ToDictionary(group => group.Key, group => group.OrderBy(physicalAxis => physicalAxis.NoAxisLogic).ToArray());

            if (info.TypeController == TypeController.RSEL)
            {
                // 軸構成情報
                foreach (KeyValuePair<byte, InfoAxisPhysical[]> gruop in dicPhysicalAxis)
                {
                    if (gruop.Key > 0)
                    {
                        writer.WriteLine(string.Format("{0},{1},{2},{3},{4}", $"軸ｸﾞﾙｰﾌﾟ{gruop.Key}軸構成情報", "ｱｸﾁｭｴｰﾀｰ型式", "ｱｸﾁｭｴｰﾀｰｼﾘｱﾙｺｰﾄﾞ", "ﾄﾞﾗｲﾊﾞｰﾕﾆｯﾄﾊﾞｰｼﾞｮﾝ", "ﾄﾞﾗｲﾊﾞｰﾕﾆｯﾄｼﾘｱﾙｺｰﾄﾞ"));
                        foreach (InfoAxisPhysical inAxis in gruop.Value)
                        {
                            // RSEL labels show Unit as NoUnit − 1 and Drv as NoAxisUnit unchanged,
                            // while the XSEL2 branch below shows NoUnit and NoAxisUnit + 1. Axes
                            // with NoUnit 0 are not listed. info.InfoSlave must contain the unit
                            // and its unit axis.
                            if (inAxis.NoUnit != 0)
                            {
                                InfoSlaveAxis inSlaveAxis = info.InfoSlave[inAxis.NoUnit].InfoSlaveAxis[inAxis.NoAxisUnit];
                                writer.WriteLine(string.Format("{0},{1},{2},{3},{4}", $"Axis{inAxis.NoAxisLogic}(Unit{inAxis.NoUnit - 1} Drv{inAxis.NoAxisUnit})", "", inSlaveAxis.SerialCodeConnectingActuator, inSlaveAxis.CodeTypeController.ToString("X8"), inSlaveAxis.SerialCode));
                            }
                        }
                    }
                }
            }
            else if (info.TypeController == TypeController.XSEL2_TS_TL || info.TypeController == TypeController.XSEL2_TSX_TLX)
            {
                foreach (KeyValuePair<byte, InfoAxisPhysical[]> gruop in dicPhysicalAxis)
                {
                    foreach (InfoAxisPhysical inPhysicalAxis in gruop.Value)
                    {
                        // Empty version and date fields are replaced inside the InfoAxisPhysical
                        // objects themselves, so the placeholders remain in info after the report
                        // is written.
                        inPhysicalAxis.VersionDriver = string.IsNullOrEmpty(inPhysicalAxis.VersionDriver) ? "0.00" : inPhysicalAxis.VersionDriver;
                        inPhysicalAxis.VerUpDateDriver = string.IsNullOrEmpty(inPhysicalAxis.VerUpDateDriver) ? "0000/00/00 00:00:00" : inPhysicalAxis.VerUpDateDriver;
                        // With a single axis group the label shows only the logical axis; with
                        // more than one it shows group and axis, e.g. Axis2-3.
                        if (dicPhysicalAxis.Count == 1)
                        {
                            if (inPhysicalAxis.NoUnit != 0)
                            {
                                writer.WriteLine(string.Format("{0},{1},{2}", $"ﾄﾞﾗｲﾊﾞｰ(Unit{inPhysicalAxis.NoUnit}Drv{inPhysicalAxis.NoAxisUnit + 1}[Axis{inPhysicalAxis.NoAxisLogic}])", "V" + inPhysicalAxis.VersionDriver, inPhysicalAxis.VerUpDateDriver));
                            }
                        }
                        else
                        {
                            if (inPhysicalAxis.NoUnit != 0)
                            {
                                writer.WriteLine(string.Format("{0},{1},{2}", $"ﾄﾞﾗｲﾊﾞｰ(Unit{inPhysicalAxis.NoUnit}Drv{inPhysicalAxis.NoAxisUnit + 1}[Axis{gruop.Key}-{inPhysicalAxis.NoAxisLogic}])", "V" + inPhysicalAxis.VersionDriver, inPhysicalAxis.VerUpDateDriver));
                            }
                        }
                    }
                }

                foreach (KeyValuePair<byte, InfoAxisPhysical[]> gruop in dicPhysicalAxis)
                {
                    foreach (InfoAxisPhysical inPhysicalAxis in gruop.Value)
                    {
                        inPhysicalAxis.VersionEncoder = string.IsNullOrEmpty(inPhysicalAxis.VersionEncoder) ? "0000" : inPhysicalAxis.VersionEncoder;
                        inPhysicalAxis.VerUpDateEncoder = string.IsNullOrEmpty(inPhysicalAxis.VerUpDateEncoder) ? "0000/00/00 00:00:00" : inPhysicalAxis.VerUpDateEncoder;
                        if (dicPhysicalAxis.Count == 1)
                        {
                            if (inPhysicalAxis.NoUnit != 0)
                            {
                                writer.WriteLine(string.Format("{0},{1},{2}", $"ｴﾝｺｰﾀﾞｰ(Unit{inPhysicalAxis.NoUnit}Drv{inPhysicalAxis.NoAxisUnit + 1} [Axis{inPhysicalAxis.NoAxisLogic}])", "V" + inPhysicalAxis.VersionEncoder + "h", inPhysicalAxis.VerUpDateEncoder));
                            }
                        }
                        else
                        {
                            if (inPhysicalAxis.NoUnit != 0)
                            {
                                writer.WriteLine(string.Format("{0},{1},{2}", $"ｴﾝｺｰﾀﾞｰ(Unit{inPhysicalAxis.NoUnit}Drv{inPhysicalAxis.NoAxisUnit + 1} [Axis{gruop.Key}-{inPhysicalAxis.NoAxisLogic}])", "V" + inPhysicalAxis.VersionEncoder + "h", inPhysicalAxis.VerUpDateEncoder));
                            }
                        }
                    }
                }

                writer.WriteLine(string.Format("{0},{1},{2}", "電源CPU", "V" + info.VersionPower, info.VerUpDatePower));
                // InfoMngTblCnstCtlTbl must hold at least two entries. Entries 0 and 1 are printed
                // under fixed labels.
                writer.WriteLine(string.Format("{0},{1},{2}", "TBL_CONST_CTL_ENCODER(ID:00000000)", "DV" + info.InfoMngTblCnstCtlTbl[0].VersionData + "/FV" + info.InfoMngTblCnstCtlTbl[0].VersionFormat, info.InfoMngTblCnstCtlTbl[0].VerUpDate));
                writer.WriteLine(string.Format("{0},{1},{2}", "TBL_CONST_CTL_MOTOR(ID:00000001)", "DV" + info.InfoMngTblCnstCtlTbl[1].VersionData + "/FV" + info.InfoMngTblCnstCtlTbl[1].VersionFormat, info.InfoMngTblCnstCtlTbl[1].VerUpDate));
            }

            writer.WriteLine("");

            return functionRet;
        }


        /// <summary>
        /// コントローラから受け取ったメンテナンス情報をファイルに保存
        /// </summary>
        /// <param name="writer">ファイルの書き込みを行うストリーム</param>
        /// <param name="info">情報格納コントローラ情報</param>
        private void WriteMaintenanceInfo(StreamWriter writer, InfoController info)
        {
            //コントローラの情報を取得
            if (info.IsController)
            {
                writer.WriteLine("[ｺﾝﾄﾛｰﾗｰ関連ﾒﾝﾃﾅﾝｽ情報]");
                writer.WriteLine(string.Format("{0},{1}", "Name", "Current Value"));
            }

            // コントローラのすべてのプロパティを取得
            foreach (var property in info.ControllerMaintenanceInfo.GetType().GetProperties())
            {
                // Output order follows Type.GetProperties, which .NET does not promise to be
                // declaration order. Only properties with an entry in
                // controllerRelatedMaintenanceInfoDict are written.
                var propertyName = property.Name;
                var readData = false;

                switch (propertyName)
                {
                    case "MaxDcBusVoltage":
                    case "MaxDcBusVoltageDetectionTime":
                    case "MaxRegenResistorEnergy":
                    case "MaxRegenResistorEnergyDetectionTime":
                    case "MaxRegenResistorTemperature":
                    case "MaxRegenResistorTemperatureDetectionTime":
                    case "TotalFan1DriveTime":
                    case "TotalFan2DriveTime":
                    case "TotalFan3DriveTime":
                    case "TotalFan4DriveTime":
                    case "TotalFan5DriveTime":
                    case "TotalFan6DriveTime":
                        // These fan and regeneration values need maker password 2 and an XSEL2
                        // model.
                        readData = info.IsMakerPassword2Valid && (info.TypeController == TypeController.XSEL2_TS_TL || info.TypeController == TypeController.XSEL2_TSX_TLX);
                        break;
                    case "TotalFanDriveTime":
                        // TotalFanDriveTime depends only on ConnectedFanRsel, not on the password.
                        readData = info.ConnectedFanRsel;
                        break;
                    case "SoftwareUpdateHistory":
                        // SoftwareUpdateHistory needs maker password 2 and an RSEL controller.
                        readData = info.IsMakerPassword2Valid && info.TypeController == TypeController.RSEL;
                        break;
                    default:
                        // Every other property needs maker password 2.
                        readData = info.IsMakerPassword2Valid;
                        break;
                }

                // 読取対象のデータ、かつ、DictionaryにPropertyNameのKeyで格納されているDataだったら
                if (readData && ControllerMaintenanceInfo.controllerRelatedMaintenanceInfoDict.TryGetValue(propertyName, out MaintenanceInfoPropertyData? optProperty))
                {
                    // プロパティの値を取得
                    object value = property.GetValue(info.ControllerMaintenanceInfo);

                    if (value != null)
                    {
                        if (propertyName == "MaxDcBusVoltageDetectionTime" ||
                            propertyName == "MaxRegenResistorEnergyDetectionTime" ||
                            propertyName == "MaxRegenResistorTemperatureDetectionTime" ||
                            propertyName == "CurrentTime")
                        {
                            // Detection times are shown only when the low four bits of
                            // InfoControllerFunction1 equal 1. Example: 0x21 shows them, while
                            // 0x02 blanks them.
                            value = ((info.InfoControllerFunction1 & 0x0Fu) == 0x01u) ? value.ToString() : string.Empty;
                        }

                        // 値の取得（TimeSpan型の場合は文字列表記変換）
                        var strTrimToDecimal = value is TimeSpan
                            ? ((TimeSpan)value).ToString(@"d\:hh\:mm")
                            : value?.ToString() ?? string.Empty;
                        // A TimeSpan is printed as days:hours:minutes, e.g. 1 day 2 h 3 min gives
                        // "1:02:03". That does not parse as a number, so it is kept as it is
                        // below.
                        var adjustValue = 0.0;
                        var isConvertZero = double.TryParse(strTrimToDecimal, out adjustValue);

                        // 出力書式の調整
                        if (propertyName == "SoftwareUpdateHistory")
                        {
                            // SoftwareUpdateHistory gets two decimals, or "0.00" when it is not
                            // numeric.
                            strTrimToDecimal = isConvertZero && string.IsNullOrEmpty(strTrimToDecimal) == false ? adjustValue.ToString("0.00") : "0.00";
                        }
                        else
                        {
                            // Other numeric text is rounded to a whole number (12.6 gives "13");
                            // non-numeric text is kept as it is.
                            strTrimToDecimal = isConvertZero && string.IsNullOrEmpty(strTrimToDecimal) == false ? adjustValue.ToString("0") : strTrimToDecimal;
                        }

                        // 取得できた場合のみ記載
                        writer.WriteLine(string.Format("{0},{1}", optProperty.ItemName, strTrimToDecimal));
                    }
                }
            }

            // コントローラの空行
            if (info.IsController)
            {
                writer.WriteLine();
            }

            // アクチュエータの情報を取得
            for (int groupNum = 1; groupNum <= 2; groupNum++)
            {
                // 対象の軸グループNo.がなければスキップ
                if (!info.AxisGroupMaintenanceInfoDict.ContainsKey(groupNum))
                {
                    // Only axis groups 1 and 2 and axes 1 to 8 are reported, in ascending order.
                    // Missing entries are skipped without output.
                    continue;
                }

                Dictionary<int, AxisGroupMaintenanceInfo> axisGroupMaintInfo = info.AxisGroupMaintenanceInfoDict[groupNum];

                // 軸Noを昇順で処理
                for (int axisNo = 1; axisNo <= 8; axisNo++)
                {
                    // 対象の軸Noがなければスキップ
                    if (!axisGroupMaintInfo.ContainsKey(axisNo))
                    {
                        continue;
                    }

                    // The group number appears in the title only when info.InfoAxisGrp contains
                    // group 2.
                    AxisGroupMaintenanceInfo actMaintInfo = axisGroupMaintInfo[axisNo];

                    // 対象の軸Noがある場合はタイトル部分記載
                    if (!info.InfoAxisGrp.ContainsKey(2))
                    {
                        // 軸グループが1つの場合
                        writer.WriteLine(string.Format("[ｱｸﾁｭｴｰﾀｰ関連ﾒﾝﾃﾅﾝｽ情報 軸No.{0}]", axisNo));
                    }
                    else
                    { 
                        // 軸グループが2つの場合
                        writer.WriteLine(string.Format("[ｱｸﾁｭｴｰﾀｰ関連ﾒﾝﾃﾅﾝｽ情報 軸ｸﾞﾙｰﾌﾟNo.{0} 軸No.{1}]", groupNum, axisNo));
                    }
                    writer.WriteLine(string.Format("{0},{1}", "Name", "Current Value"));

                    // アクチュエータの全プロパティを取得
                    foreach (var property in actMaintInfo.GetType().GetProperties())
                    {
                        var propertyName = property.Name;
                        var readData = true;
                        switch (propertyName)
                        {
                            case "TotalTravelDistance":
                            case "TotalTravelDistance_Setting_GreaseRefill":
                            case "OverloadWarningLevel":
                            case "TotalFanDriveTime_DayHourMin":
                                // These distance and overload items are written for RSEL only.
                                readData = info.TypeController == TypeController.RSEL;
                                break;
                            // The movement count and its setting are written for every controller,
                            // with or without the password.
                            case "TotalMovementCount":
                            case "TotalMovementCount_Setting":
                                // 常に読取対象
                                break;
                            case "TotalTravelDistance_Setting":
                            case "TotalTravelDistance_2":
                                // These two distance items are written for XSEL2 only, also
                                // without the password.
                                readData = info.TypeController == TypeController.XSEL2_TS_TL || info.TypeController == TypeController.XSEL2_TSX_TLX;
                                break;
                            case "TotalTravelDistance_ManufacturerOnly":
                            case "TotalMovementCount_ManufacturerOnly":
                            case "MaxMotorOverloadRate2":
                            case "MaxCommandedMotorCurrent_PercentRated":
                            case "MaxCommandedMotorCurrentDetectionTime":
                            case "MaxActualMotorCurrent_PercentRated":
                            case "MaxActualMotorCurrentDetectionTime":
                            case "MaxMotorOverloadRateDetectionTime2":
                            case "ActuatorReplacementTime2":
                                // Manufacturer-only items need maker password 2 and an XSEL2
                                // model.
                                readData = info.IsMakerPassword2Valid && (info.TypeController == TypeController.XSEL2_TS_TL || info.TypeController == TypeController.XSEL2_TSX_TLX);
                                break;
                            default:
                                readData = info.IsMakerPassword2Valid;
                                break;
                        }

                        // 読取対象のデータ、かつ、DictionaryにPropertyNameのKeyで格納されているDataだったら
                        if (readData == true && AxisGroupMaintenanceInfo.actuatorRelatedMaintenanceInfoDict.TryGetValue(propertyName, out MaintenanceInfoPropertyData? optProperty))
                        {
                            // プロパティの値を取得
                            object value = property.GetValue(actMaintInfo);

                            if (value != null)
                            {
                                var strItemName = optProperty.ItemName ?? string.Empty;

                                // 値の取得（TimeSpan型の場合は文字列表記変換）
                                var strTrimToDecimal = value is TimeSpan
                                    ? ((TimeSpan)value).ToString(@"d\:hh\:mm")
                                    : value.ToString() ?? string.Empty;

                                // 値比較用
                                double dValue;

                                // 値の変換
                                var isConvertZero = double.TryParse(strTrimToDecimal, out dValue);

                                //距離データ判定用
                                var isCounterEmpty = optProperty.KilometerIntegerDigits.HasValue;

                                // 出力書式による分岐用
                                switch (propertyName)
                                {
                                    // Acceleration values get two decimals, or "0.00" when not
                                    // numeric.
                                    case "MaxAccelerationDecelerationSetting":
                                    case "MaxCommandedAccelerationDeceleration":
                                    case "MaxActualAccelerationDeceleration":
                                        // 加速度
                                        strTrimToDecimal = isConvertZero && string.IsNullOrEmpty(strTrimToDecimal) == false ? dValue.ToString("0.00") : "0.00";
                                        break;
                                    // Percent-of-rated values get one decimal, or "0.0" when not
                                    // numeric.
                                    case "MaxMotorOverloadRate2":
                                    case "MaxCommandedMotorCurrent_PercentRated":
                                    case "MaxActualMotorCurrent_PercentRated":
                                        // 定格
                                        strTrimToDecimal = isConvertZero && string.IsNullOrEmpty(strTrimToDecimal) == false ? dValue.ToString("0.0") : "0.0";
                                        break;
                                    // Detection times need a non-empty value and the low four bits
                                    // of InfoControllerFunction1 equal to 1; otherwise the field
                                    // is empty.
                                    case "MaxCommandedMotorCurrentDetectionTime":
                                    case "MaxActualMotorCurrentDetectionTime":
                                    case "MaxMotorOverloadRateDetectionTime2":
                                    case "MaxAccelerationDecelerationSettingDetectionTime":
                                    case "MaxCommandedAccelerationDecelerationDetectionTime":
                                    case "MaxActualAccelerationDecelerationDetectionTime":
                                    case "ActuatorReplacementTime2":
                                        // 検出時刻
                                        strTrimToDecimal = string.IsNullOrEmpty(strTrimToDecimal) == false && (info.InfoControllerFunction1 & 0x0Fu) == 0x01u ? strTrimToDecimal.ToString() : string.Empty;
                                        break;
                                    // Numeric values are rounded to whole numbers, except distance
                                    // items (KilometerIntegerDigits set) while kilometres are
                                    // selected. Non-numeric text is kept as it is.
                                    default:
                                        // 値書式出力
                                        if (isConvertZero == false)
                                        {
                                            // プロパティの文字列を使用
                                        }
                                        else if (info.IsKilometerRadioSelected == false || isCounterEmpty == false)
                                        {
                                            // 値の書式を「０」で表示
                                            strTrimToDecimal = dValue.ToString("0");
                                        }
                                        else
                                        {
                                            // 値をメートルからキロメートルに変換（小数点以下切り捨て）
                                            var convertKmValue = (int)(dValue / 1000);
                                            // The metre value is divided by 1000 and truncated:
                                            // 12345 gives 12, and 999 gives 0.
                                            strTrimToDecimal = convertKmValue.ToString("0");
                                        }
                                        break;
                                }

                                // 距離の単位に応じた情報追加
                                if (isCounterEmpty == true)
                                {
                                    // The unit goes on the label of every distance item, whether
                                    // or not the value was numeric.
                                    if (info.IsKilometerRadioSelected)
                                    {
                                        strItemName += "[km]";
                                    }
                                    else
                                    {
                                        strItemName += "[m]";
                                    }
                                }

                                // 取得できた場合のみ記載
                                writer.WriteLine(string.Format("{0},{1}", strItemName, strTrimToDecimal));
                            }
                        }
                    }

                    // XSELの場合A-REGの情報も取得
                    if (info.TypeController == TypeController.XSEL2_TS_TL || info.TypeController == TypeController.XSEL2_TSX_TLX)
                    {
                        // For XSEL2, AREGMaintenanceInfoDict must contain this group and axis; a
                        // missing key throws and fails the whole save.
                        var aregInfo = info.AREGMaintenanceInfoDict[groupNum][axisNo];

                        var readDataA = false;
                        var readDataB = false;

                        if (aregInfo != null)
                        {
                            // infoAxes is zero-based by axis number, while NoAxisModbus is a
                            // one-based index into InfoAxesPhysical.
                            var infoAxis = info.InfoAxisGrp[(byte)groupNum].infoAxes[axisNo - 1];
                            if ((info.InfoAxesPhysical[infoAxis.NoAxisModbus - 1] != null)
                                && ((info.InfoControllerSurportAREG & 0x03u) == 0x03u)
                                && (infoAxis.InfoSupportAregFunction != 0u))
                            {
                                // A-REGがサポートしていたら読み込み
                                //アクチュエータ情報(A)
                                if (aregInfo.hasAregAInfo && (infoAxis.InfoSupportInfoManagementFunction & 0x01u) == 0x01u)
                                {
                                    if (infoAxis.StatusInqMemoryEncoderStartup[10] == 2u ||
                                        infoAxis.StatusInqMemoryEncoderStartup[10] == 3u)
                                    {
                                        // A-block items need hasAregAInfo, bit 0 of
                                        // InfoSupportInfoManagementFunction, and element 10 of
                                        // StatusInqMemoryEncoderStartup equal to 2 or 3. On top of
                                        // that, the physical axis must exist, both low bits of
                                        // InfoControllerSurportAREG must be set, and
                                        // InfoSupportAregFunction must be non-zero. The B block
                                        // below applies the same tests with hasAregBInfo.
                                        readDataA = true;
                                    }
                                }

                                //アクチュエータ情報(B)
                                if (aregInfo.hasAregBInfo && (infoAxis.InfoSupportInfoManagementFunction & 0x01u) == 0x01u)
                                {
                                    if (infoAxis.StatusInqMemoryEncoderStartup[10] == 2u ||
                                        infoAxis.StatusInqMemoryEncoderStartup[10] == 3u)
                                    {
                                        readDataB = true;
                                    }
                                }
                            }

                            foreach (var property in aregInfo.GetType().GetProperties())
                            {
                                var propertyName = property.Name;
                                var readData = true;

                                if(propertyName.StartsWith("A_") == true)
                                {
                                    // Properties named with 'A_' follow the A result; every other
                                    // property, not only the 'B_' ones, follows the B result.
                                    readData = readDataA;
                                }
                                else
                                {
                                    readData = readDataB;
                                }

                                // グリス関連以外はパスワードが有効な場合のみ
                                if (   (propertyName != "B_GreaseRefillTime")
                                    && (propertyName != "B_TravelDistanceAfterGreaseRefill"))
                                {
                                    // Apart from the two grease items, AREG values also need maker
                                    // password 2.
                                    if (info.IsMakerPassword2Valid == false)
                                    {
                                        readData = false;
                                    }
                                }

                                // あらかじめ定義されているデータであった場合書き込み
                                if (readData && AREGMaintenanceInfo.aregMaintenanceInfoDict.TryGetValue(propertyName, out MaintenanceInfoPropertyData? optProperty))
                                {
                                    // プロパティの値を取得
                                    object value = property.GetValue(aregInfo);

                                    if (value != null)
                                    {
                                        //値があった場合処理
                                        var strItemName = optProperty.ItemName ?? string.Empty;

                                        // 値の取得
                                        var strTrimToDecimal = value is TimeSpan
                                            ? ((TimeSpan)value).ToString(@"d\:hh\:mm")
                                            : value.ToString() ?? string.Empty;

                                        // 値比較用
                                        double dValue;

                                        // 値の変換
                                        var convertParseResult = double.TryParse(strTrimToDecimal, out dValue);

                                        //距離データ判定用
                                        var isCounterEmpty = optProperty.KilometerIntegerDigits.HasValue;

                                        // 出力書式による分岐用
                                        switch (propertyName)
                                        {
                                            // Temperatures get one decimal, or "0.0" when not
                                            // numeric.
                                            case "A_EncoderMaxTemperature":
                                            case "A_EncoderMinTemperature":
                                            case "A_EncoderAverageTemperature":
                                                // 温度
                                                strTrimToDecimal = convertParseResult && string.IsNullOrEmpty(strTrimToDecimal) == false ? dValue.ToString("0.0") : "0.0";
                                                break;
                                            case "B_MaxActualAccelerationDeceleration_Forward":
                                            case "B_MaxActualAccelerationDeceleration_Reverse":
                                            case "B_MaxCommandedAccelerationDeceleration_Forward": 
                                            case "B_MaxCommandedAccelerationDeceleration_Reverse":
                                                // 加速度
                                                strTrimToDecimal = convertParseResult && string.IsNullOrEmpty(strTrimToDecimal) == false ? dValue.ToString("0.00") : "0.00";
                                                break;
                                            // A date that is empty or equals DateTime.MinValue in
                                            // current-culture text is printed as the placeholder
                                            // "0000/00/00 00:00:00".
                                            case "B_ActuatorReplacementTime":
                                            case "B_GreaseRefillTime":
                                            case "B_MaxActualAccelerationDecelerationDetectionTime_Forward":
                                            case "B_MaxActualAccelerationDecelerationDetectionTime_Reverse":
                                            case "B_MaxMotorLoadRateDetectionTime_Forward":
                                            case "B_MaxMotorLoadRateDetectionTime_Reverse":
                                                // 日時データ
                                                strTrimToDecimal = DateTime.MinValue.ToString().Equals(strTrimToDecimal) == false && string.IsNullOrEmpty(strTrimToDecimal) == false  ? strTrimToDecimal : "0000/00/00 00:00:00";
                                                break;
                                            default:
                                                // 値書式出力
                                                if (convertParseResult == false)
                                                {
                                                    // プロパティの文字列を使用
                                                }
                                                else if (info.IsKilometerRadioSelected == false || isCounterEmpty == false)
                                                {
                                                    // 値の書式を「０」で表示
                                                    strTrimToDecimal = dValue.ToString("0");
                                                }
                                                else
                                                {
                                                    // 値をメートルからキロメートルに変換（小数点以下切り捨て）
                                                    var convertKmValue = (int)(dValue / 1000);
                                                    strTrimToDecimal = convertKmValue.ToString("0");
                                                }
                                                break;
                                        }

                                        // 距離の単位に応じて処理
                                        if (isCounterEmpty == true)
                                        {
                                            if (info.IsKilometerRadioSelected)
                                            {
                                                strItemName += "[km]";
                                            }
                                            else
                                            {
                                                strItemName += "[m]";
                                            }
                                        }

                                        // 出力パスワードによる確認
                                        if ((propertyName == "B_GreaseRefillTime")||
                                            (propertyName == "B_TravelDistanceAfterGreaseRefill"))
                                        {
                                            if (info.IsMakerPassword2Valid == false)
                                            {
                                                // Without the password, the first three characters
                                                // of the label are cut off. Both grease labels must
                                                // therefore be at least three characters long, or
                                                // Remove throws.
                                                strItemName = strItemName.Remove(0, 3);
                                            }
                                        }

                                        // 取得できた場合のみ記載
                                        writer.WriteLine(string.Format("{0},{1}", strItemName, strTrimToDecimal));
                                    }
                                }
                            }
                        }
                    }

                    // 軸情報の空行
                    writer.WriteLine();
                }
            }
        }

        /// <summary>
        /// 文字列から0.000形式への変換
        /// </summary>
        /// <param name="Value">対象の数値情報</param>
        /// <param name="decimalPoint">小数点以下の桁数</param>
        /// <returns>加工後の文字列</returns>
        private string SaveFormatDecimal(decimal? Value, int decimalPoint)
        {
            string functionRet = string.Empty;

            // Null gives an empty field, and so does any decimalPoint other than 2 or 3.
            if (Value != null)
            {
                if (decimalPoint == 2)
                {
                    functionRet = string.Format(FORMAT_POSITIONDATA_DECIMAL_TWO_PLACE, Value);
                }
                else if (decimalPoint == 3)
                {
                    functionRet = string.Format(FORMAT_POSITIONDATA_DECIMAL_THREE_PLACE, Value);
                }
            }

            return functionRet;
        }

        /// <summary>
        /// コントローラから受け取ったAllバックアップ情報データを.rbakに保存するファイルのヘッダ情報を保存
        /// </summary>
        /// <param name="writer">バイナリ形式のファイルの書き込みを行うストリーム</param>
        /// <param name="info">情報格納コントローラ情報</param>
        /// <param name="isEncryption">暗号化するか</param>
        /// <returns>成功なら空文字列 失敗はエラーを応答する。</returns>
        private string WriteInfoHeaderBackup(BinaryWriter writer, InfoController info, bool isEncryption)
        {
            if (isEncryption == true)
            {
                // This line is written with inversion off, whatever isEncryption says, so the file
                // always starts with readable text. That text states that every byte after it is
                // inverted. Without inversion, no ENCD, VPRTCT or PRTCT line is written at all,
                // and the file starts at the common marker.
                Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COMMON_ENCD, SYMBOL_VALUE_DEFAULT_ENCD), false);
                Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COMMON_VPRTCT, SYMBOL_VALUE_DEFAULT_VPRTCT), isEncryption);
                // The two Other parameters 55 and 56 are written as 8 hex digits each, and only
                // when inversion is on.
                Write1Line(writer, string.Format(FILE_HEADER_SYMBOL_COMMON_PRTCT,
                           info.InfoParameter.GetData(TypeParameter.Other, 0, 0, 55),
                           info.InfoParameter.GetData(TypeParameter.Other, 0, 0, 56)), isEncryption);
            }

            // 共通定義部の開始を示すヘッダ用記号
            Write1Line(writer, FILE_HEADER_SYMBOL_POSITION_COMMON, isEncryption);

            // 作成日時の取得
            DateTime dtNow = DateTime.Now;
            // Unlike the position file, the backup writes the marker above as a single ';COMMON'.
            // DSF here is the current local time, not info.FileSaveDate, formatted in the
            // 'yyyy/MM/dd HH:mm:ss' shape the date check accepts.
            string fileDateString = String.Format("{0:D4}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}", dtNow.Year, dtNow.Month, dtNow.Day, dtNow.Hour, dtNow.Minute, dtNow.Second);
            Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COMMON_DSF, fileDateString), isEncryption);

            Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COMMON_CTL, ((uint)info.TypeController).ToString("X8")), isEncryption);

            try
            {
                string tmpSaveVmaVal = SaveFormatConvertVMAValue(info.Version);
                if (tmpSaveVmaVal != string.Empty)
                {
                    Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COMMON_VMA, tmpSaveVmaVal), isEncryption);
                }
                else
                {
                    return CreateErrorMessageHeaderConvertFailure(FILE_HEADER_SYMBOL_COMMON_VMA);
                }
            }
            catch
            {
                return EXCEPTION_MESSAGE_SAVE;
            }

            Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COMMON_DMA, info.VerUpDate), isEncryption);
            string tmpSerialCode = info.SerialCode.ToString();
            // Cut to 16 characters, the limit the reader enforces on SNM.
            if (tmpSerialCode.Length > 16)
            {
                tmpSerialCode = tmpSerialCode.Substring(0, 16);
            }
            Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COMMON_SNM, tmpSerialCode), isEncryption);
            string valueVPC = SaveFormatConvertVPCValue(info.ToolVesionSaveFile);
            Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COMMON_VPC, valueVPC), isEncryption);
            Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COMMON_DPC, info.ToolVerUpDateSaveFile), isEncryption);
            // 空白で固定 バイナリ形式のため、コメントは出力しない
            Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COMMON_CMNT, string.Empty), isEncryption);

            // RSELのみヘッダに出力
            if (info.TypeController == TypeController.RSEL)
            {
                // RSEL always gets eight lines, EXTOPT1 to EXTOPT8. A unit with no option board
                // entry is written as 00000000.
                for (byte targetUnit = 1; targetUnit <= 8; targetUnit++)
                {
                    string extOptName = string.Format(FILE_HEADER_SYMBOL_EXTOPT, targetUnit);
                    ushort patternOption = 0;

                    if (info.InfoEc.InfoOptionUnit.ContainsKey(targetUnit))
                    {
                        patternOption = info.InfoEc.InfoOptionUnit[targetUnit].TypeOptionUnit;
                    }

                    Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, extOptName, patternOption.ToString("X8")), isEncryption);
                }
            }

            // XSEL用情報
            if (info.TypeController == TypeController.XSEL2_TS_TL || info.TypeController == TypeController.XSEL2_TSX_TLX)
            {
                // XSEL2 writes DRV_SELn only for slaves that exist and have a non-zero
                // PatternAxisMount, so the number of lines varies.
                for (byte noSlave = (byte)1; noSlave <= 8; noSlave++)
                {
                    if (info.InfoSlave.ContainsKey(noSlave))
                    {
                        if(info.InfoSlave[noSlave].PatternAxisMount != 0)
                        {

                            string drvSelName = string.Format(FILE_HEADER_SYMBOL_DRV_SEL, noSlave);
                            Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, drvSelName, info.InfoSlave[noSlave].PatternAxisMount.ToString("X8")), isEncryption);
                        }
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// コントローラから受け取ったAllバックアップ情報データを.rbakに保存するファイルにプログラム情報を保存
        /// </summary>
        /// <param name="writer">ファイルの書き込みを行うストリーム</param>
        /// <param name="info">情報格納コントローラ情報</param>
        /// <param name="isEncryption">暗号化するか</param>
        /// <returns>成功なら空文字列 失敗はエラーを応答する。</returns>
        private string WriteBackupProgram(BinaryWriter writer, InfoController info, bool isEncryption)
        {
            try
            {
                // プログラム部の頭出し
                for (ushort programNo = (ushort)1; programNo <= 512; programNo++)
                {
                    // Programs 1 to 512 map to index programNo − 1. A program with no steps is
                    // left out entirely, header line included.
                    if (info.InfoProgram.QntStep[programNo - 1] > 0)
                    {
                        // プログラム番号とデフォルト付与グループ軸情報の保存
                        string patternDefGAX = string.Format(FILE_HEADER_SYMBOL_PRG, (int)programNo, info.InfoProgram.DefaultPatternGroupAxis[programNo - 1].ToString("X8"));
                        // Header example: program 3 with pattern 1 gives ';PRG,3,00000001', a
                        // decimal number followed by 8 hex digits.
                        Write1Line(writer, patternDefGAX, isEncryption);

                        // ステップ情報の保存
                        foreach (StepData step in info.InfoProgram.StepData[programNo - 1])
                        {
                            // ステップ情報を1行のバイト列に変換して保存
                            byte[] writeDates = GetStepData1Line(step);
                            Write1Line(writer, writeDates, isEncryption);
                        }
                    }
                }
            }
            catch
            {
                // Any exception, such as a step line that overruns the 256-byte buffer, fails the
                // program section.
                return EXCEPTION_MESSAGE_SAVE;
            }

            return string.Empty;
        }

        /// <summary>
        /// StepDataをバックアップファイル保存用の1行のバイト列に変換
        /// </summary>
        /// <param name="step">ステップ情報</param>
        /// <returns>1行分のバイト列</returns>
        private byte[] GetStepData1Line(StepData step)
        {
            // stepのデータをbyte型に変換して保存
            byte[] buffWk = new byte[256];
            // Every buffer holds 256 bytes, and Write1Line writes only up to the length
            // GetStrLenFromByte reports, so the line ends at the first zero byte left in buffWk.
            // If the fields together need more than 256 bytes, Array.Copy or an index throws, and
            // WriteBackupProgram turns that into a save failure.
            byte[] buffColCSV = new byte[256];
            byte[] buffColCSVResult = new byte[256];
            int buffPointer = 0;

            if (step.TypeLineComment == TypeLineComment.Ascii)
            {
                // Line Comment
                buffColCSV = ChgColCSV(step.LineComment);

                int comLengh = SubFuctionCommon.GetStrLenFromByte(buffColCSV);
                // This drops the comma that ChgColCSV appended. A line comment fills the whole
                // line and takes no field separator.
                buffColCSV[comLengh - 1] = 0;

                if (buffColCSV[0] == '\"')
                {//--------------------------------------- "..."
                    buffWk[0] = (byte)'/';     //------------------- "//
                    buffWk[1] = (byte)'/';     //------------------- "//
                    // ChgColCSV has already quoted this text because it held a quote or a comma.
                    // The comLengh bytes copied include the zero written over the comma, so the
                    // line ends there. Example: 'a,b' becomes '//"a,b"'.
                    Array.Copy(buffColCSV, 0, buffWk, 2, comLengh);    //
                }
                else
                {//--------------------------------------- ...
                    buffWk[0] = (byte)'/';     //------------------- "//
                    buffWk[1] = (byte)'/';     //------------------- "//
                    buffWk[2] = (byte)'\"';    //------------------ "//"
                    Array.Copy(buffColCSV, 0, buffWk, 3, comLengh - 1); //
                    // Example: 'ab' arrives from ChgColCSV as 'ab,' (comLengh 3). Bytes 3–4
                    // receive 'ab', and index comLengh + 2 = 5 receives the closing quote, giving
                    // '//"ab"'.
                    buffWk[comLengh + 2] = (byte)'\"'; //                 "//"..."
                }
            }
            else
            {
                // コマンド行 or ステートメント行
                if (step.TypeLineComment == TypeLineComment.Inst)
                {
                    // コマンド行コメント（小文字）の先頭文字
                    buffWk[0] = (byte)'*';     //------------------- "*,
                    buffWk[1] = (byte)',';     //------------------- "*,

                    // Instruction-comment lines start with '*,' and then carry the same fields as
                    // an ordinary step.
                    buffPointer = 2;           //                   "*,．．．

                }
                buffColCSV = StrTrim(step.Ext);
                int comLengh = SubFuctionCommon.GetStrLenFromByte(buffColCSV);
                if (comLengh > 0)
                {
                    Array.Copy(buffColCSV, 0, buffWk, buffPointer, comLengh);
                    buffPointer = buffPointer + comLengh;
                }
                // Ext and Not are each followed by a comma even when empty, so the columns after
                // them never shift.
                buffWk[buffPointer] = (byte)',';
                buffPointer++;


                buffColCSV = StrTrim(step.Cnd.Not);
                comLengh = SubFuctionCommon.GetStrLenFromByte(buffColCSV);
                if (comLengh > 0)
                {
                    Array.Copy(buffColCSV, 0, buffWk, buffPointer, comLengh);
                    buffPointer = buffPointer + comLengh;
                }
                buffWk[buffPointer] = (byte)',';
                buffPointer++;

                if (IsTopCharSymbol(step.Cnd.Cnd[0]))
                {
                    // 先頭文字が英字or'_'or漢字
                    // → ダブルクオート付加
                    buffColCSV = StrTrim(step.Cnd.Cnd);
                    buffColCSVResult = ChgColCSV(buffColCSV);

                    string strKi = step.Cnd.CodeLanguage.ToString("X2");
                    // A condition that looks like a symbol is preceded by its language code as two
                    // hex digits. No separator goes between the code and the opening quote.
                    Array.Copy(Encoding.ASCII.GetBytes(strKi), 0, buffWk, buffPointer, strKi.Length);
                    buffPointer = buffPointer + strKi.Length;

                    comLengh = SubFuctionCommon.GetStrLenFromByte(buffColCSVResult);
                    if (buffColCSVResult[0] == '\"')
                    {// ...",...
                        Array.Copy(buffColCSVResult, 0, buffWk, buffPointer, comLengh);
                        buffPointer = buffPointer + comLengh;
                    }
                    else
                    {
                        buffWk[buffPointer] = (byte)'\"';
                        buffPointer++;

                        Array.Copy(buffColCSVResult, 0, buffWk, buffPointer, comLengh);
                        buffPointer = buffPointer + comLengh;

                        // The comma copied from ChgColCSV is overwritten by the closing quote, and
                        // a new comma goes after it. Example: language code 0 and condition 'ABC'
                        // give '00"ABC",'.
                        buffWk[buffPointer - 1] = (byte)'\"';
                        buffWk[buffPointer] = (byte)',';
                        buffPointer++;
                    }

                }
                else
                {
                    // 先頭文字が英字以外
                    buffColCSV = StrTrim(step.Cnd.Cnd);
                    buffColCSVResult = ChgColCSV(buffColCSV);
                    comLengh = SubFuctionCommon.GetStrLenFromByte(buffColCSVResult);
                    // Other conditions are copied with ChgColCSV's trailing comma, so an empty
                    // condition still yields a single ','.
                    Array.Copy(buffColCSVResult, 0, buffWk, buffPointer, comLengh);
                    buffPointer = buffPointer + comLengh;
                }



                // place the command name into work buffer
                buffColCSV = StrTrim(step.Cmnd);
                buffColCSVResult = ChgColCSV(buffColCSV);
                comLengh = SubFuctionCommon.GetStrLenFromByte(buffColCSVResult);
                // The command name keeps ChgColCSV's trailing comma as its separator.
                Array.Copy(buffColCSVResult, 0, buffWk, buffPointer, comLengh);
                buffPointer = buffPointer + comLengh;



                // place the OPERAND1 character string into work buffer
                if (IsTopCharSymbol(step.Oprnd1[0])
                    || step.Oprnd1[0] == 0x27            // "'"
                    || (step.Oprnd1[0] == 0x2A
                    && IsTopCharSymbol(step.Oprnd1[1]))) // "*" + (文字/'_'/漢字)
                {
                    // 先頭文字 "文字"or'_'or漢字(本来0x80以上で良いが・・・)
                    buffColCSV = StrTrim(step.Oprnd1);
                    // An operand is treated like a symbol when it starts with a letter, '_', a
                    // byte of 0x80 or above, an apostrophe, or '*' followed by one of the first
                    // three. Each operand uses its own CodeLanguageOprnd entry (0, 1, 2), and each
                    // needs at least two bytes because the second is read.
                    buffColCSVResult = ChgColCSV(buffColCSV);

                    string strKi = step.CodeLanguageOprnd[0].ToString("X2");
                    Array.Copy(Encoding.ASCII.GetBytes(strKi), 0, buffWk, buffPointer, strKi.Length);
                    buffPointer = buffPointer + strKi.Length;

                    comLengh = SubFuctionCommon.GetStrLenFromByte(buffColCSVResult);
                    if (buffColCSVResult[0] == '\"')
                    {// ...",...
                        Array.Copy(buffColCSVResult, 0, buffWk, buffPointer, comLengh);
                        buffPointer = buffPointer + comLengh;
                    }
                    else
                    {
                        buffWk[buffPointer] = (byte)'\"';
                        buffPointer++;

                        Array.Copy(buffColCSVResult, 0, buffWk, buffPointer, comLengh);
                        buffPointer = buffPointer + comLengh;

                        buffWk[buffPointer - 1] = (byte)'\"';
                        buffWk[buffPointer] = (byte)',';
                        buffPointer++;
                    }


                }
                else
                {
                    // 先頭文字が "文字" and 漢字 以外
                    buffColCSV = StrTrim(step.Oprnd1);
                    buffColCSVResult = ChgColCSV(buffColCSV);
                    comLengh = SubFuctionCommon.GetStrLenFromByte(buffColCSVResult);
                    Array.Copy(buffColCSVResult, 0, buffWk, buffPointer, comLengh);
                    buffPointer = buffPointer + comLengh;
                }

                // place the OPERAND2 character string into work buffer
                if (IsTopCharSymbol(step.Oprnd2[0])
                    || step.Oprnd2[0] == 0x27            // "'"
                    || (step.Oprnd2[0] == 0x2A
                    && IsTopCharSymbol(step.Oprnd2[1]))) // "*" + (文字/'_'/漢字)
                {
                    // 先頭文字 "文字"or'_'or漢字(本来0x80以上で良いが・・・)
                    buffColCSV = StrTrim(step.Oprnd2);
                    buffColCSVResult = ChgColCSV(buffColCSV);

                    string strKi = step.CodeLanguageOprnd[1].ToString("X2");
                    Array.Copy(Encoding.ASCII.GetBytes(strKi), 0, buffWk, buffPointer, strKi.Length);
                    buffPointer = buffPointer + strKi.Length;

                    comLengh = SubFuctionCommon.GetStrLenFromByte(buffColCSVResult);
                    if (buffColCSVResult[0] == '\"')
                    {// ...",...
                        Array.Copy(buffColCSVResult, 0, buffWk, buffPointer, comLengh);
                        buffPointer = buffPointer + comLengh;
                    }
                    else
                    {
                        buffWk[buffPointer] = (byte)'\"';
                        buffPointer++;

                        Array.Copy(buffColCSVResult, 0, buffWk, buffPointer, comLengh);
                        buffPointer = buffPointer + comLengh;

                        buffWk[buffPointer - 1] = (byte)'\"';
                        buffWk[buffPointer] = (byte)',';
                        buffPointer++;
                    }

                }
                else
                {
                    // 先頭文字が "文字" and 漢字 以外
                    buffColCSV = StrTrim(step.Oprnd2);
                    buffColCSVResult = ChgColCSV(buffColCSV);
                    comLengh = SubFuctionCommon.GetStrLenFromByte(buffColCSVResult);
                    Array.Copy(buffColCSVResult, 0, buffWk, buffPointer, comLengh);
                    buffPointer = buffPointer + comLengh;
                }

                // place the OPERAND3 character string into work buffer
                if (IsTopCharSymbol(step.Oprnd3[0])
                    || step.Oprnd3[0] == 0x27            // "'"
                    || (step.Oprnd3[0] == 0x2A
                    && IsTopCharSymbol(step.Oprnd3[1]))) // "*" + (文字/'_'/漢字)
                {
                    // 先頭文字 "文字"or'_'or漢字(本来0x80以上で良いが・・・)
                    buffColCSV = StrTrim(step.Oprnd3);
                    buffColCSVResult = ChgColCSV(buffColCSV);

                    string strKi = step.CodeLanguageOprnd[2].ToString("X2");
                    Array.Copy(Encoding.ASCII.GetBytes(strKi), 0, buffWk, buffPointer, strKi.Length);
                    buffPointer = buffPointer + strKi.Length;

                    comLengh = SubFuctionCommon.GetStrLenFromByte(buffColCSVResult);
                    if (buffColCSVResult[0] == '\"')
                    {// ...",...
                        Array.Copy(buffColCSVResult, 0, buffWk, buffPointer, comLengh);
                        buffPointer = buffPointer + comLengh;
                    }
                    else
                    {
                        buffWk[buffPointer] = (byte)'\"';
                        buffPointer++;

                        Array.Copy(buffColCSVResult, 0, buffWk, buffPointer, comLengh);
                        buffPointer = buffPointer + comLengh;

                        buffWk[buffPointer - 1] = (byte)'\"';
                        buffWk[buffPointer] = (byte)',';
                        buffPointer++;
                    }

                }
                else
                {
                    // 先頭文字が "文字" and 漢字 以外
                    buffColCSV = StrTrim(step.Oprnd3);
                    buffColCSVResult = ChgColCSV(buffColCSV);
                    comLengh = SubFuctionCommon.GetStrLenFromByte(buffColCSVResult);
                    Array.Copy(buffColCSVResult, 0, buffWk, buffPointer, comLengh);
                    buffPointer = buffPointer + comLengh;
                }


                // place the COMMENT character string into work buffer
                if (SubFuctionCommon.GetStrLenFromByte(step.Comment) > 0)
                {
                    buffColCSV = StrTrimR(step.Comment);
                    buffColCSVResult = ChgColCSV(buffColCSV);

                    comLengh = SubFuctionCommon.GetStrLenFromByte(buffColCSVResult);
                    // The step comment is the last field on the line. ChgColCSV's comma is
                    // removed, trailing spaces were already trimmed by StrTrimR, and the text is
                    // always quoted.
                    buffColCSVResult[comLengh - 1] = 0;

                    if (buffColCSVResult[0] == '\"')
                    {
                        // Already quoted by ChgColCSV, so the copy stops just before the removed
                        // comma.
                        Array.Copy(buffColCSVResult, 0, buffWk, buffPointer, comLengh - 1);
                        buffPointer = buffPointer + (comLengh - 1);
                    }
                    else
                    {
                        buffWk[buffPointer] = (byte)'\"';
                        buffPointer++;

                        Array.Copy(buffColCSVResult, 0, buffWk, buffPointer, comLengh - 1);
                        buffPointer = buffPointer + (comLengh - 1);

                        buffWk[buffPointer] = (byte)'\"';
                        buffPointer++;
                    }
                }
            }

            return buffWk;
        }

        /// <summary>
        /// コントローラから受け取ったAllバックアップ情報データを.rbakに保存するファイルにポジション情報を保存
        /// </summary>
        /// <param name="writer">ファイルの書き込みを行うストリーム</param>
        /// <param name="info">情報格納コントローラ情報</param>
        /// <param name="isEncryption">暗号化するか</param>
        /// <returns>成功なら空文字列 失敗はエラーを応答する。</returns>
        private string WriteBackupPosition(BinaryWriter writer, InfoController info, bool isEncryption)
        {
            try
            {
                // ポジション部の頭出し
                // 共通定義部の開始を示すヘッダ用記号
                Write1Line(writer, FILE_HEADER_SYMBOL_POSITION_COMMON_BACKUP, isEncryption);

                // 可変固定フィールドの開始を示すヘッダ用記号
                Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COMMON_VFF_BACKUP, SYMBOL_VALUE_DEFAULT_VFF), isEncryption);

                // ポジションデータ領域文字列長
                Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_POSITION_MLSPC, SYMBOL_VALUE_DEFAULT_MLSPC), isEncryption);

                // 出力機能支援情報(OFNC)
                Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_POSITION_OFNC, info.PositionOutputSupportInfo), isEncryption);


                // Only groups 1 and 2, and only when present with a MaxPositionNo above 0. The
                // section lines above are written whatever happens here.
                for (byte targetGrpAxis = 1; targetGrpAxis <= 2; targetGrpAxis++)
                {
                    // 軸グループ定義部 プログラム情報フォーマットの軸グループNo.毎に保存
                    if (info.InfoAxisGrp.ContainsKey(targetGrpAxis) && info.InfoAxisGrp[targetGrpAxis].MaxPositionNo > 0)
                    {
                        OptionSaveFile option = new OptionSaveFile();
                        option.TargetAxisGrpNo = targetGrpAxis;
                        // 軸グループ定義部 定義開始
                        // 軸グループIndex
                        string saveGAXVal = SaveFormatConvertGAXValue(info, option);
                        Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_POSITION_GAX_BACKUP, saveGAXVal), isEncryption);

                        // 軸グループパスワード
                        if (isEncryption == true)
                        {
                            // Per-group parameters 11 and 12, written only when inversion is on.
                            Write1Line(writer, string.Format(FILE_HEADER_SYMBOL_POSITION_PNT_PRTCT,
                                        info.InfoParameter.GetData(TypeParameter.GroupAxis, targetGrpAxis, 0, 11),
                                        info.InfoParameter.GetData(TypeParameter.GroupAxis, targetGrpAxis, 0, 12)), isEncryption);
                        }

                        // 使用軸数(MNAPF)
                        Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_POSITION_MNAPF, info.InfoAxisGrp[targetGrpAxis].CntAxis.ToString("X8")), isEncryption);

                        // 最大ポジションNo.(MNPD)
                        Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_POSITION_MNPD, info.InfoAxisGrp[targetGrpAxis].MaxPositionNo.ToString("X8")), isEncryption);

                        // 軸構成情報(AXCNFG)と軸座標情報形式
                        TypeAxisSel typeAxisSel = info.InfoAxisGrp[targetGrpAxis].TypeAxis;
                        TypeAxisConfig typeAxisConfig;

                        // LINEAR, RECT_6AXIS and SCARA map to an AXCNFG code. Any other axis type
                        // ends the backup with a save error after the group lines already written.
                        switch (typeAxisSel)
                        {
                            case TypeAxisSel.LINEAR:
                                typeAxisConfig = TypeAxisConfig.TYPE_AXCNFG_LINEAR;
                                break;
                            case TypeAxisSel.RECT_6AXIS:
                                typeAxisConfig = TypeAxisConfig.TYPE_AXCNFG_RECT_6AXIS;
                                break;
                            case TypeAxisSel.SCARA:
                                typeAxisConfig = TypeAxisConfig.TYPE_AXCNFG_SNGL_SCARA;
                                break;
                            default:
                                return EXCEPTION_MESSAGE_SAVE;
                        }

                        Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_POSITION_AXCNFG_BACKUP, ((int)typeAxisConfig).ToString("X8")), isEncryption);

                        // Positions 1 to MaxPositionNo in ascending order. Unused numbers produce
                        // no line, and stored numbers above MaxPositionNo are not saved.
                        for (int targetPosiNo = 1; targetPosiNo <= info.InfoAxisGrp[targetGrpAxis].MaxPositionNo; targetPosiNo++)
                        {
                            if (info.InfoAxisGrp[targetGrpAxis].PositionData.ContainsKey(targetPosiNo))
                            {
                                PositionData targetPosi = info.InfoAxisGrp[targetGrpAxis].PositionData[targetPosiNo];

                                // ポジションデータの保存
                                Write1Line(writer, GetStringPositionData(targetPosi, info.InfoAxisGrp[targetGrpAxis]), isEncryption);
                            }
                        }
                    }
                }

            }
            catch
            {
                return EXCEPTION_MESSAGE_SAVE;
            }

            return string.Empty;
        }

        /// <summary>
        /// ポジションデータから.rbakに保存する形式の文字列を作成
        /// </summary>
        /// <param name="positionData">保存対象のポジションデータ</param>
        /// <param name="info">軸グループ情報</param>
        /// <returns>保存情報に記載する文字列データ</returns>
        private string GetStringPositionData(PositionData positionData, InfoAxisGrp info)
        {
            string writingString = string.Empty;

            // ポジションNo.
            int intHelp = positionData.Number;
            writingString = intHelp.ToString();
            writingString += ",";

            // Acc.
            if (positionData.Acc != null && Math.Round((positionData.Acc.Value * 100)) != 0)
            {
                // Acc and Dcl stay empty when null or when they round to 0 at two places.
                // Math.Round on decimal rounds half to even: 0.004 and 0.005 both give 0 and stay
                // empty, while 0.006 is written as "0.01".
                writingString += positionData.Acc.Value.ToString("0.00");
            }
            writingString += ",";

            // Dcl.
            if ((positionData.Dcl != null) && Math.Round((positionData.Dcl.Value * 100)) != 0)
            {
                writingString += positionData.Dcl.Value.ToString("0.00");
            }
            writingString += ",";

            // 速度
            if ((positionData.Vel != null) && (positionData.Vel != 0))
            {
                // A speed of 0 stays empty, the same as null.
                writingString += positionData.Vel.ToString();
            }

            // 軸情報
            for (byte loopCount = 1; loopCount <= info.CntAxis; loopCount++)
            {
                writingString += ",";
                // Each axis column starts with its own comma, so there are always CntAxis axis
                // columns even when values are missing. A value is written only when its bit in
                // PtnValidLogicAxis is set. Example: with 4 axes and pattern 0b0101, axes 1 and 3
                // get values and axes 2 and 4 stay empty.
                if (((info.PtnValidLogicAxis & (1 << (loopCount - 1))) != 0) && positionData.Axis[loopCount - 1] != null)
                {
                    writingString += positionData.Axis[loopCount - 1].Value.ToString("0.000");
                }
            }

            //SCARAロボット：アーム情報
            //6軸直交ロボット：姿勢情報，リスト情報
            switch (info.TypeAxis)
            {
                case TypeAxisSel.LINEAR:
                    {
                        break;
                    }
                case TypeAxisSel.SCARA:
                    {
                        // SCARA adds one arm column, and RECT_6AXIS adds two (position type and
                        // wrist). LINEAR and any other type add none, so the column count depends
                        // on TypeAxis.
                        writingString += ",";

                        if ((positionData.Arm != null) && (positionData.Arm != TypeArmPositionData.Non))
                        {
                            writingString += ((int)positionData.Arm).ToString();
                        }
                    }
                    break;
                case TypeAxisSel.RECT_6AXIS:
                    {
                        writingString += ",";

                        if ((positionData.TypePosition != null) && (positionData.TypePosition != TypePositionRSEL.Non))
                        {
                            writingString += ((int)positionData.TypePosition).ToString();
                        }

                        writingString += ",";
                        if ((positionData.Wrist != null) && (positionData.Wrist != TypeWristPositionData.Non))
                        {
                            writingString += ((int)positionData.Wrist).ToString();
                        }
                    }
                    break;
            }

            // 出力機能
            writingString += ",";
            if (positionData.OutFn != CodeOutFunction.Invalid)
            {
                writingString += ((int)positionData.OutFn).ToString();
            }

            // 出力No.
            writingString += ",";
            // The output number and both parameters stay empty whenever OutFn is Non, even if
            // values are stored. A negative output number also stays empty.
            if ((positionData.OutFn != CodeOutFunction.Invalid) && positionData.OutNo != null && positionData.OutNo >= 0)
            {
                writingString += positionData.OutNo.ToString();
            }

            // 出力パラメータ1
            writingString += ",";
            if ((positionData.OutFn != CodeOutFunction.Invalid) && positionData.OutPara1 != null)
            {
                writingString += positionData.OutPara1.Value.ToString("0.000");
            }

            // 出力パラメータ2
            writingString += ",";
            if ((positionData.OutFn != CodeOutFunction.Invalid) && (positionData.OutPara2 != null))
            {
                writingString += positionData.OutPara2.Value.ToString("0.000");
            }

            // コメント
            writingString += ",";
            if (positionData.Comment.Length > 0)
            {
                if (positionData.Comment.Contains(',') == true || positionData.Comment.Contains('"') == true)
                {
                    // Only comments that hold ',' or '"' are quoted. The doubling works on
                    // Shift_JIS bytes, and trail bytes of double-byte characters lie in 0x40–0xFC,
                    // so a trail byte can never be read as a quote (34). Every doubled byte is
                    // therefore a real quote. Example: 'a"b' becomes '"a""b"'.
                    byte[] comBinary = Encoding.GetEncoding("shift_jis").GetBytes(positionData.Comment);
                    // A comment of n bytes needs at most 2n + 3 bytes here: every byte doubled,
                    // two quotes and the zero. The 32-byte limit applied when reading fits easily,
                    // but n above 126 can pass the end of the array and fail the position section.
                    byte[] saveComm = new byte[256];

                    saveComm[0] = 34;
                    int addSaveComm = 1;
                    for (int cnt = 0; cnt < comBinary.Length; cnt++)
                    {
                        saveComm[addSaveComm] = comBinary[cnt];
                        addSaveComm++;
                        if (comBinary[cnt] == 34)
                        {
                            saveComm[addSaveComm] = 34;
                            addSaveComm++;
                        }
                        else if (comBinary[cnt] == 0)
                        {
                            break;
                        }
                    }
                    saveComm[addSaveComm] = 34;
                    addSaveComm++;
                    saveComm[addSaveComm] = 0;

                    int strLength = SubFuctionCommon.GetStrLenFromByte(saveComm);
                    byte[] outputByte = new byte[strLength];
                    Array.Copy(saveComm, outputByte, strLength);

                    // Decoded back to a string because Write1Line encodes it to Shift_JIS again,
                    // which gives back the same bytes.
                    writingString += Encoding.GetEncoding("shift_jis").GetString(outputByte);
                }
                else
                {
                    writingString += positionData.Comment;
                }
            }

            return writingString;
        }

        /// <summary>
        /// コントローラから受け取ったAllバックアップ情報データを.rbakに保存するファイルにパラメータ情報を保存
        /// </summary>
        /// <param name="writer">ファイルの書き込みを行うストリーム</param>
        /// <param name="info">情報格納コントローラ情報</param>
        /// <param name="isEncryption">暗号化するか</param>
        /// <returns>成功なら空文字列 失敗はエラーを応答する。</returns>
        private string WriteBackupParameter(BinaryWriter writer, InfoController info, bool isEncryption)
        {
            try
            {
                // パラメータ部の頭出し
                Write1Line(writer, FILE_HEADER_SYMBOL_PARAMETER_MAIN, isEncryption);

                // RSEL and XSEL2 use different parameter type lists for the controller-wide block.
                // Any other controller ends the section with a save error.
                TypeParameter[] TypeParameterBackupCommon = new TypeParameter[0];
                switch (info.TypeController)
                {
                    case TypeController.RSEL:
                        {
                            TypeParameterBackupCommon = TypeParameterBackupCommon_RSEL;
                        }
                        break;
                    case TypeController.XSEL2_TS_TL:
                    case TypeController.XSEL2_TSX_TLX:
                        {
                            TypeParameterBackupCommon = TypeParameterBackupCommon_XSEL2;
                        }
                        break;
                    default:
                        {
                            return EXCEPTION_MESSAGE_SAVE;
                        }
                }

                for (int parameterCnt = 0; parameterCnt < TypeParameterBackupCommon.Length; parameterCnt++)
                {
                    TypeParameter targetParameter = TypeParameterBackupCommon[parameterCnt];

                    // データ無しはスキップ
                    if (!info.InfoParameter.MaxQntParameter.ContainsKey(targetParameter))
                    {
                        // A type with no MaxQntParameter entry is skipped without any output.
                        continue;
                    }

                    short maxQntParameter = info.InfoParameter.MaxQntParameter[targetParameter];
                    byte qntDevice;
                    uint ptnDevEfct;
                    switch (info.TypeController)
                    {
                        case TypeController.RSEL:
                            {
                                qntDevice = GetQntDevice_RSEL(targetParameter);
                                ptnDevEfct = GetPtnDevEfct_RSEL(targetParameter, 0, info); //型式情報からどの対象が存在していて、パラメータを保存するか判定する。
                            }
                            break;
                        case TypeController.XSEL2_TS_TL:
                        case TypeController.XSEL2_TSX_TLX:
                            {
                                qntDevice = GetQntDevice_XSEL2(targetParameter, info);
                                ptnDevEfct = GetPtnDevEfct_XSEL2(targetParameter, info); //型式情報からどの対象が存在していて、パラメータを保存するか判定する。
                            }
                            break;
                        default:
                            {
                                return EXCEPTION_MESSAGE_SAVE;
                            }
                    }

                    // Device indexes run from 0 to qntDevice − 1 and are written only when their
                    // bit in ptnDevEfct is set. Parameter numbers run from 1 to maxQntParameter.
                    for (byte devCnt = 0; devCnt < qntDevice; devCnt++)
                    {
                        if ((ptnDevEfct & (1 << devCnt)) != 0)
                        {
                            // Each line is 'TT,DD,PPPP,VVVVVVVV' in hex: file type code, device
                            // index, parameter number, value. Example: type code 8, device 0,
                            // parameter 10 and value 0x1234 give '08,00,000A,00001234'. The
                            // controller-wide block reads group 0.
                            for (short paraCnt = 1; paraCnt <= maxQntParameter; paraCnt++)
                            {
                                //パラメータ種別(8bit)、機器No.(8bit)、パラメータ番号(16bit)、データ
                                Write1Line(writer, string.Format("{0:X2},{1:X2},{2:X4},{3:X8}",
                                        GetCodeTypeParameterFile(targetParameter, info.TypeController),
                                        devCnt,
                                        paraCnt,
                                        info.InfoParameter.GetData(targetParameter, 0, devCnt, paraCnt)),
                                        isEncryption);
                            }
                        }
                    }
                }

                TypeParameter[] TypeParameterBackupGroupAxis = new TypeParameter[0];

                // Groups 1 and 2 always get a PARA_GAX header, whether or not info has the group.
                for (byte noGroupAxis = 1; noGroupAxis <= 2; noGroupAxis++)
                {
                    // 軸グループパラメータの保存情報
                    string grpAxisInfo = SaveFormatConvertGAXValue(info, new OptionSaveFile { TargetAxisGrpNo = noGroupAxis });
                    // Unlike most header lines, this one uses ',' after the symbol instead of '='.
                    // Example for group 2: ';PARA_GAX,00000002,00""'.
                    Write1Line(writer, string.Format(";{0},{1}", FILE_HEADER_SYMBOL_PARAMETER_GAX_BACKUP, grpAxisInfo), isEncryption);

                    switch (info.TypeController)
                    {
                        case TypeController.RSEL:
                            {
                                TypeParameterBackupGroupAxis = TypeParameterBackupGroupAxis_RSEL;// RSELモード
                            }
                            break;
                        case TypeController.XSEL2_TS_TL:
                        case TypeController.XSEL2_TSX_TLX:
                            {
                                TypeParameterBackupGroupAxis = TypeParameterBackupGroupAxis_XSEL2;// XSELモード
                            }
                            break;
                        default:
                            {
                                return EXCEPTION_MESSAGE_SAVE;
                            }
                    }

                    for (int parameterCnt = 0; parameterCnt < TypeParameterBackupGroupAxis.Length; parameterCnt++)
                    {
                        TypeParameter targetParameter = TypeParameterBackupGroupAxis[parameterCnt];

                        // データ無しはスキップ
                        if (!info.InfoParameter.MaxQntParameter.ContainsKey(targetParameter))
                        {
                            continue;
                        }

                        short maxQntParameter = info.InfoParameter.MaxQntParameter[targetParameter];
                        byte qntDevice;
                        uint ptnDevEfct;
                        switch (info.TypeController)
                        {
                            case TypeController.RSEL:
                                {
                                    qntDevice = GetQntDevice_RSEL(targetParameter);
                                    // For RSEL, Axis and Actuator parameters are written only for
                                    // the logical axes in this group's PtnValidLogicAxis. Nothing
                                    // is written if the group is missing. GroupAxis uses an
                                    // all-ones pattern and is written either way.
                                    ptnDevEfct = GetPtnDevEfct_RSEL(targetParameter, noGroupAxis, info); //型式情報からどの対象が存在していて、パラメータを保存するか判定する。
                                }
                                break;
                            case TypeController.XSEL2_TS_TL:
                            case TypeController.XSEL2_TSX_TLX:
                                {
                                    qntDevice = GetQntDevice_XSEL2(targetParameter, info);
                                    ptnDevEfct = GetPtnDevEfct_XSEL2(targetParameter, info); //型式情報からどの対象が存在していて、パラメータを保存するか判定する。
                                }
                                break;
                            default:
                                {
                                    return EXCEPTION_MESSAGE_SAVE;
                                }
                        }

                        for (byte devCnt = 0; devCnt < qntDevice; devCnt++)
                        {
                            if ((ptnDevEfct & (1 << devCnt)) != 0)
                            {
                                for (short paraCnt = 1; paraCnt <= maxQntParameter; paraCnt++)
                                {
                                    //パラメータ種別(8bit)、機器No.(8bit)、パラメータ番号(16bit)、データ
                                    Write1Line(writer, string.Format("{0:X2},{1:X2},{2:X4},{3:X8}",
                                            GetCodeTypeParameterFile(targetParameter, info.TypeController),
                                            devCnt,
                                            paraCnt,
                                            info.InfoParameter.GetData(targetParameter, noGroupAxis, devCnt, paraCnt)),
                                            isEncryption);
                                }
                            }
                        }
                    }
                }

                //ドライバユニット情報の保存
                if (info.TypeController == TypeController.RSEL)
                {
                    // 各軸ごとにモジュールNo.とモジュール軸No.を保存
                    for (byte noAxisPhy = 1; noAxisPhy <= 8; noAxisPhy++)
                    {

                        // RSEL only: driver unit data for each physical axis 1–8 whose bit is set
                        // in GetPtnAxisModbusPhycicalRselDriverUnit().
                        if ((info.GetPtnAxisModbusPhycicalRselDriverUnit() & (1 << (noAxisPhy - 1))) != 0)
                        {
                            // DRV_CON carries NoUnit and NoAxisUnit as 8 hex digits each.
                            Write1Line(writer, string.Format(FILE_HEADER_SYMBOL_PARAMETER_DRV_CON, info.InfoAxesPhysical[noAxisPhy - 1].NoUnit, info.InfoAxesPhysical[noAxisPhy - 1].NoAxisUnit), isEncryption);

                            // ドライバ接続機種情報の保存
                            byte noModule = info.InfoAxesPhysical[noAxisPhy - 1].NoUnit;
                            byte noModuleAxis = info.InfoAxesPhysical[noAxisPhy - 1].NoAxisUnit;
                            // info.InfoSlave must contain this axis's unit, and that unit's
                            // InfoSlaveAxis must contain the unit axis; otherwise the lookup
                            // throws.
                            Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_PARAMETER_SLAVE_MACHINE, info.InfoSlave[noModule].InfoSlaveAxis[noModuleAxis].CodeTypeController.ToString("X8")), isEncryption);
                            // LANGUAGE_CODE_DEFAULT is used here as a numeric format string: "00"
                            // pads the axis number to two decimal digits, so axis 3 gives '03'.
                            Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_PARAMETER_SLAVE_ADDRESS, noAxisPhy.ToString(LANGUAGE_CODE_DEFAULT)), isEncryption);

                            // ヘッダ部
                            ushort noReg = 0;
                            // Registers 0–7 are always dumped. Every register read in this block
                            // must exist in ModbusRegister[noAxisPhy]; a missing key throws and
                            // fails the whole backup. Only the last block (maintenance and check
                            // registers) tests ContainsKey first.
                            for (; noReg <= 7; noReg++)
                            {
                                ushort dataBuf = info.ModbusRegister[noAxisPhy][noReg];
                                Write1Line(writer, string.Format("{0:X4},{1:X4}", noReg, dataBuf), isEncryption);
                            }

                            //--- パラメータ番号（レジスタ番号）、データ

                            ushort fcChgNo = info.ModbusRegister[noAxisPhy][(ushort)1];
                            ushort fcChgSize = info.ModbusRegister[noAxisPhy][(ushort)2];
                            // Register 1 times register 2 gives the number of definition registers
                            // dumped from register 8 on. Example: values 8 and 5 dump 40
                            // registers, 0x0008 to 0x002F.
                            ushort fcChgDataSize = (ushort)(fcChgNo * fcChgSize);

                            // カテゴリ定義情報
                            for (int loop = 0; loop < fcChgDataSize; loop++)
                            {
                                noReg = (ushort)(8 + loop);

                                ushort dataBuf = info.ModbusRegister[noAxisPhy][noReg];

                                Write1Line(writer, string.Format("{0:X4},{1:X4}", noReg, dataBuf), isEncryption);
                            }


                            // 機能
                            for (int loop = 0; loop < fcChgSize; loop++)
                            {
                                // Category definition k starts at register 8 + 8k. In it, +0 holds
                                // the category ID, +2 the definition count, +3 the size per
                                // definition, +4 the data top address, and +5 the address used in
                                // this loop. For k = 1 these are registers 16, 18, 19, 20 and 21.
                                // The loop runs over the count held in register 2.
                                noReg = (ushort)(8 + (8 * loop) + 5);
                                ushort noModbusReg = info.ModbusRegister[noAxisPhy][noReg];
                                if (noModbusReg != 0)
                                {
                                    // 定義数
                                    noReg = (ushort)(8 + (8 * loop) + 2);
                                    ushort chgFcChgCateNum = info.ModbusRegister[noAxisPhy][noReg];
                                    // カテゴリID
                                    noReg = (ushort)(8 + (8 * loop));
                                    ushort categoryId = info.ModbusRegister[noAxisPhy][noReg];

                                    bool isValid = false;
                                    foreach (CategoryIdModbusReg item in System.Enum.GetValues(typeof(CategoryIdModbusReg)))
                                    {
                                        if (categoryId == (ushort)item)
                                        {
                                            isValid = true;
                                            break;
                                        }
                                    }

                                    if (isValid)
                                    {
                                        // Only categories whose ID is a defined
                                        // CategoryIdModbusReg value are dumped. Each definition
                                        // (count taken from +2) writes two consecutive registers,
                                        // starting at the address read from +5. Example: a count
                                        // of 3 dumps six registers.
                                        noReg = noModbusReg;
                                        for (int loop2 = 0; loop2 < chgFcChgCateNum; loop2++)
                                        {
                                            ushort regAddress = info.ModbusRegister[noAxisPhy][noReg];

                                            Write1Line(writer, string.Format("{0:X4},{1:X4}", noReg, regAddress), isEncryption);
                                            noReg++;
                                            regAddress = info.ModbusRegister[noAxisPhy][noReg];
                                            Write1Line(writer, string.Format("{0:X4},{1:X4}", noReg, regAddress), isEncryption);
                                            noReg++;
                                        }
                                    }
                                }
                            }

                            // 共通カテゴリ情報
                            noReg = GetAddressDataTopModbusCtgry(noAxisPhy, CategoryIdModbusReg.ID_CTGRY_REG_FNC_SPRT, info);
                            // A fixed length of 2 + 16 = 18 registers from the category's data
                            // top.
                            ushort modifyNum = 2 + 16;
                            for (int loop = 0; loop < modifyNum; loop++)
                            {
                                ushort regAddress = info.ModbusRegister[noAxisPhy][noReg];
                                Write1Line(writer, string.Format("{0:X4},{1:X4}", noReg, regAddress), isEncryption);
                                noReg++;
                            }

                            // プロダクト　モデル
                            noReg = GetAddressDataTopModbusCtgry(noAxisPhy, CategoryIdModbusReg.ID_CTGRY_REG_PRODUCT, info);
                            // A fixed 80 registers from the product category's data top.
                            modifyNum = 80;
                            for (int loop = 0; loop < modifyNum; loop++)
                            {
                                ushort regAddress = info.ModbusRegister[noAxisPhy][noReg];
                                Write1Line(writer, string.Format("{0:X4},{1:X4}", noReg, regAddress), isEncryption);
                                noReg++;
                            }

                            // 軸関連レジスタ
                            noReg = GetAddressDataTopModbusCtgry(noAxisPhy, CategoryIdModbusReg.ID_CTGRY_REG_AXIS, info);
                            // Same scheme for the axis, CTL, DRV and ZONE categories: size × 2
                            // registers from the category's data top. Example: 4 definitions of
                            // size 2 give 16 registers.
                            modifyNum = (ushort)(GetSizeModbusCtgry(noAxisPhy, CategoryIdModbusReg.ID_CTGRY_REG_AXIS, info) * 2);
                            for (int loop = 0; loop < modifyNum; loop++)
                            {
                                ushort regAddress = info.ModbusRegister[noAxisPhy][noReg];
                                Write1Line(writer, string.Format("{0:X4},{1:X4}", noReg, regAddress), isEncryption);
                                noReg++;
                            }

                            // CTL関連レジスタ
                            noReg = GetAddressDataTopModbusCtgry(noAxisPhy, CategoryIdModbusReg.ID_CTGRY_REG_CTRL_CTL, info);
                            modifyNum = (ushort)(GetSizeModbusCtgry(noAxisPhy, CategoryIdModbusReg.ID_CTGRY_REG_CTRL_CTL, info) * 2);
                            for (int loop = 0; loop < modifyNum; loop++)
                            {
                                ushort regAddress = info.ModbusRegister[noAxisPhy][noReg];
                                Write1Line(writer, string.Format("{0:X4},{1:X4}", noReg, regAddress), isEncryption);
                                noReg++;
                            }

                            // DRV関連レジスタ
                            noReg = GetAddressDataTopModbusCtgry(noAxisPhy, CategoryIdModbusReg.ID_CTGRY_REG_CTRL_DRV, info);
                            modifyNum = (ushort)(GetSizeModbusCtgry(noAxisPhy, CategoryIdModbusReg.ID_CTGRY_REG_CTRL_DRV, info) * 2);
                            for (int loop = 0; loop < modifyNum; loop++)
                            {
                                ushort regAddress = info.ModbusRegister[noAxisPhy][noReg];
                                Write1Line(writer, string.Format("{0:X4},{1:X4}", noReg, regAddress), isEncryption);
                                noReg++;
                            }

                            // ZONE関連レジスタ
                            noReg = GetAddressDataTopModbusCtgry(noAxisPhy, CategoryIdModbusReg.ID_CTGRY_REG_CTRL_ZONE, info);
                            modifyNum = (ushort)(GetSizeModbusCtgry(noAxisPhy, CategoryIdModbusReg.ID_CTGRY_REG_CTRL_ZONE, info) * 2);
                            for (int loop = 0; loop < modifyNum; loop++)
                            {
                                ushort regAddress = info.ModbusRegister[noAxisPhy][noReg];
                                Write1Line(writer, string.Format("{0:X4},{1:X4}", noReg, regAddress), isEncryption);
                                noReg++;
                            }

                            // SYS関連レジスタ
                            noReg = GetAddressDataTopModbusCtgry(noAxisPhy, CategoryIdModbusReg.ID_CTGRY_REG_SYS, info);
                            // SYS is a fixed 16 × 2 = 32 registers.
                            modifyNum = 16 * 2;
                            for (int loop = 0; loop < modifyNum; loop++)
                            {
                                ushort regAddress = info.ModbusRegister[noAxisPhy][noReg];
                                Write1Line(writer, string.Format("{0:X4},{1:X4}", noReg, regAddress), isEncryption);
                                noReg++;
                            }

                            // 保守関連レジスタ
                            noReg = GetAddressDataTopModbusCtgry(noAxisPhy, CategoryIdModbusReg.ID_CTGRY_REG_MAINTE, info);
                            modifyNum = (ushort)(GetSizeModbusCtgry(noAxisPhy, CategoryIdModbusReg.ID_CTGRY_REG_MAINTE, info) * 2);
                            // Skipped when the category is absent (data top 0) or its size is 0.
                            if (noReg != 0 && modifyNum > 0)
                            {
                                for (int loop = 0; loop < modifyNum; loop++)
                                {
                                    ushort regAddress = info.ModbusRegister[noAxisPhy][noReg];
                                    Write1Line(writer, string.Format("{0:X4},{1:X4}", noReg, regAddress), isEncryption);
                                    noReg++;
                                }
                            }

                            // 保守と確認ﾚｼﾞｽﾀ
                            noReg = GetAddressDataTopModbusCtgry(noAxisPhy, CategoryIdModbusReg.ID_CTGRY_REG_MAINTE_IFMG, info);
                            // Always 64 registers. Any register not read from the driver is
                            // written with the value 0000.
                            modifyNum = 64;
                            if (noReg != 0 && modifyNum > 0)
                            {
                                for (int loop = 0; loop < modifyNum; loop++)
                                {
                                    // 保守と確認を読み出さなかった場合は D=0000で出力
                                    ushort regAddress = 0;
                                    if (info.ModbusRegister[noAxisPhy].ContainsKey(noReg))
                                    {
                                        regAddress = info.ModbusRegister[noAxisPhy][noReg];
                                    }
                                    Write1Line(writer, string.Format("{0:X4},{1:X4}", noReg, regAddress), isEncryption);
                                    noReg++;
                                }
                            }

                        }
                    }

                } // end 軸ループ

            }
            catch
            {
                return EXCEPTION_MESSAGE_SAVE;
            }

            return string.Empty;
        }

        /// <summary>
        /// パラメータ種別の変換
        /// </summary>
        /// <param name="typeParameter">PCパラメータ種別</param>
        /// <param name="typeController">対応しているコントローラ</param>
        /// <returns>変換したパラメータ種別</returns>
        private byte GetCodeTypeParameterFile(TypeParameter typeParameter, TypeController typeController)
        {
            // The same parameter type has different file codes per controller. For example, Other
            // is 8 on RSEL and 10 on XSEL2, and SystemDefinition is 15 versus 255. A type that a
            // mapping does not name gets 0, the same code as Io.
            switch (typeController)
            {
                case TypeController.RSEL:
                    {
                        return GetCodeTypeParameterFile_RSEL(typeParameter);
                    }
                case TypeController.XSEL2_TS_TL:
                case TypeController.XSEL2_TSX_TLX:
                    {
                        return GetCodeTypeParameterFile_XSEL2(typeParameter);
                    }
                default:
                    {
                        break;
                    }
            }

            // Controller types other than RSEL and XSEL2 also get 0.
            return 0;
        }

        /// <summary>
        /// パラメータ種別の変換
        /// RSEL
        /// </summary>
        /// <param name="typeParameter">PCパラメータ種別</param>
        /// <returns>変換したパラメータ種別</returns>
        private byte GetCodeTypeParameterFile_RSEL(TypeParameter typeParameter)
        {
            switch (typeParameter)
            {
                case TypeParameter.Io:                      // 入出力パラメータ
                    {
                        return 0;
                    }
                case TypeParameter.McCommon:                // ＭＣ共通パラメータ
                    {
                        return 1;
                    }
                case TypeParameter.GroupAxis:                   // 軸グループパラメータ
                    {
                        return 2;
                    }
                case TypeParameter.Axis:                    // 軸パラメータ
                    {
                        return 3;
                    }
                case TypeParameter.Actuator:                // ｱｸﾁｭｴｰﾀｰﾊﾟﾗﾒｰﾀ
                    {
                        return 4;
                    }
                case TypeParameter.SlaveUnit:                  // ドライバユニットパラメータ
                    {
                        return 6;
                    }
                case TypeParameter.OptionBoard:                // 拡張ボードパラメータ
                    {
                        return 7;
                    }
                case TypeParameter.Other:                    // その他パラメータ
                    {
                        return 8;
                    }
                case TypeParameter.Design:                    // 設計パラメータ
                    {
                        return 9;
                    }
                case TypeParameter.SystemDefinition:                    // システム定義パラメータ
                    {
                        return 15;
                    }
                default:
                    {
                        break;
                    }
            }

            return 0;
        }

        /// <summary>
        /// パラメータ種別の変換
        /// XSEL
        /// </summary>
        /// <param name="typeParameter">PCパラメータ種別</param>
        /// <returns>変換したパラメータ種別</returns>
        private byte GetCodeTypeParameterFile_XSEL2(TypeParameter typeParameter)
        {
            switch (typeParameter)
            {
                case TypeParameter.Io:                      // 入出力パラメータ
                    {
                        return 0;
                    }
                case TypeParameter.AxisCommon:                // 軸共通パラメータ
                    {
                        return 1;
                    }
                case TypeParameter.GroupAxis:                   // 軸グループパラメータ
                    {
                        return 2;
                    }
                case TypeParameter.Robot:                    // ロボットパラメータ
                    {
                        return 3;
                    }
                case TypeParameter.AxisEach:                    // 各軸パラメータ
                    {
                        return 4;
                    }
                case TypeParameter.Drive:                // ドライブパラメータ
                    {
                        return 5;
                    }
                case TypeParameter.Encoder:                  // エンコーダパラメータ
                    {
                        return 6;
                    }
                case TypeParameter.OptionBoard:                // オプションボードパラメータ
                    {
                        return 7;
                    }
                case TypeParameter.PowerDevice:                // 電源デバイスパラメータ
                    {
                        return 8;
                    }
                case TypeParameter.Plc:                    // PLC部パラメータ
                    {
                        return 9;
                    }
                case TypeParameter.Other:                    // その他パラメータ
                    {
                        return 10;
                    }
                case TypeParameter.Design:                    // 設計パラメータ
                    {
                        return 11;
                    }
                case TypeParameter.SystemDefinition:                    // システム定義パラメータ
                    {
                        return 255;
                    }
                default:
                    {
                        break;
                    }
            }

            return 0;
        }

        /// <summary>
        /// パラメータ種別毎の機器数算出
        /// RSEL
        /// </summary>
        /// <param name="typeParameter">PCパラメータ種別</param>
        /// <returns>機器台数</returns>
        private byte GetQntDevice_RSEL(TypeParameter typeParameter)
        {
            // Per-axis, per-actuator, per-unit and per-board types have 8 devices on RSEL; all the
            // others have 1.
            switch (typeParameter)
            {
                case TypeParameter.Io:                      // 入出力パラメータ
                    {
                        return 1;
                    }
                case TypeParameter.McCommon:                // ＭＣ共通パラメータ
                    {
                        return 1;
                    }
                case TypeParameter.GroupAxis:                   // 軸グループパラメータ
                    {
                        return 1;
                    }
                case TypeParameter.Axis:                    // 軸パラメータ
                    {
                        return 8;
                    }
                case TypeParameter.Actuator:                // ｱｸﾁｭｴｰﾀｰﾊﾟﾗﾒｰﾀ
                    {
                        return 8;
                    }
                case TypeParameter.SlaveUnit:                  // ドライバユニットパラメータ
                    {
                        return 8;
                    }
                case TypeParameter.OptionBoard:                // 拡張ボードパラメータ
                    {
                        return 8;
                    }
                case TypeParameter.Other:                    // その他パラメータ
                    {
                        return 1;
                    }
                case TypeParameter.Design:                    // 設計パラメータ
                    {
                        return 1;
                    }
                case TypeParameter.SystemDefinition:                    // システム定義パラメータ
                    {
                        return 1;
                    }
                default:
                    {
                        break;
                    }
            }

            return 0;
        }


        /// <summary>
        /// パラメータ種別毎の機器数算出
        /// XSEL
        /// </summary>
        /// <param name="typeParameter">PCパラメータ種別</param>
        /// <param name="info">コントローラ情報</param>
        /// <returns>機器台数</returns>
        private byte GetQntDevice_XSEL2(TypeParameter typeParameter, InfoController info)
        {
            switch (typeParameter)
            {
                case TypeParameter.Io:                      // 入出力パラメータ
                case TypeParameter.GroupAxis:                   // 軸グループパラメータ
                case TypeParameter.Other:                    // その他パラメータ
                case TypeParameter.Design:                    // 設計パラメータ
                case TypeParameter.SystemDefinition:                    // システム定義パラメータ
                case TypeParameter.AxisCommon:
                case TypeParameter.Plc:
                    {
                        return 1;
                    }
                case TypeParameter.Robot:      //ロボットパラメータ                
                    {
                        return 2;
                    }
                case TypeParameter.AxisEach:       //各軸パラメータ
                case TypeParameter.Drive:          //ドライブパラメータ
                case TypeParameter.Encoder:        //エンコーダーパラメータ
                    {
                        // Returns the highest physical axis number (1–8) that has a unit, or 0 if
                        // none has one; InfoAxesPhysical must hold at least 8 entries. Gaps are
                        // handled by GetPtnDevEfct_XSEL2. Example: with units on axes 1, 2 and 5
                        // this returns 5, and the pattern skips devices 2 and 3.
                        byte deviceNo = 8;
                        {
                            for (; deviceNo > 0; deviceNo--)
                            {
                                if (info.InfoAxesPhysical[deviceNo - 1].NoUnit > 0 && info.InfoAxesPhysical[deviceNo - 1].NoAxisUnit >= 0)
                                {
                                    break;
                                }
                            }
                        }
                        return (byte)deviceNo;
                    }
                case TypeParameter.OptionBoard:                // オプションボードパラメータ
                    {
                        return 10;
                    }
                case TypeParameter.PowerDevice:                // 電源デバイスパラメータ
                    {
                        return 1;
                    }
            }

            return 0;
        }

        /// <summary>
        /// パラメータ種別毎のパターン情報
        /// RSEL
        /// </summary>
        /// <param name="typeParameter">PCパラメータ種別</param>
        /// <param name="noGrpAxis">軸グループNo.</param>
        /// <param name="info">コントローラ情報</param>
        /// <returns>パターン情報</returns>
        private uint GetPtnDevEfct_RSEL(TypeParameter typeParameter, byte noGrpAxis, InfoController info)
        {
            switch (typeParameter)
            {
                case TypeParameter.Io:                      // 入出力パラメータ
                case TypeParameter.McCommon:                // ＭＣ共通パラメータ
                case TypeParameter.GroupAxis:                   // 軸グループパラメータ
                case TypeParameter.SlaveUnit:                  // ドライバユニットパラメータ
                case TypeParameter.OptionBoard:                // 拡張ボードパラメータ
                case TypeParameter.Other:                    // その他パラメータ
                case TypeParameter.Design:                    // 設計パラメータ
                case TypeParameter.SystemDefinition:                    // システム定義パラメータ
                    {
                        // All bits are set, so every device index below qntDevice is written.
                        return 0xFFFFFFFF;
                    }
                case TypeParameter.Axis:                    // 軸パラメータ
                case TypeParameter.Actuator:                // ｱｸﾁｭｴｰﾀｰﾊﾟﾗﾒｰﾀ
                    {
                        if (info.InfoAxisGrp.ContainsKey(noGrpAxis))
                        {
                            // Axis and Actuator appear only in the group-axis list, so noGrpAxis
                            // is 1 or 2 here. The controller-wide list passes group 0 but contains
                            // neither type.
                            return info.InfoAxisGrp[noGrpAxis].PtnValidLogicAxis;
                        }
                        else
                        {
                            return 0x00000000;
                        }
                    }
            }

            return 0x00000000;
        }

        /// <summary>
        /// パラメータ種別毎のパターン情報
        /// XSEL
        /// </summary>
        /// <param name="typeParameter">PCパラメータ種別</param>
        /// <param name="info">コントローラ情報</param>
        /// <returns>パターン情報</returns>
        private uint GetPtnDevEfct_XSEL2(TypeParameter typeParameter, InfoController info)
        {
            switch (typeParameter)
            {
                case TypeParameter.Io:                      // 入出力パラメータ
                case TypeParameter.GroupAxis:                   // 軸グループパラメータ
                case TypeParameter.OptionBoard:                // 拡張ボードパラメータ
                case TypeParameter.Other:                    // その他パラメータ
                case TypeParameter.Design:                    // 設計パラメータ
                case TypeParameter.SystemDefinition:                    // システム定義パラメータ
                case TypeParameter.AxisCommon:                // 軸共通パラメータ
                case TypeParameter.Robot:                    // ロボットパラメータ
                case TypeParameter.PowerDevice:                // 電源デバイスパラメータ
                case TypeParameter.Plc:                    // PLC部パラメータ
                    {
                        return 0xFFFFFFFF;
                    }
                case TypeParameter.AxisEach:       //各軸パラメータ
                case TypeParameter.Drive:          //ドライブパラメータ
                case TypeParameter.Encoder:        //エンコーダーパラメータ
                    {
                        uint ptnAxis = 0;

                        for (byte axisCnt = 1; axisCnt <= 8; axisCnt++)
                        {
                            if (info.InfoAxesPhysical[axisCnt - 1].NoUnit > 0 && info.InfoAxesPhysical[axisCnt - 1].NoAxisUnit >= 0)
                            {
                                // Bit n − 1 is set for each physical axis n that has a unit.
                                // Example: axes 1, 2 and 5 give 0x13.
                                ptnAxis |= (uint)1 << (axisCnt - 1);
                            }
                        }
                        return ptnAxis;
                    }
            }

            return 0x00000000;
        }

        /// <summary>
        /// 対象物理軸のModbusレジスタ定義から該当カテゴリを探し、そのデータ先頭アドレスを返す関数
        /// </summary>
        /// <param name="noAxisPhy">情報を求める対象物理軸</param>
        /// <param name="categoryIdModbusReg">判定するカテゴリー</param>
        /// <param name="info">コントローラ情報</param>
        /// <returns>取得する値</returns>
        private ushort GetAddressDataTopModbusCtgry(byte noAxisPhy, CategoryIdModbusReg categoryIdModbusReg, InfoController info)
        {
            // Register 2 holds the number of category definitions to scan. The result is 0 when no
            // definition has the requested ID.
            ushort categoryNum = info.ModbusRegister[noAxisPhy][(ushort)2]; // このモジュールに定義されているカテゴリ数を取得。
            {
                for (int categoryStrNo = 0; categoryStrNo < categoryNum; categoryStrNo++)
                {
                    // カテゴリ定義の先頭位置
                    ushort searchCategoryNo = (ushort)(8 + 8 * categoryStrNo);
                    ushort categoryNo = info.ModbusRegister[noAxisPhy][searchCategoryNo];

                    if (categoryNo == (ushort)categoryIdModbusReg)
                    {
                        // カテゴリの先頭の取得
                        ushort categoryTopSearch = (ushort)(8 + 8 * categoryStrNo + 4);
                        // Definition k starts at 8 + 8k and its data top address is at +4.
                        // Example: k = 2 checks the ID in register 24 and returns the value of
                        // register 28.
                        return info.ModbusRegister[noAxisPhy][categoryTopSearch];
                    }
                }

                // カテゴリが見つからない場合は 0x0000 を返却
                return 0x0000;
            }
        }

        /// <summary>
        /// 対象物理軸のModbusレジスタ定義から該当カテゴリを探し、そのデータサイズを返す関数
        /// </summary>
        /// <param name="noAxisPhy">情報を求める対象物理軸</param>
        /// <param name="categoryIdModbusReg">判定するカテゴリー</param>
        /// <param name="info">コントローラ情報</param>
        /// <returns>取得する値</returns>
        private ushort GetSizeModbusCtgry(byte noAxisPhy, CategoryIdModbusReg categoryIdModbusReg, InfoController info)
        {
            ushort categoryNum = info.ModbusRegister[noAxisPhy][(ushort)2]; // このモジュールに定義されているカテゴリ数を取得。
            {
                for (int categoryStrNo = 0; categoryStrNo < categoryNum; categoryStrNo++)
                {
                    // カテゴリ定義の先頭位置
                    ushort searchCategoryNo = (ushort)(8 + 8 * categoryStrNo);
                    ushort categoryNo = info.ModbusRegister[noAxisPhy][searchCategoryNo];

                    if (categoryNo == (ushort)categoryIdModbusReg)
                    {
                        // 定義数の取得
                        ushort numFcLimSearch = (ushort)(8 + 8 * categoryStrNo + 2);
                        ushort numFcLimip = info.ModbusRegister[noAxisPhy][numFcLimSearch];

                        // 1定義あたりのサイズの取得
                        ushort sizeFcLimSearch = (ushort)(8 + 8 * categoryStrNo + 3);
                        ushort sizeFcLim = info.ModbusRegister[noAxisPhy][sizeFcLimSearch];
                        // The result is definition count × size per definition, e.g. 4 × 2 = 8.
                        // Callers double it to get the number of registers, so 16 are dumped.
                        return (ushort)(numFcLimip * sizeFcLim);
                    }
                }

                // カテゴリが見つからない場合は 0x0000 を返却
                return 0x0000;
            }
        }

        /// <summary>
        /// コントローラから受け取ったAllバックアップ情報データを.rbakに保存するファイルにシンボル/文字変数情報を保存
        /// </summary>
        /// <param name="writer">ファイルの書き込みを行うストリーム</param>
        /// <param name="info">情報格納コントローラ情報</param>
        /// <param name="isEncryption">暗号化するか</param>
        /// <returns>成功なら空文字列 失敗はエラーを応答する。</returns>
        private string WriteBackupSymbol(BinaryWriter writer, InfoController info, bool isEncryption)
        {
            // With no symbols, the whole section, ';SYM' line included, is left out.
            if (info.InfoSymbol.SymbolData.Count == 0)
            {
                //シンボルの数が0の時は保存しない
                return String.Empty;
            }

            // シンボル領域の頭出し
            Write1Line(writer, FILE_HEADER_SYMBOL_SYMBOL, isEncryption);

            // 種類、名前、初期値、プログラム、特別個所情報、指定番号を保存
            foreach (var symbol in info.InfoSymbol.SymbolData)
            {
                // Entries whose Id is 0 are skipped.
                if (symbol.Value.Id != 0)
                {
                    byte[] tmpBuf = new byte[256];
                    byte[] buffWk = new byte[256];
                    byte[] buffColCSV = new byte[256];

                    // シンボルNo.
                    string val = (symbol.Key).ToString("X3") + ",";
                    buffWk = Encoding.ASCII.GetBytes(val);
                    // Exactly four bytes are copied, so the key must fit in three hex digits (up
                    // to 0xFFF) for the comma to be kept.
                    Array.Copy(buffWk, 0, tmpBuf, 0, 4);
                    int tmpBufPointer = 4;

                    //言語コード
                    val = (symbol.Value.CodeLanguage).ToString("X2");
                    buffWk = Encoding.ASCII.GetBytes(val);
                    Array.Copy(buffWk, 0, tmpBuf, tmpBufPointer, 2);
                    tmpBufPointer = tmpBufPointer + 2;

                    //名前
                    buffWk = new byte[256];
                    // The name field is Id followed by 40 bytes of StringSymbol, so StringSymbol
                    // must hold at least 40 bytes.
                    buffWk[0] = symbol.Value.Id;
                    Array.Copy(symbol.Value.StringSymbol, 0, buffWk, 1, 40);
                    buffColCSV = ChgColCSV(buffWk);
                    int comLengh = SubFuctionCommon.GetStrLenFromByte(buffColCSV);
                    if (buffColCSV[0] == '\"')
                    {
                        Array.Copy(buffColCSV, 0, tmpBuf, tmpBufPointer, comLengh);
                        tmpBufPointer = tmpBufPointer + comLengh;
                    }
                    else
                    {
                        tmpBuf[tmpBufPointer] = (byte)'\"';
                        tmpBufPointer++;
                        Array.Copy(buffColCSV, 0, tmpBuf, tmpBufPointer, comLengh);
                        tmpBufPointer = tmpBufPointer + comLengh;
                        // The name always ends up quoted, with the language code directly in front
                        // of it. Example: key 0x01F, language 0, name bytes 'AB', value 5, program
                        // 3 and property 1 give '01F,00"AB",00000005,00,003,01'.
                        tmpBuf[tmpBufPointer - 1] = (byte)'\"';
                        tmpBuf[tmpBufPointer] = (byte)',';
                        tmpBufPointer++;
                    }

                    //初期値
                    val = (symbol.Value.ValItg).ToString("X8") + ",";
                    buffWk = Encoding.ASCII.GetBytes(val);
                    // Exactly nine bytes are copied, so the initial value must print as 8 hex
                    // digits.
                    Array.Copy(buffWk, 0, tmpBuf, tmpBufPointer, 9);
                    tmpBufPointer = tmpBufPointer + 9;

                    buffWk = Encoding.ASCII.GetBytes("00,");
                    Array.Copy(buffWk, 0, tmpBuf, tmpBufPointer, 3);
                    tmpBufPointer = tmpBufPointer + 3;

                    //プログラムNo.
                    val = (symbol.Value.NoProgram).ToString("X3") + ",";
                    buffWk = Encoding.ASCII.GetBytes(val);
                    Array.Copy(buffWk, 0, tmpBuf, tmpBufPointer, 4);
                    tmpBufPointer = tmpBufPointer + 4;

                    //特別個所情報
                    val = (symbol.Value.Property).ToString("X2");
                    buffWk = Encoding.ASCII.GetBytes(val);
                    Array.Copy(buffWk, 0, tmpBuf, tmpBufPointer, 2);
                    tmpBufPointer = tmpBufPointer + 2;

                    // 1行の文字列情報を代入
                    Write1Line(writer, tmpBuf, isEncryption);
                }
            }

            return String.Empty;
        }


        /// <summary>
        /// コントローラから受け取ったAllバックアップ情報データを.rbakに保存するファイルに座標系情報を保存
        /// </summary>
        /// <param name="writer">ファイルの書き込みを行うストリーム</param>
        /// <param name="info">情報格納コントローラ情報</param>
        /// <param name="isEncryption">暗号化するか</param>
        /// <returns>成功なら空文字列 失敗はエラーを応答する。</returns>
        private string WriteBackupCoord(BinaryWriter writer, InfoController info, bool isEncryption)
        {
            // 座標系部の頭出し
            // 共通定義部の開始を示すヘッダ用記号
            Write1Line(writer, FILE_HEADER_SYMBOL_COORD, isEncryption);

            // 可変固定フィールドの開始を示すヘッダ用記号
            Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COORD_VFF, SYMBOL_VALUE_DEFAULT_COORD_VFF), isEncryption);

            // 軸グループ定義部の開始を示すヘッダ用記号
            // 軸グループNo.は1固定
            string saveGAXVal = SaveFormatConvertGAXValue(info, new OptionSaveFile
                                                                {
                                                                    TargetAxisGrpNo = 1
                                                                });
            // Always group 1; as in every GAX line, the name part is empty.
            Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COORD_GAX_BACKUP, saveGAXVal), isEncryption);

            // 座標系パスワード
            if (isEncryption == true)
            {
                // Group 1 parameters 13, 14 and 15, written only when inversion is on.
                Write1Line(writer, string.Format(FILE_HEADER_SYMBOL_COORD_PRTCT,
                            info.InfoParameter.GetData(TypeParameter.GroupAxis, 1, 0, 13),
                            info.InfoParameter.GetData(TypeParameter.GroupAxis, 1, 0, 14),
                            info.InfoParameter.GetData(TypeParameter.GroupAxis, 1, 0, 15)), isEncryption);
            }

            // 軸構成情報(AXCNFG)と軸座標情報形式
            TypeAxisConfig typeAxisConfig;
            byte crdMaxAxNo;
            // RSEL writes 6 values per entry, XSEL2_TSX_TLX 4, and any other controller none.
            switch (info.TypeController)
            {
                case TypeController.RSEL:
                    {
                        typeAxisConfig = TypeAxisConfig.TYPE_AXCNFG_RECT_6AXIS;
                        crdMaxAxNo = 6;
                    }
                    break;
                case TypeController.XSEL2_TSX_TLX:
                    {
                        typeAxisConfig = TypeAxisConfig.TYPE_AXCNFG_SNGL_SCARA;
                        crdMaxAxNo = 4;
                    }
                    break;
                default:
                    {
                        // XSEL2_TS_TL
                        typeAxisConfig = TypeAxisConfig.TYPE_AXCNFG_LINEAR;
                        crdMaxAxNo = 0;
                    }
                    break;
            }
            Write1Line(writer, string.Format(FORMAT_HEADER_PARAMETER, FILE_HEADER_SYMBOL_COORD_AXCNFG_BACKUP, ((int)typeAxisConfig).ToString("X8")), isEncryption);

            // 軸座標系数値情報
            // ワーク座標オフセット位置の保存
            for (byte noCoord = 1;
                      noCoord <= ((info.InfoCoordinate.InfoInqCrd.CrdWorkSupportInq) - 1);
                      noCoord++)
            {
                // Work entries are numbered 1 to CrdWorkSupportInq − 1, so a count of 4 gives
                // three lines. Offsets are stored in thousandths: 12345 is written as '12.345',
                // giving '0,1,12.345,...'.
                string sendData = String.Format("{0},{1},", 0, noCoord);

                for(byte axis = 1; axis <= crdMaxAxNo;axis++)
                {
                    sendData += (info.InfoCoordinate.OffsetWorkCoord[noCoord - 1][axis - 1] / 1000.0).ToString("0.000");
                    if (axis < crdMaxAxNo)
                    {
                        sendData += ",";
                    }
                }

                Write1Line(writer, sendData, isEncryption);
            }

            // ツール座標オフセット位置の保存
            for (byte noCoord = 1;
                      noCoord <= ((info.InfoCoordinate.InfoInqCrd.CrdToolSupportInq) - 1);
                      noCoord++)
            {
                // Tool entries use type 1 and the same numbering and scale as the work entries.
                string sendData = String.Format("{0},{1},", 1, noCoord);

                for (byte axis = 1; axis <= crdMaxAxNo; axis++)
                {
                    sendData += (info.InfoCoordinate.OffsetToolCoord[noCoord - 1][axis - 1] / 1000.0).ToString("0.000");
                    if (axis < crdMaxAxNo)
                    {
                        sendData += ",";
                    }
                }

                Write1Line(writer, sendData, isEncryption);
            }

            // 干渉チェック領域1座標・干渉チェック領域2座標・ポートNo.・エラー区分の保存
            for (byte noArea = 1;
                      noArea <= info.InfoCoordinate.InfoInqCrd.CrdConflictChkZoneInq;
                      noArea++)
            {
                // Interference areas run from 1 to CrdConflictChkZoneInq, all of them, unlike the
                // two loops above.
                string sendData = String.Format("{0},{1},", 2, noArea);

                CheckAreaIntfr inCheckAreaIntfr = info.InfoCoordinate.CheckAreaIntfr[noArea - 1];

                for (byte axis = 1; axis <= crdMaxAxNo; axis++)
                {
                    // A coordinate is written only when its bit in PtnAxisDara1 is set, but the
                    // comma is always added, so every line has the same columns. PtnAxisDara2
                    // works the same way below.
                    if ((inCheckAreaIntfr.PtnAxisDara1 & (1 << (axis - 1))) != 0)
                    {
                        sendData += (inCheckAreaIntfr.Data1[axis - 1] / 1000.0).ToString("0.000");
                    }
                    sendData += ",";
                }

                for (byte axis = 1; axis <= crdMaxAxNo; axis++)
                {
                    if ((inCheckAreaIntfr.PtnAxisDara2 & (1 << (axis - 1))) != 0)
                    {
                        sendData += (inCheckAreaIntfr.Data2[axis - 1] / 1000.0).ToString("0.000");
                    }
                    sendData += ",";
                }

                // The line ends with the port number and error type, with no trailing comma.
                sendData += inCheckAreaIntfr.NoPort.ToString();
                sendData += ",";
                sendData += ((int)inCheckAreaIntfr.TypeError).ToString();

                Write1Line(writer, sendData, isEncryption);
            }

            return string.Empty;
        }

        /// <summary>
        /// コントローラから受け取ったAllバックアップ情報データを.rbakに保存するファイルにグローバル情報を保存
        /// </summary>
        /// <param name="writer">ファイルの書き込みを行うストリーム</param>
        /// <param name="info">情報格納コントローラ情報</param>
        /// <param name="isEncryption">暗号化するか</param>
        /// <returns>成功なら空文字列 失敗はエラーを応答する。</returns>
        private string WriteBackupGrobal(BinaryWriter writer, InfoController info, bool isEncryption)
        {
            // グローバル部の頭出し
            // 共通定義部の開始を示すヘッダ用記号
            Write1Line(writer, FILE_HEADER_SYMBOL_GLOBAL, isEncryption);

            // 整数型グローバル変数
            for (short varNo = DefineValue.NO_MIN_MAX_GLOBAL_INT_VAR[0, 0];
                       varNo <= DefineValue.NO_MIN_MAX_GLOBAL_INT_VAR[0, 1];
                       varNo++)
            {

                // Each line is 'type,number,value', with type 0 for integer, 1 real, 2 string and
                // 3 flag. The ranges come from DefineValue and are written in the order integer,
                // real, string, flag. Each collection must have an entry for every number in these
                // ranges.
                string sendDate = String.Format("{0},{1},{2}",
                                                0, // varType(整数型を指定)
                                                varNo,
                                                info.InfoVariable.IntegerGlobal[varNo]
                                                );
                Write1Line(writer, sendDate, isEncryption);
            }
            for (short varNo = DefineValue.NO_MIN_MAX_GLOBAL_INT_VAR[1, 0];
                       varNo <= DefineValue.NO_MIN_MAX_GLOBAL_INT_VAR[1, 1];
                       varNo++)
            {

                string sendDate = String.Format("{0},{1},{2}",
                                                0, // varType(整数型を指定)
                                                varNo,
                                                info.InfoVariable.IntegerGlobal[varNo]
                                                );
                Write1Line(writer, sendDate, isEncryption);
            }
            for (short varNo = DefineValue.NO_MIN_MAX_GLOBAL_INT_VAR[2, 0];
                       varNo <= DefineValue.NO_MIN_MAX_GLOBAL_INT_VAR[2, 1];
                       varNo++)
            {

                string sendDate = String.Format("{0},{1},{2}",
                                                0, // varType(整数型を指定)
                                                varNo,
                                                info.InfoVariable.IntegerGlobal[varNo]
                                                );
                Write1Line(writer, sendDate, isEncryption);
            }

            // 実数型グローバル変数
            for (short varNo = DefineValue.NO_MIN_MAX_GLOBAL_REAL_VAR[0, 0];
                       varNo <= DefineValue.NO_MIN_MAX_GLOBAL_REAL_VAR[0, 1];
                       varNo++)
            {
                // Reals get six decimals: 1.5 becomes '1.500000'.
                string sendDate = String.Format("{0},{1},{2:F6}",
                                                1, // varType(実数型を指定)
                                                varNo,
                                                info.InfoVariable.RealGlobal[varNo]
                                                );
                Write1Line(writer, sendDate, isEncryption);
            }
            for (short varNo = DefineValue.NO_MIN_MAX_GLOBAL_REAL_VAR[1, 0];
                       varNo <= DefineValue.NO_MIN_MAX_GLOBAL_REAL_VAR[1, 1];
                       varNo++)
            {
                string sendDate = String.Format("{0},{1},{2:F6}",
                                                1, // varType(実数型を指定)
                                                varNo,
                                                info.InfoVariable.RealGlobal[varNo]
                                                );
                Write1Line(writer, sendDate, isEncryption);
            }

            // 文字列型グローバル変数
            for (int varNo = DefineValue.NO_MIN_MAX_GLOBAL_STR_VAR[0, 0];
                       varNo <= DefineValue.NO_MIN_MAX_GLOBAL_STR_VAR[0, 1];
                       varNo++)
            {
                string sendDate = String.Format("{0},{1},{2:X2}",
                                                2, // varType(文字列型を指定)
                                                varNo,
                                                info.InfoVariable.StringGlobal[varNo]
                                                );
                Write1Line(writer, sendDate, isEncryption);
            }

            // フラグ型グローバル変数
            for (short varNo = DefineValue.NO_MIN_MAX_GLOBAL_FLAG[0];
                       varNo <= DefineValue.NO_MIN_MAX_GLOBAL_FLAG[1];
                       varNo++)
            {
                // Flags are written as integers through Convert.ToInt32.
                string sendDate = String.Format("{0},{1},{2}",
                                                3, // varType(フラグ型を指定)
                                                varNo,
                                                Convert.ToInt32(info.InfoVariable.FlagGlobal[varNo])
                                                );
                Write1Line(writer, sendDate, isEncryption);
            }

            return string.Empty;
        }

        /// <summary>
        /// 文字列をCSV形式に加工
        /// </summary>
        /// <param name="src">変換対象</param>
        /// <returns>加工後の文字列</returns>
        private byte[] ChgColCSV(byte[] src)
        {
            // Returns a new 256-byte buffer: the text, a trailing ',' and a zero byte. If the text
            // holds a '"', every quote is doubled. If it holds a '"' or a ',', it is also wrapped
            // in quotes. Examples: 'ab' gives 'ab,', 'a,b' gives '"a,b",' and 'a"b' gives
            // '"a""b",'. Shift_JIS trail bytes are 0x40 or above, so they are never taken for '"'
            // (0x22) or ',' (0x2C). The quoted form needs source length + number of quotes + 4
            // bytes, and that must stay within 256.
            byte[] chr = new byte[256];
            byte[] buffColCSV = new byte[256];
            int comLengh;

            if (Array.IndexOf(src, (byte)'\"') >= 0)
            {
                // 「"」を二重化
                int buffLength = SubFuctionCommon.GetStrLenFromByte(src);
                int cnt = 0;
                int cntBuff = 0;
                for (; cnt < buffLength; cnt++)
                {
                    buffColCSV[cntBuff++] = src[cnt];
                    if (src[cnt] == '\"')
                    {
                        buffColCSV[cntBuff++] = src[cnt];
                    }
                }
                buffColCSV[cntBuff] = 0;
            }
            else
            {
                int sorceLength = SubFuctionCommon.GetStrLenFromByte(src);
                Array.Copy(src, 0, buffColCSV, 0, sorceLength);
            }

            // ｺﾝﾏ,"が存在する場合
            comLengh = SubFuctionCommon.GetStrLenFromByte(buffColCSV);
            if (Array.IndexOf(src, (byte)'\"') >= 0 || Array.IndexOf(src, (byte)',') >= 0)
            {
                // 文字列引用符付与
                chr[0] = (byte)'\"';
                Array.Copy(buffColCSV, 0, chr, 1, comLengh);
                // 文字列引用符付与
                chr[1 + comLengh] = (byte)'\"';
                chr[2 + comLengh] = (byte)',';
                chr[3 + comLengh] = (byte)0;//ヌルを書き込み。
            }
            else
            {
                Array.Copy(buffColCSV, 0, chr, 0, comLengh);
                chr[comLengh] = (byte)',';
                chr[1 + comLengh] = (byte)0;//ヌルを書き込み。
            }
            return chr;
        }

        /// <summary>
        /// 文字列前後の空白削除
        /// </summary>
        /// <param name="src">変換対象</param>
        /// <returns>変換後の文字列</returns>
        private byte[] StrTrim(byte[] src)
        {
            byte[] chr = new byte[256];
            // One byte more than src means a zero always follows the text, even when src has no
            // free byte left, so the length scan stops inside buff.
            byte[] buff = new byte[src.Length + 1];
            Array.Copy(src, 0, buff, 0, src.Length);
            int tmpLength = SubFuctionCommon.GetStrLenFromByte(buff);
            int cnt = 0;
            // Trailing spaces, CR and LF are removed; the loop below strips leading spaces only.
            // Example: '  AB \r\n' gives 'AB'. An all-space input gives an empty result.
            for (cnt = tmpLength - 1; cnt >= 0; cnt--)
            {
                if ((buff[cnt] != ' ') && (buff[cnt] != '\x000d') && (buff[cnt] != '\x000a'))
                {
                    break;
                }
                else
                {
                    buff[cnt] = 0;
                }
            }
            int index = 0;
            for (; buff[index] == ' '; index++)
            {
            }
            tmpLength = SubFuctionCommon.GetStrLenFromByte(buff);
            Array.Copy(buff, index, chr, 0, tmpLength - index);
            return chr;
        }

        /// <summary>
        /// 文字列後ろのみの空白削除
        /// </summary>
        /// <param name="src">変換対象</param>
        /// <returns>変換後の文字列</returns>
        private byte[] StrTrimR(byte[] src)
        {
            byte[] chr = new byte[256];
            byte[] buff = new byte[src.Length + 1];
            Array.Copy(src, 0, buff, 0, src.Length);
            int tmpLength = SubFuctionCommon.GetStrLenFromByte(buff);
            // Same trailing trim as StrTrim. Leading spaces are kept, which is the form
            // GetStepData1Line uses for the step comment.
            for (int cnt = tmpLength - 1; cnt >= 0; cnt--)
            {
                if ((buff[cnt] != ' ') && (buff[cnt] != '\x000d') && (buff[cnt] != '\x000a'))
                {
                    break;
                }
                else
                {
                    buff[cnt] = 0;
                }
            }
            tmpLength = SubFuctionCommon.GetStrLenFromByte(buff);
            Array.Copy(buff, 0, chr, 0, tmpLength);
            return chr;
        }

        /// <summary>
        /// 対象文字が登録が必要な文字かの確認
        /// </summary>
        /// <param name="topChar">確認対象文字</param>
        /// <returns>シンボル指定が行われることが確定する文字群であれば真 それ以外は偽を返却する</returns>
        private bool IsTopCharSymbol(byte topChar)
        {
            // Bytes 0x80 and above cover every Shift_JIS lead byte and half-width katakana, so
            // text starting with a multibyte character counts as symbol-like. Digits and
            // punctuation do not.
            if (    (topChar >= 'A' && topChar <= 'Z')
                 || (topChar >= 'a' && topChar <= 'z')
                 || (topChar == '_')
                 || (topChar >= 0x80) )
            {
                // 先頭文字が 文字or_or漢字(本来0x80以上で良いが・・・)
                return true;
            }

            return false;
        }

        /// <summary>
        /// 一行分の保存処理 文字列
        /// </summary>
        /// <param name="writer">ファイルストリーム</param>
        /// <param name="writedata">書き込み情報</param>
        /// <param name="isEncryption">暗号化するか</param>
        private void Write1Line(BinaryWriter writer, string writedata, bool isEncryption)
        {
            // Shift_JIS is only available on .NET once CodePagesEncodingProvider is registered.
            // Here that is repeated for every line.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            // Each line is Shift_JIS followed by CR LF. With inversion, each byte is replaced by
            // its complement: 'A' 0x41 becomes 0xBE and CR 0x0D becomes 0xF2. Taking the
            // complement again restores the text.
            byte[] output = Encoding.GetEncoding("shift_jis").GetBytes(writedata + "\r\n");
            for (int loop = 0; loop < output.Length; loop++)
            {
                if (isEncryption == true)
                {
                    // ビットを反転して保存
                    byte saveByte = (byte)~output[loop];

                    writer.Write(saveByte);
                }
                else
                {
                    writer.Write(output[loop]);
                }     
            }
        }

        /// <summary>
        /// 一行分の保存処理 byte形式
        /// </summary>
        /// <param name="writer">ファイルストリーム</param>
        /// <param name="writedata">書き込み情報</param>
        /// <param name="isEncryption">暗号化するか</param>
        private void Write1Line(BinaryWriter writer, byte[] writedata, bool isEncryption)
        {
            int strLength = SubFuctionCommon.GetStrLenFromByte(writedata);
            // Writes the bytes up to the length GetStrLenFromByte reports, then CR LF, inverted
            // the same way as the string overload.
            byte[] output = new byte[strLength + 2];

            Array.Copy(writedata, output, strLength);
            output[strLength + 0] = (byte)'\r';
            output[strLength + 1] = (byte)'\n';
            for (int loop = 0; loop <= (strLength + 1); loop++)
            {
                if (isEncryption == true)
                {
                    // ビットを反転して保存
                    byte saveByte = (byte)~output[loop];

                    writer.Write(saveByte);
                }
                else
                {
                    writer.Write(output[loop]);
                }
            }
        }

        /// <summary>
        /// 一行分の保存処理 文字列
        /// </summary>
        /// <param name="writer">ファイルストリーム</param>
        /// <param name="writedata">書き込み情報</param>
        private void Write1Line(StreamWriter writer, string writedata)
        {
            writer.Write(writedata + "\r\n");
        }

        /// <summary>
        /// 一行分の保存処理 byte形式
        /// </summary>
        /// <param name="writer">ファイルストリーム</param>
        /// <param name="writedata">書き込み情報</param>
        private void Write1Line(StreamWriter writer, byte[] writedata)
        {
            int strLength = SubFuctionCommon.GetStrLenFromByte(writedata);
            byte[] output = new byte[strLength + 2];

            Array.Copy(writedata, output, strLength);
            output[strLength + 0] = (byte)'\r';
            output[strLength + 1] = (byte)'\n';

            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            string writeString = Encoding.GetEncoding("shift_jis").GetString(output);
            
            writer.Write(writeString);
        }

        /// <summary>
        /// 位置情報のコメントをファイル保存向けの情報に変換
        /// </summary>
        /// <param name="commentData">コメント情報が格納された変数</param>
        /// <returns>ファイル保存向けの変換結果</returns>
        private string SaveFormatComment(string commentData)
        {
            string functionRet = commentData;

            // The counterpart of ConvertDataComment: quoted only when the text holds ',' or '"',
            // with quotes doubled. Example: 'a"b' becomes '"a""b"' and 'a,b' becomes '"a,b"'.
            if (functionRet.Contains(',') || functionRet.Contains('"'))
            {
                if (commentData.Contains('"'))
                {
                    functionRet = commentData.Replace("\"", "\"\"");
                }

                functionRet = "\"" + functionRet + "\"";
            }

            return functionRet;
        }

        /// <summary>
        /// ヘッダのパラメータが不正の場合のエラーメッセージ
        /// </summary>
        /// <param name="symbol">ヘッダに記載されていたファイルフォーマット情報</param>
        /// <returns>エラーメッセージ</returns>
        private string CreateErrorMessageHeaderIrregular(string symbol)
        {
            string functionRet;

            functionRet = string.Format(ERROR_MESSAGE_HEADER_PARA_IRREGULAR, symbol);

            return functionRet;
        }

        /// <summary>
        /// ヘッダのパラメータの出力用データへの変換失敗場合のエラーメッセージ
        /// </summary>
        /// <param name="symbol">ヘッダに記載されているファイルフォーマット情報</param>
        /// <returns>エラーメッセージ</returns>
        private string CreateErrorMessageHeaderConvertFailure(string symbol)
        {
            string functionRet;

            functionRet = string.Format(ERROR_MESSAGE_HEADER_PARA_CONVERT_FAILURE, symbol);

            return functionRet;
        }

        /// <summary>
        /// ポジションデータ項目不正の場合のエラーメッセージ
        /// </summary>
        /// <param name="rowCount">自身が一番最初に読み込んだ行数で何行目の処理かを表現用</param>
        /// <param name="itemName">項目名</param>
        /// <returns>エラーメッセージ</returns>
        private string CreateErrorMessagePositionDataIrregular(int rowCount, string itemName)
        {
            string functionRet;

            functionRet = string.Format(ERROR_MESSAGE_POSITION_DATA_ITEM_IRREGULAR, rowCount, itemName);

            return functionRet;
        }

        #endregion
    }
}
