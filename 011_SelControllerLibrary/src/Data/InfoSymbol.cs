namespace SelControllerLibrary.Data
{
    /// <summary>
    /// 심볼 질의 데이터
    /// </summary>
    public class InfoSymbol
    {
        /// <summary>
        /// 심볼 정의 수
        /// </summary>
        public ushort QntSymbolDefinition { get; set; }

        /// <summary>
        /// 심볼 리스트 1 ~ 값
        /// </summary>
        public Dictionary<ushort, SymbolData> SymbolData { get; set; } = new Dictionary<ushort, SymbolData>();
    }

    /// <summary>
    /// 심볼 질의 데이터 (심볼 데이터)
    /// </summary>
    public class SymbolData
    {
        /// <summary>
        /// 심볼 ASCII 코드
        /// </summary>
        public byte[] StringSymbol { get; set; } = new byte[41];

        /// <summary>
        /// 정수형 값
        /// </summary>
        public int ValItg { get; set; }

        /// <summary>
        /// 심볼 속성 1= 출력허가 0 =출력 금지
        /// </summary>
        public byte Property { get; set; }

        /// <summary>
        /// 숫자 심볼의 경우 프로그램 번호 -1 ~ 511
        /// </summary>
        public short NoProgram { get; set; }

        /// <summary>
        /// 스텝 번호, step 라벨 번호, 점수
        /// </summary>
        public int NoItem { get; set; }

        /// <summary>
        /// -1이면 무정의
        /// </summary>
        public byte Id { get; set; }

        /// <summary>
        /// 1 : SEL 언어 2 : C 콘 3 : b 접점 4 : a 접점
        /// </summary>
        public byte CodeLanguage { get; set; }

        /// <summary>
        /// StringSymbol is copied element by element into the new 41-byte buffer, so the copy never
        /// shares it; a source array longer than 41 throws.
        /// </summary>
        public SymbolData Copy()
        {
            SymbolData NewInfo = new SymbolData();

            NewInfo.ValItg = this.ValItg;
            NewInfo.Property = this.Property;
            NewInfo.NoProgram = this.NoProgram;
            NewInfo.NoItem = this.NoItem;
            NewInfo.Id = this.Id;
            NewInfo.CodeLanguage = this.CodeLanguage;

            // The loop uses the source length, so the source must not be longer than 41 bytes.
            for (int i = 0; i < this.StringSymbol.Length; i++)
            {
                NewInfo.StringSymbol[i] = this.StringSymbol[i];
            }

            return NewInfo;
        }
    }
}
