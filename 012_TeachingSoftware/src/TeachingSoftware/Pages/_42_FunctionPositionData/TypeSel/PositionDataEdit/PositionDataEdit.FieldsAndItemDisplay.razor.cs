using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Text.RegularExpressions;

using FenvaVan.Blazor.Controls;

using SelControllerLibrary;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;

using TeachingSoftware.Services;
using TeachingSoftware.Properties;
using TeachingSoftware.Shared.Routing.Enumeration;
using static System.Net.WebRequestMethods;

using Button = TeachingSoftware.Pages._76_FunctionCommon.Button;
using Microsoft.Extensions.Logging;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Services._42_FunctionPositionData.TypeSel;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Shared.Routing;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataEdit
{
    public partial class PositionDataEdit : ComponentBase, IDisposable
    {
        #region injection
        [Inject]
        private InfoConnectionService InfoConnectionService { get; set; } = default!;

        [Inject]
        private InfoSelCurrentOperatingService InfoSelCurrentOperation { get; set; } = default!;

        [Inject]
        private ScreenSizeMonitorService ScreenSizeMonitor { get; set; } = default!;

        [Inject]
        private NavigationManager Navigation { get; set; } = default!;

        [Inject]
        private ClipboardService ClipboardService { get; set; } = default!;

        [Inject]
        private ControlTestOperationActuatorService ControlActuator { get; set; } = default!;

        [Inject]
        private InfoDataPositionService InfoDataPosition { get; set; } = default!;

        [Inject]
        private InfoPageService InfoPage { get; set; } = default!;

        [Inject]
        private IJSRuntime JS { get; set; } = default!;

        #endregion

        #region 定数群
        /// <summary>
        /// Acceleration and deceleration range from 0.01 to 9.99.
        /// </summary>
        private const decimal MIN_ACCELERATION = 0.01m;
        private const decimal MAX_ACCELERATION = 9.99m;
        private const decimal MIN_DECELERATION = 0.01m;
        private const decimal MAX_DECELERATION = 9.99m;
        private const decimal MIN_INCHING = 0m;
        private const decimal DEF_INCHING = 0m;
        /// <summary>
        /// Inching distance ranges from 0 to 1.
        /// </summary>
        private const decimal MAX_INCHING = 1m;

        private string MSG_POSITION_MONITOR_OCCURED_ERROR = "コントローラーとの通信に異常が発生しました。<br>コントローラーと再度通信する場合、通信接続画面にて再接続してください。";
        #endregion

        #region ページルート情報
        private readonly PageRoute _pageRoute = PageRouteProvider.GetPageRoute(TeachingSoftware.Shared.Routing.Enumeration.PageId.SEL_POS_EDIT_PC);
        #endregion

        #region パラメータ
        [Parameter]
        [SupplyParameterFromQuery(Name = "fn")]
        public string FileNameFromUrlQuery { get; set; } = string.Empty;
        #endregion

        #region エディタインスタンス管理
        /// <summary>
        /// Static, so the dictionary is shared by every page instance in the process.
        /// </summary>
        private static Dictionary<string, PositionDataEdit> EditorInstanceList { get; } = new Dictionary<string, PositionDataEdit>();
        #endregion

        #region ポジションデータテーブル
        private Dictionary<int, TypeItemPositionData> _infoNoColumnItemPosition = [];
        #endregion

        #region ポジションデータ表示用
        private bool _isDisplayInfoAxis = true;
        private byte _axisGrpNo = 1;
        private string _axisGrpNoTitle = string.Empty;
        private InfoAxisGrp _infoAxisGrp = new InfoAxisGrp();
        /// <summary>
        /// Sized for at most eight axes, matching the eight Axis properties and the per-axis
        /// handler arrays.
        /// </summary>
        private InfoAxisStatus[] _infoAxisStatus = new InfoAxisStatus[8];
        private string[] _styleCurrentPosition = [
            "current-position-value",
            "current-position-value",
            "current-position-value",
            "current-position-value",
            "current-position-value",
            "current-position-value",
            "current-position-value",
            "current-position-value",
        ];
        /// <summary>
        /// A new identifier is generated per component instance.
        /// </summary>
        private string InstanceId { get; } = Guid.NewGuid().ToString();
        #endregion

        #region ポジションデータ読込読込パネル用パラメータ群
        private ParameterAxisCtrl _paramAxisCtrl = new ParameterAxisCtrl();
        #endregion

        #region フィールド群 - ページング
        private int _startPositionNo = 1;   // 開始ポジション番号
        /// <summary>
        /// Upper bound of position numbers handled by paging.
        /// </summary>
        private int _endPositionNo = 36000;   // 終了ポジション番号
        private int _currentPage = 1;   // 現在ページ
        #endregion

        #region フィールド群 - ファイル
        private string _fileNameOffline = string.Empty;
        #endregion

        #region フィールド群 - ジョグ操作
        List<int> _TargetAxisJog = new List<int>();

        private string _distanceInching = "0.03";
        private int _selectPositionNo = -1;

        /// <summary>
        /// One handler slot per axis, indexed 0 to 7.
        /// </summary>
        private Func<MouseEventArgs, Task>[] OnClickSwitchServoAxis = new Func<MouseEventArgs, Task>[8];
        private Func<MouseEventArgs, Task>[] OnClickHomeReturnAxis = new Func<MouseEventArgs, Task>[8];
        private Func<MouseEventArgs, Task>[] OnClickBackJogInchingAxis = new Func<MouseEventArgs, Task>[8];
        private Func<MouseEventArgs, Task>[] OnClickForwardJogInchingAxis = new Func<MouseEventArgs, Task>[8];
        private Func<MouseEventArgs, Task>[] OnMouseUpJogInchingAxis = new Func<MouseEventArgs, Task>[8];
        private Func<MouseEventArgs, Task>[] OnClickTPAxis = new Func<MouseEventArgs, Task>[8];
        private Func<MouseEventArgs, Task>[] OnClickMVAxis = new Func<MouseEventArgs, Task>[8];
        #endregion

        #region フィールド群 - 軸操作
        private bool[] _isMovingAxis = new bool[8];
        #endregion

        #region ポップアップ情報データ群
        //プロパティInfoフォルダーのダイアログ
        private string _popupTitle = string.Empty;
        private string _popupMessage = string.Empty;
        private string _vibrationControlJson = string.Empty;
        private string _loadTransportedJson = string.Empty;
        private string _gainSetJson = string.Empty;
        private Button[] _popupButtons = Array.Empty<Button>();

        protected Action<string> _onSaveInfoFileComponentButtonClicked = _ => { };
        protected Action<string> _onTextInputComponentButtonClicked = _ => { };
        #endregion

        #region ファイル管理基本情報データ群

        private string _comment = string.Empty;

        private string _saveDate = string.Empty;

        private string _controllerMainAppVersion = string.Empty;
        private string _controllerMainAppVerUpDate = string.Empty;
        private string _controllerSerialCode = string.Empty;

        private string _toolVersion = string.Empty;
        private string _toolVerUpDate = string.Empty;

        private string _saveComment = string.Empty;
        private string _saveControllerMainAppVersion = string.Empty;
        private string _saveControllerMainAppVerUpDate = string.Empty;
        private string _saveControllerSerialCode = string.Empty;
        #endregion

        #region ポジション移送画面データ群
        private int _selectedRow = -1;
        private string _selectedColumn = string.Empty;

        private bool _isCheckedPosition = true;
        private string _ipAddressController = string.Empty;
        private string _workingPopupMessage = string.Empty;

        private string _textInputEndStr = string.Empty;

        private List<ErrorInfo> _listTransferErrorInfo = new List<ErrorInfo>();

        private string _settingVelValue = string.Empty;
        private string _settingAccValue = string.Empty;
        private string _settingDclValue = string.Empty;
        private string _settingIncValue = string.Empty;

        //画面ステータス表示
        private string _statusBarText = ".";
        #endregion

        #region ポジションデータ表示

        private List<ItemPositionDisplay> DisplayPositionData { get; set; } = new List<ItemPositionDisplay>();

        #endregion

        #region 編集機能
        public int ActiveRow { get; set; } = -1;

        public int ActiveCol { get; set; } = -1;

        public int ActiveRowPrev { get; set; } = -1;

        public int ActiveColPrev { get; set; } = -1;

        /// <summary>
        /// Matches exactly one ASCII letter.
        /// </summary>
        private readonly Regex _regexAZ = new Regex(@"^[a-zA-Z]$", RegexOptions.Compiled);

        /// <summary>
        /// Pairs of row number and field name for edited cells.
        /// </summary>
        private List<(int, string)> ValueChangedCells { get; } = new List<(int, string)>();
        #endregion

        #region copy/paste 機能

        private string _lastCopyData = string.Empty;
        #endregion

        #region テーブル機能
        /// <summary>
        /// Format arguments are the half-width and full-width character limits of a comment.
        /// </summary>
        private string rangeStringComment = "半角{0}文字(全角{1}文字)";

        private int _menuHeight = 300;
        private int _menuWidth = 180;
        private int _menuMargin = 12;

        #endregion

        #region 設定群/でじたル桁数変換
        private Dictionary<TypeItemPositionData, IgbColumnPipeArgs> listSettingDigitsFormat = new()
        {
            { TypeItemPositionData.Axis, new IgbColumnPipeArgs() },
            { TypeItemPositionData.Acc, new IgbColumnPipeArgs() },
            { TypeItemPositionData.Dcl, new IgbColumnPipeArgs() },
            { TypeItemPositionData.OutPara1, new IgbColumnPipeArgs() },
            { TypeItemPositionData.OutPara2, new IgbColumnPipeArgs() },
        };

        #endregion

        #region SrcPositionData側のValue変更
        /// <summary>
        /// ポジションのデータの値を変更したときにSrcPositionData側の値を変更する
        /// </summary>
        private class ItemPositionDisplay
        {
            #region フィールド群
            /// <summary>設定されたフィールド名称。文字列の連結で利用する</summary>
            private List<string> ModifiedFields { get; set; } = new List<string>();
            #endregion

            #region コンストラクタ
            public ItemPositionDisplay(int number, PositionData data)
            {
                Number = number;
                // Works on a copy, so edits through this wrapper do not touch the caller's
                // PositionData until it is written back.
                SrcPositionData = data.Copy();
            }
            #endregion

            #region プロパティ群
            public int Number { get; set; }
            public string Axis1
            {
                get => GetSrcPositionAxisData(0);
                set => SetSrcPositionAxisData(0, value);
            }
            public string Axis2
            {
                get => GetSrcPositionAxisData(1);
                set => SetSrcPositionAxisData(1, value);
            }
            public string Axis3
            {
                get => GetSrcPositionAxisData(2);
                set => SetSrcPositionAxisData(2, value);
            }
            public string Axis4
            {
                get => GetSrcPositionAxisData(3);
                set => SetSrcPositionAxisData(3, value);
            }
            public string Axis5
            {
                get => GetSrcPositionAxisData(4);
                set => SetSrcPositionAxisData(4, value);
            }
            public string Axis6
            {
                get => GetSrcPositionAxisData(5);
                set => SetSrcPositionAxisData(5, value);
            }
            public string Axis7
            {
                get => GetSrcPositionAxisData(6);
                set => SetSrcPositionAxisData(6, value);
            }
            public string Axis8
            {
                get => GetSrcPositionAxisData(7);
                set => SetSrcPositionAxisData(7, value);
            }

            #region SrcPositionData設定アクセサ
            private string GetSrcPositionAxisData(int axisNumber)
            {
                // Axis properties beyond the controller's axis count read as empty, which keeps
                // unused columns blank.
                if (axisNumber >= SrcPositionData.Axis.Length)
                {
                    return string.Empty;
                }

                var pos = SrcPositionData.Axis[axisNumber];
                // Displayed with three decimals, e.g. 12.5 shows as "12.500".
                return pos != null ? ((decimal)pos).ToString("N3") : string.Empty;
            }

            private void SetSrcPositionAxisData(int axisNumber, string value)
            {
                decimal? dVal = null;

                // An unparsable value stores null, so bad input clears the cell. An index at or
                // beyond Axis.Length stores nothing.
                if (axisNumber < SrcPositionData.Axis.Length && decimal.TryParse(value, out decimal num))
                {
                    dVal = num;
                }
                if (axisNumber < SrcPositionData.Axis.Length)
                {
                    SrcPositionData.Axis[axisNumber] = dVal;
                }
            }
            #endregion

            public string Vel
            {
                get
                {
                    var strVel = string.Empty;
                    if (SrcPositionData.Vel != null)
                    {
                        strVel = ((int)SrcPositionData.Vel).ToString("N0");
                    }

                    return strVel;
                }
                set
                {
                    if (!string.IsNullOrEmpty(value))
                    {
                        // Thousands separators are stripped first because the getter formats with
                        // "N0", e.g. 1,200 shows as "1,200"; without the strip the round trip
                        // would fail and store null.
                        if (int.TryParse(value.Replace(ResourceNotLanguage.Comma, string.Empty), out int num))
                        {
                            SrcPositionData.Vel = num;
                            return;
                        }
                    }
                    SrcPositionData.Vel = null;
                }
            }
            public string Acc
            {
                get
                {
                    var strAcc = string.Empty;
                    if (SrcPositionData.Acc != null)
                    {
                        strAcc = ((decimal)SrcPositionData.Acc).ToString("N2");
                    }

                    return strAcc;
                }
                set
                {
                    if (!string.IsNullOrEmpty(value))
                    {
                        // No separator stripping here; acceleration shown with "N2" stays parsable
                        // only while values are below 1000.
                        if (decimal.TryParse(value, out decimal d))
                        {
                            SrcPositionData.Acc = d;
                            return;
                        }
                    }
                    SrcPositionData.Acc = null;
                }
            }
            public string Dcl
            {
                get
                {
                    var strDcl = string.Empty;
                    if (SrcPositionData.Dcl != null)
                    {
                        strDcl = ((decimal)SrcPositionData.Dcl).ToString("N2");
                    }

                    return strDcl;
                }
                set
                {
                    if (!string.IsNullOrEmpty(value))
                    {
                        if (decimal.TryParse(value, out decimal d))
                        {
                            SrcPositionData.Dcl = d;
                            return;
                        }
                    }
                    SrcPositionData.Dcl = null;
                }
            }

            public int OutFn
            {
                get
                {
                    return (int)SrcPositionData.OutFn;
                }
                set
                {
                    SrcPositionData.OutFn = (CodeOutFunction)value;
                }
            }

            public string OutNo
            {
                get
                {
                    var strOutNo = string.Empty;
                    if (SrcPositionData.OutNo != null)
                    {
                        strOutNo = ((int)SrcPositionData.OutNo).ToString("N0");
                    }

                    return strOutNo;
                }
                set
                {
                    if (!string.IsNullOrEmpty(value))
                    {
                        // Same separator handling as Vel, since OutNo is also shown with "N0".
                        if (int.TryParse(value.Replace(ResourceNotLanguage.Comma, string.Empty), out int num))
                        {
                            SrcPositionData.OutNo = num;
                            return;
                        }
                    }
                    SrcPositionData.OutNo = null;
                }
            }

            public string OutPara1
            {
                get
                {
                    var strOutPara1 = string.Empty;
                    if (SrcPositionData.OutPara1 != null)
                    {
                        strOutPara1 = ((decimal)SrcPositionData.OutPara1).ToString("N3");
                    }

                    return strOutPara1;
                }
                set
                {
                    if (!string.IsNullOrEmpty(value))
                    {
                        if (decimal.TryParse(value, out decimal d))
                        {
                            SrcPositionData.OutPara1 = d;
                            return;
                        }
                    }
                    SrcPositionData.OutPara1 = null;
                }
            }

            public string OutPara2
            {
                get
                {
                    var strOutPara2 = string.Empty;
                    if (SrcPositionData.OutPara2 != null)
                    {
                        strOutPara2 = ((decimal)SrcPositionData.OutPara2).ToString("N3");
                    }

                    return strOutPara2;
                }
                set
                {
                    if (!string.IsNullOrEmpty(value))
                    {
                        if (decimal.TryParse(value, out decimal d))
                        {
                            SrcPositionData.OutPara2 = d;
                            return;
                        }
                    }
                    SrcPositionData.OutPara2 = null;
                }
            }
            public string Comment
            {
                get => SrcPositionData.Comment;
                set => SrcPositionData.Comment = value;
            }
            public PositionData SrcPositionData { get; private set; }

            public string OutFnStr
            {
                get
                {
                    // Maps the numeric output function code to its upper-case label; 0 and unknown
                    // codes show blank.
                    return OutFn switch
                    {
                        0 => string.Empty,
                        1 => $"{CodeOutFunction.On}".ToUpper(),
                        2 => $"{CodeOutFunction.Off}".ToUpper(),
                        3 => $"{CodeOutFunction.OnD}".ToUpper(),
                        4 => $"{CodeOutFunction.OffD}".ToUpper(),
                        5 => $"{CodeOutFunction.OnR}".ToUpper(),
                        6 => $"{CodeOutFunction.OffR}".ToUpper(),
                        _ => string.Empty
                    };
                }
                set
                {
                    // Matching is exact and case-sensitive; any unrecognized text, such as
                    // lower-case "on", resets the function to 0.
                    OutFn = value switch
                    {
                        string emptyStr when emptyStr == "" => 0,
                        string states1 when states1 == "ON" => 1,
                        string states2 when states2 == "OFF" => 2,
                        string states3 when states3 == "OND" => 3,
                        string states4 when states4 == "OFFD" => 4,
                        string states5 when states5 == "ONR" => 5,
                        string states6 when states6 == "OFFR" => 6,
                        _ => 0,
                    };
                }
            }

            #endregion

            /// <summary> アクティブかどうかの判定 </summary>
            /// <returns>アクティブの場合はtrue</returns>
            public bool IsActive { get => !IsEmpty; }

            /// <summary> データが全てemptyかどうかの判定 </summary>
            /// <returns>全てemptyならtrue</returns>
            public bool IsEmpty
            {
                get
                {
                    // A row counts as empty only when every field is blank, OutFn is 0 and Comment
                    // is empty; this drives IsActive and whether ToCopyStr returns any data.
                    return string.IsNullOrEmpty(Axis1)
                        && string.IsNullOrEmpty(Axis2)
                        && string.IsNullOrEmpty(Axis3)
                        && string.IsNullOrEmpty(Axis4)
                        && string.IsNullOrEmpty(Axis5)
                        && string.IsNullOrEmpty(Axis6)
                        && string.IsNullOrEmpty(Axis7)
                        && string.IsNullOrEmpty(Axis8)
                        && string.IsNullOrEmpty(Vel)
                        && string.IsNullOrEmpty(Acc)
                        && string.IsNullOrEmpty(Dcl)
                        && OutFn == 0
                        && string.IsNullOrEmpty(OutNo)
                        && string.IsNullOrEmpty(OutPara1)
                        && string.IsNullOrEmpty(OutPara2)
                        && string.IsNullOrEmpty(Comment);
                }
            }

            /// <summary>クリアしてからデフォルトに設定 </summary>
            internal void ClearData()
            {
                // Captures emptiness before clearing; a row that already held no data gets no
                // modified marker, while clearing a filled row records "Number" so the change is
                // still tracked.
                var isEmpty = IsEmpty;
                for (int i = 0; i < SrcPositionData.Axis.Length; i++)
                {
                    SrcPositionData.Axis[i] = null;
                }
                SrcPositionData.Vel = null;
                SrcPositionData.Acc = null;
                SrcPositionData.Dcl = null;
                SrcPositionData.OutFn = 0;
                SrcPositionData.OutNo = null;
                SrcPositionData.OutPara1 = null;
                SrcPositionData.OutPara2 = null;
                SrcPositionData.Comment = string.Empty;
                ClearModifiedFields();
                if(!isEmpty)
                {
                    AddModifiedField("Number");
                }
            }

            /// <summary> blank を選択の際、初期値を設定 </summary>
            public void SetDefaultValuesForBlank()
            {
                SetAllFieldsAsModified();
            }

            /// <summary>
            /// 軸数により列番変更
            /// <para>軸数８でなければ、使わない列番を飛ばす</para>
            /// </summary>
            /// <param name="columnIndex"></param>
            /// <param name="cntAxis"></param>
            /// <returns>調整された列番</returns>
            public static int CorrectColumnIndex(int columnIndex, int cntAxis)
            {
                // Maps a visible column to the fixed 16-column layout by skipping unused axis
                // columns. Example: with 3 axes, visible column 4 becomes 4 + (8 - 3) = 9, the Vel
                // column. Columns at or below the axis count pass through unchanged.
                if (cntAxis < columnIndex)
                {
                    if (cntAxis < 8)
                    {
                        columnIndex += (8 - cntAxis);
                    }
                }
                return columnIndex;
            }

            /// <summary>
            /// ペースト結果を表示側のデータにセットする。単一データのみ。
            /// </summary>
            /// <param name="valueStr"></param>
            /// <param name="columnIndex"></param>
            internal void SetValueByColumn(string valueStr, int columnIndex)
            {
                columnIndex = CorrectColumnIndex(columnIndex, SrcPositionData.Axis.Length);

                if (!string.IsNullOrEmpty(valueStr))
                {
                    switch (columnIndex)
                    {
                        case 1: // 移動軸No1
                            Axis1 = decimal.Parse(valueStr).ToString("N3");
                            break;
                        case 2:// 移動軸No2
                            Axis2 = decimal.Parse(valueStr).ToString("N3");
                            break;
                        case 3:// 移動軸No3
                            Axis3 = decimal.Parse(valueStr).ToString("N3");
                            break;
                        case 4:// 移動軸No4
                            Axis4 = decimal.Parse(valueStr).ToString("N3");
                            break;
                        case 5:// 移動軸No5
                            Axis5 = decimal.Parse(valueStr).ToString("N3");
                            break;
                        case 6:// 移動軸No6
                            Axis6 = decimal.Parse(valueStr).ToString("N3");
                            break;
                        case 7:// 移動軸No7
                            Axis7 = decimal.Parse(valueStr).ToString("N3");
                            break;
                        case 8:// 移動軸No8
                            Axis8 = decimal.Parse(valueStr).ToString("N3");
                            break;
                        case 9:
                            Vel = int.Parse(valueStr).ToString("N0");
                            break;
                        case 10:
                            Acc = decimal.Parse(valueStr).ToString("N2");
                            break;
                        case 11:
                            Dcl = decimal.Parse(valueStr).ToString("N2");
                            break;
                        case 12:
                            OutFn = int.Parse(valueStr);
                            break;
                        case 13:// 出力番号
                            OutNo = int.Parse(valueStr).ToString("N0");
                            break;
                        case 14:// パラメータ1
                            OutPara1 = decimal.Parse(valueStr).ToString("N3");
                            break;
                        case 15:// パラメータ2
                            OutPara2 = decimal.Parse(valueStr).ToString("N3");
                            break;
                        case 16: // COMMENT
                            Comment = valueStr;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (columnIndex)
                    {
                        case 1: // 移動軸No1
                            Axis1 = string.Empty;
                            break;
                        case 2:// 移動軸No2
                            Axis2 = string.Empty;
                            break;
                        case 3:// 移動軸No3
                            Axis3 = string.Empty;
                            break;
                        case 4:// 移動軸No4
                            Axis4 = string.Empty;
                            break;
                        case 5:// 移動軸No5
                            Axis5 = string.Empty;
                            break;
                        case 6:// 移動軸No6
                            Axis6 = string.Empty;
                            break;
                        case 7:// 移動軸No7
                            Axis7 = string.Empty;
                            break;
                        case 8:// 移動軸No8
                            Axis8 = string.Empty;
                            break;
                        case 9:
                            Vel = string.Empty;
                            break;
                        case 10:
                            Acc = string.Empty;
                            break;
                        case 11:
                            Dcl = string.Empty;
                            break;
                        case 12:
                            OutFn = 0;
                            break;
                        case 13:// 出力番号
                            OutNo = string.Empty;
                            break;
                        case 14:// パラメータ1
                            OutPara1 = string.Empty;
                            break;
                        case 15:// パラメータ2
                            OutPara2 = string.Empty;
                            break;
                        case 16: // COMMENT
                            Comment = string.Empty;
                            break;
                        default:
                            break;
                    }
                }
            }

            /// <summary>
            /// このインスタンスをTSV形式の文字列に変換する
            /// </summary>
            /// <returns>TSV形式の文字列</returns>
            public string ToTsv()
            {
                // Always emits MaxColumn (16) tab-separated fields, so pasted text lines up column
                // for column with SetValueByColumn on the receiving row.
                var list = new List<string>();

                for (int i = 1; i <= MaxColumn; i++)
                {
                    list.Add(ToCopyStr(i));
                }
                return string.Join("\t", list);
            }

            /// <summary>
            /// 指定の列に該当するポジションデータをコピー用に表示する形式で取得する
            /// </summary>
            /// <param name="columnIndex">列番</param>
            /// <returns>該当する列のポジションデータ</returns>
            public string ToCopyStr(int columnIndex)
            {
                columnIndex = CorrectColumnIndex(columnIndex, SrcPositionData.Axis.Length);

                var valueStr = string.Empty;
                if (!IsEmpty)
                {
                    switch (columnIndex)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            valueStr = SrcPositionData.ConvertDataFormatted(TypeItemPositionData.Axis, columnIndex);
                            break;
                        case 9:
                            valueStr = SrcPositionData.ConvertDataFormatted(TypeItemPositionData.Vel, 0);
                            break;
                        case 10:
                            valueStr = SrcPositionData.ConvertDataFormatted(TypeItemPositionData.Acc, 0);
                            break;
                        case 11:
                            valueStr = SrcPositionData.ConvertDataFormatted(TypeItemPositionData.Dcl, 0);
                            break;
                        case 12:
                            valueStr = SrcPositionData.ConvertDataFormatted(TypeItemPositionData.OutFn, 0);
                            break;
                        case 13:
                            valueStr = SrcPositionData.ConvertDataFormatted(TypeItemPositionData.OutNo, 0);
                            break;
                        case 14:
                            valueStr = SrcPositionData.ConvertDataFormatted(TypeItemPositionData.OutPara1, 0);
                            break;
                        case 15:
                            valueStr = SrcPositionData.ConvertDataFormatted(TypeItemPositionData.OutPara2, 0);
                            break;
                        case 16:
                            valueStr = SrcPositionData.Comment;
                            break;
                    };
                }
                return valueStr;
            }
            /// <summary>
            /// 指定の列に該当する変数名を返却する
            /// </summary>
            /// <param name="columnIndex">列番</param>
            /// <returns>変数名</returns>
            public static string FieldName(int columnIndex, int cntAxis)
            {
                // Column 0 is the row number; after the axis shift, anything outside 0 to 16
                // returns an empty name.
                columnIndex = CorrectColumnIndex(columnIndex, cntAxis);

                return columnIndex switch
                {
                    0 => nameof(Number),

                    9 => nameof(Vel),
                    10 => nameof(Acc),
                    11 => nameof(Dcl),
                    12 => nameof(OutFnStr),
                    13 => nameof(OutNo),
                    14 => nameof(OutPara1),
                    15 => nameof(OutPara2),
                    16 => nameof(Comment),
                    int c when (1 <= c && c <= 8) => $"Axis{columnIndex}",
                    _ => string.Empty
                };
            }

            /// <summary>
            /// 軸数で補正した列位置に該当するポジションデータ種別を返す
            /// </summary>
            /// <param name="columnIndex">列番</param>
            /// <param name="cntAxis">軸数</param>
            /// <returns>列位置に該当する TypeItemPositionData</returns>
            public static TypeItemPositionData GetTypeItemPositionData(int columnIndex, int cntAxis)
            {
                // Uses the same column shift as FieldName, so both stay consistent for a given
                // axis count; out-of-range columns map to NONE.
                columnIndex = CorrectColumnIndex(columnIndex, cntAxis);

                return columnIndex switch
                {
                    0 => TypeItemPositionData.NONE,

                    int c when (1 <= c && c <= 8) => TypeItemPositionData.Axis,
                    9 => TypeItemPositionData.Vel,
                    10 => TypeItemPositionData.Acc,
                    11 => TypeItemPositionData.Dcl,
                    12 => TypeItemPositionData.OutFn,
                    13 => TypeItemPositionData.OutNo,
                    14 => TypeItemPositionData.OutPara1,
                    15 => TypeItemPositionData.OutPara2,
                    16 => TypeItemPositionData.Comment,

                    _ => TypeItemPositionData.NONE
                };
            }

            /// <summary>
            /// コピーやペーストの対象となる列数を返す。
            /// </summary>
            public static int MaxColumn { get => 16; }

            /// <summary>設定されたフィールド名称。文字列の連結表示で利用する</summary>
            public string ModifiedFieldsString { get => string.Join(" ", ModifiedFields); }

            /// <summary> 変更フィールドを追加 </summary>
            internal void AddModifiedField(string fieldName)
            {
                // The first added field is preceded by "Number", so a non-empty ModifiedFields
                // list always starts with the row number. Duplicates are not filtered, so adding
                // the same field twice lists it twice.
                if (ModifiedFields.Count == 0)
                {
                    ModifiedFields.Add(nameof(Number));
                }
                ModifiedFields.Add(fieldName);
            }
            /// <summary> 変更フィールド群をクリア </summary>
            internal void ClearModifiedFields() => ModifiedFields.Clear();

            /// <summary> 変更フィールドにすべてのフィールドを追加 </summary>
            internal void SetAllFieldsAsModified()
            {
                // Marks every one of the 16 columns through FieldName, which applies the same
                // axis-count shift; with fewer than 8 axes some names repeat and the trailing
                // shifted indexes above 16 map to an empty name.
                for (int i = 1; i <= MaxColumn; i++)
                {
                    AddModifiedField(FieldName(i, SrcPositionData.Axis.Length));
                }
            }
            #endregion
        }

        /// <summary>
        /// エラー情報
        /// </summary>
        public class ErrorInfo
        {
            /// <summary>
            /// エラー情報データ
            /// </summary>
            public ErrorInfo(TypeItemPositionData type, int number, string message)
            {
                Type = type;
                PositionNumber = number;
                Message = message;
            }
            /// <summary>
            /// エラーのタイプ
            /// </summary>
            public TypeItemPositionData Type { get; set; } = TypeItemPositionData.NONE;
            /// <summary>
            /// エラーが出たポジション番号
            /// </summary>
            public int PositionNumber { get; set; } = -1;
            /// <summary>
            /// エラーメッセージ
            /// </summary>
            public string Message { get; set; } = string.Empty;
        }
        #region コマンドボタン関数
        private object[] _selectRowIndexes = Array.Empty<object>();
        #endregion
    }
}
