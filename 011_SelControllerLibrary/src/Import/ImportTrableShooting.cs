using System.Text;
using System.Runtime.InteropServices;

namespace SelControllerLibrary.Import
{
    public class ImportTrableShooting
    {
        #region エラー処理で使用する関数


        /// <summary>
        /// StringBuilder arguments receive output, so set enough Capacity before calling.
        /// </summary>
        [DllImport("TroubleShootingData_linux_poky_aarch64")]
        public static extern int ProvideUserErrInfo(ushort noErrUserNum, string codeLang, StringBuilder noErrUser, StringBuilder strBrief);


        #endregion
    }
}
