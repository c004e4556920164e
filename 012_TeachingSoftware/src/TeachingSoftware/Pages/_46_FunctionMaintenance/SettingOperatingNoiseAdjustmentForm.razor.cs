using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using Range = BranoFen.Windows.ElephantGui.Range;

namespace TeachingSoftware.Pages._46_FunctionMaintenance
{
    public partial class SettingOperatingNoiseAdjustmentForm : ComponentBase
    {
        [Inject] private Services._76_FunctionCommon.CallanoSupervisionManager CallanoSupervisionManager { get; set; }

        string labelTitlePage = string.Empty;
        string labelDescriptionSettingSimply = string.Empty;
        int m_StepCount = 15;
        string buttonDownAdjustmentLevelText = string.Empty;
        string buttonUpAdjustmentLevelText = string.Empty;
        MarkupString labelNoteSettingSimplyText = new MarkupString(string.Empty);
        string labelNoteSettingDetailText = string.Empty;
        string statusLabelInputRangeText = string.Empty;
        string labelLevelBeforeText = string.Empty;
        string labelLevelAfterText = string.Empty;
        string linkLabelPageSettingDetailText = string.Empty;

        private List<GridColumnConfiguration> m_columnConfigs = new List<GridColumnConfiguration>();

        private List<DisplayItem> m_displayItems = new List<DisplayItem>();

        ApplicationControlGui _applicationControlGui;
        IgbGrid dataGridViewControl;

        ConfirmDialog m_confirmDialog;
        MessageDialog m_messageDialog;
        WaitingForm m_waitForm;

        private class GridColumnConfiguration
        {
            public string HeaderText { get; set; }

            public string BindField { get; set; }

            public GridColumnConfiguration(string _HeaderText, string _BindField)
            {
                HeaderText = _HeaderText;
                BindField = _BindField;
            }
        }

        private class DisplayItem
        {
            public string Name { get; set; } = string.Empty;
            public string Outward { get; set; } = string.Empty;
            public string Middle { get; set; } = string.Empty;
            public string ReturnPath { get; set; } = string.Empty;

            public string OutwardSymbol { get; set; } = string.Empty;
            public string MiddleSymbol { get; set; } = string.Empty;
            public string ReturnPathSymbol { get; set; } = string.Empty;

            public void SetValueByName(string name, string value)
            {
                if (name == "Name")
                {
                    Name = value;
                    return;
                }
                else if (name == "Outward")
                {
                    Outward = value;
                    return;
                }

                else if (name == "Middle")
                {
                    Middle = value;
                    return;
                }
                else if (name == "ReturnPath")
                {
                    ReturnPath = value;
                    return;
                }
            }

            public string GetValueByName(string name)
            {
                if (name == "Name")
                {
                    return Name;
                }
                else if (name == "Outward")
                {
                    return Outward;

                }
                else if (name == "Middle")
                {
                    return Middle;

                }
                else if (name == "ReturnPath")
                {
                    return ReturnPath;

                }
                return string.Empty;
            }

            public string GetSymbolByName(string name)
            {
                if (name == "Outward")
                {
                    return OutwardSymbol;

                }
                else if (name == "Middle")
                {
                    return MiddleSymbol;

                }
                else if (name == "ReturnPath")
                {
                    return ReturnPathSymbol;

                }
                return string.Empty;
            }

            public void SetValueByIndex(int index, string value)
            {
                if (index == 0)
                {
                    Name = value;
                    return;
                }
                else if (index == 1)
                {
                    Outward = value;
                    return;
                }

                else if (index == 2)
                {
                    Middle = value;
                    return;
                }
                else if (index == 3)
                {
                    ReturnPath = value;
                    return;
                }
            }

            public void SetSymbolByIndex(int index, string value)
            {
                if (index == 1)
                {
                    OutwardSymbol = value;
                    return;
                }

                else if (index == 2)
                {
                    MiddleSymbol = value;
                    return;
                }
                else if (index == 3)
                {
                    ReturnPathSymbol = value;
                    return;
                }
            }
        }

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();

            _applicationControlGui = CallanoSupervisionManager.ApplicationControlService.ApplicationControlGui;
        }

        public Action OnOKCallBack { get; set; }

        public Action OnCancelCallBack { get; set; }

        BasicInformation m_basicInformation;

        MainFormService m_MainFormService;

        InformationSlaveMachine m_InformationSlaveMachine;

        private string[] m_arrayColumnTitleDetail = { nameof(DisplayItem.Name),
            nameof(DisplayItem.Outward), nameof(DisplayItem.Middle), nameof(DisplayItem.ReturnPath) };

        private string[] m_arrayRowTitleDetail =
            { "UserParameterNameNumberServoGain",
            "UserParameterNameSpeedLoopProportionalGain" , "UserParameterNameSpeedLoopIntegralGain",
            "UserParameterNameGsSpeedLoopProportionalGain" , "UserParameterNameGsSpeedLoopIntegralGain",
            "UserParameterNameBuSpeedLoopProportionalGain" , "UserParameterNameBuSpeedLoopIntegralGain",
            "UserParameterNameTorqueFilterTimeConstant","UserParameterNameNumberCurrentControBand" };

        private string[,] m_arrayParameterSymbolDetailGrid =
            { { ResourceNotLanguage.SystemParameterSymbolPLG1, ResourceNotLanguage.SystemParameterSymbolVLG1,
                ResourceNotLanguage.SystemParameterSymbolVLT1, string.Empty, string.Empty, string.Empty,
                string.Empty,ResourceNotLanguage.SystemParameterSymbolTRF1,ResourceNotLanguage.SystemParameterSymbolCLP1},
        { ResourceNotLanguage.SystemParameterSymbolPLG2, ResourceNotLanguage.SystemParameterSymbolVLG2,
            ResourceNotLanguage.SystemParameterSymbolVLT2, string.Empty, string.Empty, string.Empty,
            string.Empty,ResourceNotLanguage.SystemParameterSymbolTRF2,ResourceNotLanguage.SystemParameterSymbolCLP2},
        { ResourceNotLanguage.SystemParameterSymbolPLG0, ResourceNotLanguage.SystemParameterSymbolVLPG,
            ResourceNotLanguage.SystemParameterSymbolVLPT, ResourceNotLanguage.SystemParameterSymbolGSPC,
            ResourceNotLanguage.SystemParameterSymbolGSIC, ResourceNotLanguage.SystemParameterSymbolBUPC,
            ResourceNotLanguage.SystemParameterSymbolBUIC,ResourceNotLanguage.SystemParameterSymbolTRQF,
            ResourceNotLanguage.SystemParameterSymbolCLPF } };

