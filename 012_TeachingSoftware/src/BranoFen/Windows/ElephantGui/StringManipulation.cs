using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using Properties = TeachingSoftware.Properties;
using Configuration = TeachingSoftware.Configuration;

namespace BranoFen.Windows.ElephantGui {
    /// <summary>
    /// 文字列の操作を取りまとめる機能を提供する静的クラス
    /// </summary>
    public static class StringManipulation {
        /// <summary>
        /// 先頭の文字を小文字にする（文字列の拡張メソッドとして呼ぶ形）
        /// </summary>
        internal static string ConvertTextTopLower(this string text) {
            return ApplicationControlGui.ConvertTextTopLower(text);
        }

        /// <summary>
        /// 両端の制御文字（00から1Fおよび7F）が含まれていない文字列を取得する
        /// </summary>
        private static string TrimControlCharactors(string targetText) {
            // 全ての制御文字を包含する配列
            char[] arrayControlCharactors = new char[((int)Const.CodeAsciiUnitSeparator) + 2];
            // Indices 0x00 to 0x1F hold each control character. The array has one extra slot at
            // the end, which is filled with DEL.
            for (char offsetCode = (char)0x00; offsetCode <= Const.CodeAsciiUnitSeparator; offsetCode++) {
                arrayControlCharactors[(int)offsetCode] = offsetCode;
            }
            arrayControlCharactors[arrayControlCharactors.Count() - 1] = (char)Const.CodeAsciiDelete;

            // Only leading and trailing control characters are removed. Ones in the middle stay.
            return targetText.Trim(arrayControlCharactors);
        }
        /// <summary>
        /// 指定文字列がファイルとして命名可能か判定する
        /// </summary>
        /// <param name="nameFile">ファイル名</param>
        /// <returns>判定結果</returns>
        public static bool IsValidFileName(string nameFile) {
            bool result = true;

            char[] arrayInvalidFileNameCharacters = Path.GetInvalidFileNameChars();

            foreach (char invalidCharacter in arrayInvalidFileNameCharacters) {
                // A null nameFile throws here.
                if (nameFile.Contains(invalidCharacter)) {
                    result = false;
                    break;
                }
            }

            return result;
        }
        /// <summary>
        /// 指定文字列をファイルとして命名可能な文字列を取得する
        /// </summary>
        /// <param name="nameFileSource">ファイル名</param>
        /// <returns>名前</returns>
        public static string CollectFileName(string nameFileSource) {
            char[] arrayInvalidFileNameCharacters = Path.GetInvalidFileNameChars();

            foreach (char invalidCharacter in arrayInvalidFileNameCharacters) {
                // Each invalid character is replaced one for one, so the length does not change.
                nameFileSource = nameFileSource.Replace(invalidCharacter, Const.CharacterReplacementInvalidFileName);
            }

            return nameFileSource;
        }

        /// <summary>
        /// 制御文字が含まれていない文字列を取得する
        /// </summary>
        /// <param name="targetText">対象文字列</param>
        /// <returns>文字列</returns>
        public static string DeleteControlCharactors(string targetText) {
            // Any control character anywhere in the string is dropped, not just at the ends. The
            // text must not be null.
            return ConvertCharactersToString(targetText.ToCharArray(), String.Empty, false);
        }

        /// <summary>
        /// ファイル名で使用不可能な文字を列挙した文字列を取得する
        /// </summary>
        /// <returns>文字列</returns>
        public static string GetTextInvalidCharacterFileName() {
            return ConvertCharactersToString(Path.GetInvalidFileNameChars(), Const.SplitterComma.ToString(), false);
        }

