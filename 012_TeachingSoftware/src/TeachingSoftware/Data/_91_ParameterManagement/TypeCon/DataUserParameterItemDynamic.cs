using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using System.Net;
using TeachingSoftware.Data._41_FunctionParameter.TypeCon;

namespace TeachingSoftware.Data._91_ParameterManagement.TypeCon
{
    /// <summary>
    /// A user parameter item whose Value can only change through SetValue. That method checks the
    /// input against Attribute.
    /// </summary>
    public class DataUserParameterItemDynamic
    {
        public AttributeItemUserParameter Attribute { get; set; } = new AttributeItemUserParameter();
        public int NumberItem { get; set; }
        public string Value { get; private set; } = string.Empty;

        /// <summary>
        /// Returns true and stores the text only when it passes every check. Otherwise Value stays
        /// unchanged. Any format other than Decimal or IpAddress is always rejected.
        /// </summary>
        public bool SetValue(string value)
        {
            var result = false;

            switch (Attribute.TypeFormat)
            {
                case TypeFormatData.Decimal:
                    decimal valD;
                    if (decimal.TryParse(value, out valD))
                    {
                        // A negative value is accepted only when the attribute is signed.
                        if ((!Attribute.IsSign && decimal.Zero <= valD) ||
                            (Attribute.IsSign))
                        {
                            // Digit counts are taken from the raw text, not the parsed number.
                            // With 3 integer digits and 1 decimal place, "-12.5" passes, "12"
                            // fails because it has no '.', and "1234.5" fails.
                            var valStrs = value.Split('.');
                            if ((Attribute.DigitDecimalPlaces == 0 && valStrs.Length == 1 && value.Replace("-", string.Empty).Length <= Attribute.DigitInteger) ||
                                (0 < Attribute.DigitDecimalPlaces && valStrs.Length == 2 && valStrs[0].Replace("-", string.Empty).Length <= Attribute.DigitInteger && valStrs[1].Length <= Attribute.DigitDecimalPlaces))
                            {
                                // The value must fall inside at least one limit range, with both
                                // ends included. An empty LimitValues list rejects every input.
                                for (int iLimitValue = 0; iLimitValue < Attribute.LimitValues.Count; iLimitValue++)
                                {
                                    if (Attribute.LimitValues[iLimitValue].Minimum <= valD && valD <= Attribute.LimitValues[iLimitValue].Maximum)
                                    {
                                        Value = value;
                                        result = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    break;

                case TypeFormatData.IpAddress:
                    IPAddress valIp;
                    // The value is stored as it was entered, not in the form IPAddress normalizes
                    // to.
                    if (IPAddress.TryParse(value, out valIp))
                    {
                        Value = value;
                        result = true;
                    }
                    break;
            }

            return result;
        }
    }
}