        private Dictionary<string, Range> m_dictionaryInputRange = new Dictionary<string, Range>()
        {
            {ResourceNotLanguage.SystemParameterSymbolPLG0
                ,new Range(ResourceNotLanguage.MinimumValueOperatingNoisePLG0,ResourceNotLanguage.MaximumValueOperatingNoisePLG0)},
            {ResourceNotLanguage.SystemParameterSymbolVLPG
                ,new Range(ResourceNotLanguage.MinimumValueOperatingNoiseVLPG,ResourceNotLanguage.MaximumValueOperatingNoiseVLPG)},
            {ResourceNotLanguage.SystemParameterSymbolVLPT
                ,new Range(ResourceNotLanguage.MinimumValueOperatingNoiseVLPT,ResourceNotLanguage.MaximumValueOperatingNoiseVLPT)},
            {ResourceNotLanguage.SystemParameterSymbolGSPC
                ,new Range(ResourceNotLanguage.MinimumValueOperatingNoiseGSPC,ResourceNotLanguage.MaximumValueOperatingNoiseGSPC)},
            {ResourceNotLanguage.SystemParameterSymbolGSIC
                ,new Range(ResourceNotLanguage.MinimumValueOperatingNoiseGSIC,ResourceNotLanguage.MaximumValueOperatingNoiseGSIC)},
            {ResourceNotLanguage.SystemParameterSymbolBUPC
                ,new Range(ResourceNotLanguage.MinimumValueOperatingNoiseBUPC,ResourceNotLanguage.MaximumValueOperatingNoiseBUPC)},
            {ResourceNotLanguage.SystemParameterSymbolBUIC
                ,new Range(ResourceNotLanguage.MinimumValueOperatingNoiseBUIC,ResourceNotLanguage.MaximumValueOperatingNoiseBUIC)},
            {ResourceNotLanguage.SystemParameterSymbolTRQF
                ,new Range(ResourceNotLanguage.MinimumValueOperatingNoiseTRQF,ResourceNotLanguage.MaximumValueOperatingNoiseTRQF)},
            {ResourceNotLanguage.SystemParameterSymbolCLPF
                ,new Range(ResourceNotLanguage.MinimumValueOperatingNoiseCLPF,ResourceNotLanguage.MaximumValueOperatingNoiseCLPF)},


            {ResourceNotLanguage.SystemParameterSymbolPLG1
                ,new Range(ResourceNotLanguage.MinimumValueOperatingNoisePLG1,ResourceNotLanguage.MaximumValueOperatingNoisePLG1)},
            {ResourceNotLanguage.SystemParameterSymbolVLG1
                ,new Range(ResourceNotLanguage.MinimumValueOperatingNoiseVLG1,ResourceNotLanguage.MaximumValueOperatingNoiseVLG1)},
            {ResourceNotLanguage.SystemParameterSymbolVLT1
                ,new Range(ResourceNotLanguage.MinimumValueOperatingNoiseVLT1,ResourceNotLanguage.MaximumValueOperatingNoiseVLT1)},
            {ResourceNotLanguage.SystemParameterSymbolTRF1
                ,new Range(ResourceNotLanguage.MinimumValueOperatingNoiseTRF1,ResourceNotLanguage.MaximumValueOperatingNoiseTRF1)},
            {ResourceNotLanguage.SystemParameterSymbolCLP1
                ,new Range(ResourceNotLanguage.MinimumValueOperatingNoiseCLP1,ResourceNotLanguage.MaximumValueOperatingNoiseCLP1)},

            {ResourceNotLanguage.SystemParameterSymbolPLG2
                ,new Range(ResourceNotLanguage.MinimumValueOperatingNoisePLG2,ResourceNotLanguage.MaximumValueOperatingNoisePLG2)},
            {ResourceNotLanguage.SystemParameterSymbolVLG2
                ,new Range(ResourceNotLanguage.MinimumValueOperatingNoiseVLG2,ResourceNotLanguage.MaximumValueOperatingNoiseVLG2)},
            {ResourceNotLanguage.SystemParameterSymbolVLT2
                ,new Range(ResourceNotLanguage.MinimumValueOperatingNoiseVLT2,ResourceNotLanguage.MaximumValueOperatingNoiseVLT2)},
            {ResourceNotLanguage.SystemParameterSymbolTRF2
                ,new Range(ResourceNotLanguage.MinimumValueOperatingNoiseTRF2,ResourceNotLanguage.MaximumValueOperatingNoiseTRF2)},
            {ResourceNotLanguage.SystemParameterSymbolCLP2
                ,new Range(ResourceNotLanguage.MinimumValueOperatingNoiseCLP2,ResourceNotLanguage.MaximumValueOperatingNoiseCLP2)},
        };

        private Dictionary<uint, uint> m_arraySettingPatternRange = new Dictionary<uint, uint>() {
            {0,1}
        };

        int m_countMinimumAdjustment = Configuration.Configs.Settings.MinimumAdjustmentLevel;

        int m_countMaximumAdjustment = Configuration.Configs.Settings.MaximumAdjustmentLevel;

        string hidestyle = "display:none";
        string showstyle = string.Empty;
        string BeforeAdjustmentLevelStyle = "background-color:#000000;color:#FFFFFF";
        string AfterAdjustmentLevelStyle = "background-color:#00FF4D;color:#000000";
        string DefaultCellStyle = string.Empty;

        string NameofCol = nameof(DisplayItem.Name);

        int m_AdjustedColIndex = -1;

        /// <summary>
        /// 静音調整情報をコントローラー側から受け取った際の、トルクノッチパターンが無効な場合の値
        /// </summary>
        private const uint ValueControllerInvalidTorqueNotchPattern = 0;

        /// <summary>
        /// 設定フォームに表示する、トルクノッチパターンが無効な場合の値
        /// </summary>
        private const uint ValueFormDisplayingInvalidTorqueNotchPattern = 1;

        /// <summary>
        /// コントローラー側に送信するトルクフィルタ時定数設定モードの、静音調整無効時の値
        /// </summary>
        private const uint ValueControllerCustomSettingPattern = 1;

        /// <summary>
        /// 接続軸のアドレスを格納する変数
        /// </summary>
        ushort? m_idTarget;

        /// <summary>
        /// 変更前のパラメータを格納する変数
        /// </summary>
        Dictionary<string, string> m_dictionaryParameterBefore;

        /// <summary>
        /// 調整結果パラメータ
        /// </summary>
        internal Dictionary<string, string> DictionaryParameterAfter
        {
            // Callers get a copy, and only after the transfer was confirmed. Otherwise they get an
            // empty dictionary.
            get
            {
                if (m_IsDialogResultOK)
                {
                    return new Dictionary<string, string>(m_dictionaryParameterAfter);
                }
                else
                {
                    return new Dictionary<string, string>();
                }
            }
        }

