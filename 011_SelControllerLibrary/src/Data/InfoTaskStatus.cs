using SelControllerLibrary.Enum;

namespace SelControllerLibrary.Data
{
    /// <summary>
    /// 태스크 상태 정보 Class
    /// </summary>
    public class InfoTaskStatus
    {
        /// <summary>
        /// 실행중인지 대기중인지 여부
        /// </summary>
        public TaskStatusEnum TaskStatus { get; set; }

        /// <summary>
        /// 일시정지지시
        /// </summary>
        public bool IsStepStopInstructed { get; set; }

        /// <summary>
        /// 완료 대기중
        /// </summary>
        public bool IsExecutingWaitPart { get; set; }

        /// <summary>
        /// HOLD 입력이 ON 상태
        /// </summary>
        public bool IsHOLDInputOn { get; set; }

        /// <summary>
        /// CANCEL 입력이 ON 상태
        /// </summary>
        public bool IsCANCInputOn { get; set; }

        /// <summary>
        /// 프로그램 호출 레벨 (0 ~ 9)
        /// </summary>
        public int TaskLevel { get; set; }

        /// <summary>
        /// 현재 실행중인 프로그램 번호 (0 ~ 511)
        /// </summary>
        public int RunningProgramNo { get; set; }

        /// <summary>
        /// 현재 실행중인 스텝 번호
        /// </summary>
        public int RunningProgramStepNo { get; set; }

        /// <summary>
        /// 에러 발생 위치 스텝 번호
        /// </summary>
        public int ErrorOccurredStepNo { get; set; }
    }
}
