using System.Globalization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Pages._46_FunctionMaintenance
{
    /// <summary>
    /// モータードライバー数値入力コントロール
    /// </summary>
    public class NumericUpDownElephant : ComponentBase
    {
        /// <summary>
        /// JS is injected but never called here; key filtering happens in the inline updown_keydown
        /// script, not through this runtime.
        /// </summary>
        [Inject]
        private IJSRuntime? JS { get; set; }
        /// <summary>
        /// A fresh GUID per instance gives each text box a unique DOM id, and the arrow buttons
        /// point back to it through their textobjid attribute.
        /// </summary>
        private string objectId = Guid.NewGuid().ToString();
        /// <summary>
        /// コントロール名
        /// </summary>
        public string ControlName { get; set; } = ResourceJapanese.Input;
        /// <summary>
        /// 入力ボックスのスタイル
        /// </summary>
        public string TextStyle { get; set; } = "width:160px";
        /// <summary>
        /// 表示文字
        /// </summary>
        public string TextValue { get; set; } = string.Empty;

        /// <summary>
        /// 画面表示用増減数値
        /// </summary>
        public decimal Increment { get; set; } = 1;
        /// <summary>
        /// 不正な値かどうかをチェックした後で表示するメッセージ表示用の関数ポインター
        /// </summary>
        public Action<string, string>? ShowMessage;
        /// <summary>
        /// 最小値
        /// </summary>
        public decimal Minimum { get; set; } = decimal.MinValue;
        /// <summary>
        /// 最大値
        /// </summary>
        public decimal Maximum { get; set; } = decimal.MaxValue;
        /// <summary>
        /// 小数点下桁数を指定
        /// </summary>
        public int DecimalPlaces { get; set; }
        /// <summary>
        /// 16進数フォーマットの時に使用するタイプ(16進数を見る為に)
        /// </summary>
        private TypeHexadecimalNumber m_typeHexadecimalNumber = TypeHexadecimalNumber.SignedFourthWord;
        /// <summary>
        /// Hexadecimal かどうか表すメンバ変数
        /// </summary>
        private int m_isHexadecimal { get; set; } = (int)TypeHexadecimal.NonHexadecimal;
        /// <summary>
        /// 1000単位でカンマ区切りとするかどうかのフラグ
        /// </summary>
        public bool ThousandsSeparator { get; set; }
        /// <summary>
        /// 16進数表示を行うかどうかのフラグ
        /// </summary>
        public bool Hexadecimal
        {
            get
            {
                return (m_isHexadecimal == (int)TypeHexadecimal.Hexadecimal);
            }
            set
            {
                if (value)
                {
                    m_isHexadecimal = (int)TypeHexadecimal.Hexadecimal;
                }
                else
                {
                    m_isHexadecimal = (int)TypeHexadecimal.NonHexadecimal;
                }
            }
        }
        /// <summary>
        /// 変更コールバック
        /// </summary>
        public Action? OnFocusCallBack { get; set; }
        /// <summary>
        /// 16進数フォーマットの時に使用するタイプ(16進数を見る為に)
        /// </summary>
        public TypeHexadecimalNumber TypeHexadecimalNumber
        {
            get
            {
                return m_typeHexadecimalNumber;
            }
            set
            {
                m_typeHexadecimalNumber = value;
                // Changing the hex width reformats the stored value right away, so the box never
                // shows digits sized for the previous width.
                TextValue = GetNumberText(m_Value);
                // InvokeAsync marshals the re-render onto the renderer's dispatcher, because this
                // setter may be called from outside a component event.
                InvokeAsync(StateHasChanged);
            }
        }
        /// <summary>
        /// 16進数フォーマットの時に使用するタイプ(16進数を見る為に)
        /// </summary>
        public string TypeHexadecimalNumberName
        {
            get
            {
                // This returns the literal field name, not the current type, so the typehex
                // attribute always carries this same fixed string.
                return "m_typeHexadecimalNumber";
            }
        }
        /// <summary>
        /// 内部で保持している仮想値（最大制限・最小制限の画面表示対応前の値が入っている）
        /// </summary>
        public decimal m_Value;
        /// <summary>
        /// 最大値
        /// </summary>
        private Dictionary<TypeHexadecimalNumber, decimal> m_dictionaryMaxValue = new Dictionary<TypeHexadecimalNumber, decimal>()
        {
            { TypeHexadecimalNumber.SignedWord , short.MaxValue},
            { TypeHexadecimalNumber.UnsignedWord , ushort.MaxValue},
            { TypeHexadecimalNumber.SignedDoubleWord , int.MaxValue},
            { TypeHexadecimalNumber.UnsignedDoubleWord , uint.MaxValue},
            { TypeHexadecimalNumber.SignedFourthWord , long.MaxValue},

        };
        /// <summary>
        /// 最小値
        /// </summary>
        private Dictionary<TypeHexadecimalNumber, decimal> m_dictionaryMinValue = new Dictionary<TypeHexadecimalNumber, decimal>()
        {
            { TypeHexadecimalNumber.SignedWord , short.MinValue},
            { TypeHexadecimalNumber.UnsignedWord , 0},
            { TypeHexadecimalNumber.SignedDoubleWord , int.MinValue},
            { TypeHexadecimalNumber.UnsignedDoubleWord , 0},
            { TypeHexadecimalNumber.SignedFourthWord , long.MinValue}
        };
        /// <summary>
        /// 入力コントロール用のスタイル
        /// </summary>
        private const string StyleMarkup = """
            <style>
                .arrow-btn {
                width: 30px;
                height: 15px;
                border: 1px solid #ccc;
                border-radius: 4px;
                background: #f8f8f8;
                cursor: pointer;
                display: flex;
                align-items: center;
                justify-content: center;
                position: relative;
                }

                .arrow-btn.up::before {
                content: "";
                position: absolute;
                width: 0;
                height: 0;
                border-left: 5px solid transparent;
                border-right: 5px solid transparent;
                border-bottom: 5px solid #333;
                }

                .arrow-btn.down::before {
                content: "";
                position: absolute;
                width: 0;
                height: 0;
                border-left: 5px solid transparent;
                border-right: 5px solid transparent;
                border-top: 5px solid #333;
                }

                .arrow-btn:hover {
                background: #e8e8e8;
                }

                .arrow-btn:active {
                transform: scale(0.95);
                }

                .numbericinputtext{
                ime-model:inactive;
                text-align:right;
                }
            </style>

            """;
        /// <summary>
        /// キー入力の判定用スクリプト
        /// </summary>
        private const string ScriptMarkup = """
            <script>
                function updown_keydown(evt){
                    var charCode = (evt.which) ? evt.which : event.keyCode;
                    var ishex = evt.target.getAttribute("ishex")
                    if (ishex=='1')
                    {
                        if((charCode>=48 && charCode<=57) || (charCode>=65 && charCode<=70) || (charCode>=97 && charCode<=102)){
                            return true;
                        }
                    }else{
                        //0-9,'.','-'
                        if((charCode>=48 && charCode<=57) || charCode==45 || charCode==46){
                            return true;
                        }
                    }
                    return false;
                }
            </script>
            """;
        /// <summary>
        /// 画面の構築
        /// </summary>
        /// <param name="builder"></param>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The style block is emitted on every instance; the arrow-btn and numbericinputtext
            // classes depend on it being in the page.
            builder.AddMarkupContent(0, StyleMarkup);
            builder.OpenElement(1, "table");
            builder.AddAttribute(2, "style", "border:0;cellpadding:0;cellspacing:0;width:20px;");
            builder.OpenElement(3, "tr");
            builder.OpenElement(4, "td");
            builder.OpenElement(5, "input");
            builder.AddAttribute(6, "type", "text");
            builder.AddAttribute(7, "id", objectId);
            builder.AddAttribute(8, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, OnUpDownInput));
            builder.AddAttribute(9, "onfocus", EventCallback.Factory.Create<FocusEventArgs>(this, OnFocus));
            builder.AddAttribute(10, "class", "numbericinputtext");
            builder.AddAttribute(11, "style", TextStyle);
            // max, min and step are plain attributes on a text input, so the browser does not
            // enforce them; range checks happen in CheckValue and the arrow handlers.
            builder.AddAttribute(12, "max", Maximum);
            builder.AddAttribute(13, "min", Minimum);
            // ishex is rendered as the integer from TypeHexadecimal, and the inline script
            // compares it against the string '1' to pick the allowed key set.
            builder.AddAttribute(14, "ishex", m_isHexadecimal);
            builder.AddAttribute(15, "step", Increment);
            builder.AddAttribute(16, "typehex", TypeHexadecimalNumberName);
            builder.AddAttribute(17, "value", BindConverter.FormatValue(TextValue));
            // On change the text is copied straight into TextValue without parsing; m_Value only
            // moves when ParseEditText, Value or an arrow click runs.
            builder.AddAttribute(18, "onchange", EventCallback.Factory.CreateBinder(this, value => { TextValue = value!; }, TextValue));
            // Tells the renderer that the binder updates "value", so the browser value and
            // TextValue stay in step between renders.
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(20, "td");
            builder.OpenElement(21, "button");
            builder.AddAttribute(22, "class", "arrow-btn up");
            builder.AddAttribute(23, "textobjid", objectId);
            builder.AddAttribute(24, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnUpClick));
            builder.AddAttribute(25, "onfocus", EventCallback.Factory.Create<FocusEventArgs>(this, OnFocus));
            builder.CloseElement();
            builder.OpenElement(27, "button");
            builder.AddAttribute(28, "class", "arrow-btn down");
            builder.AddAttribute(29, "textobjid", objectId);
            builder.AddAttribute(30, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnDownClick));
            builder.AddAttribute(31, "onfocus", EventCallback.Factory.Create<FocusEventArgs>(this, OnFocus));
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            // The script is placed after the markup on every render and defines a global
            // updown_keydown, so several instances on a page redefine the same function.
            builder.AddMarkupContent(33, ScriptMarkup);
        }
        /// <summary>
        /// プロパティ値の直接取得
        /// </summary>
        /// <returns></returns>
        private decimal GetValueWithoutRefresh()
        {
            return m_Value;
        }
        /// <summary>
        /// 制約条件で値を丸める
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private decimal Constrain(decimal value)
        {
            // Minimum is checked before Maximum, so if Minimum is greater than Maximum the result
            // ends up as Maximum.
            if (value < Minimum)
            {
                value = Minimum;
            }
            if (value > Maximum)
            {
                value = Maximum;
            }
            return value;
        }
        /// <summary>
        /// 文字列から数値に変換
        /// </summary>
        /// <param name="textSource"></param>
        /// <param name="isConstrain">制約条件で値を丸める場合：true 丸めない場合：false</param>
        /// <param name="valueDestination"></param>
        /// <returns></returns>
        private bool GetValueFromText(string textSource, bool isConstrain, out decimal valueDestination)
        {
            var ret = false;
            // The current m_Value is the fallback, so a false return still leaves the caller
            // holding the last accepted value.
            valueDestination = GetValueWithoutRefresh();
            try
            {
                // Nullを明示的に避ける対応
                if (!string.IsNullOrEmpty(textSource))
                {
                    // A lone hyphen is what the user has typed so far of a negative number; it
                    // returns false instead of raising a parse error.
                    if (textSource.Length == 1 && textSource == ResourceNotLanguage.Hyphen)
                    {
                        // "-"だった場合(無視する)

                    }
                    else
                    {
                        // isConstrain is never read in this method; callers get the raw parsed
                        // value and apply the limits themselves.
                        decimal work = valueDestination;
                        if (Hexadecimal)
                        {
                            // 16進数文字が"0x"から始めないとエラーになるので、他の対応を行う
                            long parsed = Convert.ToInt64(textSource, Configuration.Configs.Settings.Hexadecimal);
                            // Signed types read text that fits their width as two's complement.
                            if (m_typeHexadecimalNumber == TypeHexadecimalNumber.SignedWord && parsed > short.MaxValue && parsed <= ushort.MaxValue)
                            {
                                parsed -= 0x10000L;
                            }
                            else if (m_typeHexadecimalNumber == TypeHexadecimalNumber.SignedDoubleWord && parsed > int.MaxValue && parsed <= uint.MaxValue)
                            {
                                parsed -= 0x100000000L;
                            }
                            work = Convert.ToDecimal(parsed);
                        }
                        else
                        {
                            // Decimal text is parsed with the current UI culture, so the decimal
                            // and group separators follow the user's locale.
                            work = decimal.Parse(textSource, CultureInfo.CurrentCulture);
                        }

                        // 制約を満たしているかどうかのチェックになるので、値が取得できたことを表すフラグだけを設定
                        valueDestination = work;

                        // 値が取得できた
                        ret = true;
                    }
                }
            }
            catch { }
            // Any parse or overflow exception is swallowed by the catch, so bad text, such as hex
            // wider than 64 bits, just gives false.
            return ret;
        }
        /// <summary>
        /// 文字列入力した時の処理
        /// </summary>
        /// <param name="e"></param>
        private void OnUpDownInput(ChangeEventArgs e)
        {
            // A non-string event value, or a null one, is stored as an empty string so TextValue
            // is never null.
            string? value = e.Value as string;
            if (value == null)
            {
                value = String.Empty;
            }
            TextValue = value;
        }
        /// <summary>
        /// 設定できる値かどうかチェックする
        /// </summary>
        /// <returns></returns>
        public bool CheckValue()
        {
            var ret = false;
            decimal evalValue;
            evalValue = default;
            // The text is evaluated as typed, not clamped. An out-of-range value gets a max or min
            // warning, unparsable text gets a format warning, and when ShowMessage is unset the
            // check fails silently.
            if (GetValueFromText(TextValue, false, out evalValue))
            {
                // Both limits are inclusive: a value equal to Maximum or Minimum passes.
                if (evalValue > Maximum)
                {
                    if (ShowMessage != null)
                    {
                        ShowMessage(ResourceJapanese.Warning, string.Format(ResourceJapanese.MessageOverMaxValue, ControlName));
                    }
                }
                else if (evalValue < Minimum)
                {
                    if (ShowMessage != null)
                    {
                        ShowMessage(ResourceJapanese.Warning, string.Format(ResourceJapanese.MessageOverMinValue, ControlName));
                    }
                }
                else
                {
                    ret = true;
                }
            }
            else
            {
                if (ShowMessage != null)
                {
                    ShowMessage(ResourceJapanese.Warning, string.Format(ResourceJapanese.MessageValueFormatMismatch, ControlName));
                }
            }
            return ret;
        }
        /// <summary>
        /// 編集文字列値をDecimaal変数へ渡す(強制変換)
        /// </summary>
        protected void ParseEditText()
        {
            try
            {
                decimal value;
                value = default;
                // Unparsable text leaves m_Value at its last good value instead of resetting it to
                // zero.
                if (GetValueFromText(TextValue, true, out value))
                {
                    m_Value = value;
                }
            }
            catch { }
        }
        /// <summary>
        /// 数字を設定
        /// </summary>
        /// <returns></returns>
        public decimal Value
        {
            get
            {
                // Every read of Value first re-parses the edited text, so the getter can change
                // m_Value as a side effect.
                ParseEditText();
                return m_Value;
            }
            set
            {
                // Text is formatted before m_Value is stored; both are set from the same argument,
                // so the order does not change the result.
                TextValue = GetNumberText(value);
                m_Value = value;
                InvokeAsync(StateHasChanged);
            }
        }

        /// <summary>
        /// 表示上の文字列を取得(移動の時に使用)
        /// </summary>
        /// <returns></returns>
        public string GetDisplayText()
        {
            return TextValue;
        }

        /// <summary>
        /// 数値データを文字列へ変換する
        /// </summary>
        /// <param name="valueSource"></param>
        /// <returns></returns>
        public string GetNumberText(decimal valueSource)
        {
            return GetNumberText(valueSource, false);
        }
        /// <summary>
        /// 数値データを文字列へ変換する
        /// </summary>
        /// <param name="valueSource"></param>
        /// <param name="isCommand"></param>
        /// <returns></returns>
        public string GetNumberText(decimal valueSource, bool isCommand)
        {
            // The result starts as the zero resource string, so if formatting throws, the caller
            // gets that text instead of an exception.
            var ret = Properties.ResourceNotLanguage.StringZero;
            try
            {
                if (Hexadecimal)
                {
                    switch (m_typeHexadecimalNumber)
                    {
                        case TypeHexadecimalNumber.SignedWord:
                            {
                                // These casts from decimal are checked and throw OverflowException
                                // when the value does not fit the width, e.g. 70000 for
                                // SignedWord; the catch then returns the zero text.
                                short signedWord = (short)valueSource;
                                ret = signedWord.ToString(Properties.ResourceNotLanguage.Hexa4, CultureInfo.InvariantCulture);
                            }

                            break;
                        case TypeHexadecimalNumber.UnsignedWord:
                            {
                                // Negative values cannot be cast to ushort or uint, so for the
                                // unsigned types they fall back to the zero text as well.
                                ushort unsignedWord = (ushort)valueSource;
                                ret = unsignedWord.ToString(Properties.ResourceNotLanguage.Hexa4, CultureInfo.InvariantCulture);
                            }

                            break;
                        case TypeHexadecimalNumber.SignedDoubleWord:
                            {
                                int signedDoubleWord = (int)valueSource;
                                ret = signedDoubleWord.ToString(Properties.ResourceNotLanguage.Hexa8, CultureInfo.InvariantCulture);
                            }

                            break;
                        case TypeHexadecimalNumber.UnsignedDoubleWord:
                            {
                                uint unsignedDoubleWord = (uint)valueSource;
                                ret = unsignedDoubleWord.ToString(Properties.ResourceNotLanguage.Hexa8, CultureInfo.InvariantCulture);
                            }

                            break;
                        case TypeHexadecimalNumber.SignedFourthWord:
                            {
                                long signedFourthWord = (long)valueSource;
                                ret = signedFourthWord.ToString(Properties.ResourceNotLanguage.Hexa16, CultureInfo.InvariantCulture);
                            }

                            break;
                        default:
                            {
                                long signedFourthWord = (long)valueSource;
                                ret = signedFourthWord.ToString(Properties.ResourceNotLanguage.Hexa16, CultureInfo.InvariantCulture);
                            }
                            break;
                    }
                }
                else
                {
                    if (isCommand)
                    {
                        var culutureForCommand = CALLANO_Expand.Common.ConvertNumericData.GetCultureInfoForCommand();
                        string strFormat = ThousandsSeparator ? ResourceNotLanguage.FormatNumericThousandsSeparator : ResourceNotLanguage.FormatNumericNotThousandsSeparator;
                        // The format string is the prefix plus DecimalPlaces, e.g. prefix + "2"
                        // for two places. The command culture is used for both the digit count
                        // and the value.
                        ret = valueSource.ToString(strFormat + DecimalPlaces.ToString(culutureForCommand), culutureForCommand);
                    }
                    else
                    {
                        string strFormat = ThousandsSeparator ? ResourceNotLanguage.FormatNumericThousandsSeparator : ResourceNotLanguage.FormatNumericNotThousandsSeparator;
                        // Display text uses the current culture for both the digit count and the
                        // value, matching the culture used when parsing.
                        ret = valueSource.ToString(strFormat + DecimalPlaces.ToString(CultureInfo.CurrentCulture), CultureInfo.CurrentCulture);
                    }
                }
            }
            catch (Exception) { }
            return ret;
        }
        /// <summary>
        /// 通信用のコマンド文字列を取得
        /// </summary>
        /// <returns></returns>
        public string GetCommand()
        {
            ParseEditText();
            // valueSourceの実体を手動でローカルとクライアントの値を似た値で用意する
            string work = Convert.ToString(m_Value, CALLANO_Expand.Common.ConvertNumericData.GetCultureInfoForCommand());
            bool dummythousandsSeparator = ThousandsSeparator;
            // The separator is turned off only for decimal output and restored afterwards; the hex
            // branch ignores it anyway.
            if (Hexadecimal == false)
            {
                // カンマ区切りは16進数でないとき、必ず0になる
                ThousandsSeparator = false;
            }
            // isCommand selects the command-culture branch for decimal output; hex output is the
            // same as the display text.
            work = GetNumberText(m_Value, true);
            // 値を戻しておく
            ThousandsSeparator = dummythousandsSeparator;

            return work;
        }

        /// <summary>
        /// ボタンの上矢印のクリック
        /// </summary>
        /// <param name="e"></param>
        private void OnUpClick(MouseEventArgs e)
        {
            decimal textValue;
            var isGetFlg = false;
            // The current text must parse and be within limits before stepping, so an arrow click
            // never starts from invalid or out-of-range input.
            if (GetValueFromText(TextValue, false, out textValue))
            {
                if (textValue > Maximum)
                {
                    if (ShowMessage != null)
                    {
                        ShowMessage(ResourceJapanese.Warning, string.Format(ResourceJapanese.MessageOverMaxValue, ControlName));
                    }
                }
                else if (textValue < Minimum)
                {
                    if (ShowMessage != null)
                    {
                        ShowMessage(ResourceJapanese.Warning, string.Format(ResourceJapanese.MessageOverMinValue, ControlName));
                    }
                }
                else
                {
                    isGetFlg = true;
                }
            }
            else
            {
                if (ShowMessage != null)
                {
                    ShowMessage(ResourceJapanese.Warning, string.Format(ResourceJapanese.MessageValueFormatMismatch, ControlName));
                }
            }

            if (isGetFlg == true)
            {
                textValue += Increment;
                // The sum is clamped to Maximum, e.g. 99 + 5 with Maximum 100 gives 100.
                if (textValue > Maximum)
                {
                    textValue = Maximum;
                }
                // m_Value is updated before the text so both reflect the stepped value in the same
                // render.
                m_Value = textValue;
                TextValue = GetNumberText(m_Value);
                InvokeAsync(StateHasChanged);
            }
        }
        /// <summary>
        /// ボタンの下矢印のクリック
        /// </summary>
        /// <param name="e"></param>
        private void OnDownClick(MouseEventArgs e)
        {
            decimal textValue;
            var isGetFlg = false;
            if (GetValueFromText(TextValue, false, out textValue))
            {
                if (textValue > Maximum)
                {
                    if (ShowMessage != null)
                    {
                        ShowMessage(ResourceJapanese.Warning, string.Format(ResourceJapanese.MessageOverMaxValue, ControlName));
                    }
                }
                else if (textValue < Minimum)
                {
                    if (ShowMessage != null)
                    {
                        ShowMessage(ResourceJapanese.Warning, string.Format(ResourceJapanese.MessageOverMinValue, ControlName));
                    }
                }
                else
                {
                    isGetFlg = true;
                }
            }
            else
            {
                if (ShowMessage != null)
                {
                    ShowMessage(ResourceJapanese.Warning, string.Format(ResourceJapanese.MessageValueFormatMismatch, ControlName));
                }
            }

            if (isGetFlg == true)
            {
                textValue -= Increment;
                // The difference is clamped to Minimum, e.g. 2 - 5 with Minimum 0 gives 0.
                if (textValue < Minimum)
                {
                    textValue = Minimum;
                }
                m_Value = textValue;
                TextValue = GetNumberText(textValue);
                InvokeAsync(StateHasChanged);
            }
        }
        private void OnFocus(FocusEventArgs e)
        {
            if (OnFocusCallBack != null)
            {
                // The same callback fires when focus lands on the text box or on either arrow
                // button.
                OnFocusCallBack();
            }
        }
    }
}