        Dictionary<string, string> m_dictionaryParameterAfter = new Dictionary<string, string>();

        int m_adjustmentLevelBefore;

        /// <summary>
        /// 除去したトルクノッチフィルタ
        /// </summary>
        uint m_torqueNotchFilterExcludePtnf;

        /// <summary>
        /// トルクフィルタ時定数設定を行っているかどうか
        /// </summary>
        bool m_isSetteingDetail = false;

        bool m_isCloseFormLoadProcessing;

        TypeOperatingNoiseAdjustment m_typeOperatingNoiseAdjustment;

        /// <summary>
        /// 接続中の電動アクチュエータの軸数から求めた、組み立てられた位置データの最大個数
        /// </summary>
        int m_countMaximumPositionData;

        bool m_IsDialogResultOK = false;

        /// <summary>
        /// 値を初期化する時に使用する参照
        /// </summary>
        /// <param name="information"></param>
        /// <param name="currentParameter"></param>
        internal void InitParams(BasicInformation information, InformationSlaveMachine informationSlaveMachine, Dictionary<string, string> currentParameter
            , MessageDialog messageDialog, ConfirmDialog confirmDialog, MainFormService _MainFormService)
        {
            // All per-open state is reset here, because the same component instance is reopened
            // for each axis.
            m_isCloseFormLoadProcessing = false;
            m_IsDialogResultOK = false;
            m_AdjustedColIndex = -1;
            m_isSetteingDetail = false;
            m_basicInformation = information;

            m_MainFormService = _MainFormService;
            m_InformationSlaveMachine = informationSlaveMachine;

            m_messageDialog = messageDialog;
            m_confirmDialog = confirmDialog;

            m_idTarget = informationSlaveMachine.IdTarget;
            // This is a copy, so later edits by the caller do not change the baseline used for
            // comparisons.
            m_dictionaryParameterBefore = new Dictionary<string, string>(currentParameter);

            string[] retLine = _applicationControlGui.SendRequestMessage(ParameterControl.MessageGetParameterAttribute, m_idTarget,
                    _applicationControlGui.GetIdSequence(), new string[] { (string)Properties.ResourceApplicationControl.OptionNoise });
            string[] responseData = ApplicationControlGui.JudgeExchangeMessage(retLine,
                Properties.ResourceApplicationControl.ResponseGot,
                Properties.ResourceApplicationControl.TargetParameter, Properties.ResourceApplicationControl.TypeDataAttribute);

            if (responseData == null)
            {
                m_MainFormService.m_AlarmInformationForm.DisplayAlarmInformation(m_idTarget, (ushort)0xC900,
        null, Properties.ResourceJapanese.ResourceManager.GetString(@"MessageFailGetParameterNoiseAdjustment"));
                // This flag stops the position query and OnLoad from running, so the form keeps
                // its previous texts and grid.
                m_isCloseFormLoadProcessing = true;
            }
            else
            {
                TypeOperatingNoiseAdjustment currentTypeOperatingNoiseAdjustment = 0;
                if (Enum.TryParse<TypeOperatingNoiseAdjustment>(responseData[0], true, out currentTypeOperatingNoiseAdjustment))
                {
                    if (currentTypeOperatingNoiseAdjustment == TypeOperatingNoiseAdjustment.Detail)
                    {
                        m_typeOperatingNoiseAdjustment = TypeOperatingNoiseAdjustment.Detail;
                        List<Range> rangeData = ApplicationControlGui.AnalyzeRangeData(responseData[1]);
                        // Every pattern in the controller-reported range (element 1 of the
                        // attribute data) is added as an identity entry, on top of the preset 0 ->
                        // 1 entry. The loop bound is inclusive.
                        for (uint range = uint.Parse(rangeData[1].Minimum); range <= uint.Parse(rangeData[1].Maximum); range++)
                        {
                            m_arraySettingPatternRange[range] = range;
                        }

                        uint currentTorqueNotchFilterExcludePtnf = 0;
                        // The indexer throws if STNF is missing from the parameters that were
                        // passed in. Only a value that fails to parse reaches the alarm below.
                        if (uint.TryParse(m_dictionaryParameterBefore[ResourceNotLanguage.SystemParameterSymbolSTNF]
                            , out currentTorqueNotchFilterExcludePtnf))
                        {
                            // Keep every STNF bit outside the PTNF mask so that a later send
                            // changes only the pattern bits.
                            m_torqueNotchFilterExcludePtnf = currentTorqueNotchFilterExcludePtnf & (uint)~Configuration.Configs.Settings.MaskPtnf;
                            try
                            {
                                // The unmasked STNF value is passed here. CalculateAdjustmentLevel
                                // applies the mask itself.
                                m_adjustmentLevelBefore = CalculateAdjustmentLevel(currentTorqueNotchFilterExcludePtnf);
                            }
                            catch (KeyNotFoundException)
                            {
                                m_MainFormService.m_AlarmInformationForm.DisplayAlarmInformation(m_idTarget, (ushort)0xC818,
        null, string.Empty);
                                m_isCloseFormLoadProcessing = true;
                            }

                            // Detail mode levels run from 1 up to the controller-reported maximum
                            // pattern. They do not use the configured bounds.
                            m_countMinimumAdjustment = 1;
                            m_countMaximumAdjustment = int.Parse(rangeData[1].Maximum);
                        }
                        else
                        {
                            m_MainFormService.m_AlarmInformationForm.DisplayAlarmInformation(m_idTarget, (ushort)0xC900,
        null, Properties.ResourceJapanese.ResourceManager.GetString(@"MessageFailGetParameterNoiseAdjustment"));
                            m_isCloseFormLoadProcessing = true;
                        }
                    }
                    else if (currentTypeOperatingNoiseAdjustment == TypeOperatingNoiseAdjustment.Simple)
                    {
                        m_typeOperatingNoiseAdjustment = TypeOperatingNoiseAdjustment.Simple;
                        uint currentTorqueFilterTimeConstant = 0;
                        // The indexer throws when TRQF is absent from the passed parameters.
                        if (uint.TryParse(m_dictionaryParameterBefore[ResourceNotLanguage.SystemParameterSymbolTRQF]
                            , out currentTorqueFilterTimeConstant))
                        {
                            try
                            {
                                m_adjustmentLevelBefore = CalculateAdjustmentLevel(currentTorqueFilterTimeConstant);
                            }
                            catch (KeyNotFoundException)
                            {
                                m_MainFormService.m_AlarmInformationForm.DisplayAlarmInformation(m_idTarget, (ushort)0xC818,
        null, string.Empty);
                                m_isCloseFormLoadProcessing = true;
                            }
                            m_countMinimumAdjustment = Configuration.Configs.Settings.MinimumAdjustmentLevel;
                            m_countMaximumAdjustment = Configuration.Configs.Settings.MaximumAdjustmentLevel;
                        }
                        else
                        {
                            m_MainFormService.m_AlarmInformationForm.DisplayAlarmInformation(m_idTarget, (ushort)0xC900,
        null, Properties.ResourceJapanese.ResourceManager.GetString(@"MessageFailGetParameterNoiseAdjustment"));
                            m_isCloseFormLoadProcessing = true;
                        }

                    }
                    else
                    {
                        m_MainFormService.m_AlarmInformationForm.DisplayAlarmInformation(m_idTarget, (ushort)0xC900,
        null, Properties.ResourceJapanese.ResourceManager.GetString(@"MessageFailGetParameterNoiseAdjustment"));
                        m_isCloseFormLoadProcessing = true;
                    }
                }
                else
                {
                    m_MainFormService.m_AlarmInformationForm.DisplayAlarmInformation(m_idTarget, (ushort)0xC900,
        null, Properties.ResourceJapanese.ResourceManager.GetString(@"MessageFailGetParameterNoiseAdjustment"));
                    m_isCloseFormLoadProcessing = true;
                }
            }

            // The position attribute only decides whether the Middle column is shown. If the query
            // fails, m_countMaximumPositionData stays at its previous value.
            if (!m_isCloseFormLoadProcessing)
            {
                string[] retPosition = _applicationControlGui.SendRequestMessage(PositionControl.MessageGetPositionAttribute, m_idTarget,
                _applicationControlGui.GetIdSequence(), null);
                string[] retPositionData = ApplicationControlGui.JudgeExchangeMessage(retPosition,
                        Properties.ResourceApplicationControl.ResponseGot,
                        Properties.ResourceApplicationControl.ResponsePosition, Properties.ResourceApplicationControl.ResponseAttribute);
                if (retPositionData != null)
                {
                    int.TryParse(retPositionData[1], out m_countMaximumPositionData);
                }

                OnLoad();
            }
        }

