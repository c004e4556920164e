using System;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using System.Collections.Generic;
using System.Linq;
using Properties = TeachingSoftware.Properties;

namespace BranoFen.Windows.ElephantGui {
    internal class InformationExtension {
        //拡張子
        private string m_extensionWithDot = String.Empty;
        internal string ExtensionWithDot {
            get {
                return m_extensionWithDot;
            }
        }
        //システムコード
        private string m_codeSystem = String.Empty;
        internal string CodeSystem {
            get {
                return m_codeSystem;
            }
        }
        //ユニットコード
        private string m_codeUnit = String.Empty;
        internal string CodeUnit {
            get {
                return m_codeUnit;
            }
        }
        //子機機種コード
        private string m_nameSlaveMachine = String.Empty;
        internal string NameSlaveMachine {
            get {
                return m_nameSlaveMachine;
            }
        }
        //機能制約を受けるか
        private TypeRestrictionExtension m_typeRestrictionExtension = 0;
        internal TypeRestrictionExtension TypeRestrictionExtension {
            get {
                return m_typeRestrictionExtension;
            }
        }

        //変換可能な拡張子のリスト
        List<string> m_listExtentionConvertableWithDot = new List<string>();
        internal List<string> ListExtentionConvertableWithDot {
            get {
                // A copy is returned, so callers cannot change the stored list.
                return this.m_listExtentionConvertableWithDot.ToList();
            }
        }

        internal InformationExtension(string extensionWithDot, string codeSystem, string codeUnit, string nameSlaveMachine, TypeRestrictionExtension typeRestrictionExtension, List<string> listExtensionConvertableWithDot) {
            // The extension is normalised to start with '.'. An empty or null string throws inside
            // AddDot.
            m_extensionWithDot = InformationExtension.AddDot(extensionWithDot);
            m_codeSystem = codeSystem;
            m_codeUnit = codeUnit;
            m_nameSlaveMachine = nameSlaveMachine;
            m_typeRestrictionExtension = typeRestrictionExtension;

            // A null list leaves the convertible list empty.
            if (listExtensionConvertableWithDot != null) {
                foreach (string convertableExtension in listExtensionConvertableWithDot) {
                    m_listExtentionConvertableWithDot.Add(AddDot(convertableExtension));
                }
            }
        }

        /// <summary>
        /// 拡張子に設定ファイルの値を参照し、変換可能な拡張子一覧の取得に総別が必要なものを取得する処理。
        /// </summary>
        /// <param name="arrayInformationExtensionApplicationControl">拡張子が記載された配列</param>
        /// <param name="exclusionRestrictionExtension">除外したい制約の総和</param>
        /// <returns>取得した拡張子情報</returns>
        internal static List<InformationExtension> AnalyzeMessageGetExtension(string[] arrayInformationExtensionApplicationControl, TypeRestrictionExtension exclusionRestrictionExtension) {
            // Each entry has the form ext,system,unit,name,restrictions[,convertible], where the
            // restrictions and convertible parts are ';'-separated.
            List<InformationExtension> informationExtensions = new List<InformationExtension>();

            try {
                for (int i = 0; i < arrayInformationExtensionApplicationControl.Length; i++) {
                    // 拡張子一覧を「,」で区切って扱いやすくする
                    // [拡張子],[システムコード]，[ユニットコード]，[子機機種名]，[制約],[変換可能な拡張子（;で分割して複数設定できる。）]
                    string[] arraySettingExtension = arrayInformationExtensionApplicationControl[i].Split(Properties.ResourceNotLanguage.Comma);

                    // 機能制約を取得する。
                    TypeRestrictionExtension typeRestrictionExtension = TypeRestrictionExtension.Non;
                    // Restriction names that are not recognised are ignored, and the recognised
                    // ones are combined as flags.
                    foreach (string restriction in arraySettingExtension[4].Split(";")) {
                        TypeRestrictionExtension typeRestrictionRead = TypeRestrictionExtension.Undefined;
                        if (Enum.TryParse(restriction, true, out typeRestrictionRead)) {
                            typeRestrictionExtension = typeRestrictionExtension | typeRestrictionRead;
                        }
                    }

                    List<string> listExtensionConvertable = new List<string>();
                    // The sixth field is optional, and empty items such as a trailing ';' are
                    // skipped.
                    if (arraySettingExtension.Length > 5) {
                        foreach (string extensionConvertable in arraySettingExtension[5].Split(";")) {
                            if (!string.IsNullOrEmpty(extensionConvertable)) {
                                listExtensionConvertable.Add(extensionConvertable);
                            }
                        }
                    }

                    // An entry is kept only when none of its restriction flags overlap the
                    // excluded set.
                    if (0 == (typeRestrictionExtension & exclusionRestrictionExtension)) {
                        informationExtensions.Add(new InformationExtension(AddDot(arraySettingExtension[0]), arraySettingExtension[1], arraySettingExtension[2], arraySettingExtension[3], typeRestrictionExtension, listExtensionConvertable));
                    }
                }
            }
            catch { }

            return informationExtensions;
        }

        /// <summary>
        /// 拡張子の先頭に半角ドットを付与する処理
        /// </summary>
        /// <param name="extensionSource">拡張子</param>
        /// <returns>処理を実行して取得したもの</returns>
        internal static string AddDot(string extensionSource) {
            string extensionWithDot;
            // An empty string throws IndexOutOfRangeException, and null throws
            // NullReferenceException.
            if (extensionSource[0] != '.') {
                extensionWithDot = String.Concat(".", extensionSource);
            }
            else {
                extensionWithDot = extensionSource;
            }
            return extensionWithDot;
        }
    }
}
