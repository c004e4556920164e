using System.Text;
using SelControllerLibrary.Enum;

namespace SelControllerLibrary.Data
{
    /// <summary>
    /// SEL 명령어 테이블
    /// </summary>
    public class TableSelCommand
    {
        /// <summary>
        /// 명령어 ID (4byte + 1byte(NULL))
        /// </summary>
        public byte[] ID { get; set; } = new byte[5];

        /// <summary>
        /// 명령어 타입
        /// </summary>
        public TypeSelCommand TypeSelCommand { get; set; } = TypeSelCommand.TYPE_CMND_SEL_UNDEF;

        /// <summary>
        /// 명령어 입력 조건
        /// </summary>
        public TypeCondition ConditionInput { get; set; } = TypeCondition.SC_FRE;

        /// <summary>
        /// 첫 번째 명령어 연산자
        /// </summary>
        public OperandProperty OperandProperty1 { get; set; } = new OperandProperty(TypeOperand.SF_NON, TypeCondition.SC_NON);

        /// <summary>
        /// 두 번째 명령어 연산자
        /// </summary>
        public OperandProperty OperandProperty2 { get; set; } = new OperandProperty(TypeOperand.SF_NON, TypeCondition.SC_NON);

        /// <summary>
        /// 세 번째 명령어 연산자
        /// </summary>
        public OperandProperty OperandProperty3 { get; set; } = new OperandProperty(TypeOperand.OP_NON, TypeCondition.SC_NON);

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="id">명령어 ID</param>
        /// <param name="typeSelCommand">명령어 타입</param>
        /// <param name="conditionInput">명령어 입력 조건</param>
        /// <param name="operandProperty1">첫 번째 명령어 연산자</param>
        /// <param name="operandProperty2">두 번째 명령어 연산자</param>
        /// <param name="operandProperty3">세 번째 명령어 연산자</param>
        public TableSelCommand(string id, TypeSelCommand typeSelCommand, TypeCondition conditionInput, OperandProperty operandProperty1, OperandProperty operandProperty2, OperandProperty operandProperty3)
        {
            // The ID is replaced by an array exactly as long as the string, so the 5-byte default
            // with its trailing null is dropped; a 4-character ID gives 4 bytes. Non-ASCII
            // characters are encoded as '?'.
            byte[] bID = Encoding.GetEncoding("ASCII").GetBytes(id);
            this.ID = bID;
            this.TypeSelCommand = typeSelCommand;
            this.ConditionInput = conditionInput;

            // Only Type and Condition are copied into the property's own instances, so later
            // changes to the passed-in operand objects do not reach this table entry.
            this.OperandProperty1.Type = operandProperty1.Type;
            this.OperandProperty1.Condition = operandProperty1.Condition;
            this.OperandProperty2.Type = operandProperty2.Type;
            this.OperandProperty2.Condition = operandProperty2.Condition;
            // The third operand defaults to OP_NON and the first two to SF_NON, but the
            // constructor always overwrites all three.
            this.OperandProperty3.Type = operandProperty3.Type;
            this.OperandProperty3.Condition = operandProperty3.Condition;
        }
    }

    /// <summary>
    /// 명령어 연산자
    /// </summary>
    public class OperandProperty
    {
        /// <summary>
        /// 타입
        /// </summary>
        public TypeOperand Type;

        /// <summary>
        /// 입력 조건
        /// </summary>
        public TypeCondition Condition;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="type">타입</param>
        /// <param name="typeCondition">입력 조건</param>
        public OperandProperty(TypeOperand type, TypeCondition typeCondition)
        {
            this.Type = type;
            this.Condition = typeCondition;
        }
    }
}
