using System;

namespace OffBrdTuneDll
{
    #region 本Class以下で共通で使う定数・型の定義
    /// <summary>
    /// Holds the shared constants for the tuning tool and the small dense-matrix routines used by
    /// system identification. The matrix methods keep no state between calls. Each one reports
    /// success with RET_OK and signals every failure by throwing, never by returning RET_ERR. Each
    /// catch block rethrows the exception with this method's name and "&lt;-" prepended to the
    /// message. A failure deep in the exponential therefore reads as a chain of method names ending
    /// in the original text. Exception types not listed in the catch blocks come back out as plain
    /// Exception.
    /// </summary>
    internal class OffBrdTuneDll_Cmmn
    {
        #region 属性データファイル名定義
        /// <summary>
        /// 属性データファイル名 通常品 200V_AC
        /// </summary>
        internal const string NAME_FILE_ATR_DAT_ACTUATOR_NRML_200V_AC_OFF_BRD_TUNE = "AtrDatActuator_200V_AC.oact";

        /// <summary>
        /// 属性データファイル名 通常品 24V_AC
        /// </summary>
        internal const string NAME_FILE_ATR_DAT_ACTUATOR_NRML_24V_AC_OFF_BRD_TUNE = "AtrDatActuator_24V_AC.oact";

        /// <summary>
        /// 属性データファイル名 通常品 24V_PM
        /// </summary>
        internal const string NAME_FILE_ATR_DAT_ACTUATOR_NRML_24V_PM_OFF_BRD_TUNE = "AtrDatActuator_24V_PM.oact";

        /// <summary>
        /// 属性データファイル名 通常品 24V_PM_GS_BU
        /// </summary>
        internal const string NAME_FILE_ATR_DAT_ACTUATOR_NRML_24V_PM_GS_BU_OFF_BRD_TUNE = "AtrDatActuator_24V_PM_GSBU.oact";

        /// <summary>
        /// 属性データファイル名 通常品 24V_PM_GS_DEF
        /// </summary>
        internal const string NAME_FILE_ATR_DAT_ACTUATOR_NRML_24V_PM_GS_OFF_BRD_TUNE = "AtrDatActuator_24V_PM_GS.oact";

        /// <summary>
        /// 属性データファイル名 通常品 24V_PM_DEF_BU
        /// </summary>
        internal const string NAME_FILE_ATR_DAT_ACTUATOR_NRML_24V_PM_BU_OFF_BRD_TUNE = "AtrDatActuator_24V_PM_BU.oact";

        /// <summary>
        /// 属性データファイル名 通常品 24V_DC
        /// </summary>
        internal const string NAME_FILE_ATR_DAT_ACTUATOR_NRML_24V_DC_OFF_BRD_TUNE = "AtrDatActuator_24V_DC.oact";

        /// <summary>
        /// 属性データファイル名 サーボパック品 200V_AC
        /// </summary>
        internal const string NAME_FILE_ATR_DAT_ACTUATOR_SP_200V_AC_OFF_BRD_TUNE = "AtrDatActuator_200V_AC_Sp.oact";

        /// <summary>
        /// 属性データファイル名 サーボパック品 24V_AC
        /// </summary>
        internal const string NAME_FILE_ATR_DAT_ACTUATOR_SP_24V_AC_OFF_BRD_TUNE = "AtrDatActuator_24V_AC_Sp.oact";

        /// <summary>
        /// 属性データファイル名 サーボパック品 24V_PM
        /// </summary>
        internal const string NAME_FILE_ATR_DAT_ACTUATOR_SP_24V_PM_OFF_BRD_TUNE = "AtrDatActuator_24V_PM_Sp.oact";

        /// <summary>
        /// 属性データファイル名 サーボパック品 24V_PM_GS_BU
        /// </summary>
        internal const string NAME_FILE_ATR_DAT_ACTUATOR_SP_24V_PM_GS_BU_OFF_BRD_TUNE = "AtrDatActuator_24V_PM_Sp_GSBU.oact";

        /// <summary>
        /// 属性データファイル名 サーボパック品 24V_PM_GS_DEF
        /// </summary>
        internal const string NAME_FILE_ATR_DAT_ACTUATOR_SP_24V_PM_GS_OFF_BRD_TUNE = "AtrDatActuator_24V_PM_Sp_GS.oact";

        /// <summary>
        /// 属性データファイル名 サーボパック品 24V_PM_DEF_BU
        /// </summary>
        internal const string NAME_FILE_ATR_DAT_ACTUATOR_SP_24V_PM_BU_OFF_BRD_TUNE = "AtrDatActuator_24V_PM_Sp_BU.oact";

        /// <summary>
        /// 属性データファイル名 サーボパック品 24V_DC
        /// </summary>
        internal const string NAME_FILE_ATR_DAT_ACTUATOR_SP_24V_DC_OFF_BRD_TUNE = "AtrDatActuator_24V_DC_Sp.oact";
        #endregion

        #region 各Typeに関する識別Noの定義
        /// <summary>
        /// 設計で規約した順番（そのうちの通常品Type）を表すType
        /// </summary>
        internal const short NO_TYPE_ORDERD_NRML_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 設計で規約した順番（そのうちのサーボパックTypeを表すType）
        /// </summary>
        internal const short NO_TYPE_ORDERD_SP_OFF_BRD_TUNE = 1;
        #endregion

        #region 戻り値関係の定義
        /// <summary>
        /// 正常終了したときの戻り値
        /// </summary>
        internal const short RET_OK = 0;

        /// <summary>
        /// 例外が発生したときの戻り値
        /// </summary>
        internal const short RET_ERR = -1;
        #endregion

        #region 便利な値の定義
        /// <summary>
        /// -1
        /// </summary>
        internal const int DMY_minus1 = -1;
        /// <summary>
        /// 0
        /// </summary>
        internal const int DMY_0 = 0;
        /// <summary>
        /// 1
        /// </summary>
        internal const int DMY_1 = 1;
        /// <summary>
        /// ブランク文字
        /// </summary>
        internal const string DMY_BlankString = "";

        #endregion

        #region 属性データファイルフォーマットバージョンに関する定義
        /// <summary>
        /// ビットシフト用
        /// メジャーバージョンを表す定数 シフト数24
        /// </summary>
        internal const int BitShiftMajorVer = 0x18;

        /// <summary>
        /// ビットシフト用
        /// マイナーバージョンを表す定数 シフト数16
        /// </summary>
        internal const int BitShiftMinorVer = 0x10;

        /// <summary>
        /// ビットシフト用
        /// リリースバージョンを表すメンバ定数 シフト数 8
        /// </summary>
        internal const int BitShiftReleaseVer = 0x8;

        /// <summary>
        /// ビットシフト用
        /// ビルドバージョンを表す定数 シフト数 0
        /// </summary>
        internal const int BitShiftBuildVer = 0;

        #endregion

        #region ファイルフォーマットバージョンに関する定義
        /// <summary>
        /// ファイルフォーマットバージョン 0
        /// </summary>
        internal const short NO_VER_0_FRMT_FILE_OFF_BRD_TUNE = 0;

        /// <summary>
        /// ファイルフォーマットバージョン 1
        /// </summary>
        internal const short NO_VER_1_FRMT_FILE_OFF_BRD_TUNE = 1;

        /// <summary>
        /// ファイルフォーマットバージョン 2
        /// </summary>
        internal const short NO_VER_2_FRMT_FILE_OFF_BRD_TUNE = 2;

        /// <summary>
        /// 属性データ用Actuatorフォーマットファイルの
        /// ファイルフォーマットの最大Noバージョン
        /// </summary>
        internal const short MAX_NO_VER_FRMT_FILE_ATR_DAT_ACTUATOR_OFF_BRD_TUNE = NO_VER_2_FRMT_FILE_OFF_BRD_TUNE;
        #endregion

        #region 配列の大きさに関する定義
        #region 属性データファイルの部分に関する定義
        /// <summary>
        /// 属性データ用Leadフォーマットファイルの配列の最大サイズ
        /// ただし多次元配列にもここで定義する値を使用する
        /// </summary>
        internal const short MAX_SIZ_ARY_NO_ATR_DAT_LEAD_STROKE_OFF_BRD_TUNE = 8;

        /// <summary>
        /// Type Actoverでの文字列型の最大長
        /// </summary>
        internal const short MAX_LEN_STR_TYPE_ACTUATOR_OFF_BRD_TUNE = 64;

        /// <summary>
        /// Type Motor Nameでの文字列型の最大長
        /// </summary>
        internal const short MAX_LEN_STR_TYPE_MOTOR_OFF_BRD_TUNE = 20;
        #endregion

        #region 属性データファイルに関する定義

        #region 属性データ用データフォーマット01（ファイルフォーマットバージョン 0）

        /// <summary>
        /// 属性データヘッダーフォーマットの
        /// データフォーマットのサイズ（バイト数）
        /// </summary>
        internal const short ByteAtrDatHederFormat01 = 0x20;

        /// <summary>
        /// 属性データ用Actuatorフォーマットファイルの
        /// ファイルフォーマットバージョン 0ファイルにおける
        /// データフォーマットのサイズ（バイト数）
        /// </summary>
        internal const short ByteAtrDatActuatorFormat01 = 0x0000090;

        /// <summary>
        /// 属性データ用データパート Atorチュエータ属性データ（その2）
        /// </summary>
        internal const short ByteAtrDatActuatorFormat02 = 0x58;

        /// <summary>
        /// 属性データ用データパート StrTypeアクチュエータ属性データ（その2）
        /// </summary>
        internal const short ByteAtrDatStrTypeFormat02 = 0x80;

        /// <summary>
        /// 属性データ用データパート Leadアクチュエータ属性データ（その1）
        /// </summary>
        internal const short ByteAtrDatLeadFormat01 = 0x30;

        /// <summary>
        /// 属性データ用データパート Strokeアクチュエータ属性データ（その1）
        /// </summary>
        internal const short ByteAtrDatStrokeFormat01 = 0x30;

        /// <summary>
        /// 属性データ用データパート Motorアクチュエータ属性データ（その1）
        /// </summary>
        internal const short ByteAtrDatMotorFormat01 = 0x48;

        /// <summary>
        /// 属性データ用データパート LinkLoadCrrier搬送質量機構系属性データ（その1）
        /// </summary>
        internal const short ByteAtrDatLinkLoadCrrierFormat01 = 0x10;

        /// <summary>
        /// 属性データ用データパート LinkLoadCrrier搬送質量機構系属性データ（その2）
        /// </summary>
        internal const short ByteAtrDatLinkLoadCrrierFormat02 = 0x18;

        /// <summary>
        /// 属性データ用データパート InterrlationAccVel加速度ローパスフィルタ推奨初期値属性データ（その1）
        /// </summary>
        internal const short ByteAtrDatInterrlationAccVelFormat01 = 0x10;

        /// <summary>
        /// 属性データ用データパート InterrlationAccVel加速度ローパスフィルタ推奨初期値属性データ（その2）
        /// </summary>
        internal const short ByteAtrDatInterrlationAccVelFormat02 = 0x10;
        #endregion

        #region 属性データ用データフォーマット02（ファイルフォーマットバージョン 2）

        /// <summary>
        /// 実データファイル用データパートヘッダフォーマットファイルのフォーマットファイルバージョン00における
        /// データフォーマットのサイズ（バイト数）
        /// </summary>
        internal const short BytDatPartHederFormat02 = 0x24;

        /// <summary>
        /// 実データファイル用データパートヘッド
        /// データパート 推奨調整動作条件アクチュエータ属性データ（その2）
        /// </summary>
        internal const short ByteDatPartDatRcrdAdjstedFormat02 = 0x78;
        #endregion

        #region リミット・調整帯ファイル用データフォーマット00

        /// <summary>
        /// リミット・調整帯決定属性データヘッドフォーマットファイルのフォーマットファイルバージョン00における
        /// データフォーマットのサイズ（バイト数）
        /// </summary>
        internal const short BytDatPartHeadFileDatLimtrAdjstBandFormat00 = 0x20;

        /// <summary>
        /// リミット・調整帯決定属性データフォーマットのフォーマットファイルバージョン00における
        /// データフォーマットのサイズ（バイト数）
        /// </summary>
        internal const short BytDatLimtrAdjstBandFormat00 = 0x60;
        #endregion

        /// <summary>
        /// 属性データファイル用データパートにおいて
        /// データレコードフォーマットバージョンの値
        /// </summary>
        internal const ushort VER_DAT_DAT_RCRD_ADJSTED = 1;
        #endregion

        #region 兼用に関する定義
        #region バイト数
        /// <summary>
        /// バイト数 4
        /// </summary>
        internal const short ValueByte04 = 0x4;

        /// <summary>
        /// バイト数 2
        /// </summary>
        internal const short ValueByte02 = 0x2;
        #endregion

        #region 個数
        /// <summary>
        /// 1個用
        /// </summary>
        internal const short SingleArray = 1;
        #endregion

        #region ファイルフォーマットバージョン関係
        /// <summary>
        /// ファイルの最後に設定されるCHECK_SUM部分（4バイト分）
        /// </summary>
        internal const short SIZ_BYTE_PART_CHECK_SUM_FILE_OFF_BRD_TUNE = 4;
        #endregion

