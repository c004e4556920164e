using SelControllerLibrary.Ctrl.SubFunction;
using SelControllerLibrary.Enum;
using System;

namespace SelControllerLibrary.Data
{
    /// <summary>
    /// One stored position: axis values plus speed, acceleration, output function and comment.
    /// Number can only be set inside the class, through Copy.
    /// </summary>
    public class PositionData
    {
        public int Number { get; private set; }
        public TypePositionRSEL? TypePosition { get; set; }
        public decimal? [] Axis { get; set; }

        public TypeArmPositionData? Arm { get; set; }
        public TypeWristPositionData? Wrist { get; set; }
        public int? Vel { get; set; }
        public decimal? Acc { get; set; }
        public decimal? Dcl { get; set; }

        public CodeOutFunction OutFn { get; set; }

        public int? OutNo { get; set; }
        public decimal? OutPara1 { get; set; }

        public decimal? OutPara2 { get; set; }

        public string Comment { get; set; }

        private PositionData() { }

        /// <summary>
        /// A position with its number and axis values; the other items are optional, as the
        /// callers pass them (from the controller reply, a file row, or an empty new row).
        /// </summary>
        public PositionData(int number, decimal?[] axis, int? vel = null, decimal? acc = null, decimal? dcl = null,
                            CodeOutFunction outFn = CodeOutFunction.Invalid, int? outNo = null, decimal? outPara1 = null,
                            decimal? outPara2 = null, string comment = "", TypePositionRSEL? typePosition = null,
                            TypeArmPositionData? arm = null, TypeWristPositionData? wrist = null)
        {
            Number = number;
            Axis = axis;
            Vel = vel;
            Acc = acc;
            Dcl = dcl;
            OutFn = outFn;
            OutNo = outNo;
            OutPara1 = outPara1;
            OutPara2 = outPara2;
            Comment = comment;
            TypePosition = typePosition;
            Arm = arm;
            Wrist = wrist;
        }

        public PositionData Copy()
        {
            var temp = new PositionData
            {
                Number = Number,
                Vel = Vel,
                Acc = Acc,
                Dcl = Dcl,
                OutFn = OutFn,
                OutNo = OutNo,
                OutPara1 = OutPara1,
                OutPara2 = OutPara2,
                Comment = this.Comment,
                TypePosition = this.TypePosition,
                Arm = Arm,
                Wrist = Wrist,
            };

            // 配列はコピーする。

            temp.Axis = new decimal?[Axis.Length];
            // Axis gets a fresh array so editing the copy's axis values never changes this
            // instance; the other members are assigned directly. Axis must not be null here, or
            // Length throws.
            for (int i = 0; i < Axis.Length; i++)
            {
                temp.Axis[i] = Axis[i];
            }
            return temp;
        }
        /// <summary>
        /// Returns one field as display text. A null nullable field, an unknown item type or an
        /// out-of-range axis all give an empty string.
        /// </summary>
        public string ConvertDataFormatted(TypeItemPositionData itemType, int axisNo = 0)
        {
            var convertedData = string.Empty;

            switch (itemType)
            {
                case TypeItemPositionData.Number:
                    convertedData = string.Format("{0:N0}", Number);
                    break;

                case TypeItemPositionData.Axis:
                    // axisNo is 1-based, so axis 1 reads Axis[0]; zero, negative or past-the-end
                    // numbers give an empty string.
                    if ((0 < axisNo) && (axisNo <= Axis.Length))
                    {
                        // Axis values use three decimals with group separators, so 1234.5 shows as
                        // "1,234.500" under a culture using commas.
                        convertedData = ConvertToStringDecimalData(Axis[axisNo - 1], 3, true);
                    }
                    break;

                case TypeItemPositionData.Vel:
                    convertedData = ConvertToStringIntData(Vel, true);
                    break;

                case TypeItemPositionData.Acc:
                    // Acc and Dcl use fixed two decimals with no separators, so 0.3 shows as
                    // "0.30".
                    convertedData = ConvertToStringDecimalData(Acc, 2, false);
                    break;

                case TypeItemPositionData.Dcl:
                    convertedData = ConvertToStringDecimalData(Dcl, 2, false);
                    break;

                case TypeItemPositionData.OutFn:
                    // Invalid shows as blank; any other output function shows as its enum name in
                    // upper case.
                    if (OutFn != CodeOutFunction.Invalid)
                    {
                        convertedData = OutFn.ToString().ToUpper();
                    }
                    break;

                case TypeItemPositionData.OutNo:
                    convertedData = ConvertToStringIntData(OutNo, true);
                    break;

                case TypeItemPositionData.OutPara1:
                    convertedData = ConvertToStringDecimalData(OutPara1, 3, true);
                    break;

                case TypeItemPositionData.OutPara2:
                    convertedData = ConvertToStringDecimalData(OutPara2, 3, true);
                    break;

                case TypeItemPositionData.Comment:
                    // Comment is returned as stored, so this case can return null where the others
                    // return a string.
                    convertedData = Comment;
                    break;
                default:
                    break;
            }

            return convertedData;
        }
        private string ConvertToStringIntData(int? value, bool isComma)
        {
            var str = string.Empty;

            if (value != null)
            {
                if (isComma)
                {
                    str = string.Format("{0:N0}", value);
                }
                else
                {
                    str = value.Value.ToString();
                }

            }

            return str;
        }

        /// <summary>
        /// digits sets the decimal places; isComma picks "N" (grouped) over "F" (plain). Both
        /// follow the current culture's decimal separator.
        /// </summary>
        private string ConvertToStringDecimalData(decimal? value, int digits, bool isComma)
        {
            var str = string.Empty;

            if (value != null)
            {
                if (isComma)
                {
                    str = string.Format("{0:N" + digits.ToString() + "}", value);
                }
                else
                {
                    str = value.Value.ToString("F" + digits.ToString());
                }

            }

            return str;
        }
    }
}