        /// <summary>
        /// ロード時の処理を行います。
        /// </summary>
        private void OnLoad()
        {
            SetText();
            InvokeAsync(StateHasChanged);
        }

        private void SetText()
        {
            // The axis number shown to the user is AddressSlave minus one.
            labelTitlePage = ResourceJapanese.ResourceManager.GetString(@"AdjustmentOperationSound") + "[軸 No."
                + (Convert.ToInt32(m_InformationSlaveMachine.AddressSlave) - 1).ToString() + "]";

            // シンプル設定・詳細設定ページで切り替え
            int columnCount = Configuration.Configs.Settings.IndexZero;
            string labelDescriptionText = string.Empty;
            string NoteFormat = string.Empty;
            string TitleBeforeAdjustment = string.Empty;
            string TitleAfterAdjustment = string.Empty;

            if (m_typeOperatingNoiseAdjustment == TypeOperatingNoiseAdjustment.Detail)
            {
                labelDescriptionText = ResourceJapanese.ResourceManager.GetString(@"AdjustmentOperationSoundMessageTorqueNotch");
                columnCount = m_arraySettingPatternRange.Count;
                NoteFormat = ResourceJapanese.ResourceManager.GetString(@"AdjustmentOperationSoundDescriptionTorqueNotch");
                TitleBeforeAdjustment = ResourceJapanese.ResourceManager.GetString(@"CurrentSettingPattern");
                TitleAfterAdjustment = ResourceJapanese.ResourceManager.GetString(@"AdjustedSettingPattern");
            }
            else
            {

                labelDescriptionText = ResourceJapanese.ResourceManager.GetString(@"AdjustmentOperationSoundMessage");
                columnCount =
                    Configuration.Configs.Settings.MaximumAdjustmentLevel - Configuration.Configs.Settings.MinimumAdjustmentLevel + 1;
                NoteFormat = ResourceJapanese.ResourceManager.GetString(@"AdjustmentOperationSoundDescription");
                TitleBeforeAdjustment = ResourceJapanese.ResourceManager.GetString(@"CurrentSettingLevel");
                TitleAfterAdjustment = ResourceJapanese.ResourceManager.GetString(@"AdjustedSettingLevel");


            }

            // m_StepCount is set here but not read by the markup. The level strip is drawn from
            // m_countMinimumAdjustment..m_countMaximumAdjustment.
            m_StepCount = columnCount;

            labelDescriptionSettingSimply = labelDescriptionText;

            buttonDownAdjustmentLevelText = ResourceJapanese.ResourceManager.GetString(@"Down");

            buttonUpAdjustmentLevelText = ResourceJapanese.ResourceManager.GetString(@"Up");

            labelLevelBeforeText = TitleBeforeAdjustment;
            // The current level can fall outside the strip (see CalculateAdjustmentLevel). In that
            // case the label gets a parenthesized out-of-range note, and no cell shows the
            // "before" colour.
            if (m_adjustmentLevelBefore < m_countMinimumAdjustment ||
                m_adjustmentLevelBefore > m_countMaximumAdjustment)
            {
                labelLevelBeforeText += string.Format(ResourceJapanese.ResourceManager.GetString(@"Parentheses"),
                    ResourceJapanese.ResourceManager.GetString(nameof(ResourceJapanese.OutRange)));
            }

            labelLevelAfterText = TitleAfterAdjustment;

            labelNoteSettingSimplyText = (MarkupString)NoteFormat.Replace("\n"
                                            , "<br>");


            linkLabelPageSettingDetailText = (ResourceJapanese.ResourceManager.GetString(@"TitleSettingDetail"));

            m_columnConfigs.Clear();
            for (int i = 0; i < m_arrayColumnTitleDetail.Length; i++)
            {

                m_columnConfigs.Add(new GridColumnConfiguration(
                    ResourceJapanese.ResourceManager.GetString(m_arrayColumnTitleDetail[i]),
                    m_arrayColumnTitleDetail[i]));

            }
            // Rows are created first with every value cell set to a hyphen. A hyphen marks a cell
            // whose parameter does not exist for this axis, and the grid's edit-enter script
            // refuses to edit such cells.
            m_displayItems.Clear();
            for (int iRow = 0; iRow < m_arrayRowTitleDetail.Length; iRow++)
            {
                m_displayItems.Add(new DisplayItem());
            }
            for (int iRow = 0; iRow < m_arrayRowTitleDetail.Length; iRow++)
            {
                foreach (string colName in m_arrayColumnTitleDetail)
                {
                    if (colName == (nameof(DisplayItem.Name)))
                    {
                        m_displayItems[iRow].Name = ResourceJapanese.ResourceManager.GetString(m_arrayRowTitleDetail[iRow]);
                    }
                    else
                    {
                        m_displayItems[iRow].SetValueByName(colName, ResourceNotLanguage.Hyphen);
                    }
                }
            }

            // 詳細設定ページ出力グリッド
            int indexTitleName = m_arrayColumnTitleDetail.ToList().IndexOf(nameof(DisplayItem.Outward));
            // The symbol table is indexed [column, row]: the first index is
            // Outward/Middle/ReturnPath (offset by the Name column) and the second is the row in
            // m_arrayRowTitleDetail. A cell is filled only when its symbol is present and parses
            // as uint, so an empty symbol entry leaves the hyphen in place.
            for (int iX = 0; iX < m_arrayParameterSymbolDetailGrid.GetLength(0); iX++)
            {
                for (int iY = 0; iY < m_arrayParameterSymbolDetailGrid.GetLength(1); iY++)
                {

                    string symbolSetting = m_arrayParameterSymbolDetailGrid[iX, iY];

                    uint currentParameterValue = 0;
                    if (m_dictionaryParameterBefore.ContainsKey(symbolSetting) && uint.TryParse(m_dictionaryParameterBefore[symbolSetting], out currentParameterValue))
                    {
                        // グリッドコントロールの文言設定
                        m_displayItems[iY].SetValueByIndex(iX + indexTitleName, currentParameterValue.ToString());

                        // The symbol is stored with the value so that edits, range lookup and
                        // sending can find the parameter without another table lookup.
                        m_displayItems[iY].SetSymbolByIndex(iX + indexTitleName, symbolSetting);
                    }
                }
            }

            // With two or fewer position data, Middle is forced to a hyphen even when a value was
            // read, so it is never shown or sent.
            if (m_countMaximumPositionData <= 2)
            {
                // 行の最大数が2の場合は中間」を設定不要なパラメータとして設定
                for (int iY = 0; iY < m_arrayParameterSymbolDetailGrid.GetLength(1); iY++)
                {

                    m_displayItems[iY].SetValueByName(nameof(DisplayItem.Middle), ResourceNotLanguage.Hyphen);
                }
            }

            // Rows whose three value cells are all hyphens are removed. The index is stepped back
            // so the row that moves into this slot is checked too.
            for (int iRow = 0; iRow < m_displayItems.Count; iRow++)
            {
                if (
                    (m_displayItems[iRow].GetValueByName(nameof(DisplayItem.ReturnPath)) == ResourceNotLanguage.Hyphen
                    && m_displayItems[iRow].GetValueByName(nameof(DisplayItem.Middle)) == ResourceNotLanguage.Hyphen
                    && m_displayItems[iRow].GetValueByName(nameof(DisplayItem.Outward)) == ResourceNotLanguage.Hyphen))
                {
                    m_displayItems.RemoveAt(iRow);
                    iRow--;
                }
            }

            // まだ表示対象の列が残っている場合にも、行のすべての表示対象が、「－」である場合は、当該列を削除
            bool isSetHiddenCol = false;
            string[] arrColName = new string[]
            {
                nameof(DisplayItem.ReturnPath),
                nameof(DisplayItem.Middle),
                nameof(DisplayItem.Outward)
            };
            // A value column is dropped when no remaining row has a real value in it. The Name
            // column is never in this list, so it always stays.
            foreach (string symbol in arrColName)
            {
                isSetHiddenCol = false;

                for (int iRow = 0; iRow < m_displayItems.Count; iRow++)
                {
                    if (m_displayItems[iRow].GetValueByName(symbol) != ResourceNotLanguage.Hyphen)
                    {
                        isSetHiddenCol = true;
                        break;
                    }
                }
                if (!isSetHiddenCol)
                {
                    for (int iCol = 0; iCol < m_columnConfigs.Count; iCol++)
                    {
                        if (m_columnConfigs[iCol].BindField == symbol)
                        {
                            m_columnConfigs.RemoveAt(iCol);
                            break;
                        }
                    }

                }
            }

            // With two columns left (Name plus one value column), the single value column gets a
            // generic header. With all four columns, each direction gets its own header. A count
            // of three keeps the resource headers.
            if (m_columnConfigs.Count == 2)
            {
                m_columnConfigs[1].HeaderText = ResourceJapanese.ResourceManager.GetString(@"SettingValue");
            }
            else if (m_columnConfigs.Count == 4)
            {
                SetColumnHeader(nameof(DisplayItem.Outward), ResourceJapanese.ResourceManager.GetString(@"MoveToOutward"));
                SetColumnHeader(nameof(DisplayItem.Middle), ResourceJapanese.ResourceManager.GetString(@"MoveToMiddle"));
                SetColumnHeader(nameof(DisplayItem.ReturnPath), ResourceJapanese.ResourceManager.GetString(@"MoveToReturnPath"));
            }

            labelNoteSettingDetailText = ResourceJapanese.ResourceManager.GetString(@"AdjustmentNoiseLevelNoteSettingDetail");

            statusLabelInputRangeText = string.Empty;

            //画面グリッド更新
            dataGridViewControl?.NotifyClearItems(m_displayItems);
        }

