using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using FunctionsLayerLibrary.Properties;
namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// プレスプログラムを制御するクラスです。
    /// </summary>
    public partial class FunctionPressProgramControl : FunctionProfileSlaveMachine
    {
        #region メンバ関数

        /// <summary>
        /// プレスプログラムの属性内にある、データの入力範囲の配列の値を加工する関数です。
        /// この関数は、元々のデータの入力範囲の配列の値を加工する関数です。
        /// </summary>
        /// <returns>加工したデータの入力範囲の配列の値</returns>
        /// <param name="attribute">属性</param>
        /// <param name="limitValues">上限値、下限値</param>
        /// <param name="digitDecimalPlaces">データの入力範囲の小数点以下の桁数</param>
        /// <param name="isUpper">上限値・下限値のtrue / false</param>
        private int[] AdjustLimitValue(AttributeItemPressProgram attribute, int[] limitValues, int? digitDecimalPlaces, bool isUpper)
        {
            int[] adjustLimitValues = null;
            List<int> listAdjustLimitValues = new List<int>();
            listAdjustLimitValues.Clear();

            // 上限値、下限値を取得する。
            int limitValue = 0;
            List<int> listLimitValues = new List<int>(limitValues);

            if (isUpper)
            {
                // The last upper limit and the first lower limit are used, so the arrays are
                // expected to be in ascending order.
                limitValue = attribute.UpperLimitValues[attribute.UpperLimitValues.GetLength(0) - 1];
            }
            else
            {
                limitValue = attribute.LowerLimitValues[0];
            }

            // 上下限値の範囲の数値を調整する。
            if (digitDecimalPlaces != null)
            {
                // A value with more decimal places than the attribute scales the attribute limit
                // up. A value with fewer places instead scales the candidate list up, so both
                // sides are compared in the same units. Example: limit 100 with one place against
                // two places gives 1000.
                if (attribute.DigitsDecimalPlaces < digitDecimalPlaces)
                {
                    // 上下限値の範囲が、プレスプログラムの属性の値の倍になるように調整する。
                    limitValue = (int)(limitValue * Math.Pow(10.0d, digitDecimalPlaces.Value - attribute.DigitsDecimalPlaces));
                }
                else if (digitDecimalPlaces < attribute.DigitsDecimalPlaces)
                {
                    // 上下限値の範囲を、プレスプログラムの属性の値に合わせて小さくする。
                    for (int indexCount = 0; indexCount < listLimitValues.Count; indexCount++)
                    {
                        listLimitValues[indexCount] = (int)(listLimitValues[indexCount] * Math.Pow(10.0d, attribute.DigitsDecimalPlaces - digitDecimalPlaces.Value));
                    }
                }
            }

            //　範囲内の数値を選定する。
            for (int indexCount = 0; indexCount < listLimitValues.Count; indexCount++)
            {
                if ((isUpper && listLimitValues[indexCount] <= limitValue) ||
                    (!isUpper && limitValue <= listLimitValues[indexCount])) // 上下限値の範囲内の数値が含まれているとき。
                {
                    // The candidate kept is the unscaled original from limitValues, not the scaled
                    // copy used for the comparison.
                    listAdjustLimitValues.Add(limitValues[indexCount]);
                }
                else if (digitDecimalPlaces != null && digitDecimalPlaces != attribute.DigitsDecimalPlaces)    // 上下限値の範囲ではないとき、
                {
                    // An out-of-range candidate is replaced by the limit shifted by the
                    // decimal-place difference. Integer division truncates when shifting down, so
                    // 1005 with one fewer place becomes 100.
                    int countLimitValue = isUpper ? attribute.UpperLimitValues[attribute.UpperLimitValues.GetLength(0) - 1] : attribute.LowerLimitValues[0];

                    // 小数点以下の桁数の差だけ、数値を桁上げ・桁下げする。
                    for (int indexCount1 = 0; indexCount1 < Math.Abs(attribute.DigitsDecimalPlaces - digitDecimalPlaces.Value); indexCount1++)
                    {
                        if (attribute.DigitsDecimalPlaces > digitDecimalPlaces)  // 桁下げするとき
                        {
                            countLimitValue /= 10;
                        }
                        else // 桁上げするとき
                        {
                            countLimitValue *= 10;
                        }
                    }

                    listAdjustLimitValues.Add(countLimitValue);
                }
            }

            if (0 < listAdjustLimitValues.Count)
            {
                adjustLimitValues = listAdjustLimitValues.ToArray();
            }
            else
            {
                // When no candidate qualifies, the single limit value is returned, possibly
                // scaled, so the result is never empty.
                adjustLimitValues = new int[] { limitValue };
            }

            return adjustLimitValues;
        }

        /// <summary>
        /// プレスプログラムの属性の値から、プレスプログラムの属性情報応答の文字列の配列を作成する関数です。
        /// </summary>
        /// <returns>プレスプログラムの属性の文字列の配列</returns>
        /// <param name="dataPressProgram">規定値のプレスプログラムのデータ</param>
        private string[] CreateInformationAttributeResponse(string dataPressProgram)
        {
            DataPressProgram temporaryPressProgramData = new DataPressProgram(this.dictionaryAttributeItemPressProgramMaster.Values.ToArray());
            this.SetInstanceDataPressProgram(dataPressProgram, temporaryPressProgramData);
            return this.CreateInformationAttributeResponse(temporaryPressProgramData.AttributeItemPressPrograms);
        }

        /// <summary>
        /// プレスプログラムの属性情報応答の文字列の配列を作成する関数です。
        /// </summary>
        /// <returns>プレスプログラムの属性情報応答の文字列の配列</returns>
        /// <param name="attributeItemPressProgram">プレスプログラムの属性の値</param>
        private string[] CreateInformationAttributeResponse(Dictionary<TypeItemPressProgram, AttributeItemPressProgram> attributeItemPressProgram)
        {
            List<string> resultValue = new List<string>();
            resultValue.Clear();
            List<TypeItemPressProgram> listKeyAttributeItemPressProgram = attributeItemPressProgram.Keys.ToList();
            // Keys are sorted by enum order, so replies and normal data are always in item-number
            // order.
            listKeyAttributeItemPressProgram.Sort();
            string maximumDataLength = string.Empty;
            string minimumDataLength = string.Empty;

            foreach (TypeItemPressProgram keyAttributeItemPressProgram in listKeyAttributeItemPressProgram)
            {
                maximumDataLength = string.Empty;
                minimumDataLength = string.Empty;

                if (attributeItemPressProgram[keyAttributeItemPressProgram].TypeFormatData == TypeFormatData.Decimal ||
                    attributeItemPressProgram[keyAttributeItemPressProgram].TypeFormatData == TypeFormatData.Hexadecimal ||
                    attributeItemPressProgram[keyAttributeItemPressProgram].TypeFormatData == TypeFormatData.Binary) // プレスプログラムの属性の値のデータ形式が「Decimal」 or「Hexadecimal」 or「Binary」のとき。
                {
                    maximumDataLength = this.GetPatternValidValue(attributeItemPressProgram[keyAttributeItemPressProgram], false);
                    minimumDataLength = this.GetPatternValidValue(attributeItemPressProgram[keyAttributeItemPressProgram], true);
                }
                else if (attributeItemPressProgram[keyAttributeItemPressProgram].TypeFormatData == TypeFormatData.String) // プレスプログラムの属性の値のデータ形式が「String」のとき。
                {
                    maximumDataLength = attributeItemPressProgram[keyAttributeItemPressProgram].MaximumLength.ToString();
                    // For strings, both the maximum and the minimum field carry MaximumLength.
                    minimumDataLength = attributeItemPressProgram[keyAttributeItemPressProgram].MaximumLength.ToString();
                }
                else // プレスプログラムの属性の値のデータ形式が不明のとき。
                {
                    // A data format other than the four handled ones throws, so adding a format
                    // needs a branch here.
                    throw new FormatException();
                }

                resultValue.Add(string.Join(Resource_fll.StringComma,
                    this.LowercaseFirstLetter(keyAttributeItemPressProgram.ToString()),
                    ((int)attributeItemPressProgram[keyAttributeItemPressProgram].TypeFormatData).ToString(),
                    maximumDataLength,
                    minimumDataLength));
            }

            return resultValue.ToArray();
        }

        /// <summary>
        /// 送り元のパス名、PCファイルから、対応したPCファイルの拡張子の情報を取得する関数です。
        /// </summary>
        /// <returns>公開しているPCファイルの拡張子の情報</returns>
        /// <param name="extension">送り元のパス名、PCファイルの拡張子</param>
        /// <param name="pathFile">送り元のパス名</param>
        /// <param name="targetProcessing">送り元のパス名、PCファイルを操作する処理の対象</param>
        /// <param name="typeCheck">型番コードのチェックの種類</param>
        private ExtensionPressProgramFile GetExtensionSupported(string extension, string pathFile, string targetProcessing, TypeRestrictionExtension? typeCheck = null)
        {
            ExtensionPressProgramFile[] supportedExtensions = this.GetFileExtension();

            if (supportedExtensions.GetLength(0) == 0)
            {
                // 拡張子の情報が空のとき、例外を返します。
                throw new MessageTriggerProcessingException(
                    51281,
                    targetProcessing,
                    new string[] {
                        VirtualDb.Path,
                        new ExtensionPressProgramFile().SqlCommand,
                        supportedExtensions.GetLength(0).ToString() });
            }

            ExtensionPressProgramFile supportedExtension = null;

            foreach (ExtensionPressProgramFile temporarySupportedExtension in supportedExtensions)
            {
                if (temporarySupportedExtension.Extension == extension)
                {
                    supportedExtension = temporarySupportedExtension;
                    break;
                }
            }

            if (supportedExtension == null)
            {
                // 対応していない拡張子のとき、例外を返します。
                throw new MessageTriggerProcessingException(51277,
                    targetProcessing,
                    new string[] { pathFile != string.Empty ? pathFile : extension, string.Empty });
            }

            // A model-code mismatch reuses message 51277, and adds the extension's system and unit
            // codes with a zero version.
            if (typeCheck != null && this.CheckAcceptingTypeRestrictionExtension(supportedExtension.TypeRestrictionExtension, (TypeRestrictionExtension)typeCheck))
            {
                // 型番コードが対応していない型番のとき、例外を返します。
                throw new MessageTriggerProcessingException(51277,
                    targetProcessing,
                    new string[] { pathFile != string.Empty ? pathFile : extension,
                        string.Join(Resource_fll.StringComma,
                            (supportedExtension.CodeSystem).ToString(Resource_fll.HexadecimalFormatString001),
                            (supportedExtension.CodeUnit).ToString(Resource_fll.HexadecimalFormatString001),
                            (0).ToString(Resource_fll.HexadecimalFormatString003))});
            }

            return supportedExtension;
        }

        /// <summary>
        /// プレスプログラムの文字列の配列の値を、レジスタアドレスとレジスタ値のペアに変換する関数です。
        /// </summary>
        /// <returns>レジスタアドレスとレジスタ値のディクショナリー型</returns>
        /// <param name="informationExtension">プレスプログラムの拡張子の情報</param>
        /// <param name="fileRecords">送り元のパスのファイルの情報</param>
        /// <param name="pathFile">送り元のパス</param>
        private Dictionary<ushort, ushort> GetInformationSlaveMachineFile(string pathFile,
            ExtensionPressProgramFile informationExtension,
            string[] fileRecords)
        {
            Dictionary<ushort, ushort> resultValue = new Dictionary<ushort, ushort>();
            resultValue.Clear();
            List<string> listRecordsRegister = new List<string>();
            listRecordsRegister.Clear();

            // Header state from an earlier file is cleared first, so codes read from a previous
            // file cannot satisfy the model-code check below.
            this.ClearInformatiomFileCommon();

            foreach (string temporaryRecord in fileRecords)
            {
                // ヘッダファイル識別子のとき。
                if (this.CheckStringFormatFileHeaderIdentifier(temporaryRecord))
                {
                    this.GetInformationHeaderFile(temporaryRecord);
                }
                else
                {
                    // 通信用レジスタの情報を退避する。
                    listRecordsRegister.Add(temporaryRecord);
                }
            }

            // Header lines have already been split off, so only register records reach the strict
            // parser; a stray header-like line there would throw FormatException.
            resultValue = this.ConvertAddressAndRegisterValueData(listRecordsRegister.ToArray(), false);

            this.GetInformationSlaveMachineHeaderFile(informationExtension.TypeFormatFile);

            // 一部または、全部の型番コードが入力されていないとき。
            if (this.codeSystem == string.Empty || this.codeUnit == string.Empty || this.version == string.Empty)
            {
                if (informationExtension.TypeFormatFile == TypeFormatFile.PressProgramDataNormal &&
                    this.dictionaryFileInformationHeader.ContainsKey(IdentifierFileOriginalHeader.Ctl.ToString().ToUpper()) &&
                    int.Parse(this.dictionaryFileInformationHeader[IdentifierFileOriginalHeader.Ctl.ToString().ToUpper()]) == 0)
                {
                    this.codeSystem = informationExtension.CodeSystem.ToString(Resource_fll.HexadecimalFormatString001);
                    this.codeUnit = informationExtension.CodeUnit.ToString(Resource_fll.HexadecimalFormatString001);
                    this.version = (0).ToString(Resource_fll.HexadecimalFormatString003);
                }
                else
                {
                    // Every other file that lacks model codes is rejected, and the whole file
                    // content is included in the message.
                    throw new MessageTriggerProcessingException(
                        51587,
                        Resource_fll.MessageRequestParameter,
                        new string[] { pathFile,
                            string.Join(Resource_fll.StringNewLine,
                                fileRecords) });
                }
            }

            return resultValue;
        }

        /// <summary>
        /// 通信用レジスタ値で表記しているプレスプログラムの文字列の配列を、通信用レジスタ値に変換する関数です。
        /// </summary>
        /// <returns>レジスタアドレスとレジスタ値のペアの順番の配列</returns>
        /// <param name="recordsRegisterValue">プレスプログラムの文字列のレジスタ値の配列</param>
        /// <param name="isNecessaryFormatCheck">上下限値の形式チェックの要否</param>
        private Dictionary<ushort, ushort> ConvertAddressAndRegisterValueData(string[] recordsRegisterValue,
            bool isNecessaryFormatCheck)
        {
            Dictionary<ushort, ushort> resultValue = new Dictionary<ushort, ushort>();
            resultValue.Clear();

            foreach (string temporaryRecordRegisterValue in recordsRegisterValue)
            {
                string[] stringRegisterNumberValue = temporaryRecordRegisterValue.Split(Resource_fll.StringComma.ToCharArray()[0]);
                ushort convetedAddress = 0;
                ushort convertedRegisterValue = 0;

                // A record must have exactly as many fields as InformationRegister has names, and
                // both the address and the value must be as long as ushort.MaxValue in the 003 hex
                // format. Anything else throws FormatException before parsing.
                if ((stringRegisterNumberValue.GetLength(0) == Enum.GetNames(typeof(InformationRegister)).GetLength(0)) &&
                    (stringRegisterNumberValue[0].Length == ushort.MaxValue.ToString(Resource_fll.HexadecimalFormatString003).Length) &&
                    (stringRegisterNumberValue[1].Length == ushort.MaxValue.ToString(Resource_fll.HexadecimalFormatString003).Length)) // レジスタアドレス、レジスタの情報が存在するとき。
                {
                    try
                    {
                        convetedAddress = UInt16.Parse(stringRegisterNumberValue[0], NumberStyles.HexNumber);
                        convertedRegisterValue = UInt16.Parse(stringRegisterNumberValue[1], NumberStyles.HexNumber);
                    }
                    catch
                    {
                        throw new FormatException();
                    }
                }
                else // レジスタアドレス、レジスタの情報が存在しないとき。
                {
                    throw new FormatException();
                }

                // A repeated address keeps the last value read, so later lines in a file override
                // earlier ones.
                if (resultValue.ContainsKey(convetedAddress))
                {
                    resultValue[convetedAddress] = convertedRegisterValue;
                }
                else
                {
                    resultValue.Add(convetedAddress, convertedRegisterValue);
                }
            }

            return resultValue;
        }

        /// <summary>
        /// 非同期処理中の同じ動作のデータの処理中であることを判定する関数です。
        /// </summary>
        /// <param name="targetProcessing">送り元のパス名、PCファイルを操作する処理の対象</param>
        /// <param name="command">送り元の汎用MODBUS信号の制御域の通信区域「Command」</param>
        /// <param name="typeData">送り元の汎用MODBUS信号の制御域の通信区域「DataType」</param>
        private void CheckInformationSequenceAsynchronousProcessing(string targetProcessing, string command, string typeData)
        {
            FunctionPressProgramControl.StatusProcessingSource statusProcessingSource = FunctionPressProgramControl.StatusProcessingSource.None;
            Dictionary<string, FunctionPressProgramControl.InformationSequencePressProgramControl> informationSequences = this.GetInformationSequence<FunctionPressProgramControl.InformationSequencePressProgramControl>();

            foreach (string temporaryKeyInformationSequence in informationSequences.Keys)
            {
                // Any sequence already querying, transferring or clearing blocks a new request;
                // sequences in other states do not.
                if (informationSequences[temporaryKeyInformationSequence].StatusProcessingSource ==
                    FunctionPressProgramControl.StatusProcessingSource.InquiryPressProgramNormal ||
                    informationSequences[temporaryKeyInformationSequence].StatusProcessingSource ==
                    FunctionPressProgramControl.StatusProcessingSource.InquiryPressProgramRegister ||
                    informationSequences[temporaryKeyInformationSequence].StatusProcessingSource ==
                    FunctionPressProgramControl.StatusProcessingSource.TransferingPressProgram ||
                    informationSequences[temporaryKeyInformationSequence].StatusProcessingSource ==
                    FunctionPressProgramControl.StatusProcessingSource.SendingClearCommand)
                {
                    statusProcessingSource = informationSequences[temporaryKeyInformationSequence].StatusProcessingSource;
                    break;
                }
            }

            if (statusProcessingSource != FunctionPressProgramControl.StatusProcessingSource.None)
            {
                // Only the low byte of IdTarget is reported. It fills both placeholders in the
                // message.
                byte temporaryIdTarget = (byte)(this.IdTarget & 0x00FF);

                throw new MessageTriggerProcessingException(
                    51207,
                    targetProcessing,
                    new string[] { this.GetTypeProcessing(targetProcessing, command, typeData),
                        temporaryIdTarget.ToString(Resource_fll.HexadecimalFormatString001),
                        temporaryIdTarget.ToString(Resource_fll.HexadecimalFormatString001) });
            }
        }

        /// <summary>
        /// レジスタの値を、プレスプログラムの値に変換する関数です。
        /// </summary>
        /// <returns>プレスプログラムの値</returns>
        /// <param name="valueRegister">レジスタの値</param>
        /// <param name="typeItemPressProgram">プレスプログラムの項目の種類</param>
        /// <param name="typeFormatData">プレスプログラムの属性の値のデータ形式</param>
        /// <param name="digitsDecimalPlaces">プレスプログラムの属性の値の小数点以下の桁数</param>
        private string ConvertDataPressProgramRegisterNumeric(uint valueRegister, TypeItemPressProgram typeItemPressProgram, TypeFormatData typeFormatData, int digitsDecimalPlaces)
        {
            string resultValue = string.Empty;

            if (typeFormatData == TypeFormatData.Decimal) // プレスプログラムのデータ形式が、Decimal
            {
                int resultValueInt = 0;

                // These items are carried in a single 16-bit register. Parsing the 4-digit hex
                // text as Int16 restores the sign, so register 0xFFFF reads as -1, not 65535.
                if (typeItemPressProgram == TypeItemPressProgram.ProgramNumberProgramLink ||
                    typeItemPressProgram == TypeItemPressProgram.ProgramTimeWait ||
                    typeItemPressProgram == TypeItemPressProgram.ProgramTimeAllowanceAction ||
                    typeItemPressProgram == TypeItemPressProgram.ApproachAcceleration ||
                    typeItemPressProgram == TypeItemPressProgram.ApproachDeceleration ||
                    typeItemPressProgram == TypeItemPressProgram.ExplorationAcceleration ||
                    typeItemPressProgram == TypeItemPressProgram.ExplorationDeceleration ||
                    typeItemPressProgram == TypeItemPressProgram.PressurizationTimeStop ||
                    typeItemPressProgram == TypeItemPressProgram.PressurizationTimeAllowanceAction ||
                    typeItemPressProgram == TypeItemPressProgram.ReducedPressureAcceleration ||
                    typeItemPressProgram == TypeItemPressProgram.ReducedPressureDeceleration ||
                    typeItemPressProgram == TypeItemPressProgram.ReturnAcceleration ||
                    typeItemPressProgram == TypeItemPressProgram.ReturnDeceleration) // 16進数表記(4桁)で、プレスプログラムの情報を送るとき。
                {
                    // 通信用レジスタ値からプレスプログラムの値を生成する。
                    resultValueInt = (int)Int16.Parse(valueRegister.ToString(Resource_fll.HexadecimalFormatString003), NumberStyles.HexNumber);
                }
                else // 16進数表記(8桁)で、プレスプログラムの情報を送るとき。
                {
                    // Eight hex digits parsed as int wrap values at or above 0x80000000 to
                    // negatives, so register 0xFFFFFFFF reads as -1.
                    resultValueInt = int.Parse(valueRegister.ToString(Resource_fll.HexadecimalFormatString004), NumberStyles.HexNumber);
                }

                // The whole-number register value is turned back into text with the item's decimal
                // places, so 1234 with two places is meant to read as 12.34.
                resultValue = this.GetStringValueCalculatedDigitsDecimalPlaces(resultValueInt, digitsDecimalPlaces);
            }
            else if (typeFormatData == TypeFormatData.Hexadecimal)
            {
                resultValue = valueRegister.ToString(Resource_fll.HexadecimalFormatString004);
            }
            else if (typeFormatData == TypeFormatData.Binary)
            {
                // Binary text has no leading zeros, so 5 becomes "101".
                resultValue = Convert.ToString(valueRegister, 2);
            }

            return resultValue;
        }

        /// <summary>
        /// レジスタの値を、プレスプログラムの文字列に変換する関数です。
        /// </summary>
        /// <returns>プレスプログラムの文字列の値</returns>
        /// <param name="valuesRegister">レジスタの値のリスト</param>
        /// <param name="attributeItemPressProgram">プレスプログラムの属性</param>
        private string ConvertDataPressProgramRegisterString(uint[] valuesRegister, AttributeItemPressProgram attributeItemPressProgram)
        {
            string temporaryResultValue = string.Empty;

            if (attributeItemPressProgram.TypeFormatData == TypeFormatData.String)
            {
                List<byte> listRegisterValue = new List<byte>();
                listRegisterValue.Clear();

                for (int indexValuesRegister = 0; indexValuesRegister < valuesRegister.GetLength(0); indexValuesRegister++)
                {
                    listRegisterValue.Add((byte)((valuesRegister[indexValuesRegister] >> 0x18) & 0x000000FF));
                    listRegisterValue.Add((byte)((valuesRegister[indexValuesRegister] >> 0x10) & 0x000000FF));
                    listRegisterValue.Add((byte)((valuesRegister[indexValuesRegister] >> 0x08) & 0x000000FF));
                    listRegisterValue.Add((byte)((valuesRegister[indexValuesRegister] >> 0x00) & 0x000000FF));
                }

                // Every register gives four bytes, including zero padding, so the decoded text can
                // end with NUL characters.
                temporaryResultValue = System.Text.Encoding.GetEncoding(Resource_fll.StringSJIS).GetString(listRegisterValue.ToArray(), 0, listRegisterValue.Count);
            }

            return temporaryResultValue;
        }

        /// <summary>
        /// プレスプログラムの値を、レジスタの値に変換する関数です。
        /// </summary>
        /// <returns>レジスタの値</returns>
        /// <param name="value">プレスプログラムの値</param>
        /// <param name="attributeItemPressProgram">プレスプログラムの属性</param>
        private uint ConvertDataRegisterDataPressProgramNumeric(string value, AttributeItemPressProgram attributeItemPressProgram)
        {
            uint resultValue = 0;

            if (attributeItemPressProgram.TypeFormatData == TypeFormatData.Decimal) // プレスプログラムのデータ形式が、Decimal
            {
                // プレスプログラムの値の小数点以下の桁数を削り、小数点を削除して、数値に変換する。
                string numberValue = this.RemoveDecimalPoint(value, attributeItemPressProgram.DigitsDecimalPlaces);

                // プレスプログラムのデータ形式が符号付きの時。
                if (attributeItemPressProgram.IsSignExist) // プレスプログラムの値の符号あり値を、通信用レジスタ値に変換する
                {
                    // This list must match the 16-bit list in
                    // ConvertDataPressProgramRegisterNumeric, except for ProgramNumberProgramLink,
                    // which is not in this list. Otherwise values will not read back the same way
                    // they were written.
                    if (attributeItemPressProgram.TypeItemPressProgram == TypeItemPressProgram.ProgramTimeWait ||
                    attributeItemPressProgram.TypeItemPressProgram == TypeItemPressProgram.ProgramTimeAllowanceAction ||
                    attributeItemPressProgram.TypeItemPressProgram == TypeItemPressProgram.ApproachAcceleration ||
                    attributeItemPressProgram.TypeItemPressProgram == TypeItemPressProgram.ApproachDeceleration ||
                    attributeItemPressProgram.TypeItemPressProgram == TypeItemPressProgram.ExplorationAcceleration ||
                    attributeItemPressProgram.TypeItemPressProgram == TypeItemPressProgram.ExplorationDeceleration ||
                    attributeItemPressProgram.TypeItemPressProgram == TypeItemPressProgram.PressurizationTimeStop ||
                    attributeItemPressProgram.TypeItemPressProgram == TypeItemPressProgram.PressurizationTimeAllowanceAction ||
                    attributeItemPressProgram.TypeItemPressProgram == TypeItemPressProgram.ReducedPressureAcceleration ||
                    attributeItemPressProgram.TypeItemPressProgram == TypeItemPressProgram.ReducedPressureDeceleration ||
                    attributeItemPressProgram.TypeItemPressProgram == TypeItemPressProgram.ReturnAcceleration ||
                    attributeItemPressProgram.TypeItemPressProgram == TypeItemPressProgram.ReturnDeceleration) // 16進数表記(4桁)に変換するとき。
                    {
                        // A negative 16-bit value is stored as its two's-complement ushort, so -1
                        // becomes 0x0000FFFF and the upper half stays zero. Values outside
                        // -32768..32767 throw OverflowException.
                        resultValue = (ushort)Int16.Parse(numberValue);
                    }
                    else // 16進数表記(8桁)に変換するとき。
                    {
                        // Casting a negative int keeps its bit pattern, so -1 becomes 0xFFFFFFFF.
                        resultValue = (uint)int.Parse(numberValue);
                    }
                }
                else // プレスプログラムの値の符号なし値を、通信用レジスタ値に変換する
                {
                    // Unsigned items reject a minus sign with an exception rather than wrapping.
                    resultValue = uint.Parse(numberValue);
                }
            }
            else if (attributeItemPressProgram.TypeFormatData == TypeFormatData.Hexadecimal) // プレスプログラムのデータ形式が、Hexadecimal
            {
                resultValue = uint.Parse(value, NumberStyles.HexNumber);
            }
            else if (attributeItemPressProgram.TypeFormatData == TypeFormatData.Binary) // プレスプログラムのデータ形式が、Binary
            {
                if (value != null)
                {
                    resultValue = Convert.ToUInt32(value, 2);
                }
                else
                {
                    throw new ArgumentNullException();
                }
            }

            return resultValue;
        }

        /// <summary>
        /// プレスプログラムの値を、レジスタの値に変換する関数です。
        /// </summary>
        /// <returns>レジスタの値のリスト</returns>
        /// <param name="valueString">プレスプログラムの文字列</param>
        /// <param name="attributeItemPressProgram">プレスプログラムの属性</param>
        private List<uint> ConvertDataRegisterDataPressProgramString(string valueString, AttributeItemPressProgram attributeItemPressProgram)
        {
            List<uint> resultValue = new List<uint>();

            if (attributeItemPressProgram.TypeFormatData == TypeFormatData.String) // プレスプログラムのデータ形式が、String
            {
                byte[] bytesValueString = System.Text.Encoding.GetEncoding(Resource_fll.StringSJIS).GetBytes(valueString);
                uint temporaryRegisterValue = 0;

                for (int indexBytesValueString = 0; indexBytesValueString < bytesValueString.GetLength(0); indexBytesValueString++)
                {
                    // Bytes are packed big-endian, four per register, so "ABCD" gives 0x41424344.
                    // This matches the unpacking order in ConvertDataPressProgramRegisterString.
                    temporaryRegisterValue |= ((uint)(bytesValueString[indexBytesValueString] <<
                        ((3 - (indexBytesValueString % 4)) * 8)));

                    if (((indexBytesValueString + 1) % 4) == 0)
                    {
                        resultValue.Add(temporaryRegisterValue);
                        temporaryRegisterValue = 0;
                    }
                }

                // A partial last register is kept only if it has a nonzero byte. Because padding
                // bytes are zero, the text of a short last group sits in the high bytes.
                if (temporaryRegisterValue != 0)
                {
                    resultValue.Add(temporaryRegisterValue);
                }
            }

            return resultValue;
        }

        /// <summary>
        /// プレスプログラムのデータから、ツール通信用のプレスプログラム通常データを作成する関数です。
        /// </summary>
        /// <returns>ツール通信用のプレスプログラム通常データ</returns>
        /// <param name="dataPressProgram">プレスプログラムのデータ</param>
        private string CreatePressProgramDataNormal(DataPressProgram dataPressProgram)
        {
            List<string> stringPressProgramData = new List<string>();
            stringPressProgramData.Clear();

            // プレスプログラムの項目を番号順にソートして、プレスプログラムのデータを文字列にして格納する。
            List<TypeItemPressProgram> listDataPressProgram = dataPressProgram.AttributeItemPressPrograms.Keys.ToList();
            listDataPressProgram.Sort();
            foreach (TypeItemPressProgram itemPressProgram in listDataPressProgram)
            {
                stringPressProgramData.Add(dataPressProgram[itemPressProgram]);
            }

            return string.Join(Resource_fll.StringComma, stringPressProgramData);
        }

        #region プレスプログラムのレジスタに対する処理

        /// <summary>
        /// プレスプログラムのレジスタ値テーブルからレジスタ情報を生成する関数です。
        /// </summary>
        /// <returns>レジスタ情報の生成する順に並べた文字列の配列</returns>
        /// <param name="registerValueTablePressProgram">プレスプログラムのレジスタ値テーブル</param>
        private string[] GeneratePressProgramRegisterData(Dictionary<string, ValueRegister[]> registerValueTablePressProgram)
        {
            List<string> resultValue = new List<string>();
            resultValue.Clear();
            Dictionary<ushort, ushort> sortedRegister = new Dictionary<ushort, ushort>();
            sortedRegister.Clear();

            Dictionary<string, ValueRegister[]> registersPressProgram = this.VirtualSlaveMachine.GetRegisters(3, new string[] { Resource_fll.SymbolMxpg, Resource_fll.SymbolMinv });

            // 通信用レジスタのアドレスを全て追加する。
            sortedRegister.Add(registersPressProgram[Resource_fll.SymbolMxpg][0].Address, (ushort)(registersPressProgram[Resource_fll.SymbolMxpg][0].Value.Value >> 0x10));
            sortedRegister.Add((ushort)(registersPressProgram[Resource_fll.SymbolMxpg][0].Address + 1), (ushort)(registersPressProgram[Resource_fll.SymbolMxpg][0].Value.Value & 0x0000FFFF));
            sortedRegister.Add(registersPressProgram[Resource_fll.SymbolMinv][0].Address, (ushort)(registersPressProgram[Resource_fll.SymbolMinv][0].Value.Value >> 0x10));
            sortedRegister.Add((ushort)(registersPressProgram[Resource_fll.SymbolMinv][0].Address + 1), (ushort)(registersPressProgram[Resource_fll.SymbolMinv][0].Value.Value & 0x0000FFFF));

            // The arrays are ordered by the address of their first entry, so the fill loop walks
            // addresses upward; an empty table throws at lists[0].
            List<ValueRegister[]> lists = new List<ValueRegister[]>(registerValueTablePressProgram.Values.ToList().OrderBy(valuesRegister => valuesRegister[0].Address).ToList());
            ushort preAddres = lists[0][0].Address;
            ushort temporaryAddress = (ushort)(preAddres + 1);

            // レジスタのアドレスの非連続性を補い、レジスタの値をレジスタのアドレスと共に格納する。
            for (int indexLists = 0; indexLists < lists.First().GetLength(0); indexLists++)
            {
                for (int indexList = 0; indexList < lists.Count(); indexList++)
                {
                    // Gaps in the address table are filled with zero pairs, two addresses per
                    // step, so an odd distance between addresses would never match and the loop
                    // would not end. A repeated address throws from Dictionary.Add.
                    while (preAddres != lists[indexList][indexLists].Address)
                    {
                        sortedRegister.Add(preAddres, 0);
                        sortedRegister.Add(temporaryAddress, 0);
                        preAddres += 2;
                        temporaryAddress += 2;
                    }

                    sortedRegister.Add(lists[indexList][indexLists].Address, (ushort)(lists[indexList][indexLists].Value.Value >> 0x10));
                    sortedRegister.Add((ushort)(lists[indexList][indexLists].Address + 1),
                        (ushort)(lists[indexList][indexLists].Value.Value & 0x0000FFFF));
                    preAddres += 2;
                    temporaryAddress += 2;
                }
            }

            // The address and the value are both written as hex with the 003 format, the record
            // form that ConvertAddressAndRegisterValueData reads back.
            IEnumerable<string> records = from keyPairDictionaryRegister in sortedRegister.OrderBy((keyPairDictionaryRegister) => keyPairDictionaryRegister.Key)
                               select (keyPairDictionaryRegister.Key.ToString(Resource_fll.HexadecimalFormatString003)) +
                               Resource_fll.StringComma +
                               (keyPairDictionaryRegister.Value).ToString(Resource_fll.HexadecimalFormatString003);

            resultValue.AddRange(records);

            return resultValue.ToArray();
        }
        #endregion

        #region プレスプログラムの番号エディタに対する処理

        /// <summary>
        /// プレスプログラムの番号を入力文字列の配列から生成する関数です。
        /// </summary>
        /// <returns>プレスプログラムの番号のリスト</returns>
        /// <param name="numbersPressProgram">プレスプログラムの番号の文字列</param>
        private List<byte> GenerateListPressProgramNumber(string numbersPressProgram)
        {
            List<byte> resultValue = new List<byte>();
            resultValue.Clear();

            if (String.IsNullOrEmpty(numbersPressProgram))
            {
                // 全て登録済みとして、プレスプログラムの番号を生成し追加する。
                resultValue = this.GenerateAllPressProgramNumberList();
            }
            else
            {
                DataPressProgram temporaryDataPressProgram = new DataPressProgram(this.dictionaryAttributeItemPressProgramMaster.Values.ToArray());

                foreach (string temporaryStringNumberPressProgram in numbersPressProgram.Split(Resource_fll.StringComma[0]))
                {
                    // プレスプログラムの番号のデータの属性のチェックを行う。
                    try
                    {
                        // Assigning through the indexer runs the Number attribute's checks. Any
                        // failure there is reported as FormatException.
                        temporaryDataPressProgram[TypeItemPressProgram.Number] = temporaryStringNumberPressProgram;
                    }
                    catch
                    {
                        throw new FormatException();
                    }

                    // データ属性のチェックを行った後に新規数値化を行う。
                    resultValue.Add(byte.Parse(temporaryStringNumberPressProgram));
                }

                // Splitting a non-empty string always gives at least one part, so this check never
                // fires once parsing has succeeded.
                if (resultValue.Count == 0)
                {
                    throw new FormatException();
                }
            }

            return resultValue;
        }

        /// <summary>
        /// 全て登録済みのプレスプログラムの番号の文字列の配列を生成する関数です。
        /// </summary>
        /// <returns>プレスプログラムの番号のリスト</returns>
        private List<byte> GenerateAllPressProgramNumberList()
        {
            List<byte> resultValue = new List<byte>();
            resultValue.Clear();

            // プレスプログラムの記憶数分のプレスプログラムの番号を生成する。
            for (byte indexNumberPressPrgram = 0; indexNumberPressPrgram <= this.dictionaryAttributeItemPressProgramMaster[TypeItemPressProgram.Number].UpperLimitValues.Last(); indexNumberPressPrgram++)
            {
                resultValue.Add(indexNumberPressPrgram);
            }

            return resultValue;
        }

        /// <summary>
        /// プレスプログラムの番号が最大値を超えていいる、プレスプログラムのデータの個数を取得する関数です。
        /// </summary>
        /// <returns>プレスプログラムの番号が最大値を超えていいる、プレスプログラムのデータの個数</returns>
        /// <param name="listDataPressProgram">プレスプログラムのデータのリスト</param>
        private int GetCountDataPressProgramExceedMaximumNumber(List<byte> listDataPressProgram)
        {
            int resultValue = 0;
            // プレスプログラムの記憶数を取得する。
            int memoryCountPressProgram = this.dictionaryAttributeItemPressProgramMaster[TypeItemPressProgram.Number].UpperLimitValues.Last();

            foreach (byte temporaryDataPressProgram in listDataPressProgram)
            {
                // プレスプログラムの番号が、プレスプログラムの記憶数を超えるとき。
                if (memoryCountPressProgram < temporaryDataPressProgram)
                {
                    resultValue++;
                }
            }

            return resultValue;
        }
        #endregion

        #region プレスプログラムのファイルに対する処理

        /// <summary>
        /// プレスプログラムのファイルのヘッダを設定する関数です。
        /// </summary>
        /// <returns>PCファイルのヘッダに埋め込む文字列の配列</returns>
        /// <param name="idSequence">送り元のシーケンスを管理するマスタ側から観測する機器イベントのシーケンスID</param>
        /// <param name="temporaryVirtualSlaveMachine">仮想スレーブ機</param>
        /// <param name="typeFormatFile">プレスプログラムのファイルを作成するファイルの種別</param>
        private List<string> SetDataHeader(string idSequence, VirtualSlaveMachine temporaryVirtualSlaveMachine, TypeFormatFile typeFormatFile)
        {
            List<string> resultValue = new List<string>();
            resultValue.ToArray();

            // 共通ヘッダ
            resultValue = this.GetInformationHeaderFileCommon(idSequence, typeFormatFile, temporaryVirtualSlaveMachine);

            // カスタムヘッダ
            // ファイルの「小数点以下の桁数」
            resultValue.Add(string.Join(String.Empty,
                Resource_fll.StringSemicolon,
                Resource_fll.DataHeaderLENDEC_POS,
                Resource_fll.StringEqual,
                this.dictionaryAttributeItemPressProgramMaster[TypeItemPressProgram.ProgramPositionHome].DigitsDecimalPlaces.ToString(Resource_fll.HexadecimalFormatString004))
            );

            // 一般命令用レジスタ
            resultValue.Add(this.GetInformationHeaderFileRegister(temporaryVirtualSlaveMachine, IdCategoryModbus.Support, Resource_fll.SymbolAehs, 0.ToString(Resource_fll.HexadecimalFormatString004)));
            // The register header lines are written in a fixed order, support registers first and
            // then the system register, with 0 as the default text.
            resultValue.Add(this.GetInformationHeaderFileRegister(temporaryVirtualSlaveMachine, IdCategoryModbus.Support, Resource_fll.SymbolAchs, 0.ToString(Resource_fll.HexadecimalFormatString004)));
            resultValue.Add(this.GetInformationHeaderFileRegister(temporaryVirtualSlaveMachine, IdCategoryModbus.Support, Resource_fll.SymbolArsf, 0.ToString(Resource_fll.HexadecimalFormatString004)));

            //システムレジスタ
            resultValue.Add(this.GetInformationHeaderFileRegister(temporaryVirtualSlaveMachine, IdCategoryModbus.System, Resource_fll.SymbolFver, 0.ToString(Resource_fll.HexadecimalFormatString004)));

            return resultValue;
        }
        #endregion

        #endregion
    }
}
