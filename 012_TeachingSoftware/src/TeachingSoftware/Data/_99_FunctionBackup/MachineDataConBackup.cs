using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;

namespace TeachingSoftware.Data._99_FunctionBackup
{
    /// <summary>
    /// CONバックアップ対象マシン情報クラス
    /// </summary>
    public class MachineDataConBackup : IMachineDataBackup
    {
        /// <summary>
        /// バックアップ処理方法
        /// </summary>
        public enum TypeBackupMethod
        {
            /// <summary>
            /// TypeMethod defaults to None when no value is supplied.
            /// </summary>
            Default,
            Parameter,
            None,
        }


        /// <summary>
        /// 機種ID
        /// </summary>
        public string Id => $"{IPAddress}-{IdTarget}";

        /// <summary>
        /// ターゲットID
        /// </summary>
        public ushort? IdTarget => InformationSlaveMachine?.IdTarget;

        /// <summary>
        /// IPアドレス
        /// </summary>
        public string IPAddress { get; } = string.Empty;

        /// <summary>
        /// 機種名
        /// </summary>
        public string Name
        {
            get
            {
                // The display name is built from the slave machine and the IP.
                // InformationSlaveMachine may be null.
                var name = ConnectionManager.CreateSlaveMachineNameText(InformationSlaveMachine, IPAddress);
                return name;
            }
        }

        /// <summary>
        /// バックアップ拡張子リスト
        /// </summary>
        public List<string> Extensions
        {
            get
            {
                var extensions = new List<string>();

                // The list is rebuilt on every get, in the order of ListInformationExtension, so
                // callers receive a fresh list each time. Duplicate extensions are not removed.
                foreach (var info in ListInformationExtension)
                {
                    extensions.Add(info.ExtensionWithDot);
                }

                return extensions;
            }
        }

        /// <summary>
        /// CONバックアップ処理方法
        /// </summary>
        public TypeBackupMethod TypeMethod { get; } = TypeBackupMethod.None;

        /// <summary>
        /// スレーブ機種情報
        /// </summary>
        internal InformationSlaveMachine? InformationSlaveMachine { get; }

        /// <summary>
        /// 指定拡張子情報リスト
        /// </summary>
        private List<InformationExtension> ListInformationExtension { get; }


        /// <summary>
        /// 現在の情報を初期化します。
        /// </summary>
        internal MachineDataConBackup(InformationSlaveMachine? informationSlaveMachine, string ipAddress,
                                        TypeBackupMethod typeMethod, List<InformationExtension> listInformationExtension)
        {
            // When informationSlaveMachine is null, IdTarget is null and Id becomes "ip-" with
            // nothing after the dash.
            InformationSlaveMachine = informationSlaveMachine;
            IPAddress = ipAddress;
            TypeMethod = typeMethod;
            ListInformationExtension = listInformationExtension;
        }
    }
}