        private void UpdateCellData(IgbGridEditDoneEventArgs e)
        {
            // A null edit value is stored as an empty string. CheckParameter later rejects this as
            // non-numeric.
            string IDisplayItem = e.Detail.NewValue == null ? string.Empty : e.Detail.NewValue.ToString();
            int iRow = e.Detail.CellID.RowIndex;
            // The column name set in the markup equals BindField, so it can be passed straight to
            // SetValueByName.
            var colName = (e.Detail.CellID as BaseRendererElement).Name;
            // Edits to a row index beyond the current list are ignored.
            if (iRow < m_displayItems.Count)
            {
                m_displayItems[iRow].SetValueByName(colName, IDisplayItem);
            }
        }
        /// <summary>
        /// 選択を変更した時
        /// </summary>
        /// <param name="e"></param>
        private void OnGridSelectChange(IgbGridCellEventArgs e)
        {
            int currentRow = e.Detail.Cell.Id.RowIndex;
            int currentCol = e.Detail.Cell.Id.ColumnID;

            List<Range> tempRangeList = new List<Range>();

            int indexTitleName = m_arrayColumnTitleDetail.ToList().IndexOf(nameof(DisplayItem.Outward));
            // The grid's ColumnID is used as an index into m_columnConfigs. Selecting the Name
            // column clears the range text, because an empty list is passed.
            if (currentCol >= indexTitleName)
            {
                // 共通詳細設定の文言取得
                string symbolSystemParameter = m_displayItems[currentRow].GetSymbolByName(
                    m_columnConfigs[currentCol].BindField);
                // This returns null for a cell without a symbol.
                Range inputRange = GetInputRange(symbolSystemParameter);

                if (inputRange != null)
                {
                    tempRangeList.Add(inputRange);
                }
            }

            RefreshDisplayInputRange(tempRangeList);
        }

