using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Http;
using Microsoft.JSInterop;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using TeachingSoftware.Pages._42_FunctionPositionData.TypeCon.PositionDataEdit;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Shared.Layout;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeCon.PositionDataEdit
{
    public partial class PositionDataEdit : MonitorPageBase, IDisposable
    {
        #region "필드 이름 정의"

        partial class ItemPositionDisplay
        {
            /// <summary>
            /// Copy text for one cell, chosen by column index. Unknown indexes give an empty
            /// string. Comment is returned as it is and may be null here.
            /// </summary>
            public string ToCopyStr(int columnIndex)
            {
                // Empty rows copy as empty text in every column, so pasting them yields blank
                // cells rather than zeros.
                if (IsEmpty)
                {
                    return string.Empty;
                }

                var fieldName = FieldName(columnIndex);

                // Fields missing from the decimal-place table are treated as having 0 places,
                // which makes ToClipboardText use the default ToString.
                var decimalPlaces = _typeItemDecimalPlaces.TryGetValue(fieldName, out var decimalPlaceCount)
                    ? decimalPlaceCount
                    : 0;

                switch (columnIndex)
                {
                    case COLUMN_ID_No:
                        return ToClipboardText(Number, decimalPlaces);

                    case COLUMN_ID_Position:
                        return ToClipboardText(Position, decimalPlaces);

                    case COLUMN_ID_Speed:
                        return ToClipboardText(Speed, decimalPlaces);

                    case COLUMN_ID_Acceleration:
                        return ToClipboardText(Acceleration, decimalPlaces);

                    case COLUMN_ID_Deceleration:
                        return ToClipboardText(Deceleration, decimalPlaces);

                    case COLUMN_ID_Pushing:
                        return ToClipboardText(Pushing, decimalPlaces);

                    case COLUMN_ID_Threshold:
                        return ToClipboardText(Threshold, decimalPlaces);

                    case COLUMN_ID_WidthPositioning:
                        return ToClipboardText(WidthPositioning, decimalPlaces);

                    case COLUMN_ID_ZonePlus:
                        return ToClipboardText(ZonePlus, decimalPlaces);

                    case COLUMN_ID_ZoneMinus:
                        return ToClipboardText(ZoneMinus, decimalPlaces);

                    case COLUMN_ID_ModeAcceleration:
                        return ToClipboardText(ModeAcceleration, decimalPlaces);

                    case COLUMN_ID_StopPos:
                        return ToClipboardText(StopPos, decimalPlaces);

                    case COLUMN_ID_LoadTransported:
                        return ToClipboardText(LoadTransported, decimalPlaces);

                    case COLUMN_ID_NumberGainSet:
                        return ToClipboardText(NumberGainSet, decimalPlaces);

                    case COLUMN_ID_ModeStop:
                        return ToClipboardText(ModeStop, decimalPlaces);

                    case COLUMN_ID_NumberVibration:
                        return ToClipboardText(NumberVibration, decimalPlaces);

                    case COLUMN_ID_NumberCollisionDetection:
                        return ToClipboardText(NumberCollisionDetection, decimalPlaces);

                    case COLUMN_ID_LimitTorqueDrive:
                        return ToClipboardText(LimitTorqueDrive, decimalPlaces);

                    case COLUMN_ID_SpeedPushing:
                        return ToClipboardText(SpeedPushing, decimalPlaces);

                    case COLUMN_ID_NumberDestination:
                        return NumberDestinationCopyStr;

                    case COLUMN_ID_TimeWait:
                        return TimeWaitCopyStr;

                    case COLUMN_ID_COMMENT:
                        return Comment;

                    default:
                        return "";
                }
            }

            /// <summary>
            /// Copy variant whose column meaning depends on the selection: the LoadTransported
            /// column carries either LoadTransported or NumberGainSet, and the LimitTorqueDrive
            /// column carries either LimitTorqueDrive or SpeedPushing, chosen by
            /// isUseLoadTransported and area. Columns outside the first range fall through to
            /// destination, wait time and comment.
            /// </summary>
            public string ToCopyStr(int columnIndex, bool isUseLoadTransported, SelectAreaParameter area)
            {
                if (IsEmpty)
                {
                    return string.Empty;
                }

                var fieldName = FieldName(columnIndex);

                var decimalPlaces = _typeItemDecimalPlaces.TryGetValue(fieldName, out var decimalPlaceCount)
                    ? decimalPlaceCount
                    : 0;

                // Covers every column from No to ModeStop except LoadTransported, which is handled
                // below. Columns inside this range that have no case here, such as NumberVibration
                // or NumberCollisionDetection when they lie beyond ModeStop, never reach this
                // switch.
                if (COLUMN_ID_No <= columnIndex && columnIndex <= COLUMN_ID_ModeStop && columnIndex != COLUMN_ID_LoadTransported)
                {
                    switch (columnIndex)
                    {
                        case COLUMN_ID_No:
                            return ToClipboardText(Number, decimalPlaces);

                        case COLUMN_ID_Position:
                            return ToClipboardText(Position, decimalPlaces);

                        case COLUMN_ID_Speed:
                            return ToClipboardText(Speed, decimalPlaces);

                        case COLUMN_ID_Acceleration:
                            return ToClipboardText(Acceleration, decimalPlaces);

                        case COLUMN_ID_Deceleration:
                            return ToClipboardText(Deceleration, decimalPlaces);

                        case COLUMN_ID_Pushing:
                            return ToClipboardText(Pushing, decimalPlaces);

                        case COLUMN_ID_Threshold:
                            return ToClipboardText(Threshold, decimalPlaces);

                        case COLUMN_ID_WidthPositioning:
                            return ToClipboardText(WidthPositioning, decimalPlaces);

                        case COLUMN_ID_ZonePlus:
                            return ToClipboardText(ZonePlus, decimalPlaces);

                        case COLUMN_ID_ZoneMinus:
                            return ToClipboardText(ZoneMinus, decimalPlaces);

                        case COLUMN_ID_ModeAcceleration:
                            return ToClipboardText(ModeAcceleration, decimalPlaces);

                        case COLUMN_ID_StopPos:
                            return ToClipboardText(StopPos, decimalPlaces);

                        case COLUMN_ID_NumberGainSet:
                            return ToClipboardText(NumberGainSet, decimalPlaces);

                        case COLUMN_ID_ModeStop:
                            return ToClipboardText(ModeStop, decimalPlaces);

                        case COLUMN_ID_NumberVibration:
                            return ToClipboardText(NumberVibration, decimalPlaces);

                        case COLUMN_ID_NumberCollisionDetection:
                            return ToClipboardText(NumberCollisionDetection, decimalPlaces);

                        default:
                            return string.Empty;
                    }
                }

                if (columnIndex == COLUMN_ID_LoadTransported)
                {
                    if (isUseLoadTransported)
                    {
                        // Written with the "d" format instead of ToClipboardText, so no decimal
                        // places from the lookup are applied to this column.
                        return $"{LoadTransported:d}";
                    }
                    return $"{NumberGainSet:d}";
                }

                // In the position data area (Invalid: no parameter columns), the torque and pushing-speed columns copy as empty,
                // because only destination, wait time and comment are handled here.
                if (area == SelectAreaParameter.Invalid)
                {
                    switch (columnIndex)
                    {
                        case COLUMN_ID_NumberDestination:
                            return NumberDestinationCopyStr;

                        case COLUMN_ID_TimeWait:
                            return TimeWaitCopyStr;

                        case COLUMN_ID_COMMENT:
                            return Comment ?? "";

                        default:
                            return string.Empty;
                    }
                }

                // Outside the Position area, this column copies LimitTorqueDrive only when the
                // area is LimitTorqueDrive, and SpeedPushing otherwise. SpeedPushing still uses
                // the decimal places looked up for the LimitTorqueDrive field name.
                if (columnIndex == COLUMN_ID_LimitTorqueDrive)
                {
                    if (area == SelectAreaParameter.LimitTorqueDrive)
                    {
                        return $"{LimitTorqueDrive:d}";
                    }

                    return ToClipboardText(SpeedPushing, decimalPlaces);
                }

                switch (columnIndex)
                {
                    case COLUMN_ID_NumberDestination:
                        return NumberDestinationCopyStr;

                    case COLUMN_ID_TimeWait:
                        return TimeWaitCopyStr;

                    case COLUMN_ID_COMMENT:
                        return Comment ?? "";

                    default:
                        return string.Empty;
                }
            }

            private string ToClipboardText(decimal? value, int decimalPlaces)
            {
                string result = string.Empty;

                if (value != null)
                {
                    // With 0 places the value keeps its own scale through ToString, so 1.50 stays
                    // "1.50". Otherwise it is rounded to a fixed count, so 1.5 with 2 places
                    // becomes "1.50".
                    result = (decimalPlaces == 0)
                        ? value.Value.ToString()
                        : value.Value.ToString($"f{decimalPlaces}");
                }

                return result;
            }

            public string ToCopyStrOneLineComment(int columnIndex)
            {
                switch (columnIndex)
                {
                    // Only column 1 carries text in a one-line comment copy.
                    case 1:
                        return Comment ?? "";

                    default:
                        return "";
                }
            }

            private string NumberDestinationCopyStr
            {
                get
                {
                    // Only -1 falls in this range for an integer, so a destination of -1 copies as
                    // empty and any other value, negative ones included, copies as its number.
                    switch (NumberDestination)
                    {
                        // データ名「目標の位置番号」： -1かつデータ名「停止位置判定中の待ち時間」 : 255～0 →  そのまま出力
                        // データ名「目標の位置番号」： 255～0             →  データ名「目標の位置番号」：設定値
                        case >= -1 and < 0:
                            return string.Empty;

                        default:
                            return $"{NumberDestination:d}";
                    }
                }
            }

            private string TimeWaitCopyStr
            {
                get
                {
                    // This is the counterpart of NumberDestinationCopyStr. The wait time is copied
                    // only when the destination is -1, so for any row exactly one of the two
                    // columns is filled.
                    switch (NumberDestination)
                    {
                        // データ名「目標の位置番号」： -1かつデータ名「停止位置判定中の待ち時間」 : 255～0 かつ、 →  データ名「目標の位置番号」：255～0 
                        case >= -1 and < 0:
                            return TimeWaitStr;

                        // データ名「目標の位置番号」： 255～0             →  データ名「停止位置判定中の待ち時間」：設定値
                        default:
                            return string.Empty;
                    }
                }
            }

            /// <summary>
            /// Maps a column index to the property name used for decimal-place lookup and for
            /// change tracking. The mode and stop-position columns map to their string properties.
            /// Unknown indexes give an empty string.
            /// </summary>
            public static string FieldName(int columnIndex)
            {
                var fieldName = columnIndex switch
                {
                    COLUMN_ID_No => nameof(Number),
                    COLUMN_ID_Position => nameof(Position),
                    COLUMN_ID_Speed => nameof(Speed),
                    COLUMN_ID_Acceleration => nameof(Acceleration),
                    COLUMN_ID_Deceleration => nameof(Deceleration),
                    COLUMN_ID_Pushing => nameof(Pushing),
                    COLUMN_ID_Threshold => nameof(Threshold),
                    COLUMN_ID_WidthPositioning => nameof(WidthPositioning),
                    COLUMN_ID_ZonePlus => nameof(ZonePlus),
                    COLUMN_ID_ZoneMinus => nameof(ZoneMinus),
                    COLUMN_ID_ModeAcceleration => nameof(ModeAccelerationStr),
                    COLUMN_ID_StopPos => nameof(StopPosStr),
                    COLUMN_ID_LoadTransported => nameof(LoadTransported),
                    COLUMN_ID_NumberGainSet => nameof(NumberGainSet),
                    COLUMN_ID_ModeStop => nameof(ModeStop),
                    COLUMN_ID_NumberVibration => nameof(NumberVibration),
                    COLUMN_ID_NumberCollisionDetection => nameof(NumberCollisionDetection),
                    COLUMN_ID_LimitTorqueDrive => nameof(LimitTorqueDrive),
                    COLUMN_ID_SpeedPushing => nameof(SpeedPushing),
                    COLUMN_ID_NumberDestination => nameof(NumberDestination),
                    COLUMN_ID_TimeWait => nameof(TimeWaitStr),
                    COLUMN_ID_COMMENT => nameof(Comment),
                    _ => string.Empty,
                };

                return fieldName;
            }

            /// <summary>
            /// Columns run from 1 to COLUMN_ID_COMMENT, so the comment column has to stay the last
            /// column id.
            /// </summary>
            public static int MaxColumn { get { return COLUMN_ID_COMMENT; } }

            //------------- 카피, 페이스트 된 필드별 항목 ---------------
            public string ModifiedFieldsString
            {
                get
                {
                    // Space-separated, for example "Number Speed Position"; the order follows the
                    // order in which the fields were added.
                    return string.Join(" ", ModifiedFields);
                }
            }

            internal void AddModifiedField(string fieldName)
            {
                // The first field marked on a row also marks Number, so the row-number cell is
                // flagged whenever any field of the row changes. Duplicates are not checked, so
                // the same name can appear more than once in the list.
                if (ModifiedFields.Count == 0)
                {
                    ModifiedFields.Add(nameof(Number));
                }

                ModifiedFields.Add(fieldName);
            }

            internal void ClearModifiedFields()
            {
                ModifiedFields.Clear();
            }

            internal void SetAllFieldsAsModified()
            {
                // Starts at 1 and includes MaxColumn, so every column name is added, followed by
                // the two extra display names that are not columns.
                for (int i = 1; i <= MaxColumn; i++)
                {
                    AddModifiedField(FieldName(i));
                }
                AddModifiedField(FIELD_PUSHING_STR);
                AddModifiedField(nameof(NumberDestinationStr));
            }

            // 그리드 버퍼의 필드 이름이 번역 되었을 경우 사용하는 표
            //  key : 그리드 버퍼, value : 산출 시스템에서 사용되는 타입 명
            private static Dictionary<string, string> GridItemKeyNameToTypeItemName = new Dictionary<string, string>()
            {
                { nameof(ModeAccelerationStr), BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeItemPositionData.ModeAccelerationDeceleration.ToString() },
                { nameof(StopPosStr), BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeItemPositionData.TypeCoordinate.ToString() },
            };
        }
        #endregion

        #region "Actuator Monitoring 정의"

        /// <summary>
        /// Display-only strings for the monitor panel; each status has a matching icon path.
        /// Everything defaults to empty so the page can render before the first update.
        /// </summary>
        class StatusActuatorMonitorDisplay
        {
            public string SignalStop { get; set; } = string.Empty;
            public string PathSignalStopIcon { get; set; } = string.Empty;
            public string RequestTorqueOff { get; set; } = string.Empty;
            public string PathRequestTorqueOffIcon { get; set; } = string.Empty;
            public string CodeAlarm { get; set; } = string.Empty;
            public string PathCodeAlarmIcon { get; set; } = string.Empty;
            public string StatusServoStr { get; set; } = string.Empty;
            public string PathStatusServoIcon { get; set; } = string.Empty;
            public string HomeReturn { get; set; } = string.Empty;
            public string PathHomeReturnIcon { get; set; } = string.Empty;
            public string CurrentPosition { get; set; } = string.Empty;
            public bool IsAlarmError { get; set; }
            public bool IsAlarmWarning { get; set; }
            public bool IsServoOn { get; set; }
            public bool IsStopping { get; set; }
        }
        #endregion
    }
}
