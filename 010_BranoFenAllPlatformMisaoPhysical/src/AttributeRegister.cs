using System.Collections.Generic;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// レジスタ属性インターフェース。
    /// </summary>
    public interface AttributeRegister
    {
        /// <summary>シンボル</summary>
        string Symbol { get; }

        /// <summary>1データのサイズ（ワード換算）</summary>
        ushort SizeDataWord { get; }

        /// <summary>プログラム書込み可能フラグ</summary>
        bool CanWrite { get; }

        /// <summary>ビット属性群（ビット位置がキー）</summary>
        Dictionary<byte, AttributeRegisterBit> AttributeBits { get; }
    }

    /// <summary>
    /// レジスタビット属性インターフェース。
    /// </summary>
    public interface AttributeRegisterBit
    {
        /// <summary>ビットシンボル</summary>
        string Symbol { get; }

        /// <summary>データバイト数</summary>
        byte Size { get; }

        /// <summary>プログラム書込み可能フラグ</summary>
        bool CanWrite { get; }

        /// <summary>コイルアドレス</summary>
        ushort Address { get; }
    }

    /// <summary>
    /// カテゴリ属性インターフェース（インデックステーブルのカテゴリ1件分）。
    /// </summary>
    public interface AttributeCategory
    {
        /// <summary>カテゴリID</summary>
        uint IdCategory { get; }

        /// <summary>コードモデル カテゴリ</summary>
        ushort CodeModelCategory { get; }

        /// <summary>メンバ数</summary>
        ushort CountMember { get; }

        /// <summary>リスト数</summary>
        ushort CountList { get; }

        /// <summary>メンバの開始アドレス</summary>
        ushort AddressStartMember { get; }

        /// <summary>メンバIDの開始アドレス</summary>
        ushort AddressStartIdMember { get; }

        /// <summary>ビットアクセスの開始アドレス</summary>
        ushort AddressStartBitAccess { get; }

        /// <summary>1データのサイズ（ワード換算、0は不定）</summary>
        ushort SizeDataWord { get; }

        /// <summary>メンバID群</summary>
        uint[] IdMembers { get; }
    }
}