        /// <summary>
        /// Leaving the grid clears the input-range hint.
        /// </summary>
        private void LeaveGridSettingParameter(FocusEventArgs e)
        {
            RefreshDisplayInputRange(new List<Range>());
        }

        private void RefreshDisplayInputRange(List<Range> listInformationRange)
        {
            // Only the first range is shown. An empty or null list blanks the label.
            if (listInformationRange != null && listInformationRange.Count > 0)
            {
                StringBuilder stringBuilder = new StringBuilder(ResourceJapanese.ResourceManager.GetString(@"UserParameterInputRange"));
                stringBuilder.Append(
                    string.Format(ResourceJapanese.ResourceManager.GetString(@"ParameterRangeFormat"),
                    listInformationRange[0].Minimum.ToString(), listInformationRange[0].Maximum.ToString()));
                statusLabelInputRangeText = stringBuilder.ToString();
            }
            else
            {
                statusLabelInputRangeText = string.Empty;
            }
            InvokeAsync(StateHasChanged);
        }

        private void SetColumnHeader(string field, string headertext)
        {
            for (int i = 0; i < m_columnConfigs.Count; i++)
            {
                if (m_columnConfigs[i].BindField == field)
                {
                    m_columnConfigs[i].HeaderText = headertext;
                    return;
                }
            }
        }

        /// <summary>
        /// 運転時静音調整設定値から調整レベルを計算します
        /// </summary>
        /// <param name="valueSettingOperatingNoiseAdjustment">運転時静音調整設定値</param>
        /// <returns>調整レベル</returns>
        private int CalculateAdjustmentLevel(uint valueSettingOperatingNoiseAdjustment)
        {
            uint calculateAdjustmentLevel = (uint)Configuration.Configs.Settings.MinimumAdjustmentLevel;
            if (m_typeOperatingNoiseAdjustment == TypeOperatingNoiseAdjustment.Detail)
            {
                // Detail mode: only the PTNF bits are compared against the pattern table. The bits
                // outside the mask were saved separately in m_torqueNotchFilterExcludePtnf so they
                // can be added back on send.
                uint currentTorqueNotchValue = valueSettingOperatingNoiseAdjustment & (uint)Configuration.Configs.Settings.MaskPtnf;
                // The masked pattern is compared with the form-side invalid value, not the
                // controller-side one. Throwing KeyNotFoundException here is how InitParams learns
                // that it must raise alarm 0xC818 and stop loading.
                if (currentTorqueNotchValue == ValueFormDisplayingInvalidTorqueNotchPattern)
                {
                    // 静音調整情報を取得した際のトルクノッチパターンが無効の場合
                    throw new KeyNotFoundException();
                }
                // Patterns present in the range table map to themselves, and any other value falls
                // through unchanged, so the level always equals the raw pattern number.
                calculateAdjustmentLevel = m_arraySettingPatternRange.ContainsKey(currentTorqueNotchValue) ?
                    m_arraySettingPatternRange[currentTorqueNotchValue]
                    : currentTorqueNotchValue;
            }
            else
            {
                // 入力範囲の上限値-下限値の整数部分
                calculateAdjustmentLevel = valueSettingOperatingNoiseAdjustment / (uint)Configuration.Configs.Settings.RecommendedAmountTorqueFilterConstant;

                // 計算式例0 + 1 = 1
                calculateAdjustmentLevel += (uint)Configuration.Configs.Settings.MinimumAdjustmentLevel;
            }
            return (int)calculateAdjustmentLevel;
        }

        private void ClickedButtonOk(MouseEventArgs e)
        {
            // The work runs off the render thread, because WaitResult blocks until the confirm
            // dialog answers.
            Task.Run(() =>
            {
                // チェック処理
                bool isCheckOK = true;

                // Range checks run only in detail mode. The simple mode value is derived from a
                // clamped level.
                if (m_isSetteingDetail)
                {
                    isCheckOK = CheckParameter(true);
                }

                if (isCheckOK)
                {
                    // 送信パラメータを取得
                    Dictionary<string, string> dictionaryParameterAfter = GetSettingParameter();

                    if (dictionaryParameterAfter != null && dictionaryParameterAfter.Count > 0)
                    {
                        // 共通設定内容。
                        m_confirmDialog.Message = ResourceJapanese.ResourceManager.GetString(@"MessageWarningExecuteParameterTransfer");
                        string DisplayStyle = "width:720px;height:300px;";
                        m_confirmDialog.ShowOKCancel(DisplayStyle);
                        bool retConfirmDialog = m_confirmDialog.WaitResult();
                        // The result and the flag are stored only after confirmation and before
                        // the callback, so the callback sees DictionaryParameterAfter already
                        // filled.
                        if (retConfirmDialog)
                        {
                            m_dictionaryParameterAfter = dictionaryParameterAfter;
                            m_IsDialogResultOK = true;

                            if (OnOKCallBack != null)
                            {
                                OnOKCallBack();
                            }
                        }

                    }
                    else
                    {
                        // 共通メッセージ内容。
                        m_messageDialog?.ShowInformation(ResourceJapanese.Information, ResourceJapanese.ResourceManager.GetString(@"SendParameterDataNothing"));

                        if (OnCancelCallBack != null)
                        {
                            OnCancelCallBack();
                        }
                    }
                }

                return;
            }
                );
        }

        /// <summary>
        /// 各々の調整フォーム項目チェック
        /// </summary>
        /// <param name="isDisplayAlarm">true：NGの時アラーム情報表示,false：NGの時アラーム情報非表示</param>
        /// <returns></returns>
        private bool CheckParameter(bool isDisplayAlarm)
        {
            bool result = true;

            int indexTitleName = m_arrayColumnTitleDetail.ToList().IndexOf(nameof(DisplayItem.Outward));
            // Value columns start at the Outward index, so the Name column is skipped. Columns
            // that were removed shift these positions, but every remaining column after Name is a
            // value column.
            for (int iC = indexTitleName; iC < m_columnConfigs.Count; iC++)
            {
                var symbol = m_columnConfigs[iC].BindField;
                for (int iRow = 0; iRow < m_displayItems.Count; iRow++)
                {
                    string IDisplayItem = m_displayItems[iRow].GetValueByName(symbol);
                    string symbolCell = m_displayItems[iRow].GetSymbolByName(symbol);

                    // All cells are still checked after a failure, but only the first failure
                    // raises an alarm.
                    if (!CheckParameter(symbolCell, IDisplayItem, isDisplayAlarm))
                    {
                        if (isDisplayAlarm)
                        {
                            isDisplayAlarm = false;
                        }
                        result = false;
                    }

                }

            }
            return result;
        }