        #region データ未取得時戻し値

        /// <summary>
        /// データ格納用オブジェクトのメンバからの属性データの取得に失敗した
        /// </summary>
        internal const short STORE_DAT_GET_MENBER_ATR_DAT_FAILED_OFF_BRD_TUNE = -1;

        /// <summary>
        /// 属性データのNoの検索に失敗した
        /// </summary>
        internal const short NO_ATR_DAT_SEARCH_FAILED_OFF_BRD_TUNE = -1;

        /// <summary>
        /// 属性データのStrokeの検索に失敗した
        /// </summary>
        internal const short NO_ATR_DAT_STROKE_LINK_END_OFF_BRD_TUNE = -1;

        #endregion

        #region 設置方向に関する定義
        /// <summary>
        /// オフボード評価支援ツールにおける設置方向 水平
        /// </summary>
        internal const short NO_TYPE_DIRCTN_INSTLL_HORIZNTL_OFF_BRD_TUNE = 0;

        /// <summary>
        /// オフボード評価支援ツールにおける設置方向 垂直
        /// </summary>
        internal const short NO_TYPE_DIRCTN_INSTLL_VERTICAL_OFF_BRD_TUNE = 1;
        #endregion

        #region 手動調整に関する定義
        #region 添字の定義
        /// <summary>
        /// 手動調整で使用する配列の条件設定品添字No
        /// </summary>
        internal const short NO_ADJSTR_INTRLCK_1_ADJST_MANU_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 手動調整で使用する配列の条件設定品添字No
        /// </summary>
        internal const short NO_ADJSTR_INTRLCK_2_ADJST_MANU_OFF_BRD_TUNE = 1;

        /// <summary>
        /// 条件設定品の配列数の添字の上限数
        /// </summary>
        internal const short MAX_QNT_ADJSTR_INTRLCK_ADJST_MANU_OFF_BRD_TUNE = NO_ADJSTR_INTRLCK_2_ADJST_MANU_OFF_BRD_TUNE + 1;
        #endregion

        #region Actuator搬送質量機構系リードの種類に関する定義
        /// <summary>
        /// gmmn Actuator搬送質量機構系リードの種類 回転型
        /// </summary>
        internal const short CONST_LEN_LEAD_TYPE_ACTUATOR_ROTATIONAL_OFF_BRD_TUNE = 0;
        #endregion

        #region 単位変換に関する定義
        /// <summary>
        /// 0.001を1に上げる定数
        /// </summary>
        internal const short CONST_CNVRT_UNIT_0001_TO_1_OFF_BRD_TUNE = 1000;
        #endregion

        #region Type 可動軸の動く向きの定義
        /// <summary>
        /// 可動軸の向き リニアスライダー
        /// </summary>
        internal const short NO_TYPE_MOTION_RECTILINER_OFF_BRD_TUNE = 0x0;

        /// <summary>
        /// 可動軸の向き 回転型
        /// </summary>
        internal const short NO_TYPE_MOTION_ROTATIONAL_OFF_BRD_TUNE = 0x1;

        #endregion
        #endregion
        #endregion
        #endregion

        #region 単位変換に関する定義
        /// <summary>
        /// 0.01Gにするための定数
        /// </summary>
        internal const short CONST_CNVRT_UNIT_001G_TO_G_OFF_BRD_TUNE = 100;

        /// <summary>
        /// GとM/S2に単位を変換するための定数
        /// </summary>
        internal const double CONST_CNVRT_UNIT_G_TO_M_S2_OFF_BRD_TUNE = 9.80665;

        /// <summary>
        /// 0.0001にするための定数
        /// </summary>
        internal const long CONST_CNVRT_UNIT_0001MM_TO_M_OFF_BRD_TUNE = 1000000;

        /// <summary>
        /// 0.0001にするための定数
        /// </summary>
        internal const long CONST_CNVRT_UNIT_0001MM_S_TO_M_S_OFF_BRD_TUNE = 1000000;

        /// <summary>
        /// 1msec→secに変更するための定数
        /// </summary>
        internal const short CONST_CNVRT_UNIT_MS_TO_S_OFF_BRD_TUNE = 1000;

        /// <summary>
        /// 円周率
        /// </summary>
        internal const double CONST_PI_OFF_BRD_TUNE = 3.14159265358979;

        /// <summary>
        /// DSP形式への変換定数 0.01（小なり単位 * 100 = DSP）※除算でDSP→小なり単位に変換して使I用
        /// </summary>
        internal const short CONST_CNVRT_UNIT_001_TO_1_OFF_BRD_TUNE = 100;

        /// <summary>
        /// 単位変換定数 小数から整数の変換用（0.1 * 10 = 1）
        /// </summary>
        internal const short CONST_CNVRT_UNIT_01_TO_1_OFF_BRD_TUNE = 10;

        /// <summary>
        /// 設置方向 水平
        /// </summary>
        internal const short TYPE_DIR_INSTALL_HORIZNTL_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 設置方向 垂直
        /// </summary>
        internal const short TYPE_DIR_INSTALL_VERTICAL_OFF_BRD_TUNE = 1;

        /// <summary>
        /// 設置方向の有効な値の数
        /// </summary>
        internal const short MaxCuntTypeDirInstall = TYPE_DIR_INSTALL_VERTICAL_OFF_BRD_TUNE + 1;

        /// <summary>
        /// 単位変換の定数を生成する定数
        /// </summary>
        internal const short CONST_CNVRT_UNIT_0001MM_S_TO_MM_S_OFF_BRD_TUNE = 1000;

        /// <summary>
        /// 単位変換の定数を生成する定数
        /// </summary>
        internal const short CONST_CNVRT_UNIT_0001MM_S2_TO_MM_S2_OFF_BRD_TUNE = 1000;

        /// <summary>
        /// %/100形式への変更サーボモーション規定値を変換する定数
        /// </summary>
        internal const short RateSMotionInOffBrdTune = 100;

        /// <summary>
        /// フィードフォワードゲインの規定範囲の最大値
        /// </summary>
        internal const short MaxGainFeedfrwrd = 100;
        #endregion

        #region モータカテゴリに関する定義
        /// <summary>
        /// トルクモータ200V_AC(EA用)
        /// </summary>
        internal const ushort CTGRY_MOTOR_200V_AC_OFF_BRD_TUNE = 0;

        /// <summary>
        /// トルクモータ24V_AC(EB用)
        /// </summary>
        internal const ushort CTGRY_MOTOR_24V_AC_OFF_BRD_TUNE = 1;

        /// <summary>
        /// トルクモータ24V_Profiler(EB用)
        /// </summary>
        internal const ushort CTGRY_MOTOR_24V_PM_OFF_BRD_TUNE = 2;

        /// <summary>
        /// トルクモータ24V_DC(EC用)
        /// </summary>
        internal const ushort CTGRY_MOTOR_24V_DC_OFF_BRD_TUNE = 3;

        /// <summary>
        /// モータカテゴリの種類の数
        /// </summary>
        internal const ushort MAX_QNT_CTGRY_MOTOR_OFF_BRD_TUNE = CTGRY_MOTOR_24V_DC_OFF_BRD_TUNE + 1;
        #endregion

        #region ゲインとパワーに関する定義
        /// <summary>
        /// ゲイン：速いキックアウト GS_BU パワー：高速パフォーマンス重視 BU
        /// </summary>
        internal const ushort TYPE_GAIN_AND_PWR_GS_BU_OFF_BRD_TUNE = 0;

        /// <summary>
        /// ゲイン：速いキックアウト GS_BU パワー：通常 DEF
        /// </summary>
        internal const ushort TYPE_GAIN_AND_PWR_GS_DEF_OFF_BRD_TUNE = 1;

        /// <summary>
        /// ゲイン：安定な待機位置 DEF_BU パワー：高速パフォーマンス重視 BU
        /// </summary>
        internal const ushort TYPE_GAIN_AND_PWR_DEF_BU_OFF_BRD_TUNE = 2;

        /// <summary>
        /// ゲイン：安定な待機位置 DSF_BU パワー：通常 DEF
        /// </summary>
        internal const ushort TYPE_GAIN_AND_PWR_DEF_DEF_OFF_BRD_TUNE = 3;
        #endregion

        #region 単位変換に関する定義
        /// <summary>
        /// 0.001Nmにするための定数
        /// </summary>
        internal const short CONST_CNVRT_UNIT_0001NM_TO_NM_OFF_BRD_TUNE = 1000;

        /// <summary>
        /// 0.001mをmに変換するための定数
        /// </summary>
        internal const short CONST_CNVRT_UNIT_MM_TO_M_OFF_BRD_TUNE = 1000;

        /// <summary>
        /// 0.1mmをmに変更するための定数
        /// </summary>
        internal const long CONST_CNVRT_UNIT_01MM_TO_M_OFF_BRD_TUNE = 10000;
        #endregion

        #region 計算に関する定義
        /// <summary>
        /// ねじ（鋼製）の質量計算に使用する密度kg/m3
        /// </summary>
        internal const long CONST_RATIO_CALC_MASS_SCREW_OFF_BRD_TUNE = 7800;
        #endregion

        #region 単位変換に関する定義
        /// <summary>
        /// 0.001kg/m→kg/mに変換するための定数
        /// </summary>
        internal const short CONST_CNVRT_UNIT_0001KG_M_TO_KG_M_OFF_BRD_TUNE = 1000;

        /// <summary>
        /// 0.0000001Nmを0.000000001Nmに単位変換するための定数
        /// </summary>
        internal const long CONST_CNVRT_UNIT_0000001NM_TO_NM_OFF_BRD_TUNE = 1000000;

        /// <summary>
        /// 0.000000001Nms→Nmsに変換するための定数
        /// </summary>
        internal const long CONST_CNVRT_UNIT_0000000001NMS_TO_NMS_OFF_BRD_TUNE = 1000000000;

        /// <summary>
        /// 0.001rad/s→rad/sに変更するための定数
        /// </summary>
        internal const short CONST_CNVRT_UNIT_0001RAD_S_TO_RAD_S_OFF_BRD_TUNE = 1000;

        /// <summary>
        /// 0.000001Nms→0.000000001Nmsに変換するための定数
        /// </summary>
        internal const long CONST_CNVRT_UNIT_0000001NMS_TO_NMS_OFF_BRD_TUNE = 1000000;

        /// <summary>
        /// 0.000000001kg・m2→kg・m2に変更する定数
        /// </summary>
        internal const long CONST_CNVRT_UNIT_0000000001KGM2_TO_KGM2_OFF_BRD_TUNE = 1000000000;
        #endregion

        #region 係数に関する定数
        /// <summary>
        /// 並進モータ物理パラメータ誘導時の定数
        /// </summary>
        internal const short CONST_CFFCNT_TRNSFRM_FOR_PHYSCL_CALC_RECTLINER_OFF_BRD_TUNE = 1000;
        #endregion

        #region 単位変換に関する定義
        /// <summary>
        /// 0.0000001kg・m2→kg・m2に変更する定数
        /// </summary>
        internal const long CONST_CNVRT_UNIT_0000001KGM2_TO_KGM2_OFF_BRD_TUNE = 1000000;

        /// <summary>
        /// 単位変換の定数を生成する定数 大から小への変換用（1 * 1000 = 1000）
        /// </summary>
        internal const short CONST_CNVRT_UNIT_0001KG_TO_KG_OFF_BRD_TUNE = 1000;

        /// <summary>
        /// 単位変換の定数を生成する定数 大から小への変換用（1 * 10 = 10）
        /// </summary>
        internal const short CONST_CNVRT_UNIT_01KG_TO_KG_OFF_BRD_TUNE = 10;
        #endregion

        #region 制限に関する定義
        /// <summary>
        /// 単位 ms
        /// サーボモーションコマンドに設定できる、加減速時間の最大値
        /// </summary>
        internal const short MAX_TIME_ACC_MSEC_DRV_S_MOTION_OFF_BRD_TUNE = 1999;
        #endregion

        #region 調整済み候補記録の記録データに関する定義

        #region ファイル名定義
        /// <summary>
        /// 調整済み候補記録の記録ファイル名 200V_AC
        /// </summary>
        internal const string NAME_FILE_DAT_RCRD_ADJSTED_200V_AC_OFF_BRD_TUNE = "DatRcrdAdjsted_200V_AC.orcd";

        /// <summary>
        /// 調整済み候補記録の記録ファイル名 24V_AC
        /// </summary>
        internal const string NAME_FILE_DAT_RCRD_ADJSTED_24V_AC_OFF_BRD_TUNE = "DatRcrdAdjsted_24V_AC.orcd";

        /// <summary>
        /// 調整済み候補記録の記録ファイル名 24V_PM
        /// </summary>
        internal const string NAME_FILE_DAT_RCRD_ADJSTED_24V_PM_OFF_BRD_TUNE = "DatRcrdAdjsted_24V_PM.orcd";

        /// <summary>
        /// 調整済み候補記録の記録ファイル名 24V_PM_GS_BU
        /// </summary>
        internal const string NAME_FILE_DAT_RCRD_ADJSTED_24V_PM_GS_BU_OFF_BRD_TUNE = "DatRcrdAdjsted_24V_PM_GSBU.orcd";

