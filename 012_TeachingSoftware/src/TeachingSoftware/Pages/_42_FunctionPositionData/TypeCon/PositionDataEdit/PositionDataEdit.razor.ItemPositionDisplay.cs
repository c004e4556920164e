using BranoFen.Windows.ElephantGui;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Data._42_FunctionPositionData;
using TeachingSoftware.Data._42_FunctionPositionData.TypeCon;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._42_FunctionPositionData.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeCon.PositionDataEdit;

public partial class PositionDataEdit
{
    /// <summary>
    ///     Display model of one row of the position data grid.
    /// </summary>
    private partial class ItemPositionDisplay
    {
        private readonly InfoDataPositionService _infoDataPositionService;

        /// <summary>
        /// Records the decimal places for each column up to the comment column, using the attribute
        /// of the matching data line.
        /// </summary>
        public ItemPositionDisplay(bool useUnitNewton, List<DataPositionItem> dataPositionLines, InfoDataPositionService infoDataPositionService)
        {
            UseUnitNewton = useUnitNewton;
            _infoDataPositionService = infoDataPositionService;
            // Columns whose grid key differs from the item type name are first mapped through
            // GridItemKeyNameToTypeItemName, so the lookup below compares against the type name.
            for (var i = 0; i < COLUMN_ID_COMMENT; i++)
            {
                var fieldName = FieldName(i);
                if (GridItemKeyNameToTypeItemName.ContainsKey(fieldName))
                {
                    fieldName = GridItemKeyNameToTypeItemName[fieldName];
                }

                var dataPositionItem = dataPositionLines.FirstOrDefault(x => x.Attribute.TypeItem.ToString() == fieldName);
                // Columns with no matching data line get no entry, so code that reads
                // _typeItemDecimalPlaces must allow for a missing key.
                if (dataPositionItem != null)
                {
                    // Stored under the grid field name, not the mapped type name, so later lookups
                    // use the grid key.
                    _typeItemDecimalPlaces.Add(FieldName(i), dataPositionItem.Attribute.DigitDecimalPlaces);
                }
            }
        }

        public int Number { get; set; }

        public decimal? Position { get; set; }

        public decimal? Speed { get; set; }

        public decimal? Acceleration { get; set; }

        public decimal? Deceleration { get; set; }

        public decimal? Pushing { get; set; }

        public int? Threshold { get; set; }

        public decimal? WidthPositioning { get; set; }

        public decimal? ZonePlus { get; set; }

        public decimal? ZoneMinus { get; set; }

        public int? ModeAcceleration { get; set; }

        public int? StopPos { get; set; }

        public int? LoadTransported { get; set; }

        public int? NumberGainSet { get; set; }
        public int? ModeStop { get; set; }

        public int? NumberVibration { get; set; }

        public int? NumberCollisionDetection { get; set; }
        public int? LimitTorqueDrive { get; set; }
        public decimal? SpeedPushing { get; set; }

        public int? NumberDestination { get; set; }

        public decimal? TimeWait { get; set; }

        public string Comment { get; set; } = string.Empty;

        public int ModePositionData { get; set; }
        /// <summary>
        /// Only 0 means a normal data row; any other mode value reads as a comment row, yet setting
        /// true always writes 1.
        /// </summary>
        public bool IsComment1Line
        {
            get => ModePositionData != 0;
            set
            {
                if (value)
                {
                    ModePositionData = 1;
                }
                else
                {
                    ModePositionData = 0;
                }
            }
        }

        public string PushingStr
        {
            get
            {
                // A positive value shows the force with its unit, zero means plain positioning,
                // and null or a negative value shows blank.
                return Pushing switch
                {
                    > 0 => string.Format(ResourceJapanese.FormatPushingValueUnit, Pushing, UnitString),
                    0 => ResourceJapanese.Positioning,
                    _ => string.Empty,
                };
            }
        }

