using SelControllerLibrary.Enum;

namespace SelControllerLibrary.Data
{
    /// <summary>
    /// 컨트롤러 파라미터 정보 클래스
    /// </summary>
    public class InfoParameter
    {
        /// <summary>
        /// 파라미터 타입별 파라미터 개수
        /// </summary>
        public Dictionary<TypeParameter, short> MaxQntParameter = new Dictionary<TypeParameter, short>();

        /// <summary>
        /// 파라미터 데이터
        /// </summary>
        public Dictionary<TypeParameter, int[]> Data = new Dictionary<TypeParameter, int[]>();

        /// <summary>
        /// 컨트롤러 파라미터 초기화
        /// </summary>
        public void InitData()
        {
            // Max값이 0 이상인 경우 파라미터 리스트 초기화
            foreach (TypeParameter paraType in MaxQntParameter.Keys.ToList())
            {
                // Only types with a positive count get an array; a type listed with zero or a
                // negative count has no entry in Data, so SetData and GetData for it throw
                // KeyNotFoundException.
                if (this.MaxQntParameter[paraType] > 0)
                {
                    // Each call adds new keys, so calling InitData twice without clearing Data
                    // throws on the duplicate key; a type missing from every case gets no array at
                    // all.
                    switch (paraType)
                    {
                        case TypeParameter.Io:
                        case TypeParameter.McCommon:
                        case TypeParameter.Other:
                        case TypeParameter.Design:
                        case TypeParameter.SystemDefinition:
                        case TypeParameter.AxisCommon:
                        case TypeParameter.Plc:
                            int[] dat1 = new int[this.MaxQntParameter[paraType]];
                            Data.Add(paraType, dat1);
                            break;

                        case TypeParameter.GroupAxis:
                            // GroupAxis holds MaxQnt slots per group for 2 groups; with MaxQnt 100
                            // the array has 200 entries.
                            int[] dat2 = new int[this.MaxQntParameter[paraType] * 2];
                            Data.Add(paraType, dat2);
                            break;

                        case TypeParameter.Axis:
                        case TypeParameter.Actuator:
                            // Axis and Actuator hold MaxQnt slots per device, 8 devices per group,
                            // for 2 groups; MaxQnt 50 gives 800 entries.
                            int[] dat3 = new int[this.MaxQntParameter[paraType] * 2 * 8];
                            Data.Add(paraType, dat3);
                            break;

                        case TypeParameter.SlaveUnit:
                            int[] dat4 = new int[this.MaxQntParameter[paraType] * 8];
                            Data.Add(paraType, dat4);
                            break;

                        case TypeParameter.OptionBoard:
                            // OptionBoard holds 10 blocks of MaxQnt slots; MaxQnt 20 gives 200
                            // entries.
                            int[] dat5 = new int[this.MaxQntParameter[paraType] * 10];
                            Data.Add(paraType, dat5);
                            break;

                        case TypeParameter.Robot:
                            int[] dat6 = new int[this.MaxQntParameter[paraType] * 2];
                            Data.Add(paraType, dat6);
                            break;

                        case TypeParameter.AxisEach:
                        case TypeParameter.Drive:
                        case TypeParameter.Encoder:
                            int[] dat7 = new int[this.MaxQntParameter[paraType] * 8];
                            Data.Add(paraType, dat7);
                            break;

                        case TypeParameter.PowerDevice:
                            int[] dat8 = new int[this.MaxQntParameter[paraType]];
                            Data.Add(paraType, dat8);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 컨트롤러 파라미터 설정
        /// </summary>
        /// <param name="dataParameter">파라미터 데이터</param>
        public void SetData(DataParameter dataParameter)
        {
            int index;
            TypeParameter typeParameter = (TypeParameter)dataParameter.TypCtgry;
            switch (typeParameter)
            {
                case TypeParameter.Io:
                case TypeParameter.McCommon:
                case TypeParameter.Other:
                case TypeParameter.Design:
                case TypeParameter.SystemDefinition:
                case TypeParameter.AxisCommon:
                case TypeParameter.Plc:
                    // Parameter numbers are 1-based, so parameter 1 is stored at index 0; NoPara 0
                    // gives -1 and the write throws IndexOutOfRangeException.
                    index = dataParameter.NoPara - 1;
                    break;

                case TypeParameter.GroupAxis:
                    // Group and parameter numbers are both 1-based; with MaxQnt 100, group 2
                    // parameter 5 lands at 100 * 1 + 4 = 104.
                    index = MaxQntParameter[typeParameter] * (dataParameter.NoGrpAxis - 1) + dataParameter.NoPara - 1;
                    break;

                case TypeParameter.Axis:
                case TypeParameter.Actuator:
                    // Each group spans 8 device blocks and both group and device are 1-based; with
                    // MaxQnt 50, group 1 device 3 parameter 2 lands at 50 * (0 + 2) + 1 = 101.
                    index = MaxQntParameter[typeParameter] * ((dataParameter.NoGrpAxis - 1) * 8 + (dataParameter.NoDev - 1)) + dataParameter.NoPara - 1;
                    break;

                case TypeParameter.SlaveUnit:
                case TypeParameter.AxisEach:
                case TypeParameter.Drive:
                case TypeParameter.Encoder:
                    // The device number is 1-based here; with MaxQnt 30, device 2 parameter 1
                    // lands at 30 * 1 + 0 = 30.
                    index = MaxQntParameter[typeParameter] * (dataParameter.NoDev - 1) + dataParameter.NoPara - 1;
                    break;

                case TypeParameter.OptionBoard:
                case TypeParameter.Robot:
                case TypeParameter.PowerDevice:
                    // Here the device number is used as a 0-based block index, unlike the
                    // SlaveUnit group above; with MaxQnt 20, device 1 parameter 1 lands at 20.
                    index = MaxQntParameter[typeParameter] * (dataParameter.NoDev) + dataParameter.NoPara - 1;
                    break;

                // Unknown category codes are ignored and nothing is written.
                default:
                    return;
            }

            this.Data[typeParameter][index] = dataParameter.Value;
        }

        /// <summary>
        /// 컨트롤러 파라미터 요청
        /// </summary>
        /// <param name="typeParameter">파라미터 타입</param>
        /// <param name="noGrpAxis">축 설정 정보를 조회할 축 그룹 번호 (1 ~ 512)</param>
        /// <param name="noDev">조회할 디바이스 번호 (1 ~ 8)</param>
        /// <param name="noPara">조회할 파라미터 번호</param>
        /// <returns></returns>
        public int GetData(TypeParameter typeParameter, byte noGrpAxis, byte noDev, short noPara)
        {
            int index;
            switch (typeParameter)
            {
                case TypeParameter.Io:
                case TypeParameter.McCommon:
                case TypeParameter.Other:
                case TypeParameter.Design:
                case TypeParameter.SystemDefinition:
                case TypeParameter.AxisCommon:
                case TypeParameter.Plc:
                    index = noPara - 1;
                    break;

                case TypeParameter.GroupAxis:
                    index = MaxQntParameter[typeParameter] * (noGrpAxis - 1) + noPara - 1;
                    break;

                case TypeParameter.Axis:
                case TypeParameter.Actuator:
                    // The device term is added without subtracting 1, unlike SetData, so a value
                    // set with device d is read back here with d - 1.
                    index = MaxQntParameter[typeParameter] * ((noGrpAxis - 1) * 8 + noDev) + noPara - 1;
                    break;

                case TypeParameter.SlaveUnit:
                case TypeParameter.OptionBoard:
                case TypeParameter.Robot:
                case TypeParameter.AxisEach:
                case TypeParameter.Drive:
                case TypeParameter.Encoder:
                case TypeParameter.PowerDevice:
                    // Every device-indexed type treats noDev as a 0-based block index on read,
                    // SlaveUnit, AxisEach, Drive and Encoder included, while SetData subtracts 1
                    // for those.
                    index = MaxQntParameter[typeParameter] * noDev + noPara - 1;
                    break;

                // An unknown type returns 0, which cannot be told apart from a stored zero.
                default:
                    return 0;
            }

            return this.Data[typeParameter][index];
        }
    }
}