        /// <summary>
        /// 調整済み候補記録の記録ファイル名 24V_PM_GS_DEF
        /// </summary>
        internal const string NAME_FILE_DAT_RCRD_ADJSTED_24V_PM_GS_OFF_BRD_TUNE = "DatRcrdAdjsted_24V_PM_GS.orcd";

        /// <summary>
        /// 調整済み候補記録の記録ファイル名 24V_PM_DEF_BU
        /// </summary>
        internal const string NAME_FILE_DAT_RCRD_ADJSTED_24V_PM_BU_OFF_BRD_TUNE = "DatRcrdAdjsted_24V_PM_BU.orcd";

        /// <summary>
        /// 調整済み候補記録の記録ファイル名 24V_DC
        /// </summary>
        internal const string NAME_FILE_DAT_RCRD_ADJSTED_24V_DC_OFF_BRD_TUNE = "DatRcrdAdjsted_24V_DC.orcd"; 
        #endregion

        #region 調整済み候補記録のTypeAdjust値の定義
        /// <summary>
        /// 調整済み候補記録Typeアジャスト値 Type未定義
        /// </summary>
        internal const short NO_TYPE_ADJST_NOT_USE_RULE_OFF_BRD_TUNE = -1;

        /// <summary>
        /// 調整済み候補記録Typeアジャスト値 無調整
        /// </summary>
        internal const short NO_TYPE_ADJST_USE_RULE_DFLT_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 調整済み候補記録Typeアジャスト値 追従性
        /// </summary>
        internal const short NO_TYPE_ADJST_USE_RULE_TIGHT_OFF_BRD_TUNE = 1;

        /// <summary>
        /// 調整済み候補記録Typeアジャスト値 応答性
        /// </summary>
        internal const short NO_TYPE_ADJST_USE_RULE_RATIO_OFF_BRD_TUNE = 2;

        /// <summary>
        /// 調整済み候補記録Typeアジャスト値 剛性
        /// </summary>
        internal const short NO_TYPE_ADJST_USE_RULE_STIFF_OFF_BRD_TUNE = 3;
        #endregion

        #region 計算結果に関する定義
        /// <summary>
        /// 比例ゲインを計算するための定数
        /// </summary>
        internal const short CONST_CALC_GAIN_PRPRTNL_LOOP_VEL_OFF_BRD_TUNE = 10000;

        /// <summary>
        /// 電流指令規定値の単位変換定数
        /// </summary>
        internal const short CONST_CNVRT_UNIT_00001NM_A_TO_NM_A_OFF_BRD_TUNE = 10000;
        #endregion

        #region 制限に関する定義
        /// <summary>
        /// サーボプロファイル加減速時間を、推奨値よりも短くするための限界値
        /// </summary>
        internal const short MIN_TIME_ACC_MSEC_AT_LEAST_S_MOTION_24V_PM_OFF_BRD_TUNE = 100;
        #endregion

        #region 言語に関する定義
        #region 言語Type
        /// <summary>
        /// 言語Type 日本語
        /// </summary>
        internal const short NO_TYP_LANG_JPN_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 言語Type 英語
        /// </summary>
        internal const short NO_TYP_LANG_ENG_OFF_BRD_TUNE = 1;

        /// <summary>
        /// 言語Type 中国語
        /// </summary>
        internal const short NO_TYP_LANG_CHN_OFF_BRD_TUNE = 3;

        /// <summary>
        /// 言語Type ドイツ語
        /// </summary>
        internal const short NO_TYP_LANG_GER_OFF_BRD_TUNE = 0x4;
        #endregion

        #region 文字列長
        /// <summary>
        /// 調整済み候補記録のコメント文字列型の最大長
        /// </summary>
        internal const short MAX_LEN_STR_CMMNT_DAT_RCRD_AJUSTED_OFF_BRD_TUNE = 32;
        #endregion
        #endregion

        #region 調整帯決定に関する定義

        #region 制御法則群決定とも絡む定義
        /// <summary>
        /// 配列要素番号 制御法則群No
        /// </summary>
        internal const short NO_BAND_CNTRL_CRRNT_0_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 配列要素番号 制御法則群No
        /// </summary>
        internal const short NO_BAND_CNTRL_CRRNT_1_OFF_BRD_TUNE = 1;

        /// <summary>
        /// 配列要素番号 制御法則群No
        /// </summary>
        internal const short NO_BAND_CNTRL_CRRNT_2_OFF_BRD_TUNE = 2;

        /// <summary>
        /// 配列要素番号 制御法則群No
        /// </summary>
        internal const short NO_BAND_CNTRL_CRRNT_3_OFF_BRD_TUNE = 3;

        /// <summary>
        /// 配列要素番号 制御法則群No
        /// </summary>
        internal const short NO_BAND_CNTRL_CRRNT_4_OFF_BRD_TUNE = 4;

        /// <summary>
        /// NoBandControlCurrent配列の最大要素番号
        /// </summary>
        internal const short MaxNoBandControlCurrent = NO_BAND_CNTRL_CRRNT_4_OFF_BRD_TUNE;


        #region BandControlVelocity:速度制御周波数帯域
        /// <summary>
        /// 速度制御周波数帯域 シンプルチューニング
        /// </summary>
        internal const short MAX_BAND_CNTRL_VEL_EASY_TUNE_OFF_BRD_TUNE = 500;
        #endregion

        #region BandControlCurrent:電流制御周波数帯域
        /// <summary>
        /// 電流制御周波数帯域
        /// </summary>
        internal const short MAX_BAND_CNTRL_CRRNT_NO_BAND_0_OFF_BRD_TUNE = 500;

        /// <summary>
        /// 電流制御周波数帯域
        /// </summary>
        internal const short MAX_BAND_CNTRL_CRRNT_NO_BAND_1_OFF_BRD_TUNE = 875;

        /// <summary>
        /// 電流制御周波数帯域
        /// </summary>
        internal const short MAX_BAND_CNTRL_CRRNT_NO_BAND_2_OFF_BRD_TUNE = 1250;

        /// <summary>
        /// 電流制御周波数帯域
        /// </summary>
        internal const short MAX_BAND_CNTRL_CRRNT_NO_BAND_3_OFF_BRD_TUNE = 1625;

        /// <summary>
        /// 電流制御周波数帯域
        /// </summary>
        internal const short MAX_BAND_CNTRL_CRRNT_NO_BAND_4_OFF_BRD_TUNE = 2000;
        #endregion

        #region ConstantTimeFilterTorque:トルク指令平均時間
        internal const long CONST_CALC_BAND_TO_CNSTNT_TIME_FILTR_TRQ_OFF_BRD_TUNE = 100000;
        #endregion

        #region ConstantTimeIntegralLoopVelocity:速度制御積分器の時定数
        /// <summary>
        /// msec による定数
        /// </summary>
        internal const short CONST_CALC_CNSTNT_TIME_INTGRL_LOOP_VEL_OFF_BRD_TUNE = 1000;
        #endregion

        #endregion

        #region レジェンド定義
        #region 手動調整に関する定義
        /// <summary>
        /// 小数点以下文字列変換時最大桁数
        /// </summary>
        internal const short MAX_DIGIT_FIX_ERR_FLOAT_DAT_OFF_BRD_TUNE = 9;
        #endregion 

        #region 制御法則群共用ゲイン計算定義
        internal const short CONST_CALC_GAIN_INTGRL_LOOP_VEL_OFF_BRD_TUNE = 1000;
        #endregion

        #region ゲインソーティング定義
        internal const short CONST_STEP_SIZ_GAIN_POS_CALC_NO_GAIN_SRV_OFF_BRD_TUNE = 5;
        #endregion
        #endregion

        #region 初期値
        #region 調整済み候補記録に入力する文字列の初期値
        /// <summary>
        /// 調整済み候補記録用 コメント
        /// </summary>
        internal const string INIT_STR_CMMNT_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = " ";
        #endregion

        #region 調整済み候補記録の初期値に関する定義
        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのNoTypeOrderd
        /// </summary>
        internal const short INIT_NO_TYPE_ORDERD_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = NO_TYPE_ORDERD_NRML_OFF_BRD_TUNE;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのNoVerDatTypeActuator
        /// </summary>
        internal const short INIT_NO_VER_DAT_TYPE_ACTUATOR_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = NO_VER_0_FRMT_FILE_OFF_BRD_TUNE;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのNoVerDatLmtrAdjstBand
        /// </summary>
        internal const short INIT_NO_VER_DAT_LMTR_ADJST_BAND_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = NO_VER_0_FRMT_FILE_OFF_BRD_TUNE;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのNoVerDatAdjstManuEasily
        /// </summary>
        internal const short INIT_NO_VER_DAT_ADJST_MANU_EASILY_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = NO_VER_0_FRMT_FILE_OFF_BRD_TUNE;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのNoAtrDatActuator
        /// </summary>
        internal const short INIT_NO_ATR_DAT_ACTUATOR_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = NO_ATR_DAT_SEARCH_FAILED_OFF_BRD_TUNE;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのNoAtrDatLead
        /// </summary>
        internal const short INIT_NO_ATR_DAT_LEAD_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = NO_ATR_DAT_SEARCH_FAILED_OFF_BRD_TUNE;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのNoAtrDatStroke
        /// </summary>
        internal const short INIT_NO_ATR_DAT_STROKE_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = NO_ATR_DAT_SEARCH_FAILED_OFF_BRD_TUNE;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのLengthLead
        /// </summary>
        internal const short INIT_LEN_STROKE_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのIntrtnEq
        /// </summary>
        internal const short INIT_INRTIA_EQUIVALNT_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのTrqFrctnDymc
        /// </summary>
        internal const short INIT_TRQ_FRCTN_DYNAMIC_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのCffcntFrctnVisc
        /// </summary>
        internal const short INIT_CFFCNT_FRCTN_VISCS_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのCnstntSpring
        /// </summary>
        internal const short INIT_CNSTNT_SPRING_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのNoGain
        /// </summary>
        internal const short INIT_NO_GAIN_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = -1;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのGainPos
        /// </summary>
        internal const short INIT_GAIN_POS_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのGainFeedfrwrd
        /// </summary>
        internal const short INIT_GAIN_FEEDFRWRD_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのGainPrprtnlLoopVel
        /// </summary>
        internal const short INIT_GAIN_PRPRTNL_LOOP_VEL_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのGainIntgrlLoopVel
        /// </summary>
        internal const short INIT_GAIN_INTGRL_LOOP_VEL_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのCnstntTimeIntgrlLoopVel
        /// </summary>
        internal const short INIT_CNSTNT_TIME_INTGRL_LOOP_VEL_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのCnstntTimeFiltrTrq
        /// </summary>
        internal const short INIT_CNSTNT_TIME_FILTR_TRQ_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのNoBandCntrlCrrnt
        /// </summary>
        internal const short INIT_NO_BAND_CNTRL_CRRNT_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのRsrv
        /// </summary>
        internal const short INIT_RSRV_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのNoGainAdjusted
        /// </summary>
        internal const short INIT_NO_GAIN_ADJSTED_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = -1;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのGainPosAdjusted
        /// </summary>
        internal const short INIT_GAIN_POS_ADJSTED_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのGainFeedfrwrdAdjusted
        /// </summary>
        internal const short INIT_GAIN_FEEDFRWRD_ADJSTED_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのBandCntrlVelAdjusted
        /// </summary>
        internal const short INIT_BAND_CNTRL_VEL_ADJSTED_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのRateAttnuatnAdjusted
        /// </summary>
        internal const short INIT_RATE_ATTNUATN_ADJSTED_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのFreqBreakPiAdjusted
        /// </summary>
        internal const short INIT_FREQ_BREAK_PI_ADJSTED_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのCnstntTimeFiltrTrqAdjusted
        /// </summary>
        internal const short INIT_CNSTNT_TIME_FILTR_TRQ_ADJSTED_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのNoBandCntrlCrrntAdjusted
        /// </summary>
        internal const short INIT_NO_BAND_CNTRL_CRRNT_ADJSTED_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのLoadCarrierAdjusted
        /// </summary>
        internal const short INIT_LOAD_CARRIER_ADJSTED_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 調整済み候補記録の初期値
        /// DatRcrdAdjstedのNoRuleTunningAdjusted
        /// </summary>
        internal const short INIT_NO_RULE_TUNNING_ADJSTED_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = NO_TYPE_ADJST_USE_RULE_DFLT_OFF_BRD_TUNE;
        #endregion

        #region 手動調整に関する定義
        /// <summary>
        /// 手動調整の初期値
        /// NoBaseGain
        /// </summary>
        internal const short INIT_NO_BASE_GAIN_ADJST_MANU_OFF_BRD_TUNE = -1;

        /// <summary>
        /// 手動調整の初期値
        /// TypeDir
        /// </summary>
        internal const short INIT_TYPE_DIR_ADJST_MANU_OFF_BRD_TUNE = -1;

        /// <summary>
        /// 手動調整の初期値
        /// TypeCntnts
        /// </summary>
        internal const short INIT_TYPE_CNTNTS_ADJST_MANU_OFF_BRD_TUNE = -1;
        #endregion
        #endregion