        /// <summary>
        /// 文字配列を区切り文字付きの文字列に変換する
        /// </summary>
        /// <param name="arrayCharacter">文字配列</param>
        /// <param name="splitter">区切り文字</param>
        /// <param name="canAddControlCharactors">制御文字を追加するか</param>
        /// <returns>変換に成功した文字列</returns>
        public static string ConvertCharactersToString(char[] arrayCharacter, string splitter, bool canAddControlCharactors) {
            StringBuilder stringBuilder = new StringBuilder();
            for (int indexCharacter = 0; indexCharacter < arrayCharacter.Count(); indexCharacter++) {
                // 制御文字を含むか、含まないか
                if ((canAddControlCharactors ||
                    (!String.IsNullOrEmpty(TrimControlCharactors(arrayCharacter[indexCharacter].ToString()))))) {
                    // With an empty splitter, Append adds nothing. Otherwise the splitter goes
                    // only between items, never before the first, so ['a','b'] with "," gives
                    // "a,b".
                    if ((stringBuilder.Length != 0) || String.IsNullOrEmpty(splitter)) {
                        stringBuilder.Append(splitter);
                    }
                    stringBuilder.Append(arrayCharacter[indexCharacter]);
                }
            }

            return stringBuilder.ToString();
        }
        #region 共通コンバータ処理メソッド
        /// <summary>
        /// 小数点以下の有効桁数を超えた部分に余りがあるかチェックする
        /// </summary>
        /// <param name="valueInput">入力された値</param>
        /// <param name="digits">有効桁を格納する変数</param>
        /// <returns>余りのチェック結果</returns>
        public static DecimalPlacesDigitsCheckResult CheckDigitsOverDecimalPlace(string valueInput, int digits) {
            DecimalPlacesDigitsCheckResult decimalPlacesDigitsCheckResult = DecimalPlacesDigitsCheckResult.Match;

            // Everything after the first decimal point counts toward the length. For example,
            // "1.234" with digits 2 gives Over, "1.2" gives Lack, and "1" with 0 gives Match.
            string[] arrayConvertValue = Convert.ToString(valueInput).Split(Const.DecimalPoint);

            int numberValueDecimalPlaceLength = 0;
            if (arrayConvertValue.Length > 1) {
                numberValueDecimalPlaceLength = arrayConvertValue[1].Length;
            }

            if (digits < numberValueDecimalPlaceLength) {
                decimalPlacesDigitsCheckResult = DecimalPlacesDigitsCheckResult.Over;
            }
            else if (numberValueDecimalPlaceLength < digits) {
                decimalPlacesDigitsCheckResult = DecimalPlacesDigitsCheckResult.Lack;
            }

            return decimalPlacesDigitsCheckResult;
        }

        /// <summary>
        /// 小数点以下の有効桁数を超えた部分の丸め込み処理
        /// </summary>
        /// <param name="valueInput">入力された値</param>
        /// <param name="digits">有効桁を格納する変数</param>
        /// <returns>丸め込み処理結果</returns>
        public static string RoundingoffDigitsOverDecimalPlace(string valueInput, int digits) {
            string result = valueInput;

            if (0 <= digits) {
                // Rounding uses AwayFromZero, so "2.345" with 2 digits gives "2.35". Decimal.Parse
                // follows the current culture and throws on text that is not a number.
                result = Math.Round(Decimal.Parse(valueInput), digits, MidpointRounding.AwayFromZero).ToString();
            }

            return result;
        }

        /// <summary>
        /// 小数点以下の有効桁数に満たない部分に0を補う
        /// </summary>
        /// <param name="valueInput">入力された値</param>
        /// <param name="digits">有効桁を格納する変数</param>
        /// <returns>0補完処理結果</returns>
        public static string FillDigitsOverDecimalPlace(string valueInput, int digits) {
            string result = valueInput;

            // When digits is 0 or less, the input is returned unchanged.
            if (0 < digits) {
                StringBuilder builder = new StringBuilder(Convert.ToString(valueInput));

                char decimalPoint = Const.DecimalPoint;

                if (0 > Convert.ToString(valueInput).IndexOf(decimalPoint)) {
                    builder.Append(decimalPoint);
                }

                string[] arrayConvertValue = Convert.ToString(valueInput).Split(Const.DecimalPoint);

                int numberValueDecimalPlaceLength = 0;
                if (arrayConvertValue.Length > 1) {
                    numberValueDecimalPlaceLength = arrayConvertValue[1].Length;
                }
                // Zeros are added until the fractional part reaches the requested length. For
                // example, "1.5" with 3 digits gives "1.500", and "2" with 2 digits gives "2.00".
                // Longer fractions are never cut.
                for (int index = numberValueDecimalPlaceLength; index < digits; index++) {
                    builder.Append(0);
                }

                result = builder.ToString();
            }

            return result;
        }
        #endregion
        /// <summary>
        /// 文字列を指数表記形式に変換する処理
        /// </summary>
        /// <param name="valueSource">変換元文字列</param>
        /// <param name="digit">表示する小数点以下桁数</param>
        ///	<returns>指数表記が適用された文字列</returns>
        internal static string ConvertValueToExponentialNotation(decimal valueSource, int digit) {
            string strRet = string.Empty;

            string strFormatExponentialNotation;
            if (0 <= digit) {
                strFormatExponentialNotation = string.Format(Properties.ResourceNotLanguage.FormatSpecifierExponentialNotation, digit);
            }
            else {
                strFormatExponentialNotation = string.Format(Properties.ResourceNotLanguage.FormatSpecifierExponentialNotation, string.Empty);
            }
            string strExponentialNotation = valueSource.ToString(strFormatExponentialNotation);

            // The same format with no digit count is used as the marker to search for, which
            // splits the mantissa from the exponent. If the marker is not found, IndexOf returns
            // -1 and Substring throws.
            string delimitersScientificNotation = string.Format(Properties.ResourceNotLanguage.FormatSpecifierExponentialNotation, string.Empty);
            int indexDelimitersExponentialNotation = strExponentialNotation.IndexOf(delimitersScientificNotation);
            string materialPart = strExponentialNotation.Substring(0, indexDelimitersExponentialNotation);
            string indexPart = strExponentialNotation.Substring(indexDelimitersExponentialNotation + delimitersScientificNotation.Length);

            int numberPower = 0;
            // If the exponent fails to parse, it is treated as 0 and no exponent is shown.
            int.TryParse(indexPart, out numberPower);

            // 乗数が0の場合は指数部を表示しない
            strRet = materialPart;
            if (0 != numberPower) {
                strRet += string.Format(Properties.ResourceNotLanguage.SuperscriptFormat, ConvertSuperscript(numberPower));
            }
            return strRet;
        }

