using SelControllerLibrary.Enum;

namespace SelControllerLibrary.Data
{
    /// <summary>
    /// 정수 변수 데이터 정보 Class
    /// </summary>
    public class InfoVariablesInteger
    {
        /// <summary>
        /// 질의한 프로그램 번호 (전역변수= -1, 프로그램=0 ~ 511)
        /// </summary>
        public short ProgramNo { get; set; }

        /// <summary>
        /// 질의 시작번호(프로그램여부에 따름)
        /// 전체 범위 = 1000 (global: 0~999, program: 0~999)
        /// </summary>
        public short NoIntVarTop { get; set; }

        /// <summary>
        /// 받아온 하나의 변수 종류에 대한 변수의 수
        /// 범위는 0 ~ 10
        /// </summary>
        public byte ReceivedVariablesCount { get; set; }

        /// <summary>
        /// 변수의 데이터
        /// 0,1은 double로 변했으며,
        /// DataType이 LongVar일 때는 [0] 데이터 =하위.
        /// </summary>
        public UInt32[] VariablesData { get; set; } = System.Array.Empty<UInt32>();
    }

    /// <summary>
    /// 실수 변수 데이터 정보 Class
    /// </summary>
    public class InfoVariablesRealNum
    {
        /// <summary>
        /// ProgramNo (-1 = global, 0 ~ 511 = program variable)
        /// </summary>
        public short ProgramNo { get; set; }


        /// <summary>
        /// 질의 시작번호(프로그램 여부에 따름)
        /// 전체 범위 = 1000
        /// </summary>
        public short NoRealNumVarTop { get; set; }

        /// <summary>
        /// 받아온 하나의 변수 종류에 대한 변수의 수
        /// 0 ~ 300
        /// </summary>
        public byte ReceivedVariablesCount { get; set; }

        /// <summary>
        /// 변수의 데이터
        /// </summary>
        public Double[] VariablesData { get; set; } = System.Array.Empty<Double>();
    }
}
