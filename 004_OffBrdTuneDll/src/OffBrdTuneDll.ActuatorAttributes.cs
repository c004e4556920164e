using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Reflection;


namespace OffBrdTuneDll
{
    public partial class OffBrdTuneDll
    {
        //================================================================================================
        //
        //================================================================================================
        internal TypeGainAndPower EntityTypeGainAndPower = TypeGainAndPower.Undefined;
        internal CategoryMotor EntityCategoryMotor = CategoryMotor.Undefined;
        internal TypeOrdered EntityTypeOrdered = TypeOrdered.Undefined; 
        internal string EntityStringTypeActuator = "";
        /// <summary>
        /// A value of -1 in these fields means not yet selected; the getters below test the length
        /// fields for -1 before using the matching numbers.
        /// </summary>
        internal short EntityNoAttrDataActuator = -1;
        internal short EntityNoAttrDataMotor = -1;
        internal long EntityLengthLead = -1;
        internal short EntityNoAttrDataLead = -1;
        internal short EntityLengthStroke = -1;
        internal short EntityNoAttrDataStroke = -1;
        internal TypeDirInstall EntityTypeDirInstall = TypeDirInstall.Undefined;
        internal DirectionCoordinatesPlus EntityDirectionCoordinatesPlus = DirectionCoordinatesPlus.Undefined;

        //================================================================================================
        //コンストラクタ
        //================================================================================================
        public OffBrdTuneDll(TypeLanguage DesignationTypeLanguage)
        {
            try
            {
                // 内部クラスのインスタンスを取得
                OffBrdTuneDll_Internl = new OffBrdTuneDll_Internl();

                // 選択言語の値は整合性が取れているか検証
                OffBrdTuneDll_Internl.CheckEnumTypeLanguage(DesignationTypeLanguage);
                TypeLanguage = DesignationTypeLanguage;
            }

            catch (AccessViolationException exc)
            {
                // Each catch rethrows the same exception type with the class or method name
                // prefixed and " <- " between lines, building a readable call trail; the original
                // stack trace and inner exception are not kept.
                throw new AccessViolationException(GetType().Name + "\r\n <- \r\n" + exc.Message);
            }

            catch (ArgumentOutOfRangeException exc)
            {
                throw new ArgumentOutOfRangeException(GetType().Name + "\r\n <- \r\n" + exc.Message);
            }

            catch (ArithmeticException exc)
            {
                throw new ArithmeticException(GetType().Name + "\r\n <- \r\n" + exc.Message);
            }

            catch (InvalidOperationException exc)
            {
                throw new InvalidOperationException(GetType().Name + "\r\n <- \r\n" + exc.Message);
            }

            catch (Exception exc)
            {
                // Exceptions of other types, including subclasses not caught above, are rethrown
                // as a plain Exception, so callers lose the specific type.
                throw new Exception(GetType().Name + "\r\n <- \r\n" + exc.Message);
            }
        }