        /// <summary>
        /// パラメータの入力範囲チェック
        /// </summary>
        /// <returns>true：正常,false：異常</returns>
        private bool CheckParameter(string symbolCell, string valueCell, bool isDisplayAlarm)
        {
            bool result = true;

            // Hyphen cells are skipped and count as valid.
            if (valueCell != ResourceNotLanguage.Hyphen)
            {
                ushort messageCode = 0;
                string[] argument = null;

                // 入力値を取得
                string commandValue = CALLANO_Expand.Common.ConvertNumericData.ConvertDisplayValueToCommand(valueCell);

                ulong InputValue;
                // Non-numeric input, including negative numbers and empty input, raises 0xC867
                // with no arguments. Numeric input with no known range, or with an unparsable
                // range, passes.
                if (ulong.TryParse(commandValue, out InputValue))
                {
                    Range rang = GetInputRange(symbolCell);

                    ulong minValue;
                    ulong maxValue;
                    if (rang != null &&
                        ulong.TryParse(rang.Minimum, out minValue) &&
                         ulong.TryParse(rang.Maximum, out maxValue))
                    {
                        string rangeMessage = string.Format(ResourceJapanese.ResourceManager.GetString(@"ParameterRangeFormat"),
                            CALLANO_Expand.Common.ConvertNumericData.ConvertCommandToDisplayValue(rang.Minimum, true),
                            CALLANO_Expand.Common.ConvertNumericData.ConvertCommandToDisplayValue(rang.Maximum, true));
                        if (InputValue < minValue)
                        {
                            // 最小値未満なら
                            messageCode = (ushort)0xC860;
                            argument = new string[] { string.Empty, string.Empty, Convert.ToString(InputValue), rangeMessage };
                        }
                        else if (InputValue > maxValue)
                        {
                            // 最大値超過なら
                            messageCode = (ushort)0xC861;
                            argument = new string[] { string.Empty, string.Empty, Convert.ToString(InputValue), rangeMessage };
                        }
                    }
                }
                else
                {
                    messageCode = (ushort)0xC867;
                }

                if (messageCode != 0)
                {
                    result = false;

                    if (isDisplayAlarm)
                    {
                        // アラーム情報を表示
                        string ErrorColumnRow = string.Empty;

                        // 指定表示を変更
                        StringBuilder stringBuilder = new StringBuilder();

                        //エラーセルのパラメータを取得して表示
                        stringBuilder.AppendLine(ResourceJapanese.ResourceManager.GetString(@"MessageParameterValueError"));
                        // The alarm text names the first column and row whose cell carries the
                        // failing symbol.
                        for (int iC = 1; iC < m_columnConfigs.Count; iC++)
                        {
                            for (int iRow = 0; iRow < m_displayItems.Count; iRow++)
                            {
                                if (m_displayItems[iRow].GetSymbolByName(m_columnConfigs[iC].BindField) == symbolCell)
                                {
                                    stringBuilder.Append(ResourceJapanese.ResourceManager.GetString(@"Dot") + m_columnConfigs[iC].HeaderText +
                                        ResourceJapanese.ResourceManager.GetString(@"Colon") + m_displayItems[iRow].GetValueByName("Name"));

                                    ErrorColumnRow = stringBuilder.ToString();

                                    break;
                                }
                            }
                            if (!string.IsNullOrEmpty(ErrorColumnRow))
                            {
                                break;
                            }
                        }

                        m_MainFormService.m_AlarmInformationForm.DisplayAlarmInformation(m_idTarget, messageCode, argument, ErrorColumnRow);
                    }
                }
            }
            return result;
        }

        /// <summary>
        ///共通の入力範囲取得
        /// </summary>
        /// <param name="symbolSystemParameter"></param>
        /// <returns></returns>
        private Range GetInputRange(string symbolSystemParameter)
        {
            Range rangeData = null;

            if (m_dictionaryInputRange.ContainsKey(symbolSystemParameter))
            {
                rangeData = m_dictionaryInputRange[symbolSystemParameter];
            }

            return rangeData;
        }

        private void OnDownClick(MouseEventArgs e)
        {
            if (m_AdjustedColIndex == -1)
            {
                // The first press starts from the level read at load, not from the current
                // highlight. This is why -1 acts as the "untouched" marker.
                m_AdjustedColIndex = m_adjustmentLevelBefore - 1;
            }
            else
            {
                m_AdjustedColIndex--;
            }

            // The level is clamped to the displayed range, so repeated presses at the edge keep it
            // at the bound.
            if (m_AdjustedColIndex < m_countMinimumAdjustment)
            {
                m_AdjustedColIndex = m_countMinimumAdjustment;
            }
        }

        private void OnUpClick(MouseEventArgs e)
        {
            if (m_AdjustedColIndex == -1)
            {
                m_AdjustedColIndex = m_adjustmentLevelBefore + 1;
            }
            else
            {
                m_AdjustedColIndex++;
            }

            // Clamped to the upper bound. In detail mode that bound is the controller-reported
            // maximum, and in simple mode it is the configured maximum.
            if (m_AdjustedColIndex > m_countMaximumAdjustment)
            {
                m_AdjustedColIndex = m_countMaximumAdjustment;
            }
        }

        private void OnDetailClick()
        {
            m_isSetteingDetail = true;

            InvokeAsync(StateHasChanged);
        }

