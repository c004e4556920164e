namespace SelControllerLibrary.Data
{
    /// <summary>
    /// 外部Ｉ／ＦのModbusレジスタ属性情報
    /// </summary>
    public class AttributeModbusRegister
    {
        /// <summary>
        /// カテゴリID
        /// </summary>
        public ushort IdCategory { get; set; }

        /// <summary>
        /// メンバID
        /// </summary>
        public ushort IdMember { get; set; }

        /// <summary>
        /// オフセットアドレス
        /// </summary>
        public ushort OffsetAddress { get; set; }

        /// <summary>
        /// データサイズ
        /// </summary>
        public ushort Size { get; set; }

        /// <summary>
        /// 外部Ｉ／ＦのModbusレジスタ属性情報 生成時の処理
        /// </summary>
        /// <param name="idCategory">カテゴリID</param>
        /// <param name="idMember">メンバID</param>
        /// <param name="offsetAddress">オフセットアドレス</param>
        /// <param name="size">データサイズ</param>
        public AttributeModbusRegister(ushort idCategory, ushort idMember, ushort offsetAddress, ushort size)
        {
            // All four values are stored as given, with no range checks; as ushort, each is
            // limited to 0..65535.
            IdCategory = idCategory;
            IdMember = idMember;
            OffsetAddress = offsetAddress;
            Size = size;
        }
    }
}
