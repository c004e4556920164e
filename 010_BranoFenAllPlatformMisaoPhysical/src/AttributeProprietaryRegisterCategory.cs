using System;
using System.Collections.Generic;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// 独自規約レジスタカテゴリ属性クラス。
    /// </summary>
    public class AttributeProprietaryRegisterCategory : DataDatabase, AttributeCategory
    {
        /// <summary>
        /// ターゲットシステム種別コード。
        /// </summary>
        private byte codeSystem;

        /// <summary>
        /// システム内ターゲットユニット番号。
        /// </summary>
        private byte codeUnit;

        /// <summary>
        /// データバージョン。
        /// </summary>
        private ushort version;

        /// <summary>
        /// カテゴリ識別ID。
        /// </summary>
        private uint idCategory;

        /// <summary>
        /// カテゴリ属性種別コード。
        /// </summary>
        private ushort codeModelCategory;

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
        /// プロパティ属性群。
        /// </summary>
        private ProprietaryMembers proprietaryMembers;

        /// <summary>
        /// DB参照用SQL命令文取得。
        /// </summary>
        public string SqlCommand {
            get {
                return sqlCommand;
            }
        }

        /// <summary>
        /// DBアクセス結果取得。
        /// </summary>
        public string[] DataResult {
            // Produces six values in the same order as
            // IndexResultAttributeProprietaryRegisterCategory, so the array can be fed back into
            // the setter. CreateCopyInstance depends on this round trip.
            get {
                List<string> dataResult = new List<string>();
                dataResult.Clear();
                dataResult.Add(idCategory.ToString());
                dataResult.Add(codeModelCategory.ToString());
                dataResult.Add(countList.ToString());
                dataResult.Add(addressStartMember.ToString());
                dataResult.Add(addressStartBitAccess.ToString());
                dataResult.Add(sizeDataWord.ToString());
                return dataResult.ToArray();
            }
            set {
                // The index order must match the column order of the query built from
                // SqlString003; this enum is the only link between them.
                uint idCategory = 0;                        // カテゴリ識別ID
                ushort codeModelCategory = 0;               // カテゴリ属性種別コード
                ushort countList = 0;                       // リストの数
                ushort addressStartMember = 0;              // メンバの開始アドレス
                ushort addressStartBitAccess = 0;           // ビットアクセスの開始アドレス
                ushort sizeDataWord = 0;                    // 1データのサイズ（ワード換算）
                // Each field is parsed into a local first and the fields are assigned only after
                // all six succeed, so a bad row leaves the previous values intact. A short array
                // throws IndexOutOfRangeException before anything is assigned.
                if (!uint.TryParse(value[(int)IndexResultAttributeProprietaryRegisterCategory.IdCategory], out idCategory)) {
                    throw new FormatException();
                }
                if (!ushort.TryParse(value[(int)IndexResultAttributeProprietaryRegisterCategory.CodeModelCategory], out codeModelCategory)) {
                    throw new FormatException();
                }
                if (!ushort.TryParse(value[(int)IndexResultAttributeProprietaryRegisterCategory.CountList], out countList)) {
                    throw new FormatException();
                }
                if (!ushort.TryParse(value[(int)IndexResultAttributeProprietaryRegisterCategory.AddressStartMember], out addressStartMember)) {
                    throw new FormatException();
                }
                if (!ushort.TryParse(value[(int)IndexResultAttributeProprietaryRegisterCategory.AddressStartBitAccess], out addressStartBitAccess)) {
                    throw new FormatException();
                }
                if (!ushort.TryParse(value[(int)IndexResultAttributeProprietaryRegisterCategory.SizeDataWord], out sizeDataWord)) {
                    throw new FormatException();
                }
                this.idCategory = idCategory;
                this.codeModelCategory = codeModelCategory;
                this.countList = countList;
                this.addressStartMember = addressStartMember;
                this.addressStartBitAccess = addressStartBitAccess;
                this.sizeDataWord = sizeDataWord;
            }
        }

        /// <summary>
        /// カテゴリ識別ID取得。
        /// </summary>
        public uint IdCategory {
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
                // The member count comes from the attached member set, not from the query row, so
                // it stays 0 until ProprietaryMembers is assigned.
                return (ushort)(this.proprietaryMembers != null ? this.proprietaryMembers.IdMembers.GetLength(0) : 0);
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
                // addressStartIdMember is never filled from the query row or copied, so this
                // always returns 0 for this class.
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
        /// 属性メンバ識別ID群取得。
        /// </summary>
        public uint[] IdMembers {
            get {
                // An empty array, not null, is returned when no members are attached, so callers
                // can iterate without a null check.
                uint[] idMembers = new uint[0];
                if (this.proprietaryMembers != null) {
                    idMembers = new uint[this.proprietaryMembers.IdMembers.GetLength(0)];
                    this.proprietaryMembers.IdMembers.CopyTo(idMembers, 0);
                }
                return idMembers;
            }
        }

        /// <summary>
        /// 独自規約カテゴリ識別ID取得。
        /// </summary>
        public uint IdProprietaryCategory {
            get {
                return IdCategory;
            }
        }

        /// <summary>
        /// プロパティ属性群。
        /// </summary>
        public ProprietaryMembers ProprietaryMembers {
            get {
                // Hands out a copy so callers cannot change the stored members. The setter, by
                // contrast, keeps the reference it is given.
                return this.proprietaryMembers != null ? (ProprietaryMembers)this.proprietaryMembers.CreateCopyInstance() : null;
            }
            set {
                this.proprietaryMembers = value;
            }
        }

        /// <summary>
        /// DB参照用SQL命令文。
        /// </summary>
        private string sqlCommand = string.Empty;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="codeSystem">ターゲットシステム種別コード</param>
        /// <param name="codeUnit">システム内ターゲットユニット番号</param>
        /// <param name="version">データバージョン</param>
        public AttributeProprietaryRegisterCategory(byte codeSystem, byte codeUnit, ushort version) {
            this.codeSystem = codeSystem;
            this.codeUnit = codeUnit;
            this.version = version;
            // DB参照用SQL命令文作成
            this.sqlCommand = string.Format(PhysicalTargetVirtualizationLayerLibrary.Properties.Resource_ptvll.SqlString003, codeSystem, codeUnit, version);
        }

        /// <summary>
        /// インスタンス複製。
        /// </summary>
        /// <returns>データベース処理</returns>
        public DataDatabase CreateCopyInstance() {
            // The copy is rebuilt from the constructor values and a DataResult round trip, then
            // given its own copy of the members.
            AttributeProprietaryRegisterCategory instance = new AttributeProprietaryRegisterCategory(this.codeSystem, this.codeUnit, this.version);
            instance.DataResult = this.DataResult;
            if (this.proprietaryMembers != null) {
                instance.ProprietaryMembers = (ProprietaryMembers)this.proprietaryMembers.CreateCopyInstance();
            }
            return instance;
        }

        /// <summary>
        /// リストメソッド生成。
        /// </summary>
        /// <returns>リスト作成処理</returns>
        public CreateDataListDelegate CreateDataList() {
            // Returns null; this category loads one row through DataResult and supplies no list
            // builder.
            return null;
        }

        /// <summary>
        /// アクセスレジスタカテゴリテーブルDB取得結果。
        /// </summary>
        private enum IndexResultAttributeProprietaryRegisterCategory {
            IdCategory = 0,         // カテゴリ識別ID
            CodeModelCategory = 1,  // カテゴリ属性種別コード
            CountList = 2,          // リストの数
            AddressStartMember = 3, // メンバの開始アドレス
            AddressStartBitAccess = 4,  // ビットアクセスの開始アドレス
            SizeDataWord = 5            // 1データのサイズ（ワード換算）
        }
    }
}
