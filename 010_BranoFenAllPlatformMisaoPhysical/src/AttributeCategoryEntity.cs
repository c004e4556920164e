using System.Collections.Generic;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// カテゴリー属性エンティティクラス。
    /// </summary>
    internal class AttributeCategoryEntity : AttributeCategory
    {
        /// <summary>
        /// カテゴリ識別ID。
        /// </summary>
        private uint idCategory;

        /// <summary>
        /// カテゴリ属性種別コード。
        /// </summary>
        private ushort codeModelCategory;

        /// <summary>
        /// リスト以外のメンバ数。
        /// </summary>
        private ushort countMember;

        /// <summary>
        /// リストの数。
        /// </summary>
        private ushort countList;

        /// <summary>
        /// メンバの開始アドレス。
        /// </summary>
        private ushort addressStartMember;

        /// <summary>
        /// メンバ識別IDの開始アドレス。
        /// </summary>
        private ushort addressStartIdMember;

        /// <summary>
        /// ビットアクセスの開始アドレス。
        /// </summary>
        private ushort addressStartBitAccess;

        /// <summary>
        /// 1データのサイズ（ワード換算）。
        /// </summary>
        private ushort sizeDataWord;

        /// <summary>
        /// メンバ識別ID群。
        /// </summary>
        private List<uint> idMembers;

        /// <summary>
        /// カテゴリ識別ID取得。
        /// </summary>
        public uint IdCategory {
            // Every value is fixed at construction; this class has no setters.
            get {
                return idCategory;
            }
        }

        /// <summary>
        /// カテゴリ属性種別コード取得。
        /// </summary>
        public ushort CodeModelCategory {
            get {
                return codeModelCategory;
            }
        }

        /// <summary>
        /// リスト以外のメンバ数取得。
        /// </summary>
        public ushort CountMember {
            get {
                return countMember;
            }
        }

        /// <summary>
        /// リストの数取得。
        /// </summary>
        public ushort CountList {
            get {
                return countList;
            }
        }

        /// <summary>
        /// メンバの開始アドレス取得。
        /// </summary>
        public ushort AddressStartMember {
            get {
                return addressStartMember;
            }
        }

        /// <summary>
        /// メンバ識別IDの開始アドレス取得。
        /// </summary>
        public ushort AddressStartIdMember {
            get {
                return addressStartIdMember;
            }
        }

        /// <summary>
        /// ビットアクセスの開始アドレス取得。
        /// </summary>
        public ushort AddressStartBitAccess {
            get {
                return addressStartBitAccess;
            }
        }

        /// <summary>
        /// 1データのサイズ（ワード換算）取得。
        /// </summary>
        public ushort SizeDataWord {
            get {
                return sizeDataWord;
            }
        }

        /// <summary>
        /// メンバ識別ID群取得。
        /// </summary>
        public uint[] IdMembers {
            get {
                // Returns a fresh array on each read, so callers cannot change the stored member
                // IDs through it.
                return idMembers.ToArray();
            }
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="idCategory">カテゴリ識別ID</param>
        /// <param name="codeModelCategory">カテゴリ属性種別コード</param>
        /// <param name="countMember">リスト以外のメンバ数</param>
        /// <param name="countList">リストの数</param>
        /// <param name="addressStartMember">メンバの開始アドレス</param>
        /// <param name="addressStartIdMember">メンバ識別IDの開始アドレス</param>
        /// <param name="addressStartBitAccess">ビットアクセスの開始アドレス</param>
        /// <param name="sizeDataWord">1データのサイズ（ワード換算）</param>
        /// <param name="idMembers">メンバ識別ID</param>
        public AttributeCategoryEntity(uint idCategory, ushort codeModelCategory, ushort countMember, ushort countList, ushort addressStartMember, ushort addressStartIdMember, ushort addressStartBitAccess, ushort sizeDataWord, uint[] idMembers) : base() {
            // Every argument is stored as given; no check ties the counts, start addresses or word
            // size together, so callers must pass a consistent layout.
            this.idCategory = idCategory;
            this.codeModelCategory = codeModelCategory;
            this.countMember = countMember;
            this.countList = countList;
            this.addressStartMember = addressStartMember;
            this.addressStartIdMember = addressStartIdMember;
            this.addressStartBitAccess = addressStartBitAccess;
            this.sizeDataWord = sizeDataWord;
            // A private list is built from the array, so later changes to the caller's array do
            // not reach this entity. A null idMembers makes AddRange throw ArgumentNullException.
            this.idMembers = new List<uint>();
            this.idMembers.Clear();
            this.idMembers.AddRange(idMembers);
        }
    }
}
