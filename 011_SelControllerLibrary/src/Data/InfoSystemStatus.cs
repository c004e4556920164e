using SelControllerLibrary.Enum;

namespace SelControllerLibrary.Data
{
    /// <summary>
    /// 시스템 상태 정보 Class
    /// </summary>
    public class InfoSystemStatus
    {
        /// <summary>
        /// 시스템의 모드
        /// </summary>
        public ModeSystem ModeSystem { get; set; }

        /// <summary>
        /// 시스템 에러 (가장 우선 순위가 높은 시스템 에러 번호, warning상태에서는 01)
        /// </summary>
        public ushort NumberSystemErrorMostSerious { get; set; }

        /// <summary>
        /// 시스템의 마지막 에러 번호
        /// 이벤트 에러도 IO 출력됨. warning상태에서는 01
        /// </summary>
        public ushort NumberSystemErrorLast { get; set; }
        /// <summary>
        /// The flags from here on mirror bits 0 to 21 of status flag 3, one property for each
        /// SystemStatus3 member of the same name.
        /// </summary>
        public bool IsModeAuto { get; set; }
        public bool IsOnTPEnableSwitch { get; set; }
        public bool IsOpenSafetyGate { get; set; }
        public bool IsInputEMGStop { get; set; }
        public bool IsErrorPower { get; set; }
        public bool IsWarningLowBattery { get; set; }
        public bool IsErrorBattery { get; set; }
        public bool IsWriteEraseFlashRom { get; set; }
        public bool IsWriteSlaveParameter { get; set; }
        public bool IsLockInterServo { get; set; }
        public bool IsLockInterIO { get; set; }
        public bool IsWaitingReboot { get; set; }
        public bool IsExecuteProgram { get; set; }
        public bool IsCompletedMonitorPosSpeed { get; set; }
        public bool IsCompletedMonitorDriver { get; set; }
        public bool IsShutoutDriveSrc { get; set; }
        public bool IsAutoRunSystem { get; set; }
        public bool IsReadySystem { get; set; }
        public bool IsReqFuncController { get; set; }
        public bool IsModePositioner { get; set; }
        public bool IsReqFuncController2 { get; set; }
        public bool IsWriteDataSlaveBoardFROM { get; set; }
        public bool IsReqSetVersionCode { get; set; }
        public bool IsOnFuncDetectingImpact { get; set; }
        /// <summary>
        /// Compliance control state is held as an enum rather than as a single bit flag.
        /// </summary>
        public StatusCtrlCompliance StatusControlCompliance { get; set; }

        public bool IsReqFuncController3 { get; set; }

        /// <summary>
        /// 부팅시 에러 (가장 우선 순위가 높은 사용자 에러 번호, warning상태에서는 01)
        /// </summary>
        public ushort NumberSystemUserErrorMostSerious { get; set; }

        /// <summary>
        /// 사용자 에러의 마지막 에러 번호
        /// warning상태에서는 01
        /// </summary>
        public ushort NumberSystemUserErrorLast { get; set; }
        /// <summary>
        /// These flags keep the bit number in their name because those bits have no assigned
        /// meaning.
        /// </summary>
        public bool IsSystemStatusBit7 { get; set; }
        public bool IsSystemStatusBit25 { get; set; }
        public bool IsSystemStatusBit26 { get; set; }
        public bool IsSystemStatusBit28 { get; set; }
        public bool IsSystemStatusBit29 { get; set; }
        public bool IsSystemStatusBit30 { get; set; }
        public bool IsSystemStatusBit31 { get; set; }

        /// <summary>
        /// 시스템 상태 플래그 3
        /// </summary>
        public enum SystemStatus3 //비트별 인덱스
        {
            /// <summary>
            /// 자동 모드시 On
            /// </summary>
            ModeAuto = 0,

            /// <summary>
            /// 『ON』: 티칭박스의 Enable 스위치가 ON
            /// </summary>
            OnTPEnableSwitch = 1,