        public bool UseUnitNewton { get; private set; }

        public string UnitString
        {
            get
            {
                if (UseUnitNewton)
                {
                    return ResourceNotLanguage.UnitNewton;
                }

                return ResourceNotLanguage.UnitPercentWithoutParenthese;
            }
        }

        public string StopPosStr
        {
            get
            {
                return StopPos switch
                {
                    0 => ResourceJapanese.PopupSelectAbsoluteMovement,
                    1 => ResourceJapanese.PopupSelectRelativeMovement,
                    _ => string.Empty,
                };
            }

            // Takes either the full label or the bare digit, as pasted text may hold either; any
            // other text clears the value to null.
            set
            {
                StopPos = value switch
                {
                    "0:絶対位置" => 0,// OperationAbsolute,
                    "1:相対位置" => 1,// OperationRelative,
                    "0" => 0,// OperationAbsolute,
                    "1" => 1,// OperationRelative,
                    _ => null,
                };
            }
        }

        public string ModeAccelerationStr
        {
            get
            {
                return ModeAcceleration switch
                {
                    0 => ResourceJapanese.PopupSelectTrapezoid,
                    1 => ResourceJapanese.PopupSelectShapeS,
                    2 => ResourceJapanese.PopupSelectFirstOrderLagFilter,
                    _ => string.Empty,
                };
            }

            set
            {
                // Takes the label or the bare code 0 to 2; anything else becomes null, which reads
                // back as blank.
                ModeAcceleration = value switch
                {
                    "0:台形" => 0,// ModeTrapezoid,
                    "1:S字モーション" => 1,// ModeShapeS,
                    "2:1次遅れフィルター" => 2,// ModeFirstOrderLagFilter,
                    "0" => 0,// ModeTrapezoid,
                    "1" => 1,// ModeShapeS,
                    "2" => 2,// ModeFirstOrderLagFilter,
                    _ => null,
                };
            }
        }

        public string NumberDestinationStr
        {
            get
            {
                // -1 shows as disabled. A null value also shows as disabled once speed,
                // acceleration and deceleration are all set, so an active row never shows a blank
                // destination.
                return NumberDestination switch
                {
                    -1 => ResourceJapanese.Disable,
                    >= 0 => $"{NumberDestination}",
                    _ => (Speed.HasValue && Acceleration.HasValue && Deceleration.HasValue) ? ResourceJapanese.Disable : string.Empty,
                };
            }
            set
            {
                // Text that does not parse, including a disabled label, stores -1, the same value
                // that reads back as disabled.
                if (int.TryParse(value, out var number))
                {
                    NumberDestination = number;
                }
                else
                {
                    NumberDestination = -1;
                }
            }
        }

        public string TimeWaitStr
        {
            get
            {
                // Wait time is only shown when a destination is set (0 or more); with f2, 0.5
                // shows as "0.50".
                return NumberDestination switch
                {
                    >= 0 => $"{TimeWait:f2}",
                    _ => string.Empty,
                };
            }
            set
            {
                // Null or text that does not parse falls back to 0.01, so a pasted bad value never
                // leaves TimeWait empty.
                if (value == null)
                {
                    TimeWait = 0.01M;
                    return;
                }

                if (decimal.TryParse(value, out var number))
                {
                    TimeWait = number;
                }
                else
                {
                    TimeWait = 0.01M;
                }
            }
        }

        public bool IsActive => !IsEmpty;

