using System;
using System.Linq;
using Properties = TeachingSoftware.Properties;

/// <summary>
/// Converts monitor message fields into typed values. Each parser returns null for a null or empty
/// input, and a blank element inside a message becomes a null member rather than an error.
/// </summary>
class GettingDataItemConvertMessage {
    internal static TeachingSoftware.Data._97_ActuatorMonitor.SpeedInformation GetItemInformationSpeed(string informationSpeed) {
        TeachingSoftware.Data._97_ActuatorMonitor.SpeedInformation speedInformation = null;
        if (string.IsNullOrEmpty(informationSpeed) == false) {
            // Comma-separated pair; the first element is the target and the second is the limit.
            // For "12.5,", the target is 12.5 and the limit is null because Split yields an empty
            // second element.
            string[] speedInformations = informationSpeed.Split(Properties.ResourceNotLanguage.Comma);
            double? speedInformationTarget;
            speedInformationTarget = null;
            // A non-empty string always splits into at least one element, so the length guards
            // only matter for the second index. A non-numeric element still throws from
            // double.Parse, since there is no try here.
            if (speedInformations.Length != 0 && string.IsNullOrEmpty(speedInformations[0]) == false) {
                speedInformationTarget = double.Parse(speedInformations[0]);
            }
            double? speedInformationLimit;
            speedInformationLimit = null;
            if (1 < speedInformations.Length && string.IsNullOrEmpty(speedInformations[1]) == false) {
                speedInformationLimit = double.Parse(speedInformations[1]);
            }
            speedInformation = new TeachingSoftware.Data._97_ActuatorMonitor.SpeedInformation(speedInformationTarget, speedInformationLimit);
        }
        return speedInformation;
    }
    internal static TeachingSoftware.Data._97_ActuatorMonitor.CommandCurrentInformation GetItemInformationCommandCurrent(string informationCommandCurrent) {
        TeachingSoftware.Data._97_ActuatorMonitor.CommandCurrentInformation commandCurrentInformation = null;
        if (string.IsNullOrEmpty(informationCommandCurrent) == false) {
            string[] commandCurrentInformations = informationCommandCurrent.Split(Properties.ResourceNotLanguage.Comma);
            double? commandCurrentInformationenters;
            commandCurrentInformationenters = null;
            // First() and Last() are the same element when there is no comma. For "3.2", both
            // members become 3.2, unlike the speed parser, which leaves the second member null.
            if (string.IsNullOrEmpty(commandCurrentInformations.First()) == false) {
                commandCurrentInformationenters = double.Parse(commandCurrentInformations.First());
            }
            double? commandCurrentInformationForEddyCurrentLoss;
            commandCurrentInformationForEddyCurrentLoss = null;
            // Any elements between the first and the last are ignored. For "1,2,3", only 1 and 3
            // are kept.
            if (string.IsNullOrEmpty(commandCurrentInformations.Last()) == false) {
                commandCurrentInformationForEddyCurrentLoss = double.Parse(commandCurrentInformations.Last());
            }
            commandCurrentInformation = new TeachingSoftware.Data._97_ActuatorMonitor.CommandCurrentInformation(commandCurrentInformationenters, commandCurrentInformationForEddyCurrentLoss);
        }
        return commandCurrentInformation;
    }
    internal static TeachingSoftware.Data._97_ActuatorMonitor.FeedbackCurrentInformation GetItemInformationFeedbackCurrent(string informationFeedbackCurrent) {
        TeachingSoftware.Data._97_ActuatorMonitor.FeedbackCurrentInformation feedbackCurrentInformation = null;
        if (string.IsNullOrEmpty(informationFeedbackCurrent) == false) {
            string[] feedbackCurrentInformations = informationFeedbackCurrent.Split(Properties.ResourceNotLanguage.Comma);
            double? feedbackCurrentInformationenters;
            feedbackCurrentInformationenters = null;
            if (string.IsNullOrEmpty(feedbackCurrentInformations.First()) == false) {
                feedbackCurrentInformationenters = double.Parse(feedbackCurrentInformations.First());
            }
            double? feedbackCurrentInformationForEddyCurrentLoss;
            feedbackCurrentInformationForEddyCurrentLoss = null;
            if (string.IsNullOrEmpty(feedbackCurrentInformations.Last()) == false) {
                feedbackCurrentInformationForEddyCurrentLoss = double.Parse(feedbackCurrentInformations.Last());
            }
            feedbackCurrentInformation = new TeachingSoftware.Data._97_ActuatorMonitor.FeedbackCurrentInformation(feedbackCurrentInformationenters, feedbackCurrentInformationForEddyCurrentLoss);
        }
        return feedbackCurrentInformation;
    }
    internal static TeachingSoftware.Data._97_ActuatorMonitor.RippleUnguaranteedCurrentInformation GetItemInformationRippleUnguaranteedCurrent(string informationRippleUnguaranteedCurrentt) {
        TeachingSoftware.Data._97_ActuatorMonitor.RippleUnguaranteedCurrentInformation rippleUnguaranteedCurrentInformation = null;
        if (string.IsNullOrEmpty(informationRippleUnguaranteedCurrentt) == false) {
            string[] rippleUnguaranteedCurrentInformations = informationRippleUnguaranteedCurrentt.Split(Properties.ResourceNotLanguage.Comma);
            double? rippleUnguaranteedCurrentInformationenters;
            rippleUnguaranteedCurrentInformationenters = null;
            if (string.IsNullOrEmpty(rippleUnguaranteedCurrentInformations.First()) == false) {
                rippleUnguaranteedCurrentInformationenters = double.Parse(rippleUnguaranteedCurrentInformations.First());
            }
            double? rippleUnguaranteedCurrentInformationForEddyCurrentLoss;
            rippleUnguaranteedCurrentInformationForEddyCurrentLoss = null;
            if (string.IsNullOrEmpty(rippleUnguaranteedCurrentInformations.Last()) == false) {
                rippleUnguaranteedCurrentInformationForEddyCurrentLoss = double.Parse(rippleUnguaranteedCurrentInformations.Last());
            }
            rippleUnguaranteedCurrentInformation = new TeachingSoftware.Data._97_ActuatorMonitor.RippleUnguaranteedCurrentInformation(rippleUnguaranteedCurrentInformationenters, rippleUnguaranteedCurrentInformationForEddyCurrentLoss);
        }
        return rippleUnguaranteedCurrentInformation;
    }
    internal static TeachingSoftware.Data._97_ActuatorMonitor.CurrentPositionInformation GetItemInformationCurrentPosition(string informationCurrentPosition) {
        TeachingSoftware.Data._97_ActuatorMonitor.CurrentPositionInformation currentPositionInformation = null;
        if (string.IsNullOrEmpty(informationCurrentPosition) == false) {
            string[] currentPositionInformations = informationCurrentPosition.Split(Properties.ResourceNotLanguage.Comma);
            double? currentPositionInformationenters;
            currentPositionInformationenters = null;
            if (string.IsNullOrEmpty(currentPositionInformations.First()) == false) {
                currentPositionInformationenters = double.Parse(currentPositionInformations.First());
            }
            double? currentPositionInformationForEddyCurrentLoss;
            currentPositionInformationForEddyCurrentLoss = null;
            if (string.IsNullOrEmpty(currentPositionInformations.Last()) == false) {
                currentPositionInformationForEddyCurrentLoss = double.Parse(currentPositionInformations.Last());
            }
            currentPositionInformation = new TeachingSoftware.Data._97_ActuatorMonitor.CurrentPositionInformation(currentPositionInformationenters, currentPositionInformationForEddyCurrentLoss);
        }
        return currentPositionInformation;
    }
    internal static TeachingSoftware.Data.StopFunctionStatus GetItemStopFunction(string functionStop) {
        TeachingSoftware.Data.StopFunctionStatus stopFunctionStatus = null;
        if (string.IsNullOrEmpty(functionStop) == false) {
            // Split is on semicolons, not commas. Only the first and last items are read, and an
            // item counts as on only when it exactly equals OptionOn. Any other non-empty text
            // gives false, not null.
            string[] stopFunctionStatussFunc = functionStop.Split(Properties.ResourceNotLanguage.Semicolon);
            bool? stopFunctionStatussFuncItem1;
            stopFunctionStatussFuncItem1 = null;
            if (string.IsNullOrEmpty(stopFunctionStatussFunc.First()) == false) {
                stopFunctionStatussFuncItem1 = stopFunctionStatussFunc.First() == Properties.ResourceApplicationControl.OptionOn;
            }
            bool? stopFunctionStatussFuncItem8;
            stopFunctionStatussFuncItem8 = null;
            if (string.IsNullOrEmpty(stopFunctionStatussFunc.Last()) == false) {
                stopFunctionStatussFuncItem8 = stopFunctionStatussFunc.Last() == Properties.ResourceApplicationControl.OptionOn;
            }
            stopFunctionStatus = new TeachingSoftware.Data.StopFunctionStatus(stopFunctionStatussFuncItem1, stopFunctionStatussFuncItem8);
        }
        return stopFunctionStatus;
    }
    /// <summary>
    /// An exact ordinal string match, so a null input or a differently cased value gives false.
    /// </summary>
    internal static bool GetIsStateOnOff(string state) {
        return state == Properties.ResourceApplicationControl.OptionOn;
    }
    /// <summary>
    /// Unlike the message parsers above, this never throws. Malformed or out-of-range text is
    /// swallowed and yields null. Parsing uses the current culture.
    /// </summary>
    internal static double? GetValueDouble(string valueDecimal) {
        double? valueDoubleWork;
        valueDoubleWork = null;
        try {
            if (string.IsNullOrEmpty(valueDecimal) == false) {
                valueDoubleWork = double.Parse(valueDecimal);
            }
        } catch {
        }
        return valueDoubleWork;
    }
    internal static decimal? GetValueDecimal(string valueDecimal) {
        decimal? valueDecimalWork;
        valueDecimalWork = null;
        try {
            if (string.IsNullOrEmpty(valueDecimal) == false) {
                valueDecimalWork = decimal.Parse(valueDecimal);
            }
        } catch {
        }
        return valueDecimalWork;
    }
    /// <summary>
    /// Parses base-16 text into an int. For example, "FF" gives 255, and "FFFFFFFF" gives -1
    /// because Convert treats 32-bit hex as two's complement. Invalid text returns null.
    /// </summary>
    internal static int? GetValueHex8(string valueHex) {
        int? valueHexWork;
        valueHexWork = null;
        try {
            if (string.IsNullOrEmpty(valueHex) == false) {
                valueHexWork = Convert.ToInt32(valueHex, 16);
            }
        } catch {
        }
        return valueHexWork;
    }
    /// <summary>
    /// Accepts only values up to 16 bits. "FFFF" gives 65535, while "10000" overflows and returns
    /// null instead of throwing.
    /// </summary>
    internal static ushort? GetValueHex(string valueHex) {
        ushort? valueHexWork;
        valueHexWork = null;
        try {
            if (string.IsNullOrEmpty(valueHex) == false) {
                valueHexWork = Convert.ToUInt16(valueHex, 16);
            }
        } catch {
        }
        return valueHexWork;
    }
}