        #region 調整済み候補記録の記録レコード最大数の値
        /// <summary>
        /// 調整済み候補記録の記録レコードの最大数
        /// </summary>
        internal const long MAX_QNT_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = 0x8000;
        #endregion

        #region ファイルフォーマットバージョンに関する定義
        /// <summary>
        /// 調整済み候補記録のファイルフォーマットにおける最大Noバージョン
        /// </summary>
        internal const short MAX_NO_VER_FRMT_FILE_DAT_RCRD_ADJSTED_OFF_BRD_TUNE = NO_VER_2_FRMT_FILE_OFF_BRD_TUNE;
        #endregion
        #endregion

        #region 上記以外の定数
        /// <summary>
        /// 制御法則群sortで番号を振る定数
        /// </summary>
        internal const short MAX_GAIN_POS_CALC_ECNT_OFF_BRD_TUNE = 30;

        /// <summary>
        /// 単位変換の定数を生成する定数 大から小への変換用（1 * 1000 = 1000）
        /// </summary>
        internal const short CONST_CNVRT_UNIT_0001MM_TO_MM_OFF_BRD_TUNE = 1000;

        /// <summary>
        /// 計算された誤差の平均値を求めるための定数
        /// </summary>
        internal const double CONST_CALC_CNT_ERR_FROM_STATNRY_ERR_OFF_BRD_TUNE = 1.5;
        #endregion

        #region 手動調整に関する定義
        #region 定数の定義
        /// <summary>
        /// 手動調整用配列添字のNo
        /// </summary>
        internal const short NO_ADJSTR_ADJST_MANU_GAIN_POS_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 手動調整用配列添字のNo
        /// </summary>
        internal const short NO_ADJSTR_ADJST_MANU_POS_FEEDFRWRD_OFF_BRD_TUNE = 1;

        /// <summary>
        /// 手動調整用配列添字のNo
        /// </summary>
        internal const short NO_ADJSTR_ADJST_MANU_FREQ_BREAK_PI_OFF_BRD_TUNE = 2;

        /// <summary>
        /// 手動調整用配列添字のNo
        /// </summary>
        internal const short NO_ADJSTR_ADJST_MANU_BAND_CNTRL_VEL_OFF_BRD_TUNE = 3;

        /// <summary>
        /// 手動調整用配列添字のNo
        /// </summary>
        internal const short NO_ADJSTR_ADJST_MANU_BAND_FILTR_TRQ_OFF_BRD_TUNE = 4;

        /// <summary>
        /// 手動調整用配列添字のNo
        /// </summary>
        internal const short NO_ADJSTR_ADJST_MANU_BAND_CNTRL_CUR_OFF_BRD_TUNE = 5;

        /// <summary>
        /// 手動調整用配列添字の上限数
        /// </summary>
        internal const short MAX_QNT_ADJSTR_ADJST_MANU_OFF_BRD_TUNE = 6;
        #endregion

        #region 速度指令符号に関する定義
        /// <summary>
        /// 速度指令の符号 正方向
        /// </summary>
        internal const short SIGN_VEL_CON_TYPE_DIR_HOME_NRML_OFF_BRD_TUNE = 1;

        /// <summary>
        /// 速度指令の符号 逆方向
        /// </summary>
        internal const short SIGN_VEL_CON_TYPE_DIR_HOME_RVRS_OFF_BRD_TUNE = -1;
        #endregion
        #endregion

        #region リミット・調整帯決定に関する定義

        #region ファイル名定義
        /// <summary>
        /// リミット・調整帯決定のファイル名
        /// </summary>
        internal const string NAME_FILE_DAT_LIMTR_ADJST_BAND_OFF_BRD_TUNE = "DatLimtrAdjst.olmt";
        #endregion

        #region ファイルフォーマットバージョンに関する定義
        /// <summary>
        /// リミット・調整帯決定ファイルフォーマットにおける最大Noバージョン
        /// </summary>
        internal const short MAX_NO_VER_FRMT_FILE_DAT_LIMTR_ADJST_BAND_OFF_BRD_TUNE = NO_VER_0_FRMT_FILE_OFF_BRD_TUNE;
        #endregion
        #endregion

        #region 共通関数に関する定義

        #region CInfoMatrixCmmnFnc構造体の定義

        #region 定数の定義
        /// <summary>
        ///	1を定義している変数
        /// </summary>
        internal const short CONST_UNIT_1_OFF_BRD_TUNE = 1;

        /// <summary>
        /// システム同定の計算パラメータの数
        /// </summary>
        internal const short QNT_CALC_PARA_SYS_IDENTIFY_OFF_BRD_TUNE = 3;

        /// <summary>
        /// 忘却係数の上限値にかける倍率
        /// </summary>
        internal const short CONST_MUL_MAX_FORGET_VALUE_OFF_BRD_TUNE = 100;

        /// <summary>
        /// 要求行列の行の大きさ
        /// </summary>
        internal const short MAX_QNT_ROW_MATRIX_CMMN_FNC = 5;

        /// <summary>
        /// 要求行列の列の大きさ
        /// </summary>
        internal const short MAX_QNT_COL_MATRIX_CMMN_FNC = 5;
        #endregion
        #endregion

        #region システム同定に関する定義

        #region CMatrix型の大きさに関する定義
        /// <summary>
        ///	行列 A（要求行と要求列の大きさ）
        /// </summary>
        internal const short QNT_ROW_MATRIX_STATE_A_OFF_BRD_TUNE = 2;

        /// <summary>
        /// 行列 A（要求行と要求列の大きさ）
        /// </summary>
        internal const short QNT_COL_MATRIX_STATE_A_OFF_BRD_TUNE = 2;

        /// <summary>
        /// 行列 B（要求行と要求列の大きさ）
        /// </summary>
        internal const short QNT_ROW_MATRIX_STATE_B_OFF_BRD_TUNE = 2;

        /// <summary>
        /// 行列 B（要求行と要求列の大きさ）
        /// </summary>
        internal const short QNT_COL_MATRIX_STATE_B_OFF_BRD_TUNE = 1;

        /// <summary>
        /// 行列 C（要求行と要求列の大きさ）
        /// </summary>
        internal const short QNT_ROW_MATRIX_STATE_C_OFF_BRD_TUNE = 2;

        /// <summary>
        /// 行列 C（要求行と要求列の大きさ）
        /// </summary>
        internal const short QNT_COL_MATRIX_STATE_C_OFF_BRD_TUNE = 2;

        /// <summary>
        /// 行列 D（要求行と要求列の大きさ）
        /// </summary>
        internal const short QNT_ROW_MATRIX_STATE_D_OFF_BRD_TUNE = 2;

        /// <summary>
        /// 行列 D（要求行と要求列の大きさ）
        /// </summary>
        internal const short QNT_COL_MATRIX_STATE_D_OFF_BRD_TUNE = 1;
        #endregion

        #region 状態方程定義
        /// <summary>
        /// 行列指数関数計算時の1次の係数の初期値
        /// </summary>
        internal const double INIT_CFFCNT_CALC_MATRIX_EXP_CMMN_FNC = 0.5; 

        /// <summary>
        /// 計算時の展開次数の初期値
        /// </summary>
        internal const short INIT_ORDER_CALC_MATRIX_EXP_CMMN_FNC = 6;

        /// <summary>
        /// 計算時のフラグ初期値
        /// </summary>
        internal const short INIT_FLG_SIGN_CALC_MATRIX_EXP_CMMN_FNC = 1;
        #endregion

        #region Inverse2x2メソッド
        /// <summary>
        /// 計算時の判別値
        /// </summary>
        internal const double THLSHLD_ERR_DETRMNT_RSLT_CMMN_FNC = 0.000000000000001;
        #endregion

        #region JdgeSignTgtValueメソッド
        /// <summary>
        /// マイナス判定用
        /// </summary>
        internal const short JDGE_SIGN_VALUE_RSLT_MINUS_CMMN_FNC = -1;

        /// <summary>
        /// プラス判定用
        /// </summary>
        internal const short JDGE_SIGN_VALUE_RSLT_PLUS_CMMN_FNC = 1;

        /// <summary>
        /// ゼロ判定用
        /// </summary>
        internal const short JDGE_SIGN_VALUE_RSLT_ZERO_CMMN_FNC = 0;
        #endregion
        #endregion
        #endregion

        #region オフボード評価支援ツールに関する定義

        #region 制御法則群決定に関する定義

        #region 定数の定義
        /// <summary>
        /// DSP変換用 乗算値で使用する（100 * 100 / 100）
        /// </summary>
        internal const short CONST_CNVRT_UNIT_PER_TO_100PER_OFF_BRD_TUNE = 100;
        #endregion

        #region 計算に使用する定数
        /// <summary>
        /// 応答性追従性を比較の定数
        /// </summary>
        internal const double CONST_CALC_FACTOR_RSPNC_TMPR_WITH_FEEDFRWRD_IF_FEEDFRWRD_100_OFF_BRD_TUNE = 0.5;
        #endregion
        #endregion

        #region 単位変換に関する定義
        /// <summary>
        /// 0.001%を%に変換する定数
        /// </summary>
        internal const short CONST_CNVRT_UNIT_0001PER_TO_PER_OFF_BRD_TUNE = 1000;
        #endregion

        #region 方程式チューニング

        #region 絞り込み候補がない場合の方向に関する定義
        /// <summary>
        /// 方程式チューニングで静音化のチューニング方向
        /// </summary>
        internal const short NO_TYPE_DIR_ADJUST_MANU_EASILY_CNTRL_VBRTION_OFF_BRD_TUNE = 0;

        /// <summary>
        /// 方程式チューニングのチューニング方向
        /// </summary>
        internal const short NO_TYPE_DIR_ADJUST_MANU_EASILY_CNTRL_ALLPHNE_OFF_BRD_TUNE = 1;

        /// <summary>
        /// 方程式チューニングの応答性向上のチューニング方向
        /// </summary>
        internal const short NO_TYPE_DIR_ADJUST_MANU_EASILY_IMPRV_RESPONSE_OFF_BRD_TUNE = 2;

        /// <summary>
        /// 方程式チューニングで外乱抑制性向上のチューニング方向
        /// </summary>
        internal const short NO_TYPE_DIR_ADJUST_MANU_EASILY_IMPRV_REPRESS_DISTRBANC_OFF_BRD_TUNE = 3;

        /// <summary>
        /// 方程式チューニングのチューニングType数
        /// </summary>
        internal const short MAX_QNT_TYPE_DIR_ADJUST_MANU_EASILY_OFF_BRD_TUNE = NO_TYPE_DIR_ADJUST_MANU_EASILY_IMPRV_REPRESS_DISTRBANC_OFF_BRD_TUNE + 1;
        #endregion

        #region 配列添字に関する定義
        /// <summary>
        /// 手動調整で使用する配列添字の最大数
        /// </summary>
        internal const short MAX_QNT_DIR_ADJUST_MANU_EASILY_OFF_BRD_TUNE = MAX_QNT_TYPE_DIR_ADJUST_MANU_EASILY_OFF_BRD_TUNE;
        #endregion

        #region 方程式チューニングに関する定義
        /// <summary>
        /// 制御周波数を求める時などにゼロで割れないようにするための定義
        /// </summary>
        internal const double MAX_DAT_APPROACH_ZERO_FOR_CALC_BAND_CNTRL_OFF_BRD_TUNE = 0.0000000001;
        #endregion

        #region 2次系補正で使用する定数
        /// <summary>
        /// アジャスト方向最大QNTアジャスト・マニュアルイージー・ディレクション・アジャスト1
        /// </summary>
        internal const short MAX_QNT_DAT_ADJUST_1_DIR_MANU_EASILY_OFF_BRD_TUNE = NO_TYPE_DIR_ADJUST_MANU_EASILY_IMPRV_REPRESS_DISTRBANC_OFF_BRD_TUNE + 1;
        #endregion
        #endregion
        #endregion

        #region 帯域調整に関する定義

        #region ファクター  指定値範囲の上限値、下限値
        /// <summary>
        /// ファクターの最小値 帯域調整
        /// </summary>
        internal const short MIN_FACTOR_BAND_SETTING_OFF_BRD_TUNE = 0;

        /// <summary>
        /// ファクターの最大値 帯域調整
        /// </summary>
        internal const short MAX_FACTOR_BAND_SETTING_OFF_BRD_TUNE = 100;
        #endregion

        #region ゲイン設定に関する定義
        /// <summary>
        /// フィードフォワードの規定範囲が与えられない場合の
        /// フィードフォワードゲインの上限値
        /// </summary>
        internal const short MAX_GAIN_POS_DSP_DGR_ADJST_FEEDFRWRD_NRML_OFF_BRD_TUNE = 160;
        #endregion

        #region オーバーシュート量による帯域調整に関する定義

        #region オーバーシュートの閾値に関する定義
        /// <summary>
        /// 位置ゲイン、周波数PIで使用される閾値
        /// 急がしたときのオーバーシュートが一本目の谷部でより見えやすくなるようにする
        /// </summary>
        internal const short THRESHLD_RATIO_BAND_MAX_PT_OVERSHOOT_GAIN_POS_FREQ_PI_OFF_BRD_TUNE = 1;

