namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Provides the color management.
    /// </summary>
    internal static class ColorManagement
    {
        #region 色の共通定数

        /// <summary>
        /// 標準文字色(R)(文字黒)
        /// </summary>
        private const int DefaultTextColorR = 0;

        /// <summary>
        /// 標準文字色(G)(文字黒)
        /// </summary>
        private const int DefaultTextColorG = 0;

        /// <summary>
        /// 標準文字色(B)(文字黒)
        /// </summary>
        private const int DefaultTextColorB = 0;

        /// <summary>
        /// ウィンドウ背景色(R)(灰色)
        /// </summary>
        private const int WindowBackColorR = 240;

        /// <summary>
        /// ウィンドウ背景色(G)(灰色)
        /// </summary>
        private const int WindowBackColorG = 240;

        /// <summary>
        /// ウィンドウ背景色(B)(灰色)
        /// </summary>
        private const int WindowBackColorB = 240;

        /// <summary>
        /// 標準分割線色(R)
        /// </summary>
        private const int DefaultSplitLineR = 217;

        /// <summary>
        /// 標準分割線色(G)
        /// </summary>
        private const int DefaultSplitLineG = 217;

        /// <summary>
        /// 標準分割線色(B)
        /// </summary>
        private const int DefaultSplitLineB = 217;

        /// <summary>
        /// 文字白色(R)(押せないボタン色(白)色と混じる)
        /// </summary>
        private const int WhiteR = 255;

        /// <summary>
        /// 文字白色(G)(押せないボタン色(白)色と混じる)
        /// </summary>
        private const int WhiteG = 255;

        /// <summary>
        /// 文字白色(B)(押せないボタン色(白)色と混じる)
        /// </summary>
        private const int WhiteB = 255;

        /// <summary>
        /// 選択ボタン枠色(R)（青色）
        /// </summary>
        private const int SelectButtonBorderR = 0;

        /// <summary>
        /// 選択ボタン枠色(G)(青色)
        /// </summary>
        private const int SelectButtonBorderG = 120;

        /// <summary>
        /// 選択ボタン枠色(B)(青色)
        /// </summary>
        private const int SelectButtonBorderB = 215;

        /// <summary>
        /// エラー文字色(R)(赤色)
        /// </summary>
        private const int ErrorTextR = 240;

        /// <summary>
        /// エラー文字色(G)(赤色)
        /// </summary>
        private const int ErrorTextG = 34;

        /// <summary>
        /// エラー文字色(B)(赤色)
        /// </summary>
        private const int ErrorTextB = 0;

        /// <summary>
        /// エラー欄枠色(R)(赤色)
        /// </summary>
        private const int ErrorBorderR = 215;

        /// <summary>
        /// エラー欄枠色(G)(赤色)
        /// </summary>
        private const int ErrorBorderG = 51;

        /// <summary>
        /// エラー欄枠色(B)(赤色)
        /// </summary>
        private const int ErrorBorderB = 0;

        /// <summary>
        /// コーポレート赤(R)
        /// </summary>
        private const int FenrorexRedR = 175;

        /// <summary>
        /// コーポレート赤(G)
        /// </summary>
        private const int FenrorexRedG = 31;

        /// <summary>
        /// コーポレート赤(B)
        /// </summary>
        private const int FenrorexRedB = 57;

        /// <summary>
        /// ワーク領域ブロック色(R)
        /// </summary>
        private const int WorlingAreaBockColorR = 180;

        /// <summary>
        /// ワーク領域ブロック色(G)
        /// </summary>
        private const int WorlingAreaBockColorG = 180;

        /// <summary>
        /// ワーク領域ブロック色(B)
        /// </summary>
        private const int WorlingAreaBockColorB = 180;

        /// <summary>
        /// 機能グループ分割線色(R)
        /// </summary>
        private const int FunctionGroupSplitLineR = 226;

        /// <summary>
        /// 機能グループ分割線色(G)
        /// </summary>
        private const int FunctionGroupSplitLineG = 226;

        /// <summary>
        /// 機能グループ分割線色(B)
        /// </summary>
        private const int FunctionGroupSplitLineB = 226;

        /// <summary>
        /// 選択ボタン背景色(R)(青)
        /// </summary>
        private const int SelectButtonBackColorR = 237;

        /// <summary>
        /// 選択ボタン背景色(G)(青)
        /// </summary>
        private const int SelectButtonBackColorG = 246;

        /// <summary>
        /// 選択ボタン背景色(B)(青)
        /// </summary>
        private const int SelectButtonBackColorB = 253;

        /// <summary>
        /// セクションタイトル背景色(R)(灰)
        /// </summary>
        private const int SectionTitleBackColorR = 224;

        /// <summary>
        /// セクションタイトル背景色(G)(灰)
        /// </summary>
        private const int SectionTitleBackColorG = 224;

        /// <summary>
        /// セクションタイトル背景色(B)(灰)
        /// </summary>
        private const int SectionTitleBackColorB = 224;

        /// <summary>
        /// シンプルプログラム背景色(移動値入力R)
        /// </summary>
        private const int SimpleProgramBackColorInputPositionR = 212;

        /// <summary>
        /// シンプルプログラム背景色(移動値入力G)
        /// </summary>
        private const int SimpleProgramBackColorInputPositionG = 251;

        /// <summary>
        /// シンプルプログラム背景色(移動値入力B)
        /// </summary>
        private const int SimpleProgramBackColorInputPositionB = 245;

        /// <summary>
        /// シンプルプログラム背景色(待機時間入力R)
        /// </summary>
        private const int SimpleProgramBackColorInputWaitR = 255;

        /// <summary>
        /// シンプルプログラム背景色(待機時間入力G)
        /// </summary>
        private const int SimpleProgramBackColorInputWaitG = 252;

        /// <summary>
        /// シンプルプログラム背景色(待機時間入力B)
        /// </summary>
        private const int SimpleProgramBackColorInputWaitB = 191;

        /// <summary>
        /// シンプルプログラム背景色(リピート入力R)
        /// </summary>
        private const int SimpleProgramBackColorInputRepeatR = 251;

        /// <summary>
        /// シンプルプログラム背景色(リピート入力G)
        /// </summary>
        private const int SimpleProgramBackColorInputRepeatG = 229;

        /// <summary>
        /// シンプルプログラム背景色(リピート入力B)
        /// </summary>
        private const int SimpleProgramBackColorInputRepeatB = 214;

        /// <summary>
        /// シンプルプログラム背景色(移動値選択R)
        /// </summary>
        private const int SimpleProgramBackColorSelectPositionR = 229;

        /// <summary>
        /// シンプルプログラム背景色(移動値選択G)
        /// </summary>
        private const int SimpleProgramBackColorSelectPositionG = 253;

        /// <summary>
        /// シンプルプログラム背景色(移動値選択B)
        /// </summary>
        private const int SimpleProgramBackColorSelectPositionB = 249;

        /// <summary>
        /// シンプルプログラム背景色(待機時間選択R)
        /// </summary>
        private const int SimpleProgramBackColorSelectWaitR = 255;

        /// <summary>
        /// シンプルプログラム背景色(待機時間選択G)
        /// </summary>
        private const int SimpleProgramBackColorSelectWaitG = 253;

        /// <summary>
        /// シンプルプログラム背景色(待機時間選択B)
        /// </summary>
        private const int SimpleProgramBackColorSelectWaitB = 217;

        #endregion

        #region 色

        /// <summary>
        /// 標準文字色(文字黒)
        /// </summary>
        internal static readonly System.Drawing.Color DefaultTextColor = System.Drawing.Color.FromArgb(DefaultTextColorR, DefaultTextColorG, DefaultTextColorB);

        /// <summary>
        /// ウィンドウ背景色(灰色)
        /// </summary>
        internal static readonly System.Drawing.Color WindowBackColor = System.Drawing.Color.FromArgb(WindowBackColorR, WindowBackColorG, WindowBackColorB);

        /// <summary>
        /// 標準分割線色
        /// </summary>
        internal static readonly System.Drawing.Color DefaultSplitLine = System.Drawing.Color.FromArgb(DefaultSplitLineR, DefaultSplitLineG, DefaultSplitLineB);

        /// <summary>
        /// 文字白色(押せないボタン色(白)色と混じる)
        /// </summary>
        internal static readonly System.Drawing.Color White = System.Drawing.Color.FromArgb(WhiteR, WhiteG, WhiteB);

        /// <summary>
        /// 選択ボタン枠色
        /// </summary>
        internal static readonly System.Drawing.Color SelectButtonBorder = System.Drawing.Color.FromArgb(SelectButtonBorderR, SelectButtonBorderG, SelectButtonBorderB);

        /// <summary>
        /// エラー文字色
        /// </summary>
        internal static readonly System.Drawing.Color ErrorText = System.Drawing.Color.FromArgb(ErrorTextR, ErrorTextG, ErrorTextB);

        /// <summary>
        /// エラー欄枠色
        /// </summary>
        internal static readonly System.Drawing.Color ErrorBorder = System.Drawing.Color.FromArgb(ErrorBorderR, ErrorBorderG, ErrorBorderB);

        /// <summary>
        /// コーポレート赤
        /// </summary>
        internal static readonly System.Drawing.Color FenrorexRed = System.Drawing.Color.FromArgb(FenrorexRedR, FenrorexRedG, FenrorexRedB);

        /// <summary>
        /// ワーク領域ブロック色
        /// </summary>
        internal static readonly System.Drawing.Color WorlingAreaBockColor = System.Drawing.Color.FromArgb(WorlingAreaBockColorR, WorlingAreaBockColorG, WorlingAreaBockColorB);

        /// <summary>
        /// 機能グループ分割線色
        /// </summary>
        internal static readonly System.Drawing.Color FunctionGroupSplitLine = System.Drawing.Color.FromArgb(FunctionGroupSplitLineR, FunctionGroupSplitLineG, FunctionGroupSplitLineB);

        /// <summary>
        /// 選択ボタン背景色
        /// </summary>
        internal static readonly System.Drawing.Color SelectButtonBackColor = System.Drawing.Color.FromArgb(SelectButtonBackColorR, SelectButtonBackColorG, SelectButtonBackColorB);

        /// <summary>
        /// セクションタイトル背景色
        /// </summary>
        internal static readonly System.Drawing.Color SectionTitleBackColor = System.Drawing.Color.FromArgb(SectionTitleBackColorR, SectionTitleBackColorG, SectionTitleBackColorB);

        /// <summary>
        /// シンプルプログラム背景色(移動値入力
        /// </summary>
        internal static readonly System.Drawing.Color SimpleProgramBackColorInputPosition = System.Drawing.Color.FromArgb(SimpleProgramBackColorInputPositionR, SimpleProgramBackColorInputPositionG, SimpleProgramBackColorInputPositionB);

        /// <summary>
        /// シンプルプログラム背景色(待機時間入力)
        /// </summary>
        internal static readonly System.Drawing.Color SimpleProgramBackColorInputWait = System.Drawing.Color.FromArgb(SimpleProgramBackColorInputWaitR, SimpleProgramBackColorInputWaitG, SimpleProgramBackColorInputWaitB);

        /// <summary>
        /// シンプルプログラム背景色(リピート入力)
        /// </summary>
        internal static readonly System.Drawing.Color SimpleProgramBackColorInputRepeat = System.Drawing.Color.FromArgb(SimpleProgramBackColorInputRepeatR, SimpleProgramBackColorInputRepeatG, SimpleProgramBackColorInputRepeatB);

        /// <summary>
        /// シンプルプログラム背景色(移動値選択)
        /// </summary>
        internal static readonly System.Drawing.Color SimpleProgramBackColorSelectPosition = System.Drawing.Color.FromArgb(SimpleProgramBackColorSelectPositionR, SimpleProgramBackColorSelectPositionG, SimpleProgramBackColorSelectPositionB);

        /// <summary>
        /// シンプルプログラム背景色(待機時間選択)
        /// </summary>
        internal static readonly System.Drawing.Color SimpleProgramBackColorSelectWait = System.Drawing.Color.FromArgb(SimpleProgramBackColorSelectWaitR, SimpleProgramBackColorSelectWaitG, SimpleProgramBackColorSelectWaitB);

        /// <summary>
        /// These gray values stay out of the 0 to 255 band only at their peril: Color.FromArgb with
        /// three arguments throws ArgumentException for any channel outside 0 to 255. Because every
        /// colour here is a static readonly field, that throw happens during type initialization,
        /// so the first access to any member of ColorManagement fails with a
        /// TypeInitializationException rather than just this one colour. The three-argument
        /// overload also always sets alpha to 255, so every colour in this class is fully opaque.
        /// </summary>
        private const int DisabledTextOnWindowR = 160;

        private const int DisabledTextOnWindowG = 160;

        private const int DisabledTextOnWindowB = 160;

        /// <summary>
        /// Disabled text drawn on the window background: 160 against the 240 window gray is a
        /// difference of 80 per channel. Keep it lighter than DefaultTextColor (0) so disabled text
        /// still reads as disabled.
        /// </summary>
        internal static readonly System.Drawing.Color DisabledTextOnWindow = System.Drawing.Color.FromArgb(DisabledTextOnWindowR, DisabledTextOnWindowG, DisabledTextOnWindowB);

        /// <summary>
        /// This disabled-text gray is darker than DisabledTextOnWindow (109 against 160) and is
        /// meant for white regions. Against 255 it keeps a difference of 146 per channel.
        /// Lightening it toward 160 would leave disabled text fainter on white than on the gray
        /// window.
        /// </summary>
        private const int DisabledTextOnWhiteRegionR = 109;

        private const int DisabledTextOnWhiteRegionG = 109;

        private const int DisabledTextOnWhiteRegionB = 109;

        internal static readonly System.Drawing.Color DisabledTextOnWhiteRegion = System.Drawing.Color.FromArgb(DisabledTextOnWhiteRegionR, DisabledTextOnWhiteRegionG, DisabledTextOnWhiteRegionB);

        /// <summary>
        /// disabled背景色
        /// </summary>
        private const int DisabledBackColorR = 217;

        /// <summary>
        /// The disabled background is 217 on each channel, the same value as DefaultSplitLine. A
        /// split line drawn over a disabled area therefore disappears, and changing either one
        /// separates the two.
        /// </summary>
        private const int DisabledBackColorG = 217;

        private const int DisabledBackColorB = 217;

        internal static readonly System.Drawing.Color DisabledBackColor = System.Drawing.Color.FromArgb(DisabledBackColorR, DisabledBackColorG, DisabledBackColorB);

        /// <summary>
        /// The selected-row background (155, 194, 230) is distinct from SelectButtonBackColor (237,
        /// 246, 253) and SelectButtonBorder (0, 120, 215). Adjust them as a set if the selection
        /// look changes.
        /// </summary>
        private const int SelectBackColorR = 155;

        private const int SelectBackColorG = 194;

        private const int SelectBackColorB = 230;

        internal static readonly System.Drawing.Color SelectBackColor = System.Drawing.Color.FromArgb(SelectBackColorR, SelectBackColorG, SelectBackColorB);

        /// <summary>
        /// テキストボックスの色（テキスト値と編集値の両方で設定されている場合はテキスト値を紫色で表記する）
        /// </summary>
        private const int DifferentTextR = 113;

        /// <summary>
        /// The purple marks a text value that differs from the edited value. Keep it apart from
        /// ErrorText and LinkText so the three states are not mistaken for one another.
        /// </summary>
        private const int DifferentTextG = 21;

        private const int DifferentTextB = 226;

        internal static readonly System.Drawing.Color DifferentText = System.Drawing.Color.FromArgb(DifferentTextR, DifferentTextG, DifferentTextB);

        /// <summary>
        /// 子ウィンドウヘルプ領域と入力領域の境界線
        /// </summary>
        private const int ChildWindowHelpAreaSplitLineR = 173;

        /// <summary>
        /// This border line is at 173, darker than DefaultSplitLine (217) and
        /// FunctionGroupSplitLine (226), so the help-area boundary stands out more than ordinary
        /// dividers.
        /// </summary>
        private const int ChildWindowHelpAreaSplitLineG = 173;

        private const int ChildWindowHelpAreaSplitLineB = 173;

        internal static readonly System.Drawing.Color ChildWindowHelpAreaSplitLine = System.Drawing.Color.FromArgb(ChildWindowHelpAreaSplitLineR, ChildWindowHelpAreaSplitLineG, ChildWindowHelpAreaSplitLineB);

        /// <summary>
        /// ポップアップウィンドウのタイトル背景
        /// </summary>
        private const int PopupTitleBackColorR = 209;

        /// <summary>
        /// The public field below is spelled PopupTitileBackColor, while these constants use
        /// PopupTitle. Callers reference the field's spelling.
        /// </summary>
        private const int PopupTitleBackColorG = 233;

        private const int PopupTitleBackColorB = 244;

        internal static readonly System.Drawing.Color PopupTitileBackColor = System.Drawing.Color.FromArgb(PopupTitleBackColorR, PopupTitleBackColorG, PopupTitleBackColorB);

        /// <summary>
        /// ポップアップウィンドウの背景
        /// </summary>
        private const int PopupWindowBackColorR = 244;

        /// <summary>
        /// The popup body (244, 252, 255) is lighter than the popup title (209, 233, 244), so the
        /// title bar stays visibly darker than the body.
        /// </summary>
        private const int PopupWindowBackColorG = 252;

        private const int PopupWindowBackColorB = 255;

        internal static readonly System.Drawing.Color PopupWindowBackColor = System.Drawing.Color.FromArgb(PopupWindowBackColorR, PopupWindowBackColorG, PopupWindowBackColorB);

        /// <summary>
        /// リンクテキスト
        /// </summary>
        private const int LinkTextR = 0;

        private const int LinkTextG = 82;

        private const int LinkTextB = 210;

        internal static readonly System.Drawing.Color LinkText = System.Drawing.Color.FromArgb(LinkTextR, LinkTextG, LinkTextB);

        /// <summary>
        /// エラー情報のタイルバー背景色
        /// </summary>
        private const int AlarmInformationTitleBackColorR = 252;

        /// <summary>
        /// This is the title bar behind error information. It is a pale orange, not ErrorBackColor,
        /// so dark title text on it stays readable.
        /// </summary>
        private const int AlarmInformationTitleBackColorG = 214;

        private const int AlarmInformationTitleBackColorB = 183;

        internal static readonly System.Drawing.Color AlarmInformationTitleBackColor = System.Drawing.Color.FromArgb(AlarmInformationTitleBackColorR, AlarmInformationTitleBackColorG, AlarmInformationTitleBackColorB);

        /// <summary>
        /// 情報のタイトルバー背景色
        /// </summary>
        private const int TitleInformationBackColorR = 102;

        private const int TitleInformationBackColorG = 204;

        private const int TitleInformationBackColorB = 255;

        internal static readonly System.Drawing.Color TitleInformationBackColor = System.Drawing.Color.FromArgb(TitleInformationBackColorR, TitleInformationBackColorG, TitleInformationBackColorB);

        /// <summary>
        /// 波形データ(往路、復路)
        /// </summary>
        private const int ReturnPathDataEcR = 239;

        /// <summary>
        /// The three waveform segment backgrounds (ReturnPathDataEc, MiddleDataEc and
        /// OutwardWayDataEc) are pale fills with every channel at 202 or above. Series lines such
        /// as VelocityDataEc stay visible when drawn over them.
        /// </summary>
        private const int ReturnPathDataEcG = 251;

        private const int ReturnPathDataEcB = 255;

        internal static readonly System.Drawing.Color ReturnPathDataEc = System.Drawing.Color.FromArgb(ReturnPathDataEcR, ReturnPathDataEcG, ReturnPathDataEcB);

        /// <summary>
        /// 波形データ(中間)
        /// </summary>
        private const int MiddleDataEcR = 252;

        private const int MiddleDataEcG = 228;

        private const int MiddleDataEcB = 214;

        internal static readonly System.Drawing.Color MiddleDataEc = System.Drawing.Color.FromArgb(MiddleDataEcR, MiddleDataEcG, MiddleDataEcB);

        /// <summary>
        /// 波形データ(片道)
        /// </summary>
        private const int OutwardWayDataEcR = 236;

        private const int OutwardWayDataEcG = 250;

        private const int OutwardWayDataEcB = 202;

        internal static readonly System.Drawing.Color OutwardWayDataEc = System.Drawing.Color.FromArgb(OutwardWayDataEcR, OutwardWayDataEcG, OutwardWayDataEcB);

        /// <summary>
        /// 速度波形
        /// </summary>
        private const int VelocityDataEcR = 0;

        /// <summary>
        /// VelocityDataEc (0, 0, 255) is also the value behind CycleTimeEc below, so changing it
        /// recolours both.
        /// </summary>
        private const int VelocityDataEcG = 0;

        private const int VelocityDataEcB = 255;

        internal static readonly System.Drawing.Color VelocityDataEc = System.Drawing.Color.FromArgb(VelocityDataEcR, VelocityDataEcG, VelocityDataEcB);

        /// <summary>
        /// 加速度波形
        /// </summary>
        private const int AccelerationDataEcR = 19;

        private const int AccelerationDataEcG = 197;

        private const int AccelerationDataEcB = 21;

        internal static readonly System.Drawing.Color AccelerationDataEc = System.Drawing.Color.FromArgb(AccelerationDataEcR, AccelerationDataEcG, AccelerationDataEcB);

        /// <summary>
        /// 減速度波形
        /// </summary>
        private const int DecelerationDataEcR = 249;

        private const int DecelerationDataEcG = 154;

        private const int DecelerationDataEcB = 39;

        internal static readonly System.Drawing.Color DecelerationDataEc = System.Drawing.Color.FromArgb(DecelerationDataEcR, DecelerationDataEcG, DecelerationDataEcB);

        /// <summary>
        /// CycleTimeEc copies VelocityDataEc when the static fields are initialized, and those
        /// initializers run in textual order. It must stay below VelocityDataEc. If it were moved
        /// above, it would read the field before assignment and get default(Color), which is
        /// Color.Empty with alpha 0 and draws nothing. Because Color is a struct, this is a copy
        /// and not a live link: it only follows VelocityDataEc because both come from the same
        /// constants.
        /// </summary>
        internal static readonly System.Drawing.Color CycleTimeEc = VelocityDataEc;

        /// <summary>
        /// 大目盛線色
        /// </summary>
        private const int ChartMajorLineR = 127;

        /// <summary>
        /// The major grid line (127, 135, 143) is darker than the minor grid line (200, 200, 203),
        /// so major divisions dominate. Keep that order if either changes.
        /// </summary>
        private const int ChartMajorLineG = 135;

        private const int ChartMajorLineB = 143;

        internal static readonly System.Drawing.Color ChartMajorLine = System.Drawing.Color.FromArgb(ChartMajorLineR, ChartMajorLineG, ChartMajorLineB);

        /// <summary>
        /// 小目盛線色
        /// </summary>
        private const int ChartMinorLineR = 200;

        private const int ChartMinorLineG = 200;

        private const int ChartMinorLineB = 203;

        internal static readonly System.Drawing.Color ChartMinorLine = System.Drawing.Color.FromArgb(ChartMinorLineR, ChartMinorLineG, ChartMinorLineB);

        /// <summary>
        /// 確認ボタンの点滅枠
        /// </summary>
        private const int ConfirmButtonBlinkBorderR = 0;

        /// <summary>
        /// These values equal SelectButtonBorder (0, 120, 215). Blinking between this border and a
        /// selected border shows no change in colour. Edit both together to keep them matched, or
        /// on their own to tell them apart.
        /// </summary>
        private const int ConfirmButtonBlinkBorderG = 120;

        private const int ConfirmButtonBlinkBorderB = 215;

        internal static readonly System.Drawing.Color ConfirmButtonBlinkBorder = System.Drawing.Color.FromArgb(ConfirmButtonBlinkBorderR, ConfirmButtonBlinkBorderG, ConfirmButtonBlinkBorderB);


        /// <summary>
        /// サーボモニタGUIのデータ系統1の線色（赤）
        /// </summary>
        private const int ServoMonitorChartSeries1R = 255;
        /// <summary>
        /// ServoMonitorChartSeries1 to 4, ServoMonitorChartSeriesIOData1 to 4 and ChartSeriesLine1
        /// to 4 all share the same four colours: red, blue, magenta and green (0, 128, 0). A series
        /// keeps its colour across these charts only while the three sets are changed together.
        /// </summary>
        private const int ServoMonitorChartSeries1G = 0;
        private const int ServoMonitorChartSeries1B = 0;
        internal static readonly System.Drawing.Color ServoMonitorChartSeries1 = System.Drawing.Color.FromArgb(
            ServoMonitorChartSeries1R, ServoMonitorChartSeries1G, ServoMonitorChartSeries1B);

        /// <summary>
        /// サーボモニタGUIのデータ系統2の線色（青）
        /// </summary>
        private const int ServoMonitorChartSeries2R = 0;
        private const int ServoMonitorChartSeries2G = 0;
        private const int ServoMonitorChartSeries2B = 255;
        internal static readonly System.Drawing.Color ServoMonitorChartSeries2 = System.Drawing.Color.FromArgb(
            ServoMonitorChartSeries2R, ServoMonitorChartSeries2G, ServoMonitorChartSeries2B);

        /// <summary>
        /// サーボモニタGUIのデータ系統3の線色（マゼンダ）
        /// </summary>
        private const int ServoMonitorChartSeries3R = 255;
        private const int ServoMonitorChartSeries3G = 0;
        private const int ServoMonitorChartSeries3B = 255;
        internal static readonly System.Drawing.Color ServoMonitorChartSeries3 = System.Drawing.Color.FromArgb(
            ServoMonitorChartSeries3R, ServoMonitorChartSeries3G, ServoMonitorChartSeries3B);

        /// <summary>
        /// サーボモニタGUIのデータ系統4の線色（緑）
        /// </summary>
        private const int ServoMonitorChartSeries4R = 0;
        private const int ServoMonitorChartSeries4G = 128;
        private const int ServoMonitorChartSeries4B = 0;
        internal static readonly System.Drawing.Color ServoMonitorChartSeries4 = System.Drawing.Color.FromArgb(
            ServoMonitorChartSeries4R, ServoMonitorChartSeries4G, ServoMonitorChartSeries4B);

        /// <summary>
        /// データ系統1の線色（赤）
        /// </summary>
        private const int ServoMonitorChartSeriesIOData1R = 255;
        /// <summary>
        /// IOData1 to 4 repeat ServoMonitorChartSeries1 to 4. IOData5 to 8 then extend the set with
        /// four more distinct colours.
        /// </summary>
        private const int ServoMonitorChartSeriesIOData1G = 0;
        private const int ServoMonitorChartSeriesIOData1B = 0;
        internal static readonly System.Drawing.Color ServoMonitorChartSeriesIOData1 = System.Drawing.Color.FromArgb(
            ServoMonitorChartSeriesIOData1R, ServoMonitorChartSeriesIOData1G, ServoMonitorChartSeriesIOData1B);

        /// <summary>
        /// データ系統2の線色（青）
        /// </summary>
        private const int ServoMonitorChartSeriesIOData2R = 0;
        private const int ServoMonitorChartSeriesIOData2G = 0;
        private const int ServoMonitorChartSeriesIOData2B = 255;
        internal static readonly System.Drawing.Color ServoMonitorChartSeriesIOData2 = System.Drawing.Color.FromArgb(
            ServoMonitorChartSeriesIOData2R, ServoMonitorChartSeriesIOData2G, ServoMonitorChartSeriesIOData2B);

        /// <summary>
        /// データ系統3の線色（マゼンダ）
        /// </summary>
        private const int ServoMonitorChartSeriesIOData3R = 255;
        private const int ServoMonitorChartSeriesIOData3G = 0;
        private const int ServoMonitorChartSeriesIOData3B = 255;
        internal static readonly System.Drawing.Color ServoMonitorChartSeriesIOData3 = System.Drawing.Color.FromArgb(
            ServoMonitorChartSeriesIOData3R, ServoMonitorChartSeriesIOData3G, ServoMonitorChartSeriesIOData3B);

        /// <summary>
        /// データ系統4の線色（緑）
        /// </summary>
        private const int ServoMonitorChartSeriesIOData4R = 0;
        private const int ServoMonitorChartSeriesIOData4G = 128;
        private const int ServoMonitorChartSeriesIOData4B = 0;
        internal static readonly System.Drawing.Color ServoMonitorChartSeriesIOData4 = System.Drawing.Color.FromArgb(
            ServoMonitorChartSeriesIOData4R, ServoMonitorChartSeriesIOData4G, ServoMonitorChartSeriesIOData4B);

        /// <summary>
        /// データ系統5の線色（水色）
        /// </summary>
        private const int ServoMonitorChartSeriesIOData5R = 0;
        /// <summary>
        /// IOData5 (0, 255, 255) differs from ChartSeriesLine5 (0, 128, 255), and IOData7 (0, 255,
        /// 0) differs from ChartSeriesLine7 (128, 255, 0). IOData6 and IOData8 equal
        /// ChartSeriesLine6 and ChartSeriesLine8. Series 5 to 8 therefore do not share one palette
        /// across the two chart families.
        /// </summary>
        private const int ServoMonitorChartSeriesIOData5G = 255;
        private const int ServoMonitorChartSeriesIOData5B = 255;
        internal static readonly System.Drawing.Color ServoMonitorChartSeriesIOData5 = System.Drawing.Color.FromArgb(
            ServoMonitorChartSeriesIOData5R, ServoMonitorChartSeriesIOData5G, ServoMonitorChartSeriesIOData5B);

        /// <summary>
        /// データ系統6の線色（オレンジ）
        /// </summary>
        private const int ServoMonitorChartSeriesIOData6R = 255;
        private const int ServoMonitorChartSeriesIOData6G = 128;
        private const int ServoMonitorChartSeriesIOData6B = 0;
        internal static readonly System.Drawing.Color ServoMonitorChartSeriesIOData6 = System.Drawing.Color.FromArgb(
            ServoMonitorChartSeriesIOData6R, ServoMonitorChartSeriesIOData6G, ServoMonitorChartSeriesIOData6B);

        /// <summary>
        /// データ系統7の線色（黄緑）
        /// </summary>
        private const int ServoMonitorChartSeriesIOData7R = 0;
        private const int ServoMonitorChartSeriesIOData7G = 255;
        private const int ServoMonitorChartSeriesIOData7B = 0;
        internal static readonly System.Drawing.Color ServoMonitorChartSeriesIOData7 = System.Drawing.Color.FromArgb(
            ServoMonitorChartSeriesIOData7R, ServoMonitorChartSeriesIOData7G, ServoMonitorChartSeriesIOData7B);

        /// <summary>
        /// データ系統8の線色（紫）
        /// </summary>
        private const int ServoMonitorChartSeriesIOData8R = 128;
        private const int ServoMonitorChartSeriesIOData8G = 0;
        private const int ServoMonitorChartSeriesIOData8B = 128;
        internal static readonly System.Drawing.Color ServoMonitorChartSeriesIOData8 = System.Drawing.Color.FromArgb(
            ServoMonitorChartSeriesIOData8R, ServoMonitorChartSeriesIOData8G, ServoMonitorChartSeriesIOData8B);
            
        /// <summary>
        /// ドライバユニットGUIのドライバ照合（パラ）の背景色
        /// </summary>
        private const int DriverUnitRconPcR = 53;
        /// <summary>
        /// DriverUnitRconPc is a background and DriverUnitRconPcf the matching foreground. The
        /// pairing is dark (53, 134, 129) under light (197, 232, 191), so changing one without the
        /// other can make that area unreadable.
        /// </summary>
        private const int DriverUnitRconPcG = 134;
        private const int DriverUnitRconPcB = 129;
        internal static readonly System.Drawing.Color DriverUnitRconPc = System.Drawing.Color.FromArgb(
            DriverUnitRconPcR, DriverUnitRconPcG, DriverUnitRconPcB);

        /// <summary>
        /// ドライバユニットGUIのドライバ照合（パラ）の前景色
        /// </summary>
        private const int DriverUnitRconPcfR = 197;
        private const int DriverUnitRconPcfG = 232;
        private const int DriverUnitRconPcfB = 191;
        internal static readonly System.Drawing.Color DriverUnitRconPcf = System.Drawing.Color.FromArgb(
            DriverUnitRconPcfR, DriverUnitRconPcfG, DriverUnitRconPcfB);

        /// <summary>
        /// ドライバユニットGUIのドライバ照合（アプリケーション）の背景色
        /// </summary>
        private const int DriverUnitRconAcR = 50;
        private const int DriverUnitRconAcG = 108;
        private const int DriverUnitRconAcB = 157;
        internal static readonly System.Drawing.Color DriverUnitRconAc = System.Drawing.Color.FromArgb(
            DriverUnitRconAcR, DriverUnitRconAcG, DriverUnitRconAcB);

        /// <summary>
        /// ドライバユニットGUIのドライバ照合（所得配置）の背景色
        /// </summary>
        private const int DriverUnitRconDcR = 190;
        private const int DriverUnitRconDcG = 109;
        private const int DriverUnitRconDcB = 64;
        internal static readonly System.Drawing.Color DriverUnitRconDc = System.Drawing.Color.FromArgb(
            DriverUnitRconDcR, DriverUnitRconDcG, DriverUnitRconDcB);

        /// <summary>
        /// ドライバユニットGUIのドライバ照合（予備）の背景色
        /// </summary>
        private const int DriverUnitSconCbRcR = 143;
        /// <summary>
        /// DriverUnitSconCbRc and DriverUnitScon2CgRc hold identical values (143 gray), so those
        /// two areas cannot be told apart by colour.
        /// </summary>
        private const int DriverUnitSconCbRcG = 143;
        private const int DriverUnitSconCbRcB = 143;
        internal static readonly System.Drawing.Color DriverUnitSconCbRc = System.Drawing.Color.FromArgb(
            DriverUnitSconCbRcR, DriverUnitSconCbRcG, DriverUnitSconCbRcB);

        /// <summary>
        /// ドライバユニットGUIのドライバ照合（（制御ドライバ2個用)）の背景色
        /// </summary>
        private const int DriverUnitScon2CgRcR = 143;
        private const int DriverUnitScon2CgRcG = 143;
        private const int DriverUnitScon2CgRcB = 143;
        internal static readonly System.Drawing.Color DriverUnitScon2CgRc = System.Drawing.Color.FromArgb(
            DriverUnitScon2CgRcR, DriverUnitScon2CgRcG, DriverUnitScon2CgRcB);

        /// <summary>
        /// ドライバユニットGUIの予備の背景色
        /// </summary>
        private const int DriverUnitReserveR = 235;
        /// <summary>
        /// The reserve background is 235 gray. That is only 5 below WindowBackColor (240), so a
        /// reserve block sits almost flush with the window.
        /// </summary>
        private const int DriverUnitReserveG = 235;
        private const int DriverUnitReserveB = 235;
        internal static readonly System.Drawing.Color DriverUnitReserve = System.Drawing.Color.FromArgb(
            DriverUnitReserveR, DriverUnitReserveG, DriverUnitReserveB);

        /// <summary>
        /// グリッドの検索対象セルの背景色
        /// </summary>
        private const int SearchTargetCellBackColorR = 249;
        private const int SearchTargetCellBackColorG = 255;
        private const int SearchTargetCellBackColorB = 192;
        internal static readonly System.Drawing.Color SearchTargetCellBackColor = 
            System.Drawing.Color.FromArgb(SearchTargetCellBackColorR, SearchTargetCellBackColorG, SearchTargetCellBackColorB);

        /// <summary>
        /// グリッドの非フォーカス時のセルの背景色
        /// </summary>
        private const int NotFocusGridCellBackColorR = 238;
        private const int NotFocusGridCellBackColorG = 245;
        private const int NotFocusGridCellBackColorB = 251;
        internal static readonly System.Drawing.Color NotFocusGridCellBackColor =
            System.Drawing.Color.FromArgb(NotFocusGridCellBackColorR, NotFocusGridCellBackColorG, NotFocusGridCellBackColorB);

        /// <summary>
        /// ステータスが有効な場合のLEDの色
        /// </summary>
        private const int StatusValidR = 0;
        /// <summary>
        /// StatusValid uses the same values as AfterAdjustmentLevelBackColor (0, 255, 77). The two
        /// are separate fields, so a change to one does not follow to the other.
        /// </summary>
        private const int StatusValidG = 255;
        private const int StatusValidB = 77;
        internal static readonly System.Drawing.Color StatusValid =
            System.Drawing.Color.FromArgb(StatusValidR, StatusValidG, StatusValidB);

        /// <summary>
        /// エラーの色
        /// </summary>
        private const int ErrorBackColorR = 240;
        /// <summary>
        /// The written channel 000 is an ordinary decimal literal equal to 0; C# has no octal
        /// literals. The result equals ErrorText (240, 34, 0), so error text drawn on this
        /// background vanishes.
        /// </summary>
        private const int ErrorBackColorG = 34;
        private const int ErrorBackColorB = 000;
        internal static readonly System.Drawing.Color ErrorBackColor =
            System.Drawing.Color.FromArgb(ErrorBackColorR, ErrorBackColorG, ErrorBackColorB);

        /// <summary>
        /// 警告の色
        /// </summary>
        private const int WarningBackColorR = 250;
        /// <summary>
        /// The warning yellow (250, 245, 0) is bright. Dark text such as DefaultTextColor reads on
        /// it, and White would not.
        /// </summary>
        private const int WarningBackColorG = 245;
        private const int WarningBackColorB = 0;
        internal static readonly System.Drawing.Color WarningBackColor =
            System.Drawing.Color.FromArgb(WarningBackColorR, WarningBackColorG, WarningBackColorB);

        /// <summary>
        /// チャートの系列1(グラフに描かれた線の色)
        /// </summary>
        private const int ChartSeriesLine1R = 255;
        /// <summary>
        /// Series line 1 is pure red, which TriggerTimeLine, PeekCurrentLine and PendTimeLine also
        /// use. On a chart that shows both, the series and those lines share one colour.
        /// </summary>
        private const int ChartSeriesLine1G = 0;
        private const int ChartSeriesLine1B = 0;
        internal static readonly System.Drawing.Color ChartSeriesLine1 =
            System.Drawing.Color.FromArgb(ChartSeriesLine1R, ChartSeriesLine1G, ChartSeriesLine1B);

        /// <summary>
        /// チャートの系列2(グラフに描かれた線の色)
        /// </summary>
        private const int ChartSeriesLine2R = 0;
        private const int ChartSeriesLine2G = 0;
        private const int ChartSeriesLine2B = 255;
        internal static readonly System.Drawing.Color ChartSeriesLine2 =
            System.Drawing.Color.FromArgb(ChartSeriesLine2R, ChartSeriesLine2G, ChartSeriesLine2B);

        /// <summary>
        /// チャートの系列3(グラフに描かれた線の色)
        /// </summary>
        private const int ChartSeriesLine3R = 255;
        private const int ChartSeriesLine3G = 0;
        private const int ChartSeriesLine3B = 255;
        internal static readonly System.Drawing.Color ChartSeriesLine3 =
            System.Drawing.Color.FromArgb(ChartSeriesLine3R, ChartSeriesLine3G, ChartSeriesLine3B);

        /// <summary>
        /// チャートの系列4(グラフに描かれた線の色)
        /// </summary>
        private const int ChartSeriesLine4R = 0;
        private const int ChartSeriesLine4G = 128;
        private const int ChartSeriesLine4B = 0;
        internal static readonly System.Drawing.Color ChartSeriesLine4 =
            System.Drawing.Color.FromArgb(ChartSeriesLine4R, ChartSeriesLine4G, ChartSeriesLine4B);

        /// <summary>
        /// チャートの系列5(グラフに描かれた線の色)
        /// </summary>
        private const int ChartSeriesLine5R = 0;
        private const int ChartSeriesLine5G = 128;
        private const int ChartSeriesLine5B = 255;
        internal static readonly System.Drawing.Color ChartSeriesLine5 =
            System.Drawing.Color.FromArgb(ChartSeriesLine5R, ChartSeriesLine5G, ChartSeriesLine5B);

        /// <summary>
        /// チャートの系列6(グラフに描かれた線の色)
        /// </summary>
        private const int ChartSeriesLine6R = 255;
        private const int ChartSeriesLine6G = 128;
        private const int ChartSeriesLine6B = 0;
        internal static readonly System.Drawing.Color ChartSeriesLine6 =
            System.Drawing.Color.FromArgb(ChartSeriesLine6R, ChartSeriesLine6G, ChartSeriesLine6B);

        /// <summary>
        /// チャートの系列7(グラフに描かれた線の色)
        /// </summary>
        private const int ChartSeriesLine7R = 128;
        private const int ChartSeriesLine7G = 255;
        private const int ChartSeriesLine7B = 0;
        internal static readonly System.Drawing.Color ChartSeriesLine7 =
            System.Drawing.Color.FromArgb(ChartSeriesLine7R, ChartSeriesLine7G, ChartSeriesLine7B);

        /// <summary>
        /// チャートの系列8(グラフに描かれた線の色)
        /// </summary>
        private const int ChartSeriesLine8R = 128;
        private const int ChartSeriesLine8G = 0;
        private const int ChartSeriesLine8B = 128;
        internal static readonly System.Drawing.Color ChartSeriesLine8 =
            System.Drawing.Color.FromArgb(ChartSeriesLine8R, ChartSeriesLine8G, ChartSeriesLine8B);

        /// <summary>
        /// チャートのトリガー時間軸線(グラフに引かれた線の色)
        /// </summary>
        private const int TriggerTimeLineR = 255;
        /// <summary>
        /// The trigger line matches ChartSeriesLine1 and ServoMonitorChartSeries1 (255, 0, 0).
        /// </summary>
        private const int TriggerTimeLineG = 0;
        private const int TriggerTimeLineB = 0;
        internal static readonly System.Drawing.Color TriggerTimeLine =
            System.Drawing.Color.FromArgb(TriggerTimeLineR, TriggerTimeLineG, TriggerTimeLineB);

        /// <summary>
        /// リアルタイムモニタのチャートの合計電流の線
        /// </summary>
        private const int TotalCurrentLineR = 0;
        /// <summary>
        /// The total current line is black, equal to DefaultTextColor and
        /// BeforeAdjustmentLevelBackColor. It only stands out against a light chart background.
        /// </summary>
        private const int TotalCurrentLineG = 0;
        private const int TotalCurrentLineB = 0;
        internal static readonly System.Drawing.Color TotalCurrentLine =
            System.Drawing.Color.FromArgb(TotalCurrentLineR, TotalCurrentLineG, TotalCurrentLineB);

        /// <summary>
        /// リアルタイムモニタのチャートの瞬時電流の線
        /// </summary>
        private const int PeekCurrentLineR = 255;
        /// <summary>
        /// The instantaneous current line is the same red as TriggerTimeLine and the first series
        /// colours.
        /// </summary>
        private const int PeekCurrentLineG = 0;
        private const int PeekCurrentLineB = 0;
        internal static readonly System.Drawing.Color PeekCurrentLine =
            System.Drawing.Color.FromArgb(PeekCurrentLineR, PeekCurrentLineG, PeekCurrentLineB);

        /// <summary>
        /// 調整レベルの単純変換の調整前の背景
        /// </summary>
        private const int BeforeAdjustmentLevelBackColorR = 0;
        /// <summary>
        /// The adjustment-level colours come in background and text pairs: before is black with
        /// white text, after is green (0, 255, 77) with black text, and default is white with black
        /// text. Each text colour is the opposite extreme of its background, so change them in
        /// pairs to keep the text readable.
        /// </summary>
        private const int BeforeAdjustmentLevelBackColorG = 0;
        private const int BeforeAdjustmentLevelBackColorB = 0;
        internal static readonly System.Drawing.Color BeforeAdjustmentLevelBackColor =
            System.Drawing.Color.FromArgb(BeforeAdjustmentLevelBackColorR, BeforeAdjustmentLevelBackColorG, BeforeAdjustmentLevelBackColorB);

        /// <summary>
        /// 調整レベルの単純変換の調整前の文字
        /// </summary>
        private const int BeforeAdjustmentLevelTextColorR = 255;
        private const int BeforeAdjustmentLevelTextColorG = 255;
        private const int BeforeAdjustmentLevelTextColorB = 255;
        internal static readonly System.Drawing.Color BeforeAdjustmentLevelTextColor =
            System.Drawing.Color.FromArgb(BeforeAdjustmentLevelTextColorR, BeforeAdjustmentLevelTextColorG, BeforeAdjustmentLevelTextColorB);

        /// <summary>
        /// 調整レベルの単純変換の調整後の背景
        /// </summary>
        private const int AfterAdjustmentLevelBackColorR = 0;
        private const int AfterAdjustmentLevelBackColorG = 255;
        private const int AfterAdjustmentLevelBackColorB = 77;
        internal static readonly System.Drawing.Color AfterAdjustmentLevelBackColor =
            System.Drawing.Color.FromArgb(AfterAdjustmentLevelBackColorR, AfterAdjustmentLevelBackColorG, AfterAdjustmentLevelBackColorB);

        /// <summary>
        /// 調整レベルの単純変換の調整後の文字
        /// </summary>
        private const int AfterAdjustmentLevelTextColorR = 0;
        private const int AfterAdjustmentLevelTextColorG = 0;
        private const int AfterAdjustmentLevelTextColorB = 0;
        internal static readonly System.Drawing.Color AfterAdjustmentLevelTextColor =
            System.Drawing.Color.FromArgb(AfterAdjustmentLevelTextColorR, AfterAdjustmentLevelTextColorG, AfterAdjustmentLevelTextColorB);

        /// <summary>
        /// 調整レベルのデフォルト変換の調整前の背景
        /// </summary>
        private const int DefaultAdjustmentLevelBackColorR = 255;
        private const int DefaultAdjustmentLevelBackColorG = 255;
        private const int DefaultAdjustmentLevelBackColorB = 255;
        internal static readonly System.Drawing.Color DefaultAdjustmentLevelBackColor =
            System.Drawing.Color.FromArgb(DefaultAdjustmentLevelBackColorR, DefaultAdjustmentLevelBackColorG, DefaultAdjustmentLevelBackColorB);

        /// <summary>
        /// 調整レベルのデフォルト変換の調整前の文字
        /// </summary>
        private const int DefaultAdjustmentLevelTextColorR = 0;
        private const int DefaultAdjustmentLevelTextColorG = 0;
        private const int DefaultAdjustmentLevelTextColorB = 0;
        internal static readonly System.Drawing.Color DefaultAdjustmentLevelTextColor =
            System.Drawing.Color.FromArgb(DefaultAdjustmentLevelTextColorR, DefaultAdjustmentLevelTextColorG, DefaultAdjustmentLevelTextColorB);

        /// <summary>
        /// ペア軸の待機軸色（待機時間）
        /// </summary>
        private const int PendTimeLineR = 255;
        /// <summary>
        /// The pending-time line is pure red like TriggerTimeLine. The two share one colour, so on
        /// one chart they can be told apart only by position or style.
        /// </summary>
        private const int PendTimeLineG = 0;
        private const int PendTimeLineB = 0;
        internal static readonly System.Drawing.Color PendTimeLine =
            System.Drawing.Color.FromArgb(PendTimeLineR, PendTimeLineG, PendTimeLineB);


        #endregion
    }
}
