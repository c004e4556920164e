using SelControllerLibrary.Enum;
using System;

namespace SelControllerLibrary.Data
{
    /// <summary>
    /// 스텝데이터
    /// </summary>
    public class StepData
    {
        /// <summary>
        /// 입력 조건
        /// </summary>
        public ProgramInputCondition Cnd = new ProgramInputCondition();

        /// <summary>
        /// 출력(Output)
        /// </summary>
        public byte[] Ext;

        /// <summary>
        /// 명령어 (이동, 속도제어, 이벤트 등 명령 이름)
        /// </summary>
        public byte[] Cmnd;

        /// <summary>
        /// 명령어 정수형 연산 공식
        /// </summary>
        public byte[] Oprnd1;

        /// <summary>
        /// 명령어 속도 변환 연산 공식
        /// </summary>
        public byte[] Oprnd2;

        /// <summary>
        /// 명령어 가감속 시간 변환 연 산 공식
        /// </summary>
        public byte[] Oprnd3;

        /// <summary>
        /// 명령어 에러 발생 시에의 단위 코드
        /// </summary>
        public byte[] CodeLanguageOprnd;

        /// <summary>
        /// 버전 업그레이드 이전 명령어 설명 주석
        /// </summary>
        public byte[] Comment;

        /// <summary>
        /// 스텝 데이터 유무 확인
        /// </summary>
        public bool IsExist;

        /// <summary>
        /// 줄 주석 타입
        /// </summary>
        public TypeLineComment TypeLineComment;

        /// <summary>
        /// 명령어 설명/주석
        /// </summary>
        public byte[] LineComment;

        /// <summary>
        /// 정의되지 않은 명령어 코드 번호
        /// </summary>
        public ushort CodeUndefineCommand;

        /// <summary>
        /// .ctor
        /// </summary>
        public StepData()
        {
            // These array sizes are fixed, and DeepCopy copies into a new instance using the
            // source length, so a larger source array would overflow the fresh arrays.
            this.Ext = new Byte[3];
            for (Int32 i = 0; i <= 2; i++)
            {
                this.Ext[i] = 0;
            }

            this.Cmnd = new Byte[5];
            for (Int32 i = 0; i <= 4; i++)
            {
                this.Cmnd[i] = 0;
            }

            this.Oprnd1 = new Byte[44];
            for (Int32 i = 0; i <= 43; i++)
            {
                this.Oprnd1[i] = 0;
            }

            this.Oprnd2 = new Byte[44];
            for (Int32 i = 0; i <= 43; i++)
            {
                this.Oprnd2[i] = 0;
            }

            this.Oprnd3 = new Byte[44];
            for (Int32 i = 0; i <= 43; i++)
            {
                this.Oprnd3[i] = 0;
            }

            this.CodeLanguageOprnd = new Byte[3];
            for (Int32 i = 0; i < 3; i++)
            {
                this.CodeLanguageOprnd[i] = 0;
            }

            // Holds 33 bytes, which leaves room for a terminating byte after 32 characters.
            this.Comment = new Byte[33];
            for (Int32 i = 0; i <= 32; i++)
            {
                this.Comment[i] = 0;
            }

            // Holds 61 bytes, which leaves room for a terminating byte after 60 characters.
            this.LineComment = new Byte[61];
            for (Int32 i = 0; i <= 60; i++)
            {
                this.LineComment[i] = 0;
            }
        }

        /// <summary>
        /// 스텝데이터 DeepCopy
        /// </summary>
        /// <returns>복사한 스텝데이터</returns>
        public StepData DeepCopy()
        {
            // The new instance starts with arrays at their default sizes, and each source array is
            // copied into them element by element so no buffer is shared with the original.
            StepData newStepData = new StepData();

            // The condition object is copied field by field instead of by reference, so editing
            // the copy's condition leaves the original unchanged.
            System.Array.Copy(this.Cnd.Not, newStepData.Cnd.Not, this.Cnd.Not.Length);
            System.Array.Copy(this.Cnd.Cnd, newStepData.Cnd.Cnd, this.Cnd.Cnd.Length);
            newStepData.Cnd.CodeLanguage = this.Cnd.CodeLanguage;
            System.Array.Copy(this.Ext, newStepData.Ext, this.Ext.Length);
            System.Array.Copy(this.Cmnd, newStepData.Cmnd, this.Cmnd.Length);
            System.Array.Copy(this.Oprnd1, newStepData.Oprnd1, this.Oprnd1.Length);
            System.Array.Copy(this.Oprnd2, newStepData.Oprnd2, this.Oprnd2.Length);
            System.Array.Copy(this.Oprnd3, newStepData.Oprnd3, this.Oprnd3.Length);
            System.Array.Copy(this.CodeLanguageOprnd, newStepData.CodeLanguageOprnd, this.CodeLanguageOprnd.Length);
            System.Array.Copy(this.Comment, newStepData.Comment, this.Comment.Length);
            newStepData.IsExist = this.IsExist;
            newStepData.TypeLineComment = this.TypeLineComment;
            System.Array.Copy(this.LineComment, newStepData.LineComment, this.LineComment.Length);
            newStepData.CodeUndefineCommand = this.CodeUndefineCommand;

            return newStepData;
        }
    }
}
