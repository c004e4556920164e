namespace SelControllerLibrary.Data
{
    /// <summary>
    /// 축 제어중 질의했을때 해당하는 축 제어 정보 Class
    /// </summary>
    public class ParameterAxisCtrl
    {
        /// <summary>
        /// 대상 축그룹
        /// </summary>
        public List<int> TgtAxisNo { get; set; } = new List<int>();

        /// <summary>
        /// 목표위치[-99999.99 mm ~ 99999.99 mm]
        /// </summary>
        public Decimal[] Pos { get; set; } = new decimal[8];

        /// <summary>
        /// 운전속도[mm/s]
        /// </summary>
        public int Vel { get; set; }

        /// <summary>
        /// 가속도[mm/s²]
        /// X-SEL의 경우(상반신과 하반신), 속도와 가속시간을 설정하는 경우 값을 반대로 설정
        /// </summary>
        public decimal Acc { get; set; }

        /// <summary>
        /// 감속도[mm/s²]
        /// X-SEL의 경우(상반신과 하반신), 속도와 가속시간을 설정하는 경우 값을 반대로 설정
        /// </summary>
        public decimal Dcl { get; set; }

        /// <summary>
        /// 좌표값 입력 타입(상대/절대)
        /// </summary>
        public byte TypCrd { get; set; }

        /// <summary>
        /// 보간 방식(직선/원호)
        /// </summary>
        public byte TypMov { get; set; }

        /// <summary>
        /// 원호 보간Inch[0.1도 ~ 359.9도]
        /// </summary>
        public decimal Inch { get; set; }

        /// <summary>
        /// x,y 좌표값위치 타입(비트 0:상대/절대, 비트 1:메인/서브)
        /// </summary>
        public byte TypCrdMov { get; set; }

        /// <summary>
        /// 포즈 지정(슬레이브 팔목 등)
        /// </summary>
        public byte Posture { get; set; }

        /// <summary>
        /// 운전속도[ %]
        /// </summary>
        public ushort Vel_Per { get; set; }

        /// <summary>
        /// 가속도[ %]
        /// </summary>
        public ushort Acc_Per { get; set; }

        /// <summary>
        /// 감속도[ %]
        /// </summary>
        public ushort Dcl_Per { get; set; }

        /// <summary>
        /// 목표포인트 번호
        /// </summary>
        public int NoPnt { get; set; }

        /// <summary>
        /// Jog,Inching 직전 방향
        /// </summary>
        public bool IsPlus { get; set; } = true;

        /// <summary>
        /// TgtAxisNo를 제외한 데이터를 DeepCopy하는 함수
        /// </summary>
        public ParameterAxisCtrl Copy()
        {
            // The comment on Copy says TgtAxisNo is left out, but a new list with the same axis
            // numbers is created for the copy.
            ParameterAxisCtrl newInfo = new ParameterAxisCtrl();

            // Every scalar field is copied, including the jog direction IsPlus, so the copy can
            // replay the same move.
            newInfo.IsPlus = this.IsPlus;
            newInfo.NoPnt = this.NoPnt;
            newInfo.Vel = this.Vel;
            newInfo.Acc = this.Acc;
            newInfo.Dcl = this.Dcl;
            newInfo.TypCrd = this.TypCrd;
            newInfo.TypMov = this.TypMov;
            newInfo.Inch = this.Inch;
            newInfo.TypCrdMov = this.TypCrdMov;
            newInfo.Posture = this.Posture;
            newInfo.Vel_Per = this.Vel_Per;
            newInfo.Acc_Per = this.Acc_Per;
            newInfo.Dcl_Per = this.Dcl_Per;

            // A new list is built so that adding to or removing from the copy's targets does not
            // change the original.
            newInfo.TgtAxisNo = new List<int>(this.TgtAxisNo);

            // Pos is sized from the source rather than fixed at 8, so arrays of any length copy
            // without loss.
            newInfo.Pos = new decimal[this.Pos.Length];
            for (int i = 0; i < this.Pos.Length; i++)
            {
                newInfo.Pos[i] = this.Pos[i];
            }
            return newInfo;
        }
    }
}