            /// <summary>
            /// 』: 안전 게이트가 OPEN
            /// </summary>
            OpenSafetyGate = 2,

            /// <summary>
            /// 』: EMG STOP 입력(비상 정지: ESTOP)
            /// </summary>
            InputEMGStop = 3,

            /// <summary>
            /// 『ON』: 전원 에러
            /// </summary>
            ErrorPower = 4,

            /// <summary>
            /// 『ON』: 배터리 전압 저하 워닝(에러 아님)
            /// </summary>
            WarningLowBattery = 5,

            /// <summary>
            /// 』: 배터리 에러 (공급 전원의 과전압, 저전압, 저전류 시 등)
            /// </summary>
            ErrorBattery = 6,

            /// <summary>
            /// Bit 7 has no named meaning, yet it keeps its place so that the later members still
            /// match their bit positions.
            /// </summary>
            SystemStatusBit7 = 7,
            /// <summary>
            /// 『ON』: 에러 플래시 ROM 기록중
            /// </summary>
            WriteEraseFlashRom = 8,

            /// <summary>
            /// 『ON』: 슬레이브 파라미터 기록중
            /// </summary>
            WriteSlaveParameter = 9,

            /// <summary>
            /// 『ON』: 내부 서보 촬영 방지중
            /// </summary>
            LockInterServo = 10,

            /// <summary>
            /// 『ON』: 내부 I/O 촬영 방지중
            /// </summary>
            LockInterIO = 11,

            /// <summary>
            /// 『ON』: 리부팅 대기중
            /// </summary>
            WaitingReboot = 12,

            /// <summary>
            /// 『ON』: 프로그램 실행중
            /// </summary>
            ExecuteProgram = 13,

            /// <summary>
            /// 『ON』: 위치 완료 모니터링 완료
            /// </summary>
            CompletedMonitorPosSpeed = 14,

            /// <summary>
            /// 『ON』: 드라이버 모니터링 완료
            /// </summary>
            CompletedMonitorDriver = 15,

            /// <summary>
            /// 『ON』: 구동원 차단 티칭 기능 실행중
            /// </summary>
            ShutoutDriveSrc = 16,

            /// <summary>
            /// 』: 시스템이 정상 요구되어 실행 가능한 상태
            /// </summary>
            AutoRunSystem = 17,

            /// <summary>
            /// 』: 시스템이 정상적으로 실행 가능상태인 경우 자동모드에서 리셋되면 『ON』
            /// </summary>
            ReadySystem = 18,

            /// <summary>
            /// 『ON』: 요구기능 처리중
            /// </summary>
            ReqFuncController = 19,

            /// <summary>
            /// 『ON』: 포지셔너 モー드
            /// </summary>
            ModePositioner = 20,

            /// <summary>
            /// 『ON』: 요구기능 처리중
            /// </summary>
            ReqFuncController2 = 21,

            /// <summary>
            /// 예약
            /// </summary>
            SystemStatusBit22 = 22,

            /// <summary>
            /// 예약
            /// </summary>
            SystemStatusBit23 = 23,

            /// <summary>
            /// 예약
            /// </summary>
            SystemStatusBit24 = 24,

            /// <summary>
            /// 예약
            /// </summary>
            SystemStatusBit25 = 25,

            /// <summary>
            /// 예약
            /// </summary>
            SystemStatusBit26 = 26,

            /// <summary>
            /// 예약
            /// </summary>
            SystemStatusBit27 = 27,

            /// <summary>
            /// 예약
            /// </summary>
            SystemStatusBit28 = 28,

            /// <summary>
            /// 예약
            /// </summary>
            SystemStatusBit29 = 29,

            /// <summary>
            /// 예약
            /// </summary>
            SystemStatusBit30 = 30,

            /// <summary>
            /// 예약
            /// </summary>
            SystemStatusBit31 = 31
        }
    }
}
