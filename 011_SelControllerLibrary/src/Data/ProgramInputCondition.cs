namespace SelControllerLibrary.Data
{
    /// <summary>
    /// 입력 조건
    /// </summary>
    public class ProgramInputCondition
    {
        /// <summary>
        ///  NOT (NOT가 ON이면 입력 조건이 1개인 경우 NOT가 1 입력 조건이 2개인 경우 1, 2)
        /// </summary>
        public byte[] Not;

        /// <summary>
        /// 입력 조건 설정된 SKEL-TC IO, SEL신호 등 연산 정수/조건 NUMBER타입만
        /// </summary>
        public Byte[] Cnd;

        /// <summary>
        /// 프로그램 언어 코드
        /// </summary>
        public Byte CodeLanguage;

        /// <summary>
        /// .ctor
        /// </summary>
        public ProgramInputCondition()
        {
            // Two NOT flags, one for each of up to two input conditions.
            this.Not = new Byte[2];
            for (int loop = 0; loop <= 1; ++loop)
            {
                this.Not[loop] = 0;
            }

            // The condition buffer is a fixed 44 bytes, the same size as each operand field in
            // StepData; code that copies between them relies on that.
            this.Cnd = new Byte[44];
            for (int loop = 0; loop <= 43; ++loop)
            {
                this.Cnd[loop] = 0;
            }
        }
    }
}
