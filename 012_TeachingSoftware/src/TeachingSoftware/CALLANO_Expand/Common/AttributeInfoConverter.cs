using System;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.CALLANO_Expand.Common;

public class AttributeInfoConverter
{
    internal static System.Collections.Generic.List<BranoFen.Windows.ElephantGui.RangeValue> GetValidRangeInAttribute(
        TypeFormatData typeFormat, string strRangeInfo, out string strMinVal, out string strMaxVal)
    {
        var ret = new System.Collections.Generic.List<BranoFen.Windows.ElephantGui.RangeValue>();

        strMinVal = string.Empty;
        strMaxVal = string.Empty;

        // Null or empty text gives an empty list and empty bounds.
        if (!string.IsNullOrEmpty(strRangeInfo))
        {
            RangeValue range;
            var Vals = strRangeInfo.Split(';');

            // Value range
            // 2;-1 , 0.0.0 ; 1.1.0
            if (Vals.Length == 2 && !Vals[0].Contains("_") && !Vals[1].Contains("_"))
            {
                strMaxVal = Vals[1];
                strMinVal = Vals[0];
                range = new BranoFen.Windows.ElephantGui.RangeValue(ConvertDeciamlFromTypeFormat(strMinVal, typeFormat), ConvertDeciamlFromTypeFormat(strMaxVal, typeFormat));
                ret.Add(range);
            }
            // Plural Discrete value
            else if (Vals.Length >= 2)
            {
                // Seeded with the opposite extremes so the first entry always replaces them; the
                // bounds come back as decimal text, so hexadecimal or binary input is returned in
                // decimal.
                var min = decimal.MaxValue;
                var max = decimal.MinValue;

                for (var index = 0; index < Vals.Length; index++)
                {
                    var newMinVal = String.Empty;
                    var newMaxVal = String.Empty;

                    // A part such as "1_5" is a sub-range; any other part is a single value stored
                    // as a range of itself.
                    if (Vals[index].Contains("_"))
                    {
                        var newVals = Vals[index].Split('_');
                        newMinVal = newVals[0];
                        newMaxVal = newVals[1];
                    }
                    else
                    {
                        newMinVal = Vals[index];
                        newMaxVal = Vals[index];
                    }

                    range = new BranoFen.Windows.ElephantGui.RangeValue(ConvertDeciamlFromTypeFormat(newMinVal, typeFormat),
                        ConvertDeciamlFromTypeFormat(newMaxVal, typeFormat));
                    ret.Add(range);

                    min = Math.Min(min, range.Minimum);
                    max = Math.Max(max, range.Maximum);
                }

                strMinVal = min.ToString();
                strMaxVal = max.ToString();
            }
            else
            {
                // 0.0.1
                if (Vals.Length == 1)
                {
                    // A lone value is split again on '_' so that "a_b" becomes a range and
                    // "a_step_count" a stepped sequence.
                    Vals = strRangeInfo.Split('_');
                    var roopParameter = false;

                    strMinVal = Vals[0];
                    // 0.0.1
                    if (Vals.Length == 1)
                    {
                        // 0:0.1:9
                        if (strRangeInfo.Contains(":"))
                        {
                            Vals = strRangeInfo.Split(':');
                            if (Vals.Length == 3)
                            {
                                strMinVal = Vals[0];
                                roopParameter = true;
                            }
                        }
                        else
                        {
                            strMaxVal = Vals[0];
                            range = new BranoFen.Windows.ElephantGui.RangeValue(ConvertDeciamlFromTypeFormat(strMinVal, typeFormat), ConvertDeciamlFromTypeFormat(strMaxVal, typeFormat));
                            ret.Add(range);
                        }
                    }
                    // 0.0.1_2.0.2
                    else if (Vals.Length == 2)
                    {
                        strMaxVal = Vals[1];
                        range = new BranoFen.Windows.ElephantGui.RangeValue(ConvertDeciamlFromTypeFormat(strMinVal, typeFormat), ConvertDeciamlFromTypeFormat(strMaxVal, typeFormat));
                        ret.Add(range);
                    }
                    // 0.0.1_0.1_9
                    else if (Vals.Length == 3)
                    {
                        roopParameter = true;
                    }

                    if (roopParameter)
                    {
                        var min = ConvertDeciamlFromTypeFormat(strMinVal, typeFormat);
                        var mod = ConvertDeciamlFromTypeFormat(Vals[1], typeFormat);

                        // The count is parsed as a plain int in any notation, and the loop runs
                        // times + 1 steps, so a count of 0 still yields the start value.
                        var times = int.Parse(Vals[2]);
                        for (var index = 0; index <= times; index++)
                        {
                            var valueStep = min + index * mod;
                            range = new BranoFen.Windows.ElephantGui.RangeValue(valueStep, valueStep, mod);
                            ret.Add(range);
                        }

                        // The stepped form first builds one entry per step only to find the last
                        // value, then replaces them all with a single range carrying the step;
                        // e.g. "0:0.1:9" gives 0, 0.1 … 0.9, so the stored range is 0 to 0.9 with
                        // step 0.1.
                        var newMax = ret[ret.Count - 1].Maximum;
                        ret.Clear();
                        ret.Add(new RangeValue(min, newMax, mod));
                        strMaxVal = ret[0].Maximum.ToString();
                    }
                }
            }
        }

        return ret;
    }

    /// <summary>
    /// Unknown formats give 0; hexadecimal and binary text must fit in an int.
    /// </summary>
    internal static decimal ConvertDeciamlFromTypeFormat(string strValue, TypeFormatData format)
    {
        decimal ret = default(decimal);

        switch (format)
        {
            case TypeFormatData.Decimal:
                ret = decimal.Parse(strValue);
                break;

            case TypeFormatData.Hexadecimal:

                ret = Convert.ToInt32(strValue, 16);

                break;

            case TypeFormatData.Binary:

                ret = Convert.ToInt32(strValue, 2);
                break;
        }
        return ret;
    }
}
