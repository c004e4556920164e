using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Function of top controller monitor
    /// </summary>
    public partial class FunctionTopControllerMonitor : FunctionProfileSlaveMachine
    {
        #region Processing Group

        //////////////////////////////////
        // Start: Processing Group
        //////////////////////////////////

        /// <summary>
        /// Calculate the recommended input range
        /// </summary>
        /// <param name="informationSequence">master information</param>
        /// <param name="idSequence">Sequence ID</param>
        /// <returns>Recommended input range</returns>
        private string[] GetRecommendedInputRange(InformationSequenceTopControllerMonitor informationSequence, string idSequence)
        {
            string messageRequestIo = Resource_fll.MessageRequestIo;

            List<string> recommendedInputRange = new List<string>();
            recommendedInputRange.Clear();

            try
            {
                //////////////////////////////////////////////////
                // Get the attribute data of position data
                //////////////////////////////////////////////////

                // Create an item to get the position data format from the Function Layer
                MessageExchangeEventArgs requestInformationInputRangeArgs = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.PositionControl.ToString(), idSequence, new[] { Resource_fll.MessageRequestGet, Resource_fll.MessageRequestPosition, Resource_fll.MessageRequestAttribute });

                //  Send a message and receive a response
                ExchangeMessageHasResponseCheck(informationSequence, this, requestInformationInputRangeArgs, Resource_fll.MessageResponseGot);

                // Get the format of the position data
                string typeFormatPositionData = requestInformationInputRangeArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                // Capitalizes the first letter so the text compares equal to FormatPositionData
                // member names, for example "ec16Word" becomes "Ec16Word". An empty response value
                // throws here and ends the whole method through the outer catch.
                typeFormatPositionData = typeFormatPositionData.Substring(0, 1).ToUpper() + typeFormatPositionData.Substring(1);

                // Request the record attributes of position data;
                // the 16 word extended command format takes three empty arguments, the others take one
                List<string> argMessage = new List<string>();
                argMessage.Clear();
                argMessage.Add(Resource_fll.MessageRequestGet);
                argMessage.Add(Resource_fll.MessageRequestPosition);
                argMessage.Add(Resource_fll.MessageRequestAttribute);
                argMessage.Add(Resource_fll.MessageRequestRecord);

                // The 16 word extended command format needs three empty trailing arguments where
                // the other formats need one; the request shape must match the format read just
                // above.
                if (typeFormatPositionData == FormatPositionData.Ec16Word.ToString())
                {
                    argMessage.Add(string.Empty);
                    argMessage.Add(string.Empty);
                    argMessage.Add(string.Empty);
                }
                else
                {
                    argMessage.Add(string.Empty);
                }

                // Create a message to get the attribute from the Function Layer
                MessageExchangeEventArgs requestInformationRecord = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.PositionControl.ToString(), idSequence, argMessage.ToArray());

                // Send a message and receive a response
                ExchangeMessageHasResponseCheck(this, requestInformationRecord, Resource_fll.MessageResponseGot);

                // Create an array for the attribute data of the response
                string[] informationAttributeData = new string[requestInformationRecord.MessageResponse.Length - Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];

                // Copy the acquired response to the result array
                Array.Copy(requestInformationRecord.MessageResponse, Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0), informationAttributeData, 0, informationAttributeData.GetLength(0));

                //////////////////////////////////////////////////
                // Store the input range of each position data item
                //////////////////////////////////////////////////

                // Store acquisition information in dictionary type
                Dictionary<TypeItemPositionData, string> informationPositionAttribute = new Dictionary<TypeItemPositionData, string>();
                informationPositionAttribute.Clear();

                // Information from the host
                string[] splitHostInformation = null;

                // Index of the input range in the attribute line
                int indexOfDigit = 2;

                // The input range column is at index 2 in the standard attribute line and shifts
                // to index 5 for the 16 word extended command format, which carries three extra
                // columns, in step with the three extra arguments of the request.
                if (typeFormatPositionData == FormatPositionData.Ec16Word.ToString())
                {
                    // 16 word extended command format
                    indexOfDigit = indexOfDigit + 3;
                }

                // Each line is "item,...,range". Enum.Parse throws on an unknown item name, and a
                // repeated item makes Dictionary.Add throw. Either one stops the loop, and the
                // method then returns only what was added before, which is nothing at this point.
                foreach (string eachHostInformation in informationAttributeData)
                {
                    // Split with the delimiter
                    splitHostInformation = eachHostInformation.Split(Resource_fll.StringComma[0]);

                    // Convert the attribute item to TypeItemPositionData
                    TypeItemPositionData typeItemPositionData = (TypeItemPositionData)Enum.Parse(typeof(TypeItemPositionData), splitHostInformation[0], true);

                    // Input range line
                    string inputRange = splitHostInformation[indexOfDigit];

                    // Parts of the input range
                    List<string> listInputRange = new List<string>();

                    // Split strings with vertical bar ("|") 
                    foreach (string eachInputRange in inputRange.Split(Resource_fll.StringVerticalVar[0]))
                    {
                        // Split each part with ";"
                        foreach (string eachRangeText in eachInputRange.Split(Resource_fll.StringSemicolon[0]))
                        {
                            // Both "|" and ";" separate ranges, so "0~5;10~20|30~40" gives three
                            // entries. The count of entries decides which branch below runs.
                            listInputRange.Add(eachRangeText);
                        }
                    }

                    // Recommended input range
                    string recommendedInputValue = string.Empty;

                    // A single entry is either "min:precision:offset", which turns into a computed
                    // pair, or a plain range, whose join mark is replaced by a comma.
                    if (listInputRange.Count == 1)
                    {
                        // There is one range in the input range list
                        if (listInputRange[0].Contains(Resource_fll.StringColon))
                        {
                            // If ":" is included, it is divided by ":"
                            string[] explodeInputRange = listInputRange[0].Split(Resource_fll.StringColon[0]);

                            // If the number of elements is sufficient, set as input value
                            if (Enum.GetValues(typeof(IndexParameterRangeWithOffset)).Length <= explodeInputRange.GetLength(0))
                            {
                                // Maximum = min + precision × offset. For example "0:0.01:500"
                                // gives "0,5". A value that will not parse leaves the item as an
                                // empty string and does not abort the other items.
                                try
                                {
                                    // Convert each value to double
                                    double cleanMin = double.Parse(explodeInputRange[0], CultureInfo.InvariantCulture);
                                    double precisionValue = double.Parse(explodeInputRange[1], CultureInfo.InvariantCulture);
                                    double offsetValue = double.Parse(explodeInputRange[2], CultureInfo.InvariantCulture);

                                    // Calculation of the maximum value
                                    double cleanMax = cleanMin + (precisionValue * offsetValue);

                                    // Recommended input range of minimum and maximum
                                    recommendedInputValue = string.Join(Resource_fll.StringComma, new[] { cleanMin.ToString(CultureInfo.InvariantCulture), cleanMax.ToString(CultureInfo.InvariantCulture) });
                                }
                                catch
                                {
                                }
                            }
                        }
                        else
                        {
                            // If ":" is not included, use the input range as it is
                            recommendedInputValue = listInputRange[(int)0].Replace(Resource_fll.StringInputRangeJoin, Resource_fll.StringComma);
                        }
                    }
                    else
                    {
                        // Several input ranges
                        string defenceRange = string.Empty;
                        string specifyRange = string.Empty;

                        // If the position data attribute item is "width positioning"
                        if (TypeItemPositionData.WidthPositioning == typeItemPositionData)
                        {
                            // For width positioning, the lower limit is the first range start that
                            // is greater than zero, and the upper limit is the last range end that
                            // is greater than zero. The period is removed before long.Parse, so
                            // "0.00" counts as zero. Ranges with no join mark never set the upper
                            // limit.
                            for (int indexInputRange = 0; indexInputRange < listInputRange.Count; indexInputRange++)
                            {
                                // Split with the range join mark
                                string[] explodeInputRange = listInputRange[(int)indexInputRange].Split(Resource_fll.StringInputRangeJoin[0]);

                                // Lower limit: the first value that is greater than zero
                                if (defenceRange == string.Empty &&
                                    0 < long.Parse(explodeInputRange[0].Replace(Resource_fll.StringPeriod, string.Empty)))
                                {
                                    defenceRange = explodeInputRange[0];
                                }

                                // Upper limit: the last value that is greater than zero
                                if (0 < explodeInputRange.GetLength(0) - 1 &&
                                    0 < long.Parse(explodeInputRange[explodeInputRange.GetLength(0) - 1].Replace(Resource_fll.StringPeriod, string.Empty)))
                                {
                                    specifyRange = explodeInputRange[explodeInputRange.GetLength(0) - 1];
                                }
                            }
                        }
                        else
                        {
                            // Other items: from the start of the first range to the end of the last range
                            defenceRange = listInputRange[(int)0].Split(Resource_fll.StringInputRangeJoin[0])[(int)0];

                            // For every other item, the lower limit is the start of the first
                            // range and the upper limit is the end of the last range. A last range
                            // without a join mark is used as a single value.
                            string[] explodeInputRange = listInputRange[listInputRange.Count - 1].Split(Resource_fll.StringInputRangeJoin[0]);

                            if (0 < explodeInputRange.GetLength(0) - 1)
                            {
                                specifyRange = explodeInputRange[(int)explodeInputRange.GetLength(0) - 1];
                            }
                            else
                            {
                                specifyRange = explodeInputRange[(int)0];

                            }
                        }

                        // Set the recommended input value from the determined limits
                        if (defenceRange != string.Empty && specifyRange != string.Empty && defenceRange != specifyRange)
                        {
                            recommendedInputValue = string.Join(Resource_fll.StringComma, new[] { defenceRange, specifyRange });
                        }
                        else if(defenceRange != string.Empty && (specifyRange == string.Empty || defenceRange == specifyRange))
                        {
                            recommendedInputValue = defenceRange;
                        }
                        else if(defenceRange == string.Empty && specifyRange != string.Empty)
                        {
                            recommendedInputValue = specifyRange;
                        }
                    }

                    // Add to the dictionary
                    informationPositionAttribute.Add(typeItemPositionData, recommendedInputValue);
                }

                //////////////////////////////////////////////////
                //Calculation of recommended input range
                //////////////////////////////////////////////////

                // Get the network data attributes of the input
                attributeDataNetworkInput = GetAttributeDataNetworkController(informationSequence, idSequence, true);

                // Whether an LP or FT signal is present
                bool isNeedPowerParameter = false;

                // The status request below is sent only when an LP or FT signal is present. Every
                // other item is unaffected by the force unit.
                foreach (AttributeDataNetwork item in attributeDataNetworkInput)
                {
                    // LP or FT signal
                    if (item.TypeDataNetwork == TypeDataNetwork.LimitationCurrentPress || item.TypeDataNetwork == TypeDataNetwork.ThresholdCurrentLoad)
                    {
                        // Execution flag is switched on
                        isNeedPowerParameter = true;
                        break;
                    }
                }

                // LP or FT signal is present
                if (isNeedPowerParameter)
                {

                    // Create a message to get the status from the Function Layer
                    MessageExchangeEventArgs statusArgs = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.PositionControl.ToString(), idSequence, new[] { Resource_fll.MessageRequestGet, Resource_fll.MessageRequestPosition, Resource_fll.MessageRequestStatus });

                    // Send a message and receive a response
                    ExchangeMessageHasResponseCheck(informationSequence, this, statusArgs, Resource_fll.MessageResponseGot);

                    // Unit of force in the response
                    string statusArgument = statusArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2];
                    // An unrecognized force unit falls back to Percent, the same as when no LP or
                    // FT signal is present. This choice sets which branch of
                    // GetRecommendedInputPositionRange handles LP and FT.
                    try
                    {
                        // Convert the force unit to TypeUnitForce
                        typeUnitForce = (TypeUnitForce)Enum.Parse(typeof(TypeUnitForce), statusArgument, true);
                    }
                    catch
                    {
                        typeUnitForce = TypeUnitForce.Percent;
                    }
                }
                else
                {
                    // If LP or FT signal is not included, percentage is fixed
                    typeUnitForce = TypeUnitForce.Percent;
                }

                // Builder of each converted value
                StringBuilder valueConverted = new StringBuilder();
                valueConverted.Clear();

                // System parameters
                Dictionary<string, List<string>> systemParameter = GetSystemParameter(informationSequence, idSequence);

                // Names of the network data types
                List<string> symbolName = new List<string>(Enum.GetNames(typeof(TypeDataNetwork)));

                // Each output entry has the form "name,range". The range may itself hold commas or
                // be empty.
                foreach (AttributeDataNetwork item in attributeDataNetworkInput)
                {
                    if (symbolName.Contains(item.TypeDataNetwork.ToString()))
                    {
                        // Initialize a converted value
                        valueConverted.Clear();

                        // Network communication name
                        valueConverted.Append(GetTypeDataNetworkName(item.TypeDataNetwork));

                        // ","Delimiter
                        valueConverted.Append(Resource_fll.StringComma);

                        // Obtain an input range that is determined for each network communication type
                        valueConverted.Append(GetRecommendedInputPositionRange(informationSequence, idSequence, item.TypeDataNetwork, informationPositionAttribute, systemParameter, typeUnitForce));

                        // Convert to string and add to the result
                        recommendedInputRange.Add(valueConverted.ToString());
                    }
                }
            }
            catch
            {
            }

            // Any exception anywhere above, including the parameter-missing exceptions thrown by
            // GetRecommendedInputPositionRange, is swallowed. The caller then receives only the
            // entries built so far, which may be an empty array.
            return recommendedInputRange.ToArray();
        }

        /// <summary>
        /// Get Position Data Attribute Position Range
        /// </summary>
        /// <param name="informationSequence">Information that is retained between sequences</param>
        /// <param name="idSequence">Sequence ID</param>
        /// <param name="typeDataNetwork">Type of network data</param>
        /// <param name="informationPositionAttribute">Input ranges of the position data attributes</param>
        /// <param name="informationSystemParameter">System parameters</param>
        /// <param name="typeUnitForce">Unit of force type</param>
        /// <returns>Attribute recommended input range by type</returns>
        private string GetRecommendedInputPositionRange(InformationSequenceTopControllerMonitor informationSequence, string idSequence, TypeDataNetwork typeDataNetwork, Dictionary<TypeItemPositionData, string> informationPositionAttribute, Dictionary<string, List<string>> informationSystemParameter, TypeUnitForce typeUnitForce)
        {
            List<string> recommendedInputPositionRange = new List<string>();
            recommendedInputPositionRange.Clear();

            TypeItemPositionData typeItemPositionData = TypeItemPositionData.Number;

            // Items taken from the position data attributes
            // (LP and FT too, when the force unit is not percent)
            if (TypeDataNetwork.PositionTarget == typeDataNetwork || TypeDataNetwork.WidthPosition == typeDataNetwork || TypeDataNetwork.ZonePlus == typeDataNetwork || TypeDataNetwork.ZoneMinus == typeDataNetwork || TypeDataNetwork.Acceleration == typeDataNetwork || TypeDataNetwork.Deceleration == typeDataNetwork || TypeDataNetwork.NumberPositionTarget == typeDataNetwork || (TypeUnitForce.Percent != typeUnitForce && (TypeDataNetwork.LimitationCurrentPress == typeDataNetwork || TypeDataNetwork.ThresholdCurrentLoad == typeDataNetwork)))
            {
                // Maps the network data type to its position data attribute item. ZoneMinus looks
                // up the ZonePlus attribute. If no attribute line was stored for the item, this
                // type contributes nothing and the range stays empty.
                if (TypeDataNetwork.PositionTarget == typeDataNetwork)
                {
                    // command position
                    typeItemPositionData = TypeItemPositionData.Position;
                }
                else if (TypeDataNetwork.WidthPosition == typeDataNetwork)
                {
                    // width
                    typeItemPositionData = TypeItemPositionData.WidthPositioning;
                }
                else if (TypeDataNetwork.ZonePlus == typeDataNetwork)
                {
                    // + range
                    typeItemPositionData = TypeItemPositionData.ZonePlus;
                }
                else if (TypeDataNetwork.ZoneMinus == typeDataNetwork)
                {
                    // -Range
                    typeItemPositionData = TypeItemPositionData.ZonePlus;
                }
                else if (TypeDataNetwork.Acceleration == typeDataNetwork)
                {
                    //Acceleration
                    typeItemPositionData = TypeItemPositionData.Acceleration;
                }
                else if (TypeDataNetwork.Deceleration == typeDataNetwork)
                {
                    // deceleration
                    typeItemPositionData = TypeItemPositionData.Deceleration;
                }
                else if (TypeDataNetwork.NumberPositionTarget == typeDataNetwork)
                {
                    // Target position
                    typeItemPositionData = TypeItemPositionData.Number;
                }
                else if (TypeDataNetwork.LimitationCurrentPress == typeDataNetwork)
                {
                    // Pushing
                    typeItemPositionData = TypeItemPositionData.Pushing;
                }
                else if (TypeDataNetwork.ThresholdCurrentLoad == typeDataNetwork)
                {
                    // Threshold
                    typeItemPositionData = TypeItemPositionData.Threshold;
                }

                // Get the input range of the attribute
                if (informationPositionAttribute.ContainsKey(typeItemPositionData))
                {
                    // Add to the recommended input range
                    recommendedInputPositionRange.Add(informationPositionAttribute[typeItemPositionData]);
                }
            }
            else if (TypeDataNetwork.NumberProgramTarget == typeDataNetwork)
            {
                // Get the maximum number of press programs
                List<string> argMessage = new List<string>();
                argMessage.Clear();
                argMessage.Add(Resource_fll.MessageRequestGet);
                argMessage.Add(Resource_fll.MessageRequestPress);
                argMessage.Add(Resource_fll.MessageRequestAttribute);

                MessageExchangeEventArgs argsMaxPressProgramNumber = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.PressProgramControl.ToString(), idSequence, argMessage.ToArray());
                ExchangeMessageHasResponseCheck(this, argsMaxPressProgramNumber, Resource_fll.MessageResponseGot);
                // The response gives the program count, so valid numbers run from 0 to count − 1.
                // For example, a count of 64 gives "0,63".
                int maxValue = int.Parse(argsMaxPressProgramNumber.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);

                // The recommended input range is 0 to "the maximum number - 1"
                recommendedInputPositionRange.Add(0.ToString());
                recommendedInputPositionRange.Add((maxValue - 1).ToString());
            }
            else if (TypeUnitForce.Percent == typeUnitForce && (TypeDataNetwork.LimitationCurrentPress == typeDataNetwork || TypeDataNetwork.ThresholdCurrentLoad == typeDataNetwork))
            {
                // FT, LP value in percent
                // Minimum value Fixed to 0
                recommendedInputPositionRange.Add(0.ToString());

                // Maximum value is taken from the system parameter DPOW
                if (!informationSystemParameter.ContainsKey(Resource_fll.SymbolDpow))
                {
                    throw new MessageTriggerProcessingException((int)ErrorCode.DoNotDefineContent, Resource_fll.MessageRequestIo,
                        new string[]
                        {
                            // Master station address
                            VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001),

                            // Port Type
                            ((int)IdCategoryModbus.MirrorMonitorIoIn).ToString(Resource_fll.HexadecimalFormatString004),

                            // Parameter name
                            Resource_fll.SymbolDpow
                        });
                }
                // System parameters are hexadecimal text, so "64" parses to 100.
                uint dpow = uint.Parse(informationSystemParameter[Resource_fll.SymbolDpow][0], System.Globalization.NumberStyles.HexNumber);

                if (TypeDataNetwork.LimitationCurrentPress == typeDataNetwork)
                {
                    // Maximum of the pushing value
                    uint maxValueFT = dpow;
                    // Use the parameter MXPP when it is present
                    if (informationSystemParameter.ContainsKey(Resource_fll.SymbolMxpp))
                    {
                        // When MXPP exists it takes precedence, and the upper-limit clamp is not
                        // applied to it. Without MXPP, DPOW is used but is capped at
                        // ValueUpperLimitLimitationCurrentPressUsingDpow.
                        maxValueFT = uint.Parse(informationSystemParameter[Resource_fll.SymbolMxpp][0], System.Globalization.NumberStyles.HexNumber);
                    }
                    else if (ValueUpperLimitLimitationCurrentPressUsingDpow < dpow)
                    {
                        // Limit the value taken from DPOW to its upper limit
                        maxValueFT = ValueUpperLimitLimitationCurrentPressUsingDpow;
                    }
                    recommendedInputPositionRange.Add(maxValueFT.ToString());
                }
                else
                {
                    // Maximum of the threshold value
                    recommendedInputPositionRange.Add(dpow.ToString());
                }
            }

            // Speed specification: adjust the range to the decimal places of the controller
            else if (TypeDataNetwork.VelocityDesignation == typeDataNetwork)
            {
                if (informationPositionAttribute.ContainsKey(TypeItemPositionData.Speed))
                {
                    // Calculate the number of digits after the decimal point on the controller side
                    int digitsDecimalPlacesProgramController =
                        GetDecimalPlacesVelocityDesignation(informationSequence, idSequence);

                    // Adjust the decimal places of the range
                    string[] splitInformtinoPositionAttributeSpeed = informationPositionAttribute[TypeItemPositionData.Speed].Split(Resource_fll.StringComma[0]);
                    // The minimum is rounded up and the maximum rounded down, so both limits stay
                    // inside the original range after it is cut to the controller's decimal
                    // places. Both a minimum and a maximum are required; a single value makes the
                    // index of 1 throw.
                    recommendedInputPositionRange.Add(ChangeDigitsDecimalPlaces(splitInformtinoPositionAttributeSpeed[0], digitsDecimalPlacesProgramController, PatternAdjustUnit.Ceiling));
                    recommendedInputPositionRange.Add(ChangeDigitsDecimalPlaces(splitInformtinoPositionAttributeSpeed[1], digitsDecimalPlacesProgramController, PatternAdjustUnit.Floor));
                }
            }

            // Acceleration and deceleration: the range both of them allow
            else if (TypeDataNetwork.AccelerationDeceleration == typeDataNetwork)
            {
                // Position data properties in dictionary form
                if (informationPositionAttribute.ContainsKey(TypeItemPositionData.Acceleration) && informationPositionAttribute.ContainsKey(TypeItemPositionData.Deceleration))
                {
                    // Acceleration minimum value
                    long minAcceleration = long.Parse(RemoveDecimalPoint(informationPositionAttribute[TypeItemPositionData.Acceleration].Split(Resource_fll.StringComma[0])[0], 2));

                    // Acceleration maximum value
                    long maxAcceleration = long.Parse(RemoveDecimalPoint(informationPositionAttribute[TypeItemPositionData.Acceleration].Split(Resource_fll.StringComma[0])[1], 2));

                    // Deceleration minimum value
                    long minDeceleration = long.Parse(RemoveDecimalPoint(informationPositionAttribute[TypeItemPositionData.Deceleration].Split(Resource_fll.StringComma[0])[0], 2));

                    // The larger of the acceleration minimum and the deceleration minimum is the minimum value
                    if (minAcceleration < minDeceleration)
                    {
                        // The combined range is the overlap of the two ranges: the larger of the
                        // minimums and the smaller of the maximums. Values are compared as
                        // integers with two decimals. For example, acceleration 0.01–1.00 and
                        // deceleration 0.05–2.00 give 0.05–1.00.
                        recommendedInputPositionRange.Add(GetStringValueCalculatedDigitsDecimalPlaces(minDeceleration, 2));
                    }
                    else
                    {
                        recommendedInputPositionRange.Add(GetStringValueCalculatedDigitsDecimalPlaces(minAcceleration, 2));
                    }

                    // Deceleration maximum value
                    long maxDeceleration = long.Parse(RemoveDecimalPoint(informationPositionAttribute[TypeItemPositionData.Deceleration].Split(Resource_fll.StringComma[0])[1], 2));

                    // The smaller of the acceleration maximum and the deceleration maximum is the maximum value
                    if (maxAcceleration < maxDeceleration)
                    {
                        recommendedInputPositionRange.Add(GetStringValueCalculatedDigitsDecimalPlaces(maxAcceleration, 2));
                    }
                    else
                    {
                        recommendedInputPositionRange.Add(GetStringValueCalculatedDigitsDecimalPlaces(maxDeceleration, 2));
                    }
                }
            }
            // Load press
            else if (TypeDataNetwork.LoadPress == typeDataNetwork)
            {
                // Upper limit
                double upperSet = 32767;

                // Use the parameter MXPF when it is present
                if (informationSystemParameter.ContainsKey(Resource_fll.SymbolMxpf))
                {
                    uint mxpf = uint.Parse(informationSystemParameter[Resource_fll.SymbolMxpf][0], System.Globalization.NumberStyles.HexNumber);
                    if (0 < mxpf)
                    {
                        // MXPF is stored in hundredths. For example, 0x1388 (5000) gives 50.00. A
                        // value of zero keeps the default of 32767.
                        upperSet = mxpf / 100.0;
                    }
                }

                // Get decimal places
                if (!informationSystemParameter.ContainsKey(Resource_fll.SymbolFprs))
                {
                    throw new MessageTriggerProcessingException((int)ErrorCode.DoNotDefineContent, Resource_fll.MessageRequestIo,
                        new string[]
                        {
                                // Master station address
                                VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001),

                                // Port Type
                                ((int)IdCategoryModbus.MirrorMonitorIoIn).ToString(Resource_fll.HexadecimalFormatString004),

                                // Parameter name
                                Resource_fll.SymbolFprs
                        });
                }
                int digitDecimalPlaceZoneLoad = GetDigitDecimalPlaceZoneLoad(uint.Parse(informationSystemParameter[Resource_fll.SymbolFprs][0], System.Globalization.NumberStyles.HexNumber));
                // The lower limit is one count at the FPRS resolution, and the upper limit is the
                // smaller of MXPF and 32767 counts at that resolution.
                recommendedInputPositionRange.Add(GetStringValueCalculatedDigitsDecimalPlaces(1, digitDecimalPlaceZoneLoad));

                double fprsUpperLimit = double.Parse(GetStringValueCalculatedDigitsDecimalPlaces(32767, digitDecimalPlaceZoneLoad), CultureInfo.InvariantCulture);

                if (fprsUpperLimit < upperSet)
                {
                    // The upper limit given by FPRS is the maximum value
                    upperSet = fprsUpperLimit;
                }

                if (0 < digitDecimalPlaceZoneLoad)
                {
                    // Formats the limit with as many decimals as FPRS gives, or with none when
                    // FPRS gives zero.
                    recommendedInputPositionRange.Add(upperSet.ToString(Resource_fll.StringDecimalIntegerFormatPrefix + digitDecimalPlaceZoneLoad, CultureInfo.InvariantCulture));
                }
                else
                {
                    recommendedInputPositionRange.Add(upperSet.ToString(Resource_fll.StringDecimalIntegerFormatPrefix + 0.ToString(), CultureInfo.InvariantCulture));
                }
            }
            else if (typeDataNetwork == TypeDataNetwork.ZoneLoadPlus || typeDataNetwork == TypeDataNetwork.ZoneLoadMinus)
            {
                // Get decimal places
                if (!informationSystemParameter.ContainsKey(Resource_fll.SymbolFprs))
                {
                    throw new MessageTriggerProcessingException((int)ErrorCode.DoNotDefineContent, Resource_fll.MessageRequestIo,
                        new string[]
                        {
                        // Master station address
                        VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001),

                        // Port Type
                        ((int)IdCategoryModbus.MirrorMonitorIoIn).ToString(Resource_fll.HexadecimalFormatString004),

                        // Parameter name
                        Resource_fll.SymbolFprs
                        });
                }
                int digitDecimalPlaceZoneLoad = GetDigitDecimalPlaceZoneLoad(uint.Parse(informationSystemParameter[Resource_fll.SymbolFprs][0], System.Globalization.NumberStyles.HexNumber));
                // The zone load range is the signed 16-bit span −32768..32767 counts, scaled to
                // the FPRS decimal places.
                recommendedInputPositionRange.Add(GetStringValueCalculatedDigitsDecimalPlaces(-32768, digitDecimalPlaceZoneLoad));
                recommendedInputPositionRange.Add(GetStringValueCalculatedDigitsDecimalPlaces(32767, digitDecimalPlaceZoneLoad));
            }
            else
            {
                // In case of null or other network communication data
                recommendedInputPositionRange.Add(string.Empty);
            }

            return string.Join(Resource_fll.StringComma, recommendedInputPositionRange.ToArray());
        }

        /// <summary>
        /// Acquire the decimal point digits of the position data attributes (integer of 0 to 3)
        /// </summary>
        /// <param name="informationSequence">Information that is retained between sequences</param>
        /// <param name="idSequence">Sequence ID</param>
        /// <returns>Decimal place digits(0 ~ 3)</returns>
        private int GetDecimalPlacesPositionData(InformationSequenceTopControllerMonitor informationSequence, string idSequence)
        {
            // End result(Initial value)
            int result = 0;

            // Create an event data to obtain a decimal point digits
            MessageExchangeEventArgs requestInformationInputRangeArgs = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.PositionControl.ToString(), idSequence, new[] { Resource_fll.MessageRequestGet, Resource_fll.MessageRequestPosition, Resource_fll.MessageRequestAttribute });

            // Send a message and receive a response
            ExchangeMessageHasResponseCheck(informationSequence, this, requestInformationInputRangeArgs, Resource_fll.MessageResponseGot);

            // Response length check
            if (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4 != requestInformationInputRangeArgs.MessageResponse.GetLength(0) ||
                Regex.IsMatch(requestInformationInputRangeArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2], Resource_fll.RegexPatternStringDecimalUnsigned) == false)
            {
                // Response message content is not suitable for process, return error message.
                IssueErrorFormatMessageImpropriety(IdTarget, IdFunction, IdTarget, IdFunctionFunctionLayer.PositionControl.ToString(), requestInformationInputRangeArgs.MessageResponse);
            }
            else
            {
                // Number of decimal digits Convert to an integer
                result = int.Parse(requestInformationInputRangeArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]);
            }
            return result;
        }

        /// <summary>
        /// Get the decimal digits for speed specification
        /// </summary>
        /// <param name="informationSequence">Information that is retained between sequences</param>
        /// <param name="idSequence">Sequence ID</param>
        /// <returns>Decimal digits(0 ~ 2)</returns>
        private int GetDecimalPlacesVelocityDesignation(InformationSequenceTopControllerMonitor informationSequence, string idSequence)
        {
            // If the user parameters have not been acquired yet, get them
            if (informationSequence.InformationParameterUser == null)
            {
                // The user parameters are cached in the sequence information so that later calls
                // skip the request.
                informationSequence.InformationParameterUser = GetParameterUser(informationSequence, idSequence, Resource_fll.MessageRequestIo);
            }

            // Command I/F operation mode
            ModeActionNetwork commandIoMode = ModeActionNetwork.RemoteIo;
            if (!informationSequence.InformationParameterUser.ContainsKey((int)TypeValueSettingMonitorIo.ModeOperationFieldBus))
            {
                throw new MessageTriggerProcessingException((int)ErrorCode.ParameterUserIsNotDefined,
                    informationSequence.TargetProcessing,
                    new string[]
                    {
                        // command I/F operation mode
                        ((int)TypeValueSettingMonitorIo.ModeOperationFieldBus).ToString()
                    });
            }
            try
            {
                // Command I/F operation mode value
                int modeIoPermitGateway = int.Parse(informationSequence.InformationParameterUser[(int)TypeValueSettingMonitorIo.ModeOperationFieldBus]);

                // When using a pressing function
                if (GetSupportFunctionStatus(idSequence, ObjectSupport.ServoPress))
                {
                    // Add the mask of the servo press supported controller
                    modeIoPermitGateway |= MaskTypeNetworkControllerSupportedServoPress;
                }

                // command I/F operation modeConvert to enum type
                commandIoMode = (ModeActionNetwork)modeIoPermitGateway;
            }
            catch (Exception ex)
            {
                throw new MessageTriggerProcessingException(ex, (int)ErrorCode.DataTypeDoesNotMatch,
                    Resource_fll.MessageRequestIo,
                    new string[]
                    {
                        // command I/F operation mode
                        TypeValueSettingMonitorIo.ModeOperationFieldBus.ToString(),
                        informationSequence.InformationParameterUser[(int)TypeValueSettingMonitorIo.ModeOperationFieldBus]
                    });
            }

            // Returned value
            int result = 0;

            // The full direct value and servo press modes always use two decimal places. The half
            // direct value modes use one decimal place only when the speed unit parameter is 1,
            // and use zero when the parameter is missing. All other modes use zero.
            switch (commandIoMode)
            {
                // Full speed direct value modes: two decimal places
                case ModeActionNetwork.FullDirectValue:
                case ModeActionNetwork.FullDirectValue2:
                case ModeActionNetwork.FullFunctionServoPress:
                case ModeActionNetwork.DirectValueServoPress:
                    result = 2;
                    break;

                // Half speed direct value modes: depends on the speed unit parameter
                case ModeActionNetwork.HalfDirectValue:
                case ModeActionNetwork.HalfDirectValue2:
                case ModeActionNetwork.HalfDirectValue3:
                    // Speed unit (initial value 0)
                    int dataTypeSpeed = 0;

                    if (informationSequence.InformationParameterUser.ContainsKey((int)TypeValueSettingMonitorIo.UnitSpeedModeDirectValueFbHalf))
                    {
                        try
                        {
                            dataTypeSpeed = int.Parse(informationSequence.InformationParameterUser[(int)TypeValueSettingMonitorIo.UnitSpeedModeDirectValueFbHalf]);
                        }
                        catch (Exception ex)
                        {
                            throw new MessageTriggerProcessingException(ex, (int)ErrorCode.DataTypeDoesNotMatch,
                                Resource_fll.MessageRequestIo,
                                new string[]
                                {
                                    // Speed unit of the half speed direct value mode
                                    TypeValueSettingMonitorIo.UnitSpeedModeDirectValueFbHalf.ToString(),
                                    informationSequence.InformationParameterUser[(int)TypeValueSettingMonitorIo.UnitSpeedModeDirectValueFbHalf]
                                });
                        }
                    }

                    // Speed unit 1 means one decimal place
                    if (dataTypeSpeed == 1)
                    {
                        result = 1;
                    }
                    break;

                default:
                    break;
            }
            return result;
        }
        #endregion



        #region GetInformation Group

        //////////////////////////////////
        //Start：GetInformation Group
        //////////////////////////////////

        /// <summary>
        /// Acquire category information for allocating I/F ports
        /// </summary>
        /// <param name="isSignalInput">Input/output settings</param>
        /// <returns>Input/output signal allocation information</returns>
        private GetInformationSignalAllocationResult GetInformationSignalAllocation( bool isSignalInput)
        {
            // Result of getting I/F port allocation category information of command I/F
            GetInformationSignalAllocationResult result = new GetInformationSignalAllocationResult();

            // Names of the allocated signals
            List<string> informationSignalInput = new List<string>();
            informationSignalInput.Clear();

            //////////////////////////////////
            // Read the monitor mode bit of the STAT signal
            //////////////////////////////////
            GetValueBitResult monitorModeResult = GetValueBit(GetIdCategoryMirrorMonitor(), Resource_fll.SymbolStat, Resource_fll.BitSymbolPlos, 0, Resource_fll.MessageRequestIo);
            // The monitor mode bit decides whether each port register is read from its upper or
            // lower byte.
            if (!monitorModeResult.Result)
            {
                result.Exception = monitorModeResult.Exception;
                return result;
            }
            bool monitorMode = monitorModeResult.Value;

            // Register holding the number of allocated ports
            Dictionary<string, ValueRegister[]> informationMirrorMonitorIo = GetInformationsRegister(IdCategoryModbus.MonitorController, new[] { Resource_fll.SymbolMxio }, Resource_fll.MessageRequestIo);

            ushort countPortAllocation = 0;
            string[] symbolPortAllocation = null;
            IdCategoryModbus idCategoryMonitorIo = IdCategoryModbus.Undefine;

            // When the I/F port assignment of the input signal is assigned
            if (isSignalInput)
            {
                // Number of input ports in the upper 16 bits
                GetValueRegisterResult getValueRegisterResult = GetValueRegister(informationMirrorMonitorIo, VirtualSlaveMachine.AddressSlave, 3, Resource_fll.SymbolMxio, 0, Resource_fll.MessageRequestIo);
                if (!getValueRegisterResult.Result)
                {
                    result.Exception = getValueRegisterResult.Exception;
                    return result;
                }
                // MXIO packs two counts: input ports in the upper 16 bits and output ports in the
                // lower 16 bits. For example, 0x00100008 means 16 inputs and 8 outputs.
                countPortAllocation = (ushort)(getValueRegisterResult.Value >> 16);

                // Item for input signal allocationSetting
                symbolPortAllocation = symbolInputPortAllocation;
                idCategoryMonitorIo = IdCategoryModbus.AssignPortInput;
            }
            else
            {
                // Number of output ports in the lower 16 bits
                GetValueRegisterResult getValueRegisterResult = GetValueRegister(informationMirrorMonitorIo, VirtualSlaveMachine.AddressSlave, 3, Resource_fll.SymbolMxio, 0, Resource_fll.MessageRequestIo);
                if (!getValueRegisterResult.Result)
                {
                    result.Exception = getValueRegisterResult.Exception;
                    return result;
                }
                countPortAllocation = (ushort)(getValueRegisterResult.Value & 0xFFFF);

                // Item for Output Signal AllocationSetting
                symbolPortAllocation = symbolOutputPortAllocation;
                idCategoryMonitorIo = IdCategoryModbus.AssignPortOutput;
            }

            // Acquire the registers of the allocated ports collectively
            List<string> listPortAllocation = new List<string>();
            listPortAllocation.Clear();
            // The port count must not exceed the length of the symbol array, or the index throws.
            for (int i = 0; i < countPortAllocation; i++)
            {
                listPortAllocation.Add(symbolPortAllocation[i]);
            }

            Dictionary<string, ValueRegister[]> informationInputPortAllocation = GetInformationsRegister(idCategoryMonitorIo, listPortAllocation.ToArray(), Resource_fll.MessageRequestIo);

            // Gets the signal name of each port in sequence
            for (int indexArray = 0; indexArray < countPortAllocation; indexArray++)
            {
                // Receive the signal assigned to the port
                GetValueRegisterResult getValueRegisterResult = GetValueRegister(informationInputPortAllocation, VirtualSlaveMachine.AddressSlave, (uint)idCategoryMonitorIo, listPortAllocation[indexArray], 0, Resource_fll.MessageRequestIo);
                if (!getValueRegisterResult.Result)
                {
                    result.Exception = getValueRegisterResult.Exception;
                    return result;
                }

                // Get the signal type
                uint valueSignalAllocation = getValueRegisterResult.Value;

                // Signal number of the current monitor mode
                byte bitValueSignalAllocation = 0;
                // Each port register holds two signal numbers: the upper byte applies when monitor
                // mode is on, and the lower byte when it is off.
                if (monitorMode)
                {
                    // Upper 8 bits
                    bitValueSignalAllocation = (byte)(valueSignalAllocation >> 8);
                }
                else
                {
                    // Lower 8 bits
                    bitValueSignalAllocation = (byte)valueSignalAllocation;
                }

                // A signal number that is not defined is an error
                if ((isSignalInput && Enum.IsDefined(typeof(IdSignalInput), (int)bitValueSignalAllocation) == false) || 
                     (isSignalInput == false && Enum.IsDefined(typeof(IdSignalOutput), (int)bitValueSignalAllocation) == false))
                {
                    // A signal number that is not a member of the signal enum stops the whole
                    // read. The partial name list is dropped and only the exception is returned.
                    result.Exception = new MessageTriggerProcessingExceptionEx((int)ErrorCode.DataOutOfRange, Resource_fll.MessageRequestIo,
                        new string[]
                        {
                                    // Value
                                    bitValueSignalAllocation.ToString(),

                                    // Invalid format detection type
                                    TypeFormatImpropriety.TypeUnsupported.ToString()
                        });
                    return result;
                }

                if (isSignalInput)
                {
                    // Name of the signal allocated to the input port
                    informationSignalInput.Add(LowercaseFirstLetter(((IdSignalInput)bitValueSignalAllocation).ToString()));
                }
                else
                {
                    // Name of the signal allocated to the output port
                    informationSignalInput.Add(LowercaseFirstLetter(((IdSignalOutput)bitValueSignalAllocation).ToString()));
                }
            }

            // Signal names of normal response
            result.Value = informationSignalInput.ToArray();
            return result;
        }



        //////////////////////////////////
        // end of ：GetInformation Group
        //////////////////////////////////

        #endregion

    }
}