        /// <summary>
        /// 引数で指定された数字を上付き文字に変換して返す。
        /// </summary>
        /// <param name="index">数値</param>
        /// <returns>文字列</returns>
        internal static string ConvertSuperscript(int index) {
            Dictionary<char, int> superscriptTable = new Dictionary<char, int> {
                {Const.CharSuperscriptMinus, Const.CodeSuperscriptMinus},
                {Const.CharSuperscriptZero, Const.CodeSuperscriptZero},
                {Const.CharSuperscriptOne, Const.CodeSuperscriptOne},
                {Const.CharSuperscriptTwo, Const.CodeSuperscriptTwo},
                {Const.CharSuperscriptThree, Const.CodeSuperscriptThree},
                {Const.CharSuperscriptFour, Const.CodeSuperscriptFour},
                {Const.CharSuperscriptFive, Const.CodeSuperscriptFive},
                {Const.CharSuperscriptSix, Const.CodeSuperscriptSix},
                {Const.CharSuperscriptSeven, Const.CodeSuperscriptSeven},
                {Const.CharSuperscriptEight, Const.CodeSuperscriptEight},
                {Const.CharSuperscriptNine, Const.CodeSuperscriptNine}
            };
            StringBuilder sSuper = new StringBuilder(string.Empty);
            string strIndex = index.ToString();
            // Digits and the minus sign map to their superscript characters, so -12 becomes ⁻¹². A
            // '+' has no entry and is skipped.
            foreach (char i in strIndex.ToCharArray()) {
                if (superscriptTable.ContainsKey(i)) {
                    sSuper.Append(Convert.ToChar(superscriptTable[i]));
                }
            }
            return sSuper.ToString();
        }

        /// <summary>
        /// 現在の文化圏の数値書式指定子の構成要素に基づいて格納された文字列を作成する。
        /// </summary>
        /// <param name="decimalPlaces">整数を含む合計桁数</param>
        /// <returns>現在の文化圏の数値書式指定子の構成要素に基づいて格納された文字列</returns>
        internal static string CreateFormatNumericDisplay(int decimalPlaces) {
            StringBuilder builder = new StringBuilder(Properties.ResourceNotLanguage.FormatNumericStyleIntegerPart);
            // Each decimal place adds an optional '#' digit. For example, 3 places gives the
            // integer part followed by ".###".
            if (0 < decimalPlaces) {
                builder.Append(Const.DecimalPoint);

                for (int index = 0; index < decimalPlaces; index++) {
                    builder.Append(Const.Sharp);
                }
            }

            return builder.ToString();
        }
        /// <summary>
        /// 改行コードを除去する
        /// </summary>
        /// <param name="textBase">対象の文字</param>
        /// <returns>改行コードを除去した文字列</returns>
        internal static string RemoveNewLineText(string textBase) {
            // CR and LF are removed separately, so both CRLF and a lone CR or LF are stripped.
            string removeCrLfText = textBase.Replace(Convert.ToChar(Const.SplitterCR).ToString(), string.Empty).Replace(Convert.ToChar(Const.SplitterLF).ToString(), string.Empty);

            return removeCrLfText;
        }

