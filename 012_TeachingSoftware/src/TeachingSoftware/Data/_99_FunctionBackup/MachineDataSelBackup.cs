using SelControllerLibrary.Enum;
using TeachingSoftware.Services._00_FunctionBasicApplication;

namespace TeachingSoftware.Data._99_FunctionBackup
{
    /// <summary>
    /// SELバックアップ対象マシン情報クラス
    /// </summary>
    public class MachineDataSelBackup : IMachineDataBackup
    {
        /// <summary>
        /// 機種ID
        /// </summary>
        public string Id => IPAddress + "-" + PortNumber.ToString();

        /// <summary>
        /// ターゲットID
        /// </summary>
        public ushort? IdTarget => 0;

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
                var name = string.Empty;

                // The name is looked up live on each access. If no controller is registered for
                // the IP, Name returns an empty string.
                var ctrlSel = SelCtrlManager.Instance.GetControlSel(IPAddress);

                if (ctrlSel is not null)
                {
                    name = IPAddress + string.Format(" [{0}]", ctrlSel.FuncSystem.GetNameSystem());
                }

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

                // Extensions are resolved live from the controller type. If the controller is
                // unknown, or its type is not RSEL or XSEL2, the result is an empty list.
                var ctrlSel = SelCtrlManager.Instance.GetControlSel(IPAddress);

                if (ctrlSel is not null)
                {
                    var typeController = ctrlSel.FuncCom.GetTypeController();

                    switch (typeController)
                    {
                        // Each type yields a pair of extensions: the plain one and a variant
                        // prefixed with "$".
                        case TypeController.RSEL:
                            extensions.Add(".rsbk");
                            extensions.Add(".$rsbk");
                            break;
                        case TypeController.XSEL2_TS_TL:
                        case TypeController.XSEL2_TSX_TLX:
                            extensions.Add(".x7bk");
                            extensions.Add(".$x7bk");
                            break;
                        // The SSEL files (".s7bk", ".$s7bk") have no controller type in the SEL library.
                    }
                }

                return extensions;
            }
        }

        /// <summary>
        /// ポート番号
        /// </summary>
        public ushort PortNumber { get; }


        /// <summary>
        /// 現在の情報を初期化します。
        /// </summary>
        internal MachineDataSelBackup(string ipAddress, ushort portNumber)
        {
            // IdTarget is always 0 for SEL, so Id relies on the IP and port alone for uniqueness.
            IPAddress = ipAddress;
            PortNumber = portNumber;
        }
    }
}
