using System;
using System.IO;
using System.Text;

namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon
{
    /// <summary>
    /// 原因の絞込み選択項目データのWrapperクラス
    /// </summary>
    public class TroubleShootingItemWrapper
    {
        /// <summary>処置PNGへのパス</summary>
        private string _pngPath = string.Empty;

        /// <summary>原因の絞込み表示データ</summary>
        internal TroubleShootingSelectionItemData ItemData { get; set; }

        /// <summary>
        /// 原因の絞込み選択項目データ格納表示データ
        /// </summary>
        /// <value>原因の絞込み選択項目データ格納表示データ</value>
        public string PngPath
        {
            get => _pngPath;
            set => _pngPath = value;
        }

        /// <summary>
        /// 原因の絞込み選択項目データ格納表示データ
        /// </summary>
        /// <value>原因の絞込み選択項目データ格納表示データ</value>
        public bool IsChklstButton { get; set; }

        /// <summary>
        /// pngパスの置換
        /// </summary>
        /// <param name="pngPath">png指定パス</param>
        /// <returns>置換後パス</returns>
        public string ReplaceUndercoreToHyphen(string pngPath)
        {
            // Returns a base name that exists under the images folder, or empty if none is found.
            // The caller adds the folder and the .png extension.
            string imgPath = string.Empty;

            // デバッグ実行 → サブフォルダ指定
            // ビルド実行 → ビルドパス直下の指定
            string imagesPath;
            // Relative paths resolve against the working directory, so which folder is chosen
            // depends on where the process was started.
            if (Directory.Exists("images/Resources_J"))
            {
                imagesPath = "images/Resources_J";
            }
            else
            {
                imagesPath = "wwwroot/images/Resources_J";
            }
            // The candidates are tried in order: the name as given, then the last underscore
            // turned into a hyphen, then "_J" inserted before the last underscore, then "_J"
            // inserted and the original underscore turned into a hyphen. For example, A_B becomes
            // A-B, then A_J_B, then A_J-B.
            if (File.Exists(imagesPath + "/" + pngPath + ".png"))
            {
                // Jreのpngファイルがある場合
                imgPath = pngPath;
            }
            else
            {
                // Jreのpngファイルが無い場合

                // 先ずは最後に検出されるアンダースコアでハイフンで片側が置き換えられるパターンで確認。
                int src = pngPath.LastIndexOf('_');
                if (src != -1)
                {
                    StringBuilder sb = new StringBuilder(pngPath);
                    sb[src] = '-';
                    imgPath = sb.ToString();
                }
                else
                {
                    imgPath = pngPath;
                }
                if (!File.Exists(imagesPath + "/" + imgPath + ".png"))
                {
                    if (src == -1)
                    {
                        // With no underscore there is no other candidate to try, so the result is
                        // empty.
                        return string.Empty;
                    }

                    // アンダースコアでハイフンで片側が置き換えられるパターンで見つからなかったので_Jで結合したパターンで確認。
                    string pngPathBeforeUnderscore = pngPath.Substring(0, src);
                    string pngPathFromUnderscore = pngPath.Substring(src);
                    string imgPathPlus = pngPathBeforeUnderscore + "_J" + pngPathFromUnderscore;

                    if (File.Exists(imagesPath + "/" + imgPathPlus + ".png"))
                    {
                        imgPath = imgPathPlus;
                    }
                    else
                    {
                        // _Jで結合したパターンも見つからなかったので両方をと-に置き換えるパターンを確認。

                        src = imgPathPlus.LastIndexOf('_');
                        // The index src points at the original underscore in the new string,
                        // which follows the inserted "_J". So A_J_B becomes A_J-B.
                        StringBuilder sb = new StringBuilder(imgPathPlus);
                        sb[src] = '-';
                        string imgPathBothChg = sb.ToString();

                        if (File.Exists(imagesPath + "/" + imgPathBothChg + ".png"))
                        {
                            imgPath = imgPathBothChg;
                        }
                        else
                        {
                            imgPath = string.Empty;
                        }
                    }
                }
            }
            return imgPath;
        }
    }
}