        /// <summary>
        /// A comment row is never empty. A data row counts as filled only when speed, acceleration
        /// and deceleration are all set; position alone does not count.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                if (IsComment1Line == false)
                {
                    if (Speed.HasValue && Acceleration.HasValue && Deceleration.HasValue)
                    {
                        return false;
                    }
                    return true;
                }
                return false;
            }
        }

        private List<string> ModifiedFields { get; set; } = new();

        internal void ClearData()
        {
            // Captured before clearing, since after clearing every row reads as empty.
            var empty = IsEmpty;

            ModePositionData = 0;

            Position = null;
            Speed = null;
            Acceleration = null;
            Deceleration = null;
            Pushing = null;
            Threshold = null;
            WidthPositioning = null;
            ZonePlus = null;
            ZoneMinus = null;
            ModeAcceleration = null;
            LoadTransported = null;
            NumberGainSet = null;
            ModeStop = null;
            NumberVibration = null;
            NumberCollisionDetection = null;
            LimitTorqueDrive = null;
            SpeedPushing = null;
            NumberDestination = null;
            TimeWait = null;
            Comment = string.Empty;
            StopPos = null;

            ClearModifiedFields();
            // Only a row that had content is marked changed, so clearing a row that was already
            // blank records no edit.
            if (!empty)
            {
                AddModifiedField("Number");
            }
        }

        /// <summary>
        /// true clears every data field for a switch to comment mode; either way the comment is
        /// reset and the row is marked changed.
        /// </summary>
        internal void ClearDataForOneLineComment(bool IsCommentMode)
        {
            if (IsCommentMode)
            {
                Position = null;
                Speed = null;
                Acceleration = null;
                Deceleration = null;
                Pushing = null;
                Threshold = null;
                WidthPositioning = null;
                ZonePlus = null;
                ZoneMinus = null;
                ModeAcceleration = null;
                LoadTransported = null;
                NumberGainSet = null;
                ModeStop = null;
                NumberVibration = null;
                NumberCollisionDetection = null;
                LimitTorqueDrive = null;
                SpeedPushing = null;
                NumberDestination = null;
                TimeWait = null;
                StopPos = null;
            }

            Comment = string.Empty;
            AddModifiedField("Number");
        }

        private readonly Dictionary<string, int> _typeItemDecimalPlaces = new();

        /// <summary>
        /// Fills only the null fields from the service defaults, so values the user entered are
        /// kept, then marks every field as modified.
        /// </summary>
        public void SetDefaultValuesForBlank()
        {
            Speed ??= _infoDataPositionService.GetSpeedDefault();
            Acceleration ??= _infoDataPositionService.GetAccelerationDefault();
            Deceleration ??= _infoDataPositionService.GetDecelerationDefault();
            WidthPositioning ??= _infoDataPositionService.GetWidthPositioningDefault();
            Pushing ??= _infoDataPositionService.GetPushingDefault();
            Threshold ??= _infoDataPositionService.GetThresholdDefault();
            ZonePlus ??= _infoDataPositionService.GetZonePlusDefault();
            ZoneMinus ??= _infoDataPositionService.GetZoneMinusDefault();
            ModeAcceleration ??= _infoDataPositionService.GetModeAccelerationDefault();
            StopPos ??= _infoDataPositionService.GetStopPosDefault();
            LoadTransported ??= _infoDataPositionService.GetLoadTransportedDefault();
            NumberGainSet ??= _infoDataPositionService.GetNumberGainSetDefault();
            ModeStop ??= _infoDataPositionService.GetModeStopDefault();
            NumberVibration ??= _infoDataPositionService.GetNumberVibrationDefault();
            NumberCollisionDetection ??= _infoDataPositionService.GetNumberCollisionDetectionDefault();
            LimitTorqueDrive ??= _infoDataPositionService.GetLimitTorqueDriveDefault();
            SpeedPushing ??= _infoDataPositionService.GetSpeedPushingDefault();
            NumberDestination ??= _infoDataPositionService.GetNumberDestinationDefault();
            TimeWait ??= _infoDataPositionService.GetTimeWaitDefault();
            // Comment is non-nullable and starts as string.Empty, so this default applies only if
            // null was assigned to it.
            Comment ??= _infoDataPositionService.GetCommentDefault();

            SetAllFieldsAsModified();
        }

        /// <summary>
        /// Column indexes follow the grid order, 1 for position through 21 for comment; 0 and
        /// out-of-range indexes are ignored. Parse throws on text that is not numeric, so callers
        /// must check or catch it.
        /// </summary>
        internal void SetValueByColumn(string valueStr, int columnIndex)
        {
            switch (columnIndex)
            {
                case 1:// TypeItemData.Position
                    Position = decimal.Parse(valueStr);
                    break;
                case 2:// TypeItemData.Speed
                    Speed = decimal.Parse(valueStr);
                    break;
                case 3:// TypeItemData.Acceleration
                    Acceleration = decimal.Parse(valueStr);
                    break;
                case 4:// TypeItemData.Deceleration
                    Deceleration = decimal.Parse(valueStr);
                    break;
                case 5:// TypeItemData.Pushing
                    // uint.Parse makes a negative pushing value throw here, rather than being
                    // stored.
                    Pushing = uint.Parse(valueStr);
                    break;
                case 6:// TypeItemData.Threshold
                    Threshold = int.Parse(valueStr);
                    break;
                case 7:// TypeItemData.WidthPositioning
                    WidthPositioning = decimal.Parse(valueStr);
                    break;
                case 8:// TypeItemData.ZonePlus
                    ZonePlus = decimal.Parse(valueStr);
                    break;
                case 9:// TypeItemData.ZoneMinus
                    ZoneMinus = decimal.Parse(valueStr);
                    break;
                case 10:// TypeItemData.ModeAcceleration
                    // Goes through the string setters so pasted labels or codes are accepted;
                    // unknown text becomes null rather than throwing.
                    ModeAccelerationStr = valueStr;
                    break;
                case 11:// TypeItemData.StopPos
                    StopPosStr = valueStr;
                    break;
                case 12:// TypeItemData.LoadTransported
                    LoadTransported = int.Parse(valueStr);
                    break;
                case 13:// TypeItemData.NumberGainSet
                    NumberGainSet = int.Parse(valueStr);
                    break;
                case 14:// TypeItemData.ModeStop
                    ModeStop = int.Parse(valueStr);
                    break;
                case 15:// TypeItemData.NumberVibration
                    NumberVibration = int.Parse(valueStr);
                    break;
                case 16:// TypeItemData.NumberCollisionDetection
                    NumberCollisionDetection = int.Parse(valueStr);
                    break;
                case 17:// TypeItemData.LimitTorqueDrive
                    LimitTorqueDrive = int.Parse(valueStr);
                    break;
                case 18:// TypeItemData.SpeedPushing
                    SpeedPushing = decimal.Parse(valueStr);
                    break;
                case 19:// TypeItemData.NumberDestination
                    NumberDestinationStr = valueStr;
                    break;
                case 20:// TypeItemData.TimeWait
                    TimeWaitStr = valueStr;
                    break;
                case 21:// TypeItemData.Comment
                    Comment = valueStr;
                    break;
                default:
                    break;
            }
        }

        public string ToTsv(bool isUseLoadTransported, SelectAreaParameter area)
        {
            List<string> list = new List<string>();
            // The position data area (Invalid: no parameter columns) copies columns 1 to 18; any other area also takes column 19,
            // the destination.
            var maxColumn = 19;//ペースト範囲デフォルト
            if (area != SelectAreaParameter.Invalid)
            {
                maxColumn = 20;
            }
            if (ModePositionData == 0)
            {
                for (int i = 1; i < maxColumn; i++)
                {
                    list.Add(ToCopyStr(i, isUseLoadTransported , area));
                }
            }
            else if (ModePositionData == 1)
            {
                // Emits the same number of cells as a data row, so both kinds of row paste into
                // the same columns. A mode other than 0 or 1 yields an empty line.
                list.AddRange(Enumerable.Range(1, maxColumn - 1).Select(ToCopyStrOneLineComment).ToArray());
            }
            return string.Join("\t", list);
        }
    }
}