        //================================================================================================
        //dll versionの取得メソッド
        //（前：OffBrdrUtility.NET）
        //================================================================================================
        public System.Version GetVerDll()
        {
            try
            {
                // Returns the assembly version of this library, not the version of the attribute
                // data file.
                return Assembly.GetExecutingAssembly().GetName().Version;
            }

            catch (AccessViolationException exc)
            {
                throw new AccessViolationException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (ArgumentOutOfRangeException exc)
            {
                throw new ArgumentOutOfRangeException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (ArithmeticException exc)
            {
                throw new ArithmeticException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (InvalidOperationException exc)
            {
                throw new InvalidOperationException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (Exception exc)
            {
                throw new Exception(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }
        }

        //================================================================================================
        //リード長取得メソッド
        //（前：GetLeadFromNoAtrDatLead)
        //================================================================================================
        public long GetLeadFromNoAttributeDataLead(Int16 NoAtrDatLead)
        {
            try
            {
                // 引数チェック
                if (NoAtrDatLead < 0 || NoAtrDatLead >= OffBrdTuneDll_Internl.ListAtrDatLead.Rows.Count)
                {
                    throw new ArgumentOutOfRangeException("param name= NoAtrDatLead");
                }

                // 属性データLeadクラスを宣言し、データの取得を行なう
                CAtrDatLeadOffBrdTune AtrDatLeadOffBrdTune = new CAtrDatLeadOffBrdTune();
                OffBrdTuneDll_Internl.GetAtrDatLeadOffBrdTune(NoAtrDatLead, ref AtrDatLeadOffBrdTune);

                return AtrDatLeadOffBrdTune.LenLead;

            }

            catch (AccessViolationException exc)
            {
                throw new AccessViolationException(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }

            catch (ArgumentOutOfRangeException exc)
            {
                throw new ArgumentOutOfRangeException(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }

            catch (ArithmeticException exc)
            {
                throw new ArithmeticException(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }

            catch (InvalidOperationException exc)
            {
                throw new InvalidOperationException(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }

            catch (Exception exc)
            {
                throw new Exception(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }

        }

        //================================================================================================
        //最大搭載質量の取得
        //（前：GetMaxLoadCarrier)
        //================================================================================================
        public long GetMaxMassCarrier()
        {
            try
            {
                if (EntityLengthStroke == -1)
                {
                    throw new InvalidOperationException("property name= LengthStroke");
                }

                if (EntityTypeDirInstall == TypeDirInstall.Undefined)
                {
                    throw new InvalidOperationException("property name= TypeDirInstall");
                }

                // 属性データStrokeクラスを宣言し、データの取得を行なう
                CAtrDatStrokeOffBrdTune AtrDatStrokeOffBrdTune = new CAtrDatStrokeOffBrdTune();
                // The stroke record is fetched by EntityNoAttrDataStroke, but the guard above
                // checks only EntityLengthStroke, so both must be set together for the lookup to
                // hit the intended row.
                if (OffBrdTuneDll_Internl.GetAtrDatStrokeOffBrdTune(EntityNoAttrDataStroke, ref AtrDatStrokeOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatStrokeOffBrdTune");
                }

                // Any install direction other than Horizontal, once Undefined is excluded, is
                // treated as vertical.
                if (EntityTypeDirInstall == TypeDirInstall.Horizontal)
                {
                    // 水平ならキャパティ水平の値を返す
                    return AtrDatStrokeOffBrdTune.MassCapactyHorzntal;
                }

                // 垂直ならキャパティ垂直の値を返す
                return AtrDatStrokeOffBrdTune.MassCapactyVertcal;
            }

            catch (AccessViolationException exc)
            {
                throw new AccessViolationException(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }

            catch (ArgumentOutOfRangeException exc)
            {
                throw new ArgumentOutOfRangeException(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }

            catch (ArithmeticException exc)
            {
                throw new ArithmeticException(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }

            catch (InvalidOperationException exc)
            {
                throw new InvalidOperationException(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }

            catch (Exception exc)
            {
                throw new Exception(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }
        }

        //================================================================================================
        //属性データアクチュエータ数取得メソッド
        //================================================================================================
        public int GetQuantityAttributeDataActuator()
        {
            try
            {
                return OffBrdTuneDll_Internl.ListAtrDatActuator.Rows.Count;
            }

            catch (AccessViolationException exc)
            {
                throw new AccessViolationException(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }

            catch (ArgumentOutOfRangeException exc)
            {
                throw new ArgumentOutOfRangeException(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }

            catch (ArithmeticException exc)
            {
                throw new ArithmeticException(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }

            catch (InvalidOperationException exc)
            {
                throw new InvalidOperationException(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }

            catch (Exception exc)
            {
                throw new Exception(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }
        }

        //================================================================================================
        //属性データリード数取得メソッド
        //（前：GetQuantityAttributeDataLead)
        //================================================================================================
        public int GetQuantityAttributeDataLead()
        {
            try
            {
                return OffBrdTuneDll_Internl.ListAtrDatLead.Rows.Count;
            }

            catch (AccessViolationException exc)
            {
                throw new AccessViolationException(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }

            catch (ArgumentOutOfRangeException exc)
            {
                throw new ArgumentOutOfRangeException(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }

            catch (ArithmeticException exc)
            {
                throw new ArithmeticException(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }

            catch (InvalidOperationException exc)
            {
                throw new InvalidOperationException(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }

            catch (Exception exc)
            {
                throw new Exception(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }
        }

        //================================================================================================
        //属性データファイル・アクチュエータのデフォルトファイル名取得メソッド
        //（前：GetDefaultNameFileAtrDatActuator)
        //================================================================================================
        public string GetDefaultNameFileAttributeDataActuator(CategoryMotor CtgryMotor, TypeGainAndPower TypeGainAndPwr, TypeOrdered TypOrderd)
        {
            string strName;

            try
            {
                // 指定された値は整合性が取れているか検証

                // モータ・カテゴリ
                OffBrdTuneDll_Internl.CheckEnumCategoryMotor(CtgryMotor);

                // ゲイン・パワー
                OffBrdTuneDll_Internl.CheckEnumTypeGainAndPower(TypeGainAndPwr);

                // 注文仕様
                OffBrdTuneDll_Internl.CheckEnumTypeOrdered(TypOrderd);

                //----------------------------------------
                // モータ・カテゴリ、ゲイン・パワー、注文仕様の
                // ディフォルトの属性データファイル名を取得
                //----------------------------------------
                switch (TypOrderd)
                {
                    // 標準指定
                    case TypeOrdered.Normal:
                        switch (CtgryMotor)
                        {
                            // AC200V
                            case CategoryMotor.Ac200V:
                                strName = "AtrDatActuator_200V_AC.oact";
                                break;
                            // AC24V
                            case CategoryMotor.Ac24V:
                                strName = "AtrDatActuator_24V_AC.oact";
                                break;

                            // PM24V + GAIN&PWR
                            // GAIN&PWRは、主に定格トルク値を
                            // 強制的に設定する場合（GSやBU等）に使用
                            case CategoryMotor.Pm24V:
                                switch (TypeGainAndPwr)
                                {
                                    // GS/BU
                                    case TypeGainAndPower.GainSchedulingBoostUp:
                                        strName = "AtrDatActuator_24V_PM_GSBU.oact";
                                        break;

                                    // GS
                                    case TypeGainAndPower.GainScheduling:
                                        strName = "AtrDatActuator_24V_PM_GS.oact";
                                        break;

                                    // BU
                                    case TypeGainAndPower.BoostUp:
                                        strName = "AtrDatActuator_24V_PM_BU.oact";
                                        break;

                                    // 定格
                                    case TypeGainAndPower.Default:
                                        strName = "AtrDatActuator_24V_PM.oact";
                                        break;

                                    // Any gain setting other than the three named ones maps to the
                                    // plain PM file, the same as Default.
                                    default:
                                        strName = "AtrDatActuator_24V_PM.oact";
                                        break;
                                }
                                break;

                            // DC
                            case CategoryMotor.Dc24V:
                                strName = "AtrDatActuator_24V_DC.oact";
                                break;

                            // An unknown motor category gives the text of -1 as the file name
                            // instead of throwing, so callers must check for that value before
                            // opening the name as a file.
                            default:
                                // <<例外処理>>
                                strName =
                                    ((short)(-1)).ToString();
                                break;
                        }
                        break;

                    // SP品指定
                    case TypeOrdered.Special:
                        switch (CtgryMotor)
                        {
                            // AC200V
                            case CategoryMotor.Ac200V:
                                strName = "AtrDatActuator_200V_AC_Sp.oact";
                                break;
                            // AC24V
                            case CategoryMotor.Ac24V:
                                strName = "AtrDatActuator_24V_AC_Sp.oact";
                                break;
                            
                            // PM24V + GAIN&PWR
                            // GAIN&PWRは、主に定格トルク値を
                            // 強制的に設定する場合（GSやBU等）に使用
                            case CategoryMotor.Pm24V:
                                switch (TypeGainAndPwr)
                                {
                                    // GS/BU
                                    case TypeGainAndPower.GainSchedulingBoostUp:
                                        strName = "AtrDatActuator_24V_PM_Sp_GSBU.oact";
                                        break;

                                    // GS
                                    case TypeGainAndPower.GainScheduling:
                                        strName = "AtrDatActuator_24V_PM_Sp_GS.oact";
                                        break;

                                    // BU
                                    case TypeGainAndPower.BoostUp:
                                        strName = "AtrDatActuator_24V_PM_Sp_BU.oact";
                                        break;

                                    // 定格
                                    case TypeGainAndPower.Default:
                                        strName = "AtrDatActuator_24V_PM_Sp.oact";
                                        break;

                                    default:
                                        strName = "AtrDatActuator_24V_PM_Sp.oact";
                                        break;
                                }
                                break;

                            // DC
                            case CategoryMotor.Dc24V:
                                strName = "AtrDatActuator_24V_DC_Sp.oact";
                               break;

                            default:
                                // <<例外処理>>
                                strName =
                                    ((short)(-1)).ToString();
                                break;
                        }
                        break;

                    // An order type other than Normal or Special also yields the text of -1 rather
                    // than an exception.
                    default:
                        // <<例外処理>>
                        strName =
                            ((short)(-1)).ToString();
                        break;
                }

                return strName;
            }

            catch (AccessViolationException exc)
            {
                throw new AccessViolationException(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }

            catch (ArgumentOutOfRangeException exc)
            {
                throw new ArgumentOutOfRangeException(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }

            catch (ArithmeticException exc)
            {
                throw new ArithmeticException(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }

            catch (InvalidOperationException exc)
            {
                throw new InvalidOperationException(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }

            catch (Exception exc)
            {
                throw new Exception(
                            MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                            exc.Message);
            }
        }

        //================================================================================================
        //属性データファイルの読み込み（アクチュエータ）メソッド
        //（前：ReadFileAtrDatActuator)
        //================================================================================================
        public void ReadFileAttributeDataActuator(string NameFileRead)
        {
            // Declared outside the try so the finally block can close it; it stays null when the
            // file does not exist.
            System.IO.FileStream FS = null;

            try
            {
                int SizFile, LocFile, SizData;

                // 属性データの検索列名の文字列
                string strTypeLanguage_Search;

                DataRow[] drDatStrType;
                int CountMotorCapacityPwr;
                int cnt;

                // 各データ部のヘッダー部の初期化
                OffBrdTuneDll_Internl.SetColumnsDataTable_DatPartHeadFileActuator();

                // ファイルの存在を検証
                if (System.IO.File.Exists(NameFileRead) == false)
                {
                    throw new Exception("Exists");
                }

                // ファイルストリームを取得
                FS = new System.IO.FileStream(NameFileRead, System.IO.FileMode.Open, System.IO.FileAccess.Read);

                // ファイルのデータサイズを取得
                SizFile = (int)(FS.Length);

                // 読み込みファイル規程サイズチェック
                if (OffBrdTuneDll_Internl.ChkSizFileInit(SizFile, 36) != 0)
                {
                    throw new Exception("SizFile Error");
                }

                // ファイル格納バイト配列領域を獲得
                byte[] valFileBuf = new byte[SizFile];

                // 読み込みファイルをファイル格納バイト配列領域に格納
                FS.Read(valFileBuf, (int)0, (int)SizFile);

                // チェックサム
                if (OffBrdTuneDll_Internl.ChkSumFile(ref valFileBuf, SizFile) != 0)
                {
                    throw new Exception("ChkSumFile");
                }

                //////////////////
                // フラグ／属性データファイル全体のヘッダ部
                //////////////////

                // 各データ領域のDataRowを作成し、初期化
                DataRow drDatPartHeadFile = OffBrdTuneDll_Internl.DatPartHeadFileActuator.NewRow();

                // ファイル格納バイト配列領域のサイズを宣言
                int[] valSiz_int = new int[1];
                ushort[] valSiz_usint = new ushort[1];

                // バイト配列領域から取り出す開始位置を初期化
                LocFile = 0;
                // The global header is read field by field with a running offset: 4 bytes format
                // version, then 2 + 2 bytes of unsigned shorts, then six 4-byte counts, 36 bytes
                // in all, which matches the minimum size passed to ChkSizFileInit above.
                SizData = 4;
                // ファイル全体のヘッダ部
                // ファイルの整数書式バージョンを取得
                Buffer.BlockCopy(valFileBuf, LocFile, valSiz_int, 0, SizData);
                drDatPartHeadFile["NoVerFrmtFile"] = valSiz_int[0];
                LocFile = LocFile + SizData;

                //////////////////
                // 対象データファイル全体のヘッダ部
                //////////////////

                // ファイルの仕様書式バージョンを取得
                SizData = 2;
                Buffer.BlockCopy(valFileBuf, LocFile, valSiz_usint, 0, SizData);
                drDatPartHeadFile["NoTypeOrderd"] = valSiz_usint[0];
                LocFile = LocFile + SizData;

                // ファイルのバージョンを取得
                SizData = 2;
                Buffer.BlockCopy(valFileBuf, LocFile, valSiz_usint, 0, SizData);
                drDatPartHeadFile["NoVerDat"] = valSiz_usint[0];
                LocFile = LocFile + SizData;

                //////////////////
                // 形式識別コード部
                //////////////////

                // 属性データアクチュエータの数量を取得
                SizData = 4;
                Buffer.BlockCopy(valFileBuf, LocFile, valSiz_int, 0, SizData);
                drDatPartHeadFile["QntAtrDatActuator"] = valSiz_int[0];
                LocFile = LocFile + SizData;

                // 属性データリードの数量を取得
                SizData = 4;
                Buffer.BlockCopy(valFileBuf, LocFile, valSiz_int, 0, SizData);
                drDatPartHeadFile["QntAtrDatLead"] = valSiz_int[0];
                LocFile = LocFile + SizData;

                // 属性データストロークの数量を取得
                SizData = 4;
                Buffer.BlockCopy(valFileBuf, LocFile, valSiz_int, 0, SizData);
                drDatPartHeadFile["QntAtrDatStroke"] = valSiz_int[0];
                LocFile = LocFile + SizData;

                // 属性データモータの数量を取得
                SizData = 4;
                Buffer.BlockCopy(valFileBuf, LocFile, valSiz_int, 0, SizData);
                drDatPartHeadFile["QntAtrDatMotor"] = valSiz_int[0];
                LocFile = LocFile + SizData;

                // 属性データリード → アクセル速度境界搬送物質量の比率の数量を取得
                SizData = 4;
                Buffer.BlockCopy(valFileBuf, LocFile, valSiz_int, 0, SizData);
                drDatPartHeadFile["QntDatLinkLoadCrrierToAccVel"] = valSiz_int[0];
                LocFile = LocFile + SizData;

                // 属性データ培地面質量 → 搬送物質量の傾斜と切片の数量を取得
                SizData = 4;
                Buffer.BlockCopy(valFileBuf, LocFile, valSiz_int, 0, SizData);
                drDatPartHeadFile["QntDatInterrlationAccVel"] = valSiz_int[0];
                LocFile = LocFile + SizData;

                // 各データ部のヘッダー部
                OffBrdTuneDll_Internl.DatPartHeadFileActuator.Rows.Add(drDatPartHeadFile);

                // ファイルのバージョン整合性をチェック
                if ((int)drDatPartHeadFile["NoVerFrmtFile"] > 2)
                {
                    throw new Exception("NoVerFrmtFile Error");
                }

                //////////////////
                // バージョンに依存するデータ読み込み
                //////////////////

                switch ((int)drDatPartHeadFile["NoVerFrmtFile"])
                {
                    case 1:

                        //////////////////
                        // ファイル整数書式Ver.1（CODE_FRMT_FILE_ATR_DAT_VER_1_OAT）
                        //////////////////
                        if (OffBrdTuneDll_Internl.ReadDatFileAtrDatActuatorFrmt1(ref valFileBuf, SizFile) != 0)
                        {
                            throw new Exception("ReadDatFileAtrDatActuatorFrmt1");
                        }
                        break;

                    case 2:


                        //////////////////
                        // ファイル整数書式Ver.2（CODE_FRMT_FILE_ATR_DAT_VER_2_OAT）
                        //////////////////
                        if (OffBrdTuneDll_Internl.ReadDatFileAtrDatActuatorFrmt2(ref valFileBuf, SizFile) != 0)
                        {
                            throw new Exception("ReadDatFileAtrDatActuatorFrmt2");
                        }
                        break;
                }

                if (EntityListTypeActuatorCurrentCategoryMotor != null)
                {
                    //以前に格納していた型式を全て消去する
                    Array.Clear( EntityListTypeActuatorCurrentCategoryMotor, 0, EntityListTypeActuatorCurrentCategoryMotor.Length );
                }
                // 選択属性言語から文字列を取得
                switch (TypeLanguage)
                {
                    case TypeLanguage.Japanese:
                        strTypeLanguage_Search = "strType_JPN";
                        break;

                    case TypeLanguage.English:
                        strTypeLanguage_Search = "strType_ENG";
                        break;

                    // Any language other than Japanese falls back to the English type column.
                    default:
                        strTypeLanguage_Search = "strType_ENG";
                        break;
                }


                //(1)検索列（型式名）の昇順に格納されている属性データを取得
                drDatStrType = OffBrdTuneDll_Internl.ListAtrDatStrType.Select(strTypeLanguage_Search + " = " + strTypeLanguage_Search, strTypeLanguage_Search + " asc");
                CountMotorCapacityPwr = drDatStrType.Count();

                // The array is replaced with a new one sized to the matching rows each time a file
                // is read, so the Array.Clear above only affects any other holder of the previous
                // array reference.
                EntityListTypeActuatorCurrentCategoryMotor = new string [CountMotorCapacityPwr];
                for (cnt = 0; cnt < CountMotorCapacityPwr; cnt++)
                {
                    if (GetTypeTreatment(short.Parse(drDatStrType[cnt]["NoData"].ToString())) == 0)
                    {
                        EntityListTypeActuatorCurrentCategoryMotor[cnt] = drDatStrType[cnt][strTypeLanguage_Search].ToString();
                    }
                }

            }

            catch (AccessViolationException exc)
            {
                throw new AccessViolationException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (ArgumentOutOfRangeException exc)
            {
                throw new ArgumentOutOfRangeException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (ArithmeticException exc)
            {
                throw new ArithmeticException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (InvalidOperationException exc)
            {
                throw new InvalidOperationException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (Exception exc)
            {
                throw new Exception(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            finally
            {
                // The stream is closed in finally so the file handle is released whether the read
                // succeeds or any of the checks throws.
                if (FS != null)
                {
                    FS.Close();
                }
            }
        }

        //================================================================================================
        //属性データファイルの書式バージョン取得メソッド
        //（前：GetVerInitNoAtrDatActuatorForm)
        //================================================================================================
        public long GetVerFormatFileAttributeDataActuator()
        {
            try
            {
                // Reads the header row that ReadFileAttributeDataActuator adds; calling this
                // before any file has been read finds no row at index 0 and fails.
                return long.Parse(OffBrdTuneDll_Internl.DatPartHeadFileActuator.Rows[0]["NoVerFrmtFile"].ToString());
            }

            catch (AccessViolationException exc)
            {
                throw new AccessViolationException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (ArgumentOutOfRangeException exc)
            {
                throw new ArgumentOutOfRangeException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (ArithmeticException exc)
            {
                throw new ArithmeticException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (InvalidOperationException exc)
            {
                throw new InvalidOperationException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (Exception exc)
            {
                throw new Exception(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }
        }


        //================================================================================================
        //属性データ項目から摩擦[摺動面粘性係数]取得メソッド
        //（前：GetCoefFricVoscFromNoAtrDatLead)
        //================================================================================================
        public long GetCoefficientFrictionViscosityFromAttributeDataLead()
        {
            try
            {
                // A lead length of -1 means no lead has been selected yet, and the lead number
                // used below is taken to be set at the same time.
                if (EntityLengthLead == -1)
                {
                    throw new InvalidOperationException("property name= LengthLead, NoAttrDataLead");
                }

                CAtrDatLeadOffBrdTune AtrDatLeadOffBrdTune = new CAtrDatLeadOffBrdTune();
                // 属性データリードの取得
                OffBrdTuneDll_Internl.GetAtrDatLeadOffBrdTune(
                    EntityNoAttrDataLead,
                    ref AtrDatLeadOffBrdTune);

                return AtrDatLeadOffBrdTune.CffcntFrctnViscs;
            }

            catch (AccessViolationException exc)
            {
                throw new AccessViolationException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (ArgumentOutOfRangeException exc)
            {
                throw new ArgumentOutOfRangeException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (ArithmeticException exc)
            {
                throw new ArithmeticException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (InvalidOperationException exc)
            {
                throw new InvalidOperationException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (Exception exc)
            {
                throw new Exception(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }
        }


        //================================================================================================
        //属性データ項目から動力伝達搬送物の最大質量取得メソッド
        //（前：GetMaxLoadLinkCarrierValAccel)
        //================================================================================================
        public long GetMaxLoadCarrierEnableCorrespondencyInclusiveCatalogSpecOver()
        {
            try
            {
                // This method needs the actuator type string, the lead and the install direction
                // to be set first; each missing one is reported by property name through
                // InvalidOperationException.
                if (EntityStringTypeActuator.Length == 0)
                {
                    throw new InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator");
                }

                if (EntityLengthLead == -1)
                {
                    throw new InvalidOperationException("property name= LengthLead, NoAttrDataLead");
                }

                if (EntityTypeDirInstall == TypeDirInstall.Undefined)
                {
                    throw new InvalidOperationException("property name= TypeDirInstall");
                }


                // Used both as the start index filled in by the Top call and as the cursor that
                // the Next call overwrites in place, so the same variable is passed as input and
                // as ref output.
                long NoDatLinkLoadCrrierToAccVelRowsCount = 0;

                //GetNoDatLinkLoadCrrierToAccVelTop -> GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel -> GetNoDatLinkLoadCrrierToAccVelNext -> GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel

                // アクチュエータ・モータの型式から、最大搭載質量対応行の先頭（一番値が小さい行）アクセスインデックスを返す
                if (OffBrdTuneDll_Internl.GetNoDatLinkLoadCrrierToAccVelTop_OffBrdTune(
                    EntityNoAttrDataActuator,
                    EntityLengthLead,
                    ref NoDatLinkLoadCrrierToAccVelRowsCount) != 0)
                {
                    throw new Exception("GetNoDatLinkLoadCrrierToAccVelTop_OffBrdTune");
                }

                long MaximumMassCarrierMaximumAccelCtrl = 0;

                long NumberOfSearch = 0;
                short ValTypeDirInstall = 0;

                // 設置方向が一致する行の搬送物質量の最大値を走査
                // search
                while (NoDatLinkLoadCrrierToAccVelRowsCount >= 0)
                {
                    if (OffBrdTuneDll_Internl.GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(NoDatLinkLoadCrrierToAccVelRowsCount, ref ValTypeDirInstall) != 0)
                    {
                        throw new Exception("GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune");
                    }

                    // Dll内使用値(0:水平,1:垂直)から列挙体値を作る必要がある
                    if ((short)EntityTypeDirInstall == ValTypeDirInstall)
                    {
                        if (OffBrdTuneDll_Internl.GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(NoDatLinkLoadCrrierToAccVelRowsCount, ref NumberOfSearch) != 0)
                        {
                            throw new Exception("GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune");
                        }
                        // Starting from 0 and taking the maximum means that when no row matches
                        // the install direction, or every matching row holds a negative mass, the
                        // method returns 0 rather than throwing.
                        MaximumMassCarrierMaximumAccelCtrl = Math.Max(MaximumMassCarrierMaximumAccelCtrl, NumberOfSearch);
                    }

                    // 次の行（リード半角文字数に合致するデータ）にあるNoDatLinkLoadCrrierToAccVelの値が示す行にアクセスポインタを移す
                    // 最終行に到達していた場合に -> -1が返される
                    if (OffBrdTuneDll_Internl.GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune(
                        NoDatLinkLoadCrrierToAccVelRowsCount,
                        ref NoDatLinkLoadCrrierToAccVelRowsCount) != 0)
                    {
                        throw new Exception("GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune");
                    }
                }
                // 設置方向が一致する行が見つから無い場合は、0を返す
                return MaximumMassCarrierMaximumAccelCtrl;
            }

            catch (AccessViolationException exc)
            {
                throw new AccessViolationException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (ArgumentOutOfRangeException exc)
            {
                throw new ArgumentOutOfRangeException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (ArithmeticException exc)
            {
                throw new ArithmeticException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (InvalidOperationException exc)
            {
                throw new InvalidOperationException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (Exception exc)
            {
                throw new Exception(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }
        }

        //================================================================================================
        //属性データ項目から比率取得メソッド
        //（前：GetRatioFromNoAtrDatLead)
        //================================================================================================
        public long GetRatioGearFromNoAttributeDataLead()
        {
            try
            {
                if (EntityLengthLead == -1)
                {
                    throw new InvalidOperationException("property name= LengthLead, NoAttrDataLead");
                }

                CAtrDatLeadOffBrdTune AtrDatLeadOffBrdTune = new CAtrDatLeadOffBrdTune();

                if (OffBrdTuneDll_Internl.GetAtrDatLeadOffBrdTune(
                    EntityNoAttrDataLead,
                    ref AtrDatLeadOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatLeadOffBrdTune");
                }

                // The numerator is the divisor in the ratio below, so a zero value is rejected
                // here as an ArithmeticException instead of producing an infinite or NaN double
                // that the long cast would turn into an unusable number.
                if (AtrDatLeadOffBrdTune.NumrtrRatioGear == 0)
                {
                    throw new ArithmeticException("NumrtrRatioGear Error");
                }

                // Gear ratio is returned as denominator over numerator scaled by 1000 and
                // truncated toward zero by the long cast; for example a denominator of 3 and a
                // numerator of 2 gives 1.5 * 1000 = 1500, and 1 over 3 gives 333.
                return (long)(((double)AtrDatLeadOffBrdTune.DnmintrRatioGear / (double)AtrDatLeadOffBrdTune.NumrtrRatioGear) * 1000);
            }

            catch (AccessViolationException exc)
            {
                throw new AccessViolationException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (ArgumentOutOfRangeException exc)
            {
                throw new ArgumentOutOfRangeException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (ArithmeticException exc)
            {
                throw new ArithmeticException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (InvalidOperationException exc)
            {
                throw new InvalidOperationException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (Exception exc)
            {
                throw new Exception(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }
        }

        //================================================================================================
        //属性データ項目から減速機トルク（動的）取得メソッド
        //（前：GetTorqFricDynamicFromNoAtrDatLead)
        //================================================================================================
        public long GetTorqueFrictionDynamicFromAttributeDataLead()
        {
            try
            {
                if (EntityLengthLead == -1)
                {
                    throw new InvalidOperationException("property name= LengthLead, NoAttrDataLead");
                }

                CAtrDatLeadOffBrdTune AtrDatLeadOffBrdTune = new CAtrDatLeadOffBrdTune();

                if (OffBrdTuneDll_Internl.GetAtrDatLeadOffBrdTune(
                    EntityNoAttrDataLead,
                    ref AtrDatLeadOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatLeadOffBrdTune");
                }

                return AtrDatLeadOffBrdTune.TrqFrctnDynamic;
            }

            catch (AccessViolationException exc)
            {
                throw new AccessViolationException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (ArgumentOutOfRangeException exc)
            {
                throw new ArgumentOutOfRangeException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (ArithmeticException exc)
            {
                throw new ArithmeticException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (InvalidOperationException exc)
            {
                throw new InvalidOperationException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (Exception exc)
            {
                throw new Exception(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }
        }

        //================================================================================================
        //アクチュエータ運動種類取得メソッド
        //================================================================================================
        public TypeMotion GetTypeMotion()
        {
            try
            {
                // An empty type string means no actuator has been selected, so
                // EntityNoAttrDataActuator would not point at a valid record.
                if (EntityStringTypeActuator.Length == 0)
                {
                    throw new InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator");
                }

                CAtrDatActuatorOffBrdTune AtrDatActuatorOffBrdTune = new CAtrDatActuatorOffBrdTune();

                if (OffBrdTuneDll_Internl.GetAtrDatActuatorOffBrdTune(
                    EntityNoAttrDataActuator,
                    ref AtrDatActuatorOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatActuatorOffBrdTune");
                }

                // Only motion codes 0 and 1 are known; any other value in the file is reported as
                // an error rather than mapped to a default.
                switch (AtrDatActuatorOffBrdTune.NoTypeMotion)
                {
                    case 0:
                        return TypeMotion.Rectilinear;

                    case 1:
                        return TypeMotion.Rotational;

                    default:
                        throw new Exception("NoTypeMotion Error");
                }
            }

            catch (AccessViolationException exc)
            {
                throw new AccessViolationException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (ArgumentOutOfRangeException exc)
            {
                throw new ArgumentOutOfRangeException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (ArithmeticException exc)
            {
                throw new ArithmeticException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (InvalidOperationException exc)
            {
                throw new InvalidOperationException(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }

            catch (Exception exc)
            {
                throw new Exception(
                    MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                    exc.Message);
            }
        }

    }
}