        /// <summary>
        /// 位置ゲイン、周波数PIで使用される閾値
        /// オーバーシュートが無いように制御する
        /// </summary>
        internal const double THRESHLD_RATIO_BAND_MIN_PT_OVERSHOOT_GAIN_POS_FREQ_PI_OFF_BRD_TUNE = 0.25;

        /// <summary>
        /// 電流指令、トルク指令で使用される閾値
        /// 急動作よりもピークトルクを抑える
        /// </summary>
        internal const short THRESHLD_RATIO_BAND_MAX_PT_OVERSHOOT_FILTR_TRQ_CNTRL_CUR_OFF_BRD_TUNE = 1;

        /// <summary>
        /// 電流指令、トルク指令で使用される閾値
        /// </summary>
        internal const short THRESHLD_RATIO_BAND_MIN_PT_OVERSHOOT_FILTR_TRQ_CNTRL_CUR_OFF_BRD_TUNE = 4;
        #endregion

        #region ポイントオーバーシュートに関する定義
        /// <summary>
        /// ポイントオーバーシュートの最大値
        /// </summary>
        internal const short MAX_PT_OVERSHOOT_OFF_BRD_TUNE = 4;

        /// <summary>
        /// ポイントオーバーシュートの最小値
        /// </summary>
        internal const short MIN_PT_OVERSHOOT_OFF_BRD_TUNE = 1;
        #endregion

        #region ポイントファクターに関する定義
        /// <summary>
        /// ポイントファクターの最大値
        /// </summary>
        internal const short MAX_PT_FACTOR_IMPRVMNT_OFF_BRD_TUNE = 1;
        #endregion
        #endregion
        #endregion

        #region システム同定に関する定数

        #region システム同定種類に関する定義
        /// <summary>
        /// システム同定タイプ　従来法
        /// </summary>
        internal const short TYPE_SYS_IDENTIFY_OFF_BRD_TUNE_CONVENTIONAL = 0;

        /// <summary>
        /// システム同定タイプ　OSIM
        /// </summary>
        internal const short TYPE_SYS_IDENTIFY_OFF_BRD_TUNE_OSIM = 1;
        #endregion

        #region システム同定計算パラメータに関する定義
        /// <summary>
        /// 速度指令規定値のシグマのゼロ初期値 OSIM使用時
        /// </summary>
        internal const double SIGMA_ZERO_SYS_IDENTIFY_OFF_BRD_TUNE_USING_OSIM = 0.6;

        /// <summary>
        /// 忘却係数の下限値 OSIM使用時
        /// MIN_FORGET_VALUE
        /// </summary>
        internal const double MIN_FORGET_VALUE_SYS_IDENTIFY_OFF_BRD_TUNE_USING_OSIM = 0.97;

        /// <summary>
        /// システム同定
        /// 行列のトレースの上限値
        /// </summary>
        internal const double TOP_BRDR_MATRIX_EQN_TRACE_SYS_IDENTIFY_OFF_BRD_TUNE_USING_OSIM = 10000;

        /// <summary>
        /// システム同定
        /// 行列のトレースの下限値
        /// </summary>
        internal const double BTM_BRDR_MATRIX_EQN_TRACE_SYS_IDENTIFY_OFF_BRD_TUNE_USING_OSIM = 0.001;

        /// <summary>
        /// 忘却計数の初期値
        /// </summary>
        internal const long INIT_FORGET_VALUE_SYS_IDENTIFY_OFF_BRD_TUNE = CONST_UNIT_1_OFF_BRD_TUNE;

        /// <summary>
        /// システム同定　時定数の設定値
        /// </summary>
        internal const double CNSTNT_TIME_SYS_IDENTIFY_OFF_BRD_TUNE_USING_OSIM = 0.1;

        /// <summary>
        /// システム同定　IMの初期値
        /// </summary>
        internal const long INIT_INRTIA_SYS_IDENTIFY_OFF_BRD_TUNE_USING_OSIM = CONST_UNIT_1_OFF_BRD_TUNE;
        #endregion

        #region QntCalcParaSysIdentifyOffBrdTuneのインデックスに使用する値
        /// <summary>
        /// 忘却計数の上限値
        /// </summary>
        internal const short MAX_FORGET_VALUE_SYS_IDENTIFY_OFF_BRD_TUNE = 1;
        #endregion

        #region 制限に関する定義
        /// <summary>
        /// 単位msec
        /// システム同定（OSIM使用時）の上限値
        /// </summary>
        internal const short LIMIT_HEIGH_UNIFORM_SYS_IDENTIFY_OFF_BRD_TUNE_USING_OSIM = 600;

        /// <summary>
        /// 単位msec
        /// 駆動希望時間の最小値
        /// </summary>
        internal const short MIN_TIME_ENB_RUN_OFF_BRD_TUNE_TOOL = 10;
        #endregion
        #endregion
        #endregion

        #region オフボード評価支援ツールに関する定数

        #region システム同定に関する定義
        #region 速度指令値を分割する値の定義
        /// <summary>
        /// 速度指令値均等分割処理に使用する定数
        /// </summary>
        internal const double VALUE_MAKE_MIN_VEL_SYS_IDENTIFY_OFF_BRD_TUNE_USING_OSIM = 0.3;
        #endregion
        #endregion
        #endregion

        #region 動作方向・処理種別・プロパティ初期値に関する定義

        #region 動作方向
        /// <summary>
        /// 動作方向 上昇
        /// </summary>
        internal const short DIRECTION_RISE = 0;

        /// <summary>
        /// 動作方向 下降
        /// </summary>
        internal const short DIRECTION_DESCENT = 1;

        /// <summary>
        /// 動作方向 水平
        /// </summary>
        internal const short DIRECTION_HORIZONTAL = 2;

        /// <summary>
        /// 動作方向の数
        /// </summary>
        internal const short QUANTITY_DIRECTION = 3;
        #endregion

        #region 処理種別
        /// <summary>
        /// 処理種別 通常
        /// </summary>
        internal const short TYPE_TRTMNT_USUALLY = 0;

        /// <summary>
        /// 処理種別 使用しない
        /// </summary>
        internal const short TYPE_TRTMNT_NOTUSE = 1;

        /// <summary>
        /// 処理種別 表示しない
        /// </summary>
        internal const short TYPE_TRTMNT_NOTDISP = 2;
        #endregion

        #region プロパティ初期値
        /// <summary>
        /// プロパティ初期値 ゲインとパワーのType
        /// </summary>
        internal const TypeGainAndPower InitialValuePropertyTypeGainAndPower = (TypeGainAndPower)(-1);

        /// <summary>
        /// プロパティ初期値 モータカテゴリ
        /// </summary>
        internal const CategoryMotor InitialValuePropertyCategoryMotor = (CategoryMotor)(-1);

        /// <summary>
        /// プロパティ初期値 通常品/サーボパック品のType
        /// </summary>
        internal const TypeOrdered InitialValuePropertyTypeOrdered = (TypeOrdered)(-1);

        /// <summary>
        /// プロパティ初期値 アクチュエータ型式文字列
        /// </summary>
        internal const string InitialValuePropertyStringTypeActuator = "";

        /// <summary>
        /// プロパティ初期値 アクチュエータ属性データNo
        /// </summary>
        internal const short InitialValuePropertyNoAttrDataActuator = -1;

        /// <summary>
        /// プロパティ初期値 モータ属性データNo
        /// </summary>
        internal const short InitialValuePropertyNoAttrDataMotor = -1;

        /// <summary>
        /// プロパティ初期値 リード長
        /// </summary>
        internal const long InitialValuePropertyLengthLead = -1;

        /// <summary>
        /// プロパティ初期値 リード属性データNo
        /// </summary>
        internal const short InitialValuePropertyNoAttrDataLead = -1;

        /// <summary>
        /// プロパティ初期値 ストローク長
        /// </summary>
        internal const short InitialValuePropertyLengthStroke = -1;

        /// <summary>
        /// プロパティ初期値 ストローク属性データNo
        /// </summary>
        internal const short InitialValuePropertyNoAttrDataStroke = -1;

        /// <summary>
        /// プロパティ初期値 設置方向
        /// </summary>
        internal const TypeDirInstall InitialValuePropertyTypeDirInstall = (TypeDirInstall)(-1);

        /// <summary>
        /// プロパティ初期値 座標のプラス方向
        /// </summary>
        internal const DirectionCoordinatesPlus InitialValuePropertyDirectionCoordinatesPlus = (DirectionCoordinatesPlus)(-1);
        #endregion
        #endregion

        #region MAX_QNT_LINK_TBL_LINK_ERR_MSG_OFF_BRD_TUNE

        #region エラーコード
        /// <summary>
        /// エラーメッセージ用の配列添え字上限値としても使用する
        /// </summary>
        internal const int CODE_ERR_GET_PATH_DIR_OFF_BRD_TUNE = 1;

        /// <summary>
        /// エラーメッセージ用の配列添え字上限値としても使用する
        /// </summary>
        internal const int CODE_ERR_READ_FILE_OFF_BRD_TUNE = 2;

        /// <summary>
        /// エラーメッセージ用の配列添え字上限値としても使用する
        /// </summary>
        internal const int CODE_ERR_WRIT_FILE_OFF_BRD_TUNE = 3;

        /// <summary>
        /// エラーメッセージ用の配列添え字上限値としても使用する
        /// </summary>
        internal const int CODE_ERR_SIZE_FILE_ILLGL_OFF_BRD_TUNE = 4;

        /// <summary>
        /// エラーメッセージ用の配列添え字上限値としても使用する
        /// </summary>
        internal const int CODE_ERR_CHK_SUM_OFF_BRD_TUNE = 5;

        /// <summary>
        /// エラーメッセージ用の配列添え字上限値としても使用する
        /// </summary>
        internal const int CODE_ERR_NO_VER_FRMT_FILE_OFF_BRD_TUNE = 6;

        /// <summary>
        /// エラーメッセージ用の配列添え字上限値としても使用する
        /// </summary>
        internal const int CODE_ERR_GET_DAT_OFF_BRD_TUNE = 7;

        /// <summary>
        /// エラーメッセージ用の配列添え字上限値としても使用する
        /// </summary>
        internal const int CODE_ERR_ADD_DAT_OFF_BRD_TUNE = 8;

        /// <summary>
        /// エラーメッセージ用の配列添え字上限値としても使用する
        /// </summary>
        internal const int CODE_ERR_UPD_DAT_OFF_BRD_TUNE = 9;

        /// <summary>
        /// エラーメッセージ用の配列添え字上限値としても使用する
        /// </summary>
        internal const int CODE_ERR_DEL_DAT_OFF_BRD_TUNE = 10;

        /// <summary>
        /// エラーメッセージ用の配列添え字上限値としても使用する
        /// </summary>
        internal const int CODE_ERR_CLR_LIST_OFF_BRD_TUNE = 11;

        /// <summary>
        /// エラーメッセージ用の配列添え字上限値としても使用する
        /// </summary>
        internal const int CODE_ERR_GET_MSG_ERR_OFF_BRD_TUNE = 12;

        /// <summary>
        /// エラーメッセージ用の配列添え字上限値としても使用する
        /// </summary>
        internal const int CODE_ERR_CALC_OFF_BRD_TUNE = 13;

        /// <summary>
        /// エラーメッセージ用の配列添え字上限値としても使用する
        /// </summary>
        internal const int CODE_ERR_ARG_OFF_BRD_TUNE = 14;

        /// <summary>
        /// エラーメッセージ用の配列添え字上限値としても使用する
        /// </summary>
        internal const int CODE_ERR_CREATE_MEM_OFF_BRD_TUNE = 15;

        /// <summary>
        /// エラーメッセージ用の配列添え字上限値としても使用する
        /// </summary>
        internal const int CODE_ERR_EXCESS_LOAD_CRRIER_OFF_BRD_TUNE = 16;

        /// <summary>
        /// エラーメッセージ用の配列添え字上限値としても使用する
        /// </summary>
        internal const int CODE_ERR_EXCESS_VEL_OFF_BRD_TUNE = 17;

        /// <summary>
        /// エラーコードの上限値 LinkErrMsgの表の参照上限値にもなるため+1しておく
        /// </summary>
        internal const int MAX_QNT_LINK_TBL_LINK_ERR_MSG_OFF_BRD_TUNE = CODE_ERR_EXCESS_VEL_OFF_BRD_TUNE + 1;
        #endregion
        #endregion

        #region Public 共通関数（行列計算ルーチン）