        /// <summary>
        /// 送信するパラメータを取得します
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> GetSettingParameter()
        {
            Dictionary<string, string> dictionaryParameterAfter = new Dictionary<string, string>();

            // 詳細設定
            if (m_isSetteingDetail)
            {
                // The loop starts at 1 to skip the Name column. Only cells whose command value
                // differs from the value read at load are sent, and a symbol seen twice keeps the
                // last value.
                for (int iC = 1; iC < m_columnConfigs.Count; iC++)
                {
                    var symbol = m_columnConfigs[iC].BindField;
                    if (symbol == nameof(DisplayItem.Outward)
                        || symbol == nameof(DisplayItem.Middle)
                        || symbol == nameof(DisplayItem.ReturnPath)
                        )
                    {
                        for (int iRow = 0; iRow < m_displayItems.Count; iRow++)
                        {
                            string IDisplayItem = m_displayItems[iRow].GetValueByName(symbol);
                            string symbolCell = m_displayItems[iRow].GetSymbolByName(symbol);

                            if (IDisplayItem == ResourceNotLanguage.Hyphen) { continue; }

                            IDisplayItem =
                                CALLANO_Expand.Common.ConvertNumericData.ConvertDisplayValueToCommand(IDisplayItem);

                            // The indexer throws if the symbol is not in the parameters that were
                            // read at load. Cells only get a symbol when it was present there.
                            if (IDisplayItem != m_dictionaryParameterBefore[symbolCell])
                            {
                                if (dictionaryParameterAfter.ContainsKey(symbolCell))
                                {
                                    dictionaryParameterAfter[symbolCell] = IDisplayItem;
                                }
                                else
                                {
                                    dictionaryParameterAfter.Add(symbolCell, IDisplayItem);
                                }
                            }
                        }
                    }

                }
            }
            else
            // シンプル設定
            {
                // 調整レベル取得
                int levelAdjustment = GetAdjustmentLevelAfter();

                // Nothing is sent when the level has not moved from the value read at load. An
                // empty result makes ClickedButtonOk show the "nothing to send" message and call
                // the cancel callback.
                if (levelAdjustment != m_adjustmentLevelBefore)
                {
                    // ビット演算
                    if (m_typeOperatingNoiseAdjustment == TypeOperatingNoiseAdjustment.Detail)
                    {
                        // トルクノッチフィルタを除いたビットに設定値を足す。
                        // 送信ビット = 設定値(下位10ビット) + 除いたビット(10..15ビット目)
                        if (m_dictionaryParameterBefore.ContainsKey(ResourceNotLanguage.SystemParameterSymbolSTNF))
                        {
                            // The STNF sent is the saved non-PTNF bits plus the pattern key whose
                            // value equals the chosen level. If no key matches, FirstOrDefault
                            // yields key 0.
                            dictionaryParameterAfter.Add(ResourceNotLanguage.SystemParameterSymbolSTNF, Convert.ToString(m_torqueNotchFilterExcludePtnf +
                                m_arraySettingPatternRange.Where(c => c.Value == (uint)levelAdjustment).FirstOrDefault().Key
                                ));
                        }
                    }
                    else
                    {
                        // トルクフィルター設定値を取得
                        uint currentTorqueFilterTimeConstant = 0;

                        // The same time constant is written to TRQF, TRF1 and TRF2, but only to
                        // those that the controller reported.
                        if (uint.TryParse(m_dictionaryParameterBefore[ResourceNotLanguage.SystemParameterSymbolTRQF]
                            , out currentTorqueFilterTimeConstant))
                        {
                            // トルクフィルター時定数計算
                            uint torqueFilterTimeConstant = CalculateTorqueFilter(levelAdjustment, currentTorqueFilterTimeConstant);

                            if (m_dictionaryParameterBefore.ContainsKey(ResourceNotLanguage.SystemParameterSymbolTRQF))
                            {
                                dictionaryParameterAfter.Add(ResourceNotLanguage.SystemParameterSymbolTRQF,
                                    Convert.ToString(torqueFilterTimeConstant));
                            }

                            if (m_dictionaryParameterBefore.ContainsKey(ResourceNotLanguage.SystemParameterSymbolTRF1))
                            {
                                dictionaryParameterAfter.Add(ResourceNotLanguage.SystemParameterSymbolTRF1,
                                    Convert.ToString(torqueFilterTimeConstant));
                            }

                            if (m_dictionaryParameterBefore.ContainsKey(ResourceNotLanguage.SystemParameterSymbolTRF2))
                            {
                                dictionaryParameterAfter.Add(ResourceNotLanguage.SystemParameterSymbolTRF2,
                                    Convert.ToString(torqueFilterTimeConstant));
                            }
                        }
                    }
                }
            }

            return dictionaryParameterAfter;
        }

        /// <summary>
        /// トルクフィルター時定数計算
        /// </summary>
        /// <param name="levelAdjusted"></param>
        /// <param name="torqueFilterTimeConstantBefore"></param>
        /// <returns></returns>
        private uint CalculateTorqueFilter(int levelAdjusted, uint torqueFilterTimeConstantBefore)
        {
            {
                // Largest value that still maps to a valid level: (levels * step) - 1. For
                // example, with levels 1..10 and a step of 1000 this is 9999. Clamping the old
                // value here only matters for its remainder, because the remainder of the clamped
                // value is used below.
                uint countTorqueFilterLimit =
                    (uint)((Configuration.Configs.Settings.MaximumAdjustmentLevel - Configuration.Configs.Settings.MinimumAdjustmentLevel + 1)
                    * Configuration.Configs.Settings.RecommendedAmountTorqueFilterConstant - 1);

                // コントローラーよりトルクフィルターに変更前に取得した時定数が上限値を超える場合
                if (countTorqueFilterLimit < torqueFilterTimeConstantBefore)
                {
                    // 変更前時定数を上限値に設定して計算
                    torqueFilterTimeConstantBefore = countTorqueFilterLimit;
                }

                // 増減量計算 (調整レベルを減算した上で1000で乗算する)
                // 設定する値
                // ＝(調整レベル-最小値)×1000+前の設定値
                // ＝(調整前レベル-最小値)×1000+((調整後レベル-最小値)×1000+前の設定値を1000で割った余り)
                uint torqueFilterTimeConstant = (uint)((levelAdjusted - Configuration.Configs.Settings.MinimumAdjustmentLevel
                    ) * Configuration.Configs.Settings.RecommendedAmountTorqueFilterConstant +
                    torqueFilterTimeConstantBefore % Configuration.Configs.Settings.RecommendedAmountTorqueFilterConstant);

                return torqueFilterTimeConstant;
            }
        }

        /// <summary>
        /// 調整レベル取得
        /// </summary>
        /// <returns></returns>
        private int GetAdjustmentLevelAfter()
        {
            // -1 means neither Up nor Down was pressed. Any value below the minimum falls back to
            // the level that was read at load.
            int levelAdjustment = m_AdjustedColIndex;
            if (levelAdjustment < m_countMinimumAdjustment)
            {
                levelAdjustment = m_adjustmentLevelBefore;
            }

            return levelAdjustment;
        }

        private void OnDialogCancel(MouseEventArgs e)
        {
            if (OnCancelCallBack != null)
            {
                OnCancelCallBack();
            }
        }
    }
}
