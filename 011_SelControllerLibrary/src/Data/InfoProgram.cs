using System.Collections.Generic;
namespace SelControllerLibrary.Data
{
    /// <summary>
    /// SEL 프로그램 하나의 스텝정보(데이터)를 갖는 Class
    /// </summary>
    public class InfoProgram
    {
        /// <summary>
        /// 프로그램이 사용하는 기본 축 그룹번호 (0 ~ 511)
        /// </summary>
        public uint[] DefaultPatternGroupAxis;

        /// <summary>
        /// 프로그램별 전체 스텝 수 (최대 65,534)
        /// </summary>
        public ushort[] QntStep;

        /// <summary>
        /// One step list per program, indexed by program number 0 to 511, parallel to QntStep and
        /// DefaultPatternGroupAxis.
        /// </summary>
        public List<StepData>[] StepData;
        public InfoProgram()
        {
            DefaultPatternGroupAxis = new uint[512];
            QntStep = new ushort[512];

            this.StepData = new List<StepData>[512];
            // Every list is created up front, so callers can add steps to any program slot without
            // a null check.
            for (int index = 0; index < 512; ++index)
            {
                QntStep[index] = 0;

                this.StepData[index] = new List<StepData>();
            }
        }
    }

    /// <summary>
    /// Describes a step range to query: the program, the first step and how many steps.
    /// </summary>
    public class InfoInqProgram
    {
        public ushort NoProgram;   // 1 ~ 512
        public ushort NoStepTop;   // 0 ~ 65534
        public ushort QntStep;     // 1 ~ 512    

        public InfoInqProgram() { }
    }
}