        #region 行列 同士の積算
        //*********************************************************************
        /// <summary>
        /// 行列 同士の積を、右辺行列を転置して求める。
        /// </summary>
        /// <param name="refMatrixLeft">
        /// 左辺の行列
        /// </param>
        /// <param name="refMatrixRight">
        /// 右辺の行列
        /// </param>
        /// <param name="refMatrixRslt">
        /// 演算結果格納用の行列
        /// </param>
        /// <returns>
        /// 無事終了したか
        /// 0（正常終了） –1（例外発生）
        /// </returns>
        /// <exception cref="System.AccessViolationException">
        /// アクセス違反 回復不能
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// 不当な引数 回復不能
        /// </exception>
        /// <exception cref="System.Exception">
        /// 不当な引数 回復不能
        /// </exception>
        //*********************************************************************
        internal int CalcMatrixMulMatrixAndMatrixTransposed
            (
            ref CInfoMatrixCmmnFnc refMatrixLeft,
            ref CInfoMatrixCmmnFnc refMatrixRight,
            ref CInfoMatrixCmmnFnc refMatrixRslt
            )
        {
            try
            {
                if( ChkSInfoMatrixCmmnFnc(ref refMatrixLeft) != RET_OK ||
                    ChkSInfoMatrixCmmnFnc(ref refMatrixRight) != RET_OK ||
                    ChkSInfoMatrixCmmnFnc(ref refMatrixRslt) != RET_OK )
                {
                    throw new ArgumentOutOfRangeException(
                        "param name= refMatrixLeft, refMatrixRight, refMatrixRslt");
                }

                //転置を求めて通常の積算をする
                if( refMatrixLeft.QntCol != refMatrixRight.QntCol )
                {
                    throw new Exception(
                        "param name= refMatrixLeft, refMatrixRight");
                }

                // This computes Left * Right^T, with result element (i, j) being the dot product
                // of row i of Left and row j of Right. For Left = [[1, 2]] and Right = [[3, 4],
                // [5, 6]] the result is [[11, 17]]. The result is QntRow(Left) x QntRow(Right).
                for( int i = 0; i < refMatrixLeft.QntRow; ++i )
                {
                    for( int j = 0; j < refMatrixRight.QntRow; ++j )
                    {
                        //一旦ゼロクリアしておく
                        refMatrixRslt.Matrix[i, j] = 0;
                        for( int k = 0; k < refMatrixLeft.QntCol; ++k )
                        {
                            refMatrixRslt.Matrix[i, j] +=
                                refMatrixLeft.Matrix[i, k] *
                                refMatrixRight.Matrix[j, k];
                        }
                    }
                }
                
                return RET_OK;
            }
            catch (System.AccessViolationException exAcsVltn)
            {
                //アクセス違反 回復不能
                throw new System.AccessViolationException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exAcsVltn.Message);
            }
            catch (System.ArgumentOutOfRangeException exAgmntOtRng)
            {
                //不当な引数 回復不能
                throw new System.ArgumentOutOfRangeException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exAgmntOtRng.Message);
            }
            catch (System.ArithmeticException exArthmtc)
            {
                //数値演算関連 回復不能
                throw new System.ArithmeticException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exArthmtc.Message);
            }
            catch (System.InvalidOperationException exInvldOprtn)
            {
                //不適切な操作コールに対して
                throw new System.InvalidOperationException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exInvldOprtn.Message);
            }
            catch (Exception ex)
            {
                //不当な引数 回復不能
                throw new Exception(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    ex.Message);
            }
        }
        #endregion

        #region CInfoMatrixCmmnFnc型のチェック
        //*********************************************************************
        /// <summary>
        /// CInfoMatrixCmmnFnc型のチェック
        /// </summary>
        /// <param name="refMatrix">
        /// CInfoMatrixCmmnFnc型情報
        /// </param>
        /// <returns>
        /// 無事終了したか
        /// 0（チェック条件にあてはまった）
        /// </returns>
        /// <exception cref="System.AccessViolationException">
        /// アクセス違反 回復不能
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// 不当な引数 回復不能
        /// </exception>
        /// <exception cref="System.Exception">
        /// 不当な引数 回復不能
        /// </exception>
        //*********************************************************************
        internal int ChkSInfoMatrixCmmnFnc(ref CInfoMatrixCmmnFnc refMatrix)
        {
            try
            {
                // Only the upper bounds of 5 rows and 5 columns are checked. A matrix within them
                // passes, and one beyond them throws rather than returning a nonzero code. The !=
                // RET_OK branches in callers are therefore reached only through this throw path.
                if(
                    refMatrix.QntRow > MAX_QNT_ROW_MATRIX_CMMN_FNC ||
                    refMatrix.QntCol > MAX_QNT_COL_MATRIX_CMMN_FNC )
                {
                    throw new Exception(
                        "param name= refMatrix");
                }

                return RET_OK;
            }
            catch( System.AccessViolationException exAcsVltn )
            {
                //アクセス違反 回復不能
                throw new System.AccessViolationException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exAcsVltn.Message );
            }
            catch( System.ArgumentOutOfRangeException exAgmntOtRng )
            {
                //不当な引数 回復不能
                throw new System.ArgumentOutOfRangeException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exAgmntOtRng.Message );
            }
            catch( System.ArithmeticException exArthmtc )
            {
                //数値演算関連 回復不能
                throw new System.ArithmeticException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exArthmtc.Message );
            }
            catch( System.InvalidOperationException exInvldOprtn )
            {
                //不適切な操作コールに対して
                throw new System.InvalidOperationException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exInvldOprtn.Message );
            }
            catch( Exception ex )
            {
                //不当な引数 回復不能
                throw new Exception(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    ex.Message );
            }
        }
        #endregion

        #region 行列の定数倍
        //*********************************************************************
        /// <summary>
        /// 行列の定数倍
        /// </summary>
        /// <param name="Multr">
        /// かける値
        /// </param>
        /// <param name="refMatrixSrc">
        /// かけられる行列
        /// </param>
        /// <param name="refMatrixRslt">
        /// 積算結果の格納用行列
        /// </param>
        /// <returns>
        /// 無事終了したか
        /// 0（正常終了） –1（例外発生）
        /// </returns>
        /// <exception cref="System.AccessViolationException">
        /// アクセス違反 回復不能
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// 不当な引数 回復不能
        /// </exception>
        //*********************************************************************
        internal int CalcMatrixMulScalarAndMatrix(
            double Multr,
            ref CInfoMatrixCmmnFnc refMatrixSrc,
            ref CInfoMatrixCmmnFnc refMatrixRslt
            )
        {
            try
            {
                if( ChkSInfoMatrixCmmnFnc(ref refMatrixSrc) != RET_OK ||
                    ChkSInfoMatrixCmmnFnc(ref refMatrixRslt) != RET_OK )
                {
                    throw new System.ArgumentOutOfRangeException(
                        "param name= refMatrixSrc, refMatrixRslt");
                }

                // Iteration runs over the result's row and column counts, reading the source at
                // the same indices. The source must be at least as large as the result. The output
                // may be the same matrix as the input.
                for( int i = 0; i < refMatrixRslt.QntRow; ++i )
                {
                    for( int j = 0; j < refMatrixRslt.QntCol; ++j )
                    {
                        refMatrixRslt.Matrix[i, j] = Multr * refMatrixSrc.Matrix[i, j];
                    }
                }
                return RET_OK;
            }
            catch( System.AccessViolationException exAcsVltn )
            {
                //アクセス違反 回復不能
                throw new System.AccessViolationException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exAcsVltn.Message );
            }
            catch( System.ArgumentOutOfRangeException exAgmntOtRng )
            {
                //不当な引数 回復不能
                throw new System.ArgumentOutOfRangeException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exAgmntOtRng.Message );
            }
            catch( System.ArithmeticException exArthmtc )
            {
                //数値演算関連 回復不能
                throw new System.ArithmeticException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exArthmtc.Message );
            }
            catch( System.InvalidOperationException exInvldOprtn )
            {
                //不適切な操作コールに対して
                throw new System.InvalidOperationException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exInvldOprtn.Message );
            }
            catch( Exception ex )
            {
                //不当な引数 回復不能
                throw new Exception(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    ex.Message );
            }
        }
        #endregion

        #region 2x2行列の指数関数
        //*********************************************************************
        /// <summary>
        /// 2行 2列の行列の指数関数 exp( 行列 * 処理周期 )を求める
        /// </summary>
        /// <param name="refMatrixSrc">
        /// 入力する、2x2行列 （処理周期をかけた後の2x2行列を入力）
        /// </param>
        /// <param name="refMatrixRslt">
        /// 演算結果格納用2行 2列行列
        /// </param>
        /// <returns>
        /// 無事終了したか
        /// 0（正常終了） –1（例外発生）
        /// </returns>
        internal int CalcMatrixExponential2x2(
            ref CInfoMatrixCmmnFnc refMatrixSrc,
            ref CInfoMatrixCmmnFnc refMatrixRslt )
        {
            try
            {
                if( ChkSInfoMatrixCmmnFnc(ref refMatrixSrc) != RET_OK ||
                    ChkSInfoMatrixCmmnFnc(ref refMatrixRslt) != RET_OK )
                {
                    throw new System.ArgumentOutOfRangeException(
                        "param name= refMatrixSrc, refMatrixRslt");
                }

                //入力行列を 1/2^n 倍した2x2行列
                CInfoMatrixCmmnFnc A = new CInfoMatrixCmmnFnc();
                // All six working matrices are fixed at 2x2, whatever sizes the caller's matrices
                // carry. The input is therefore read only at indices 0 and 1.
                A.QntRow = QNT_ROW_MATRIX_STATE_A_OFF_BRD_TUNE;
                A.QntCol = QNT_COL_MATRIX_STATE_A_OFF_BRD_TUNE;
                
                //Aのべき乗を格納する2x2行列
                CInfoMatrixCmmnFnc TempA = new CInfoMatrixCmmnFnc();
                TempA.QntRow = QNT_ROW_MATRIX_STATE_A_OFF_BRD_TUNE;
                TempA.QntCol = QNT_COL_MATRIX_STATE_A_OFF_BRD_TUNE;
                
                //Aのべき乗に係数をかけた2x2行列
                CInfoMatrixCmmnFnc Ak = new CInfoMatrixCmmnFnc();
                Ak.QntRow = QNT_ROW_MATRIX_STATE_A_OFF_BRD_TUNE;
                Ak.QntCol = QNT_COL_MATRIX_STATE_A_OFF_BRD_TUNE;
                
                //パデ近似の分子
                CInfoMatrixCmmnFnc Tsl1 = new CInfoMatrixCmmnFnc();
                Tsl1.QntRow = QNT_ROW_MATRIX_STATE_A_OFF_BRD_TUNE;
                Tsl1.QntCol = QNT_COL_MATRIX_STATE_A_OFF_BRD_TUNE;
                
                //パデ近似の分母
                CInfoMatrixCmmnFnc Tsl2 = new CInfoMatrixCmmnFnc();
                Tsl2.QntRow = QNT_ROW_MATRIX_STATE_A_OFF_BRD_TUNE;
                Tsl2.QntCol = QNT_COL_MATRIX_STATE_A_OFF_BRD_TUNE;
                
                //作業用の2x2行列（分母の逆行列の格納にも使用する）
                CInfoMatrixCmmnFnc Wrk = new CInfoMatrixCmmnFnc();
                Wrk.QntRow = QNT_ROW_MATRIX_STATE_A_OFF_BRD_TUNE;
                Wrk.QntCol = QNT_COL_MATRIX_STATE_A_OFF_BRD_TUNE;

                //各行の絶対値の和の大きい方をノルムとする
                double NrmMtrxRow0 = refMatrixSrc.Matrix[0, 0];
                if( NrmMtrxRow0 < 0 )
                {
                    NrmMtrxRow0 *= -1d;
                }

                double NrmMtrxRow1 = refMatrixSrc.Matrix[0, 1];
                if( NrmMtrxRow1 < 0 )
                {
                    NrmMtrxRow1 *= -1d;
                }

                double NrmMtrxCol0 = refMatrixSrc.Matrix[1, 0];
                if( NrmMtrxCol0 < 0 )
                {
                    NrmMtrxCol0 *= -1d;
                }

                double NrmMtrxCol1 = refMatrixSrc.Matrix[1, 1];
                if( NrmMtrxCol1 < 0 )
                {
                    NrmMtrxCol1 *= -1d;
                }

                double NrmMAX;
                // NrmMAX is the larger absolute row sum, row 0 against row 1, whatever the
                // variable names say. For [[1, -2], [0.5, 0.5]] the row sums are 3 and 1, so
                // NrmMAX = 3.
                if( (NrmMtrxRow0 + NrmMtrxRow1) >= (NrmMtrxCol0 + NrmMtrxCol1) )
                {
                    NrmMAX = NrmMtrxRow0 + NrmMtrxRow1;
                }
                else
                {
                    NrmMAX = NrmMtrxCol0 + NrmMtrxCol1;
                }
                
                //スケーリングの指数を求める
                int n = 0;
                // Only the exponent from frexp is used; the fraction is discarded. Adding one
                // makes the scaled matrix norm at most 0.5. For example, NrmMAX = 3 gives exponent
                // 2, so n = 3 and A is divided by 8, leaving a norm of 0.375. A small norm such as
                // 0.1 gives exponent -3, so n = -2 and it is clamped to 0, meaning no scaling. A
                // zero matrix gives exponent 0 and n = 1.
                frexp( NrmMAX, ref n );
                // The sign test happens after the increment, so an exponent of -1 becomes 0 and is
                // kept as is. Anything lower is clamped to 0 as well.
                if( (n = n + CONST_UNIT_1_OFF_BRD_TUNE ) < 0 )
                {
                    n = 0;
                }
                
                //A行列情報をコピー
                System.Array.Copy( refMatrixSrc.Matrix, A.Matrix, refMatrixSrc.Matrix.Length);

                //1/2^n倍することによって、A行列が大きくなるのを防ぐ
                if( CalcMatrixMulScalarAndMatrix(
                        CONST_UNIT_1_OFF_BRD_TUNE / Math.Pow( 2d, n ),
                        ref A, ref A) != RET_OK )
                {
                    throw new System.Exception( "CalcMatrixMulScalarAndMatrix" );
                }

                //コピー
                System.Array.Copy(A.Matrix, TempA.Matrix, A.Matrix.Length);

                //CffcntAkPlus Akにかけられる係数
                double CffcntAkPlus = INIT_CFFCNT_CALC_MATRIX_EXP_CMMN_FNC;
                
                //Tsl1 = I + CffcntAkPlus * A
                if( CalcMatrixIdentity(ref Tsl1) != RET_OK )
                {
                    throw new System.Exception( "CalcMatrixIdentity" );
                }

                // Wrk is reused as scratch for c1 * A, then for -c1 * A, then for the
                // denominator's inverse. Each use overwrites the previous one.
                if( CalcMatrixMulScalarAndMatrix(CffcntAkPlus,
                    ref A, ref Wrk)  != RET_OK )
                {
                    throw new System.Exception( "CalcMatrixMulScalarAndMatrix" );
                }
                
                if( CalcMatrixSum(ref Tsl1, ref Wrk, ref Tsl1) != RET_OK )
                {
                    throw new System.Exception( "CalcMatrixSum" );
                }
                
                //Tsl2 = I - CffcntAkPlus * A
                if( CalcMatrixIdentity(ref Tsl2) != RET_OK )
                {
                    throw new System.Exception( "CalcMatrixIdentity" );
                }
                
                if( CalcMatrixMulScalarAndMatrix(-1d * CffcntAkPlus,  
                    ref A, ref Wrk)  != RET_OK )
                {
                    throw new System.Exception( "CalcMatrixMulScalarAndMatrix" );
                }
                
                if( CalcMatrixSum(ref Tsl2, ref Wrk, ref Tsl2)  != RET_OK )
                {
                    throw new System.Exception( "CalcMatrixSum" );
                }

                // The expansion order is fixed at 6, the highest power of A used in numerator and
                // denominator. The coefficient recurrence depends on this value.
                int OrderDglrCalc = INIT_ORDER_CALC_MATRIX_EXP_CMMN_FNC;
                int FlgSgn = INIT_FLG_SIGN_CALC_MATRIX_EXP_CMMN_FNC;

                // Pade numerator and denominator are built term by term from k = 2 to
                // OrderDglrCalc, because the k = 1 term is already in Tsl1 and Tsl2. The
                // coefficient recurrence is c_k = c_(k-1) * (q - k + 1) / (k * (2q - k + 1)) with
                // q = 6. That gives c1 = 0.5, c2 = 0.5 * 5 / 22 ≈ 0.1136, c3 = c2 * 4 / 30 ≈
                // 0.01515, and so on down to c6. CffcntAkPlus is a double, so the multiply happens
                // first and the integer division never truncates.
                for( int k = 2; k <= OrderDglrCalc; k++ )
                {
                    //k次の係数を求める
                    CffcntAkPlus = CffcntAkPlus * ( OrderDglrCalc - k + 1 ) 
                                / ( k * ( 2 * OrderDglrCalc - k + 1 ) );
                    
                    //TempA = A * TempA
                    if( CalcMatrixMulMatrixAndMatrix(ref A, ref TempA, ref TempA) != RET_OK )
                    {
                        throw new System.Exception( "CalcMatrixMulMatrixAndMatrix" );
                    }
                    
                    //Ak = CffcntAkPlus * TempA
                    if( CalcMatrixMulScalarAndMatrix(CffcntAkPlus, ref TempA, ref Ak) != RET_OK )
                    {
                        throw new System.Exception( "CalcMatrixMulScalarAndMatrix" );
                    }
                    
                    //Tsl1 = Tsl1 + Ak
                    if( CalcMatrixSum(ref Tsl1, ref Ak, ref Tsl1) != RET_OK )
                    {
                        throw new System.Exception( "CalcMatrixSum" );
                    }
                    
                    //分母は奇数次の項の符号を反転する
                    if( FlgSgn == 0 )
                    {
                        if( CalcMatrixMulScalarAndMatrix(-1d, 
                                ref Ak, ref Ak ) != RET_OK )
                        {
                            throw new System.Exception("CalcMatrixMulScalarAndMatrix");
                        }
                    }
                    
                    //Tsl2 = Tsl2 + (±Ak)
                    if( CalcMatrixSum(ref Tsl2,
                            ref Ak, ref Tsl2 ) != RET_OK )
                    {
                        throw new System.Exception("CalcMatrixSum");
                    }
                    
                    // FlgSgn flips every pass, starting at 1. At k = 2 the term goes into the
                    // denominator unchanged, at k = 3 it is negated, and so on. Only odd powers
                    // end up subtracted in Tsl2, matching the I - 0.5A start.
                    if( FlgSgn == INIT_FLG_SIGN_CALC_MATRIX_EXP_CMMN_FNC )
                    {
                        FlgSgn = 0;
                    }
                    else
                    {
                        FlgSgn = CONST_UNIT_1_OFF_BRD_TUNE;
                    }
                } //k++

                //Tsl1 = Tsl2~(-1) * Tsl1
                if( CalcMatrixInvers2x2(ref Tsl2, ref Wrk) != RET_OK )
                {
                    throw new System.Exception( "CalcMatrixInvers2x2" );
                }

                // Wrk holds the inverse here. Tsl1 can be both the right input and the output only
                // because the product is formed in a temporary first.
                if( CalcMatrixMulMatrixAndMatrix(ref Wrk,
                        ref Tsl1 , ref Tsl1) != RET_OK )
                {
                    throw new System.Exception( "CalcMatrixMulMatrixAndMatrix" );
                }

                //n回2乗してスケーリングを戻す
                for( int j = 0; j < n; j ++ )
                {
                    if( CalcMatrixMulMatrixAndMatrix(ref Tsl1, ref Tsl1, ref Tsl1 ) != RET_OK )
                    {
                        throw new System.Exception( "CalcMatrixMulMatrixAndMatrix" );
                    }
                }//j++
                
                //Tsl1を演算結果行列にコピーする
                System.Array.Copy( Tsl1.Matrix, refMatrixRslt.Matrix, Tsl1.Matrix.Length );
                
                return RET_OK;
            }
            catch (System.AccessViolationException exAcsVltn)
            {
                //アクセス違反 回復不能
                throw new System.AccessViolationException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exAcsVltn.Message);
            }
            catch (System.ArgumentOutOfRangeException exAgmntOtRng)
            {
                //不当な引数 回復不能
                throw new System.ArgumentOutOfRangeException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exAgmntOtRng.Message);
            }
            catch (System.ArithmeticException exArthmtc)
            {
                //数値演算関連 回復不能
                throw new System.ArithmeticException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exArthmtc.Message);
            }
            catch (System.InvalidOperationException exInvldOprtn)
            {
                //不適切な操作コールに対して
                throw new System.InvalidOperationException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exInvldOprtn.Message);
            }
            catch (Exception ex)
            {
                //不当な引数 回復不能
                throw new Exception(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    ex.Message);
            }
        }//CalcMatrixExponential
        #endregion

        #region 単位行列
        //*********************************************************************
        /// <summary>
        /// 単位行列
        /// </summary>
        /// <param name="refMatrixIdentity">
        /// 単位行列の格納用行列
        /// </param>
        /// <returns>
        /// 無事終了したか
        /// 0（正常終了） –1（例外発生）
        /// </returns>
        /// <exception cref="System.AccessViolationException">
        /// アクセス違反 回復不能
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// 不当な引数 回復不能
        /// </exception>
        /// <exception cref="System.Exception">
        /// 不当な引数 回復不能
        /// </exception>
        //*********************************************************************
        internal int CalcMatrixIdentity
            (
            ref CInfoMatrixCmmnFnc refMatrixIdentity
            )
        {
            try
            {
                if( ChkSInfoMatrixCmmnFnc(ref refMatrixIdentity) != RET_OK)
                {
                    throw new ArgumentOutOfRangeException(
                        "param name= refMatrixIdentity");
                }

                //小さい方を求める
                int i;
                int Size;
                if(refMatrixIdentity.QntRow >= refMatrixIdentity.QntCol)
                {
                    Size = refMatrixIdentity.QntCol;
                }
                else
                {
                    Size = refMatrixIdentity.QntRow;
                }

                //行列をゼロクリアする
                System.Array.Clear(refMatrixIdentity.Matrix, 0, 
                    refMatrixIdentity.Matrix.Length);

                for( i = 0; i < Size; i++ )
                {
                    refMatrixIdentity.Matrix[i, i] = CONST_UNIT_1_OFF_BRD_TUNE;
                }
                return RET_OK;
            }
            catch (System.AccessViolationException exAcsVltn)
            {
                //アクセス違反 回復不能
                throw new System.AccessViolationException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exAcsVltn.Message);
            }
            catch (System.ArgumentOutOfRangeException exAgmntOtRng)
            {
                //不当な引数 回復不能
                throw new System.ArgumentOutOfRangeException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exAgmntOtRng.Message);
            }
            catch (System.ArithmeticException exArthmtc)
            {
                //数値演算関連 回復不能
                throw new System.ArithmeticException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exArthmtc.Message);
            }
            catch (System.InvalidOperationException exInvldOprtn)
            {
                //不適切な操作コールに対して
                throw new System.InvalidOperationException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exInvldOprtn.Message);
            }
            catch (Exception ex)
            {
                //不当な引数 回復不能
                throw new Exception(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    ex.Message);
            }
        }//CalcMatrixIdentity
        #endregion

        #region 行列の和
        //*********************************************************************
        /// <summary>
        /// 行列の和
        /// </summary>
        /// <param name="refMatrixLeft">
        /// 左辺の行列
        /// </param>
        /// <param name="refMatrixRight">
        /// 右辺の行列
        /// </param>
        /// <param name="refMatrixRslt">
        /// 演算結果格納用の行列
        /// </param>
        /// <returns>
        /// 無事終了したか
        /// 0（正常終了） –1（例外発生）
        /// </returns>
        /// <exception cref="System.AccessViolationException">
        /// アクセス違反 回復不能
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// 不当な引数 回復不能
        /// </exception>
        /// <exception cref="System.Exception">
        /// 不当な引数 回復不能
        /// </exception>
        //*********************************************************************
        internal int CalcMatrixSum
            (
            ref CInfoMatrixCmmnFnc refMatrixLeft,
            ref CInfoMatrixCmmnFnc refMatrixRight,
            ref CInfoMatrixCmmnFnc refMatrixRslt
            )
        {
            try
            {
                if(ChkSInfoMatrixCmmnFnc(ref refMatrixLeft) != RET_OK ||
                    ChkSInfoMatrixCmmnFnc(ref refMatrixRight) != RET_OK ||
                    ChkSInfoMatrixCmmnFnc(ref refMatrixRslt) != RET_OK )
                {
                    throw new ArgumentOutOfRangeException(
                        "param name= refMatrixLeft, refMatrixRight, refMatrixRslt");
                }

                // This is an element-wise sum driven by the result's dimensions. Either input may
                // also be the output, as in Tsl1 = Tsl1 + Ak.
                for( int i = 0; i < refMatrixRslt.QntRow; ++i )
                {
                    for( int j = 0; j < refMatrixRslt.QntCol; ++j )
                    {
                        //加算を行う
                        refMatrixRslt.Matrix[i, j] =
                            refMatrixLeft.Matrix[i, j] +
                            refMatrixRight.Matrix[i, j];
                    }
                }
                return RET_OK;
            }
            catch (System.AccessViolationException exAcsVltn)
            {
                //アクセス違反 回復不能
                throw new System.AccessViolationException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exAcsVltn.Message);
            }
            catch (System.ArgumentOutOfRangeException exAgmntOtRng)
            {
                //不当な引数 回復不能
                throw new System.ArgumentOutOfRangeException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exAgmntOtRng.Message);
            }
            catch (System.ArithmeticException exArthmtc)
            {
                //数値演算関連 回復不能
                throw new System.ArithmeticException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exArthmtc.Message);
            }
            catch (System.InvalidOperationException exInvldOprtn)
            {
                //不適切な操作コールに対して
                throw new System.InvalidOperationException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exInvldOprtn.Message);
            }
            catch (Exception ex)
            {
                //不当な引数 回復不能
                throw new Exception(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    ex.Message);
            }
        }
        #endregion

        #region 行列同士の積を求める。
        //*********************************************************************
        /// <summary>
        /// 行列同士の積を求める。
        /// </summary>
        /// <param name="refMatrixLeft">
        /// 左辺の行列
        /// </param>
        /// <param name="refMatrixRight">
        /// 右辺の行列
        /// </param>
        /// <param name="refMatrixRslt">
        /// 演算結果格納用の行列
        /// </param>
        /// <returns>
        /// 無事終了したか
        /// 0（正常終了） –1（例外発生）
        /// </returns>
        /// <exception cref="System.AccessViolationException">
        /// アクセス違反 回復不能
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// 不当な引数 回復不能
        /// </exception>
        /// <exception cref="System.Exception">
        /// 不当な引数 回復不能
        /// </exception>
        //*********************************************************************
        internal int CalcMatrixMulMatrixAndMatrix
            (
            ref CInfoMatrixCmmnFnc refMatrixLeft,
            ref CInfoMatrixCmmnFnc refMatrixRight,
            ref CInfoMatrixCmmnFnc refMatrixRslt
            )
        {
            try
            {
                if(ChkSInfoMatrixCmmnFnc(ref refMatrixLeft) != RET_OK ||
                    ChkSInfoMatrixCmmnFnc(ref refMatrixRight) != RET_OK ||
                    ChkSInfoMatrixCmmnFnc(ref refMatrixRslt) != RET_OK )
                {
                    throw new ArgumentOutOfRangeException(
                        "param name= refMatrixLeft, refMatrixRight, refMatrixRslt");
                }

                // The product is formed in a separate temporary and then copied out. This lets the
                // caller pass the same matrix as an input and the output, as the exponential does
                // for A * TempA and for repeated squaring.
                CInfoMatrixCmmnFnc Temp = new CInfoMatrixCmmnFnc();
                Temp.QntRow = refMatrixRslt.QntRow;
                Temp.QntCol = refMatrixRslt.QntCol;
                
                
                // Loop bounds come from Left rows, Right columns and Left columns. Temp is sized
                // by the result's row and column counts, so the result must be declared at least
                // QntRow(Left) x QntCol(Right).
                for( int i = 0; i < refMatrixLeft.QntRow; ++i )
                {
                    for( int j = 0; j < refMatrixRight.QntCol; ++j )
                    {
                        //一旦ゼロクリアしておく
                        Temp.Matrix[i, j] = 0;
                        for( int k = 0; k < refMatrixLeft.QntCol; ++k )
                        {
                            Temp.Matrix[i, j] +=
                                refMatrixLeft.Matrix[i, k] *
                                refMatrixRight.Matrix[k, j];
                        }
                    }
                }
                // The whole temporary array is copied, including entries outside the computed
                // block. Those entries come from a fresh CInfoMatrixCmmnFnc, so whatever the
                // result matrix held there before is replaced.
                System.Array.Copy( Temp.Matrix , refMatrixRslt.Matrix, Temp.Matrix.Length );
                return RET_OK;
            }
            catch (System.AccessViolationException exAcsVltn)
            {
                //アクセス違反 回復不能
                throw new System.AccessViolationException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exAcsVltn.Message);
            }
            catch (System.ArgumentOutOfRangeException exAgmntOtRng)
            {
                //不当な引数 回復不能
                throw new System.ArgumentOutOfRangeException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exAgmntOtRng.Message);
            }
            catch (System.ArithmeticException exArthmtc)
            {
                //数値演算関連 回復不能
                throw new System.ArithmeticException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exArthmtc.Message);
            }
            catch (System.InvalidOperationException exInvldOprtn)
            {
                //不適切な操作コールに対して
                throw new System.InvalidOperationException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exInvldOprtn.Message);
            }
            catch (Exception ex)
            {
                //不当な引数 回復不能
                throw new Exception(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    ex.Message);
            }
        }
        #endregion

        #region 2x2行列の逆行列を求める
        //*********************************************************************
        /// <summary>
        /// 2＊2行列の逆行列を求める
        /// </summary>
        /// <param name="refMatrixSrc">
        /// inputされる2×2行列
        /// </param>
        /// <param name="refMatrixRslt">
        /// 演算結果をoutputする2行 2列行列
        /// </param>
        /// <returns>
        /// 無事終了したか
        /// 0（正常終了） –1（例外発生）
        /// </returns>
        /// <exception cref="System.AccessViolationException">
        /// アクセス違反 回復不能
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// 不当な引数 回復不能
        /// </exception>
        /// <exception cref="System.Exception">
        /// 不当な引数 回復不能
        /// </exception>
        //*********************************************************************
        internal int CalcMatrixInvers2x2(
            ref CInfoMatrixCmmnFnc refMatrixSrc,
            ref CInfoMatrixCmmnFnc refMatrixRslt)
        {
            try
            {
                if(ChkSInfoMatrixCmmnFnc(ref refMatrixSrc) != RET_OK ||
                    ChkSInfoMatrixCmmnFnc(ref refMatrixRslt) != RET_OK )
                {
                    throw new ArgumentOutOfRangeException(
                        "param name= refMatrixSrc, refMatrixRslt");
                }

                //判別式（行列式）を求める。
                double temp = refMatrixSrc.Matrix[0, 0] * refMatrixSrc.Matrix[1, 1]
                            - refMatrixSrc.Matrix[0, 1] * refMatrixSrc.Matrix[1, 0];

                //絶対値をとる
                double Dst;
                if(temp < 0)
                {
                    Dst = -1d * temp;
                }
                else
                {
                    Dst = temp;
                }

                // A determinant with magnitude at or below 1e-15 is treated as singular and
                // rejected by throwing. The test uses the absolute value so negative determinants
                // are handled the same way.
                if(Dst <= THLSHLD_ERR_DETRMNT_RSLT_CMMN_FNC)
                {
                    //逆行列が求められないときはこれで返す
                    throw new Exception("DetAbs Error");
                }

                //求めた判別式で逆行列を求める。
                refMatrixRslt.Matrix[0, 0] = refMatrixSrc.Matrix[1, 1];
                refMatrixRslt.Matrix[0, 1] = -1d * refMatrixSrc.Matrix[0, 1];
                refMatrixRslt.Matrix[1, 0] = -1d * refMatrixSrc.Matrix[1, 0];
                refMatrixRslt.Matrix[1, 1] = refMatrixSrc.Matrix[0, 0];

                //上記で求めた出力行列を１/判別式倍する
                if(CalcMatrixMulScalarAndMatrix( 
                    ( CONST_UNIT_1_OFF_BRD_TUNE / temp ), 
                    ref refMatrixRslt, ref refMatrixRslt) != RET_OK)
                {
                    throw new Exception("CalcMatrixMulScalarAndMatrix");
                }
                return RET_OK;
            }
            catch (System.AccessViolationException exAcsVltn)
            {
                //アクセス違反 回復不能
                throw new System.AccessViolationException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exAcsVltn.Message);
            }
            catch (System.ArgumentOutOfRangeException exAgmntOtRng)
            {
                //不当な引数 回復不能
                throw new System.ArgumentOutOfRangeException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exAgmntOtRng.Message);
            }
            catch (System.ArithmeticException exArthmtc)
            {
                //数値演算関連 回復不能
                throw new System.ArithmeticException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exArthmtc.Message);
            }
            catch (System.InvalidOperationException exInvldOprtn)
            {
                //不適切な操作コールに対して
                throw new System.InvalidOperationException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exInvldOprtn.Message);
            }
            catch (Exception ex)
            {
                //不当な引数 回復不能
                throw new Exception(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    ex.Message);
            }
        }//CalcMatrixInvers2x2
        #endregion

        #region 目標値の符号を取る関数
        //*********************************************************************
        /// <summary>
        /// 目標値の符号を取る関数
        /// </summary>
        /// <param name="Value">
        /// 符号を判定する値
        /// </param>
        /// <returns>
        /// -1（負） 1（正） 0（ゼロ）
        /// </returns>
        internal int JdgeSignTgtValue( double Value )
        {
            // NaN fails both comparisons and is reported as 0, the zero result.
            if( Value < 0)
            {
                return JDGE_SIGN_VALUE_RSLT_MINUS_CMMN_FNC;
            }
            else if( Value > 0 )
            {
                return JDGE_SIGN_VALUE_RSLT_PLUS_CMMN_FNC;
            }
            else
            {
                return JDGE_SIGN_VALUE_RSLT_ZERO_CMMN_FNC;
            }
        }//JdgeSignTgtValue
        #endregion

        #region 行列のトレースを計算する
        //*********************************************************************
        /// <summary>
        /// 行列のトレースを計算する
        /// </summary>
        /// <param name="refMatrixSrc">
        /// inputされる行列
        /// </param>
        /// <param name="refTrace">
        /// 演算結果
        /// </param>
        /// <returns>
        /// 無事終了したか
        /// 0（正常終了） –1（例外発生）
        /// </returns>
        /// <exception cref="System.AccessViolationException">
        /// アクセス違反 回復不能
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// 不当な引数 回復不能
        /// </exception>
        /// <exception cref="System.Exception">
        /// 不当な引数 回復不能
        /// </exception>
        //*********************************************************************
        internal int CalcMatrixTrace(
            ref CInfoMatrixCmmnFnc refMatrixSrc,
            ref double refTrace)
        {
            try
            {
                if( ChkSInfoMatrixCmmnFnc(ref refMatrixSrc) != RET_OK )
                {
                    throw new ArgumentOutOfRangeException(
                        "param name= refMatrixSrc");
                }

                int i;
                int Size;

                // The diagonal length is min(rows, columns), so for non-square matrices only the
                // shared diagonal is summed. A 2x3 matrix [[1, 2, 3], [4, 5, 6]] gives 1 + 5 = 6.
                if (refMatrixSrc.QntRow >= refMatrixSrc.QntCol)
                {
                    Size = refMatrixSrc.QntCol;
                }
                else
                {
                    Size = refMatrixSrc.QntRow;
                }

                // The trace is reset here, so any value the caller passed in is discarded.
                refTrace = 0;
                for( i = 0; i < Size; i++ )
                {
                    refTrace += refMatrixSrc.Matrix[i, i];
                }
                return RET_OK;
            }
            catch (System.AccessViolationException exAcsVltn)
            {
                //アクセス違反 回復不能
                throw new System.AccessViolationException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exAcsVltn.Message);
            }
            catch (System.ArgumentOutOfRangeException exAgmntOtRng)
            {
                //不当な引数 回復不能
                throw new System.ArgumentOutOfRangeException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exAgmntOtRng.Message);
            }
            catch (System.ArithmeticException exArthmtc)
            {
                //数値演算関連 回復不能
                throw new System.ArithmeticException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exArthmtc.Message);
            }
            catch (System.InvalidOperationException exInvldOprtn)
            {
                //不適切な操作コールに対して
                throw new System.InvalidOperationException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exInvldOprtn.Message);
            }
            catch (Exception ex)
            {
                //不当な引数 回復不能
                throw new Exception(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    ex.Message);
            }
        }//CalcMatrixTrace
        #endregion

        #region 仮数 fraction （尾数 significand, 仮数 mantissa）と 指数 exponent に分解する
        //*********************************************************************
        /// <summary>
        /// 仮数 fraction と 指数 exponent に分解する
        /// </summary>
        /// <param name="value">
        /// 入力される実数
        /// </param>
        /// <param name="exp">
        /// 実数から分解された 指数 exponent
        /// </param>
        /// <returns>
        /// 実数から分解された 仮数 fraction
        /// </returns>
        /// <exception cref="System.AccessViolationException">
        /// アクセス違反 回復不能
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// 不当な引数 回復不能
        /// </exception>
        /// <exception cref="System.Exception">
        /// 不当な引数 回復不能
        /// </exception>
        public double frexp(double value, ref int exp)
        {
            try
            {
                // if value == 0 then nothing to do.
                if( value == 0d )
                {
                    exp = 0;
                    return 0d;
                }

                // divide by 2 as often as necessary
                // to ensure 0.5 < Abs(result) <= 1.
                exp = (int)Math.Ceiling( Math.Log( Math.Abs( value ) , 
                    2d ) );
                if( exp < 0 )
                {
                    // The loop scales by repeated doubling or halving |exp| times instead of a
                    // single power. That is exact in binary floating point.
                    for( int i=0; i < Math.Abs( exp ) ; i++)
                    {
                        value *= 2d;
                    }
                }
                else
                {
                    for( int i=0; i < Math.Abs( exp ) ; i++)
                    {
                        value /= 2d;
                    }
                }
                return value;
            }
            catch( System.AccessViolationException exAcsVltn )
            {
                //アクセス違反 回復不能
                throw new System.AccessViolationException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exAcsVltn.Message );
            }
            catch( System.ArgumentOutOfRangeException exAgmntOtRng )
            {
                //不当な引数 回復不能
                throw new System.ArgumentOutOfRangeException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exAgmntOtRng.Message );
            }
            catch( System.ArithmeticException exArthmtc )
            {
                //数値演算関連 回復不能
                throw new System.ArithmeticException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exArthmtc.Message );
            }
            catch( System.InvalidOperationException exInvldOprtn )
            {
                //不適切な操作コールに対して
                throw new System.InvalidOperationException(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exInvldOprtn.Message );
            }
            catch( Exception ex )
            {
                throw new System.Exception(
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    ex.Message );
            }
        }//frexp
        #endregion

        #endregion

    }//OffBrdTuneDll_Cmmn
    #endregion
}//namespace