        /// <summary>
        /// 確認画面に表示するソフトウェアリセット要求の文字列
        /// </summary>
        /// <param name="listSoftwareResetTarget">ソフトウェアリセット要求対象機器のリスト</param>
        /// <returns>確認画面に表示するソフトウェアリセット要求の文字列</returns>
        internal static string MakeConfirmSoftwareResetMessage(BasicInformation basicInformation,
            List<InformationSlaveMachine> listSoftwareResetTarget) {
            string numberSlaveMachine = MakeNumberSlaveMachineString(basicInformation, listSoftwareResetTarget);
            StringBuilder builder = new StringBuilder(string.Format(Properties.ResourceJapanese.ResourceManager.GetString("MessageExecuteSoftwareReset"), numberSlaveMachine));

            bool isAddExecuteMotionNetworkSoftwareResetMessage = false;
            bool canAddExecuteGatewaySoftwareResetMessage = false;
            bool canAddExecuteOtherRoboPumpDeviceSoftwareReset = false;
            // Each matching device type turns on its flag, and the matching notes are appended
            // once each after the loop.
            foreach (InformationSlaveMachine target in listSoftwareResetTarget) {
                if (TypeSlaveMachine.Gateway == target.TypeMachine) {
                    canAddExecuteGatewaySoftwareResetMessage = true;
                }
                else if (TypeSlaveMachine.Driver == target.TypeMachine) {
                    canAddExecuteOtherRoboPumpDeviceSoftwareReset = true;
                    // モータードライブの場合
                    if (!isAddExecuteMotionNetworkSoftwareResetMessage) {
                        if (CodeSlaveMachineManagement.IsMotionNetwork(target.CodeSystem, target.CodeUnit)) {
                            // Motionの場合
                            isAddExecuteMotionNetworkSoftwareResetMessage = true;
                        }
                    }
                }
                else if (TypeSlaveMachine.Controller == target.TypeMachine) {
                    canAddExecuteOtherRoboPumpDeviceSoftwareReset = true;
                }
            }

            if (canAddExecuteOtherRoboPumpDeviceSoftwareReset) {
                builder.Append(Environment.NewLine + Properties.ResourceJapanese.ResourceManager.GetString("MessageAnnotationOtherRoboPumpSoftwareReset"));
            }

            if (canAddExecuteGatewaySoftwareResetMessage) {
                // ゲートウェイが含まれる場合は付加的な警告文を追加する
                builder.Append(Environment.NewLine + Properties.ResourceJapanese.ResourceManager.GetString("MessageAnnotationGatewaySoftwareReset"));
            }
            // The Motion note is left out whenever the gateway note is present.
            if (isAddExecuteMotionNetworkSoftwareResetMessage && (!canAddExecuteGatewaySoftwareResetMessage)) {
                // Motionかつゲートウェイが含まれない場合は付加的な警告文を追加する
                builder.Append(Environment.NewLine + Properties.ResourceJapanese.ResourceManager.GetString("MessageAnnotationMotionNetworkSoftwareReset"));
            }
            return builder.ToString();
        }

        internal static string MakeNumberSlaveMachineString(BasicInformation basicInformation, List<InformationSlaveMachine> listTargetMachine) {
            // Lists are built only for Gateway, Undefined and PowerSupply, and they are printed in
            // that order. Every other device type is grouped under Undefined.
            List<TypeSlaveMachine> listGateway = new List<TypeSlaveMachine> {
                {TypeSlaveMachine.Gateway },
                {TypeSlaveMachine.Undefined },
                {TypeSlaveMachine.PowerSupply },
            };
            Dictionary<TypeSlaveMachine, List<string>> dictNumberSlaveMachine = new Dictionary<TypeSlaveMachine, List<string>>();
            foreach (TypeSlaveMachine type in listGateway) {
                dictNumberSlaveMachine.Add(type, new List<string>());
            }

            // The sort is an ordinal-like string sort on the hex address, not a numeric one.
            foreach (InformationSlaveMachine target in listTargetMachine.OrderBy(x => x.AddressSlave).ToList()) {
                var key = listGateway.Contains(target.TypeMachine) ? target.TypeMachine : TypeSlaveMachine.Undefined; // Gateway、PowerSupply以外はUndefinedにまとめる
                // The first entry in each group uses the settings' descriptive text, and the later
                // entries use only the bare unit number.
                if (0 < dictNumberSlaveMachine[key].Count) {
                    // 複数件
                    dictNumberSlaveMachine[key].Add(target.NumberUnit.ToString());
                }
                else {
                    // 単数
                    dictNumberSlaveMachine[key].Add(basicInformation.SettingData.GetTextNumberSlaveMachine(target));
                }
            }

            StringBuilder sbMsg = new StringBuilder();
            foreach (TypeSlaveMachine key in listGateway) {
                if (0 < dictNumberSlaveMachine[key].Count) {
                    string sMsg = string.Format(Properties.ResourceNotLanguage.FormatNumberOrSystemNameSlaveMachine,
                        String.Join(Configuration.Configs.Settings.SplitterComma.ToString(), dictNumberSlaveMachine[key].ToArray()));
                    sbMsg.Append(sMsg);
                }
            }
            return sbMsg.ToString();
        }
    }
}
