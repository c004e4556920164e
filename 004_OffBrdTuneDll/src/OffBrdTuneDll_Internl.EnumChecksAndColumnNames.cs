using System;
using System.Data;
using System.Reflection;

namespace OffBrdTuneDll
{
    /// <summary>
    /// 内部設定
    /// </summary>
    internal partial class OffBrdTuneDll_Internl
    {
        #region メソッド
        /// <summary>
        /// DataTable列設定(ListDatRcrdAdjsted)
        /// </summary>
        internal void SetColumnsDataTable_ListDatRcrdAdjsted()
        {
            try
            {
                // Each call replaces the table, so any rows held in the previous instance are no
                // longer reachable through this field. Column names must be unique within the
                // table, or Add throws.
                this.ListDatRcrdAdjsted = new DataTable("ListDatRcrdAdjsted");
                this.ListDatRcrdAdjsted.Columns.Add("NoData", typeof(Int32));
                this.ListDatRcrdAdjsted.Columns.Add("StrCmmnt", typeof(string));
                // Int16 columns accept only -32768 to 32767. A stored value outside that range
                // cannot be converted, and setting it on a row throws.
                this.ListDatRcrdAdjsted.Columns.Add("CDatTypeActuatorNoTypeOrderd", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatTypeActuatorNoVerDatTypeActuator", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatTypeActuatorNoVerDatLmtrAdjstBand", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatTypeActuatorNoVerDatAdjstManuEasily", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatTypeActuatorNoAtrDatActuator", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatTypeActuatorNoAtrDatLead", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatTypeActuatorNoAtrDatStroke", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatTypeActuatorLenStroke", typeof(Int16));
                // The identified-system values are held as Int32, which is wider than most gain
                // fields. Narrowing any of these to Int16 would reject values above 32767 that fit
                // today.
                this.ListDatRcrdAdjsted.Columns.Add("CDatSysIdntifiedInrtiaEquivalnt", typeof(Int32));
                this.ListDatRcrdAdjsted.Columns.Add("CDatSysIdntifiedTrqFrctnDynamic", typeof(Int32));
                this.ListDatRcrdAdjsted.Columns.Add("CDatSysIdntifiedCffcntFrctnViscs", typeof(Int32));
                this.ListDatRcrdAdjsted.Columns.Add("CDatSysIdntifiedCnstntSpring", typeof(Int32));
                this.ListDatRcrdAdjsted.Columns.Add("CDatGainShippedNoGain", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatGainShippedGainPos", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatGainShippedGainFeedfrwrd", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatGainShippedGainPrprtnlLoopVel", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatGainShippedCnstntTimeIntgrlLoopVel", typeof(Int16));
                // The integral velocity-loop gain is Int32, while the other shipped gains are
                // Int16. Keep these widths in step with the matching adjusted-gain and file
                // fields.
                this.ListDatRcrdAdjsted.Columns.Add("CDatGainShippedGainIntgrlLoopVel", typeof(Int32));
                this.ListDatRcrdAdjsted.Columns.Add("CDatGainShippedCnstntTimeFiltrTrq", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatGainShippedNoBandCntrlCrrnt", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatGainAdjstedNoGain", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatGainAdjstedGainPos", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatGainAdjstedGainFeedfrwrd", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatGainAdjstedBandCntrlVel", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatGainAdjstedRateAttnuatn", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatGainAdjstedCnstntTimeFiltrTrq", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatGainAdjstedFreqBreakPI", typeof(Int32));
                this.ListDatRcrdAdjsted.Columns.Add("CDatGainAdjstedNoBandCntrlCrrnt", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatGainAdjstedNoRuleTuningChanged", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatGainAdjstedLoadCrrier", typeof(Int32));
                this.ListDatRcrdAdjsted.Columns.Add("CDatGainAdjstedFlgReflectCffcntFrctnViscs", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatGainAdjstedTypeBaseGainAdjstManu", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatGainAdjstedTypeDirAdjstManu", typeof(Int16));
                this.ListDatRcrdAdjsted.Columns.Add("CDatGainAdjstedTypeCntntsAdjstManu", typeof(Int16));
            }
            catch (AccessViolationException e)
            {
                // This rethrows the same exception type with this method's name prepended, giving
                // "Method\r\n <- \r\ninner message". As calls unwind, nested handlers build a
                // readable call chain. Only the message text carries over: the new exception has
                // no inner exception and a fresh stack trace.
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                // An ArgumentOutOfRangeException built from a single string treats it as the
                // parameter name. Its Message therefore already carries a parameter-name line, and
                // that line ends up inside the wrapped text.
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                // This branch must stay last, because a general catch before the specific ones
                // would not compile. It also wraps exceptions that are not listed above, such as
                // DuplicateNameException when a column name is added twice. Those are re-raised as
                // plain Exception, so callers lose the original type.
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// DataTable列設定(DatPartHeadFileDatLimtrAdjst)
        /// </summary>
        internal void SetColumnsDataTable_DatPartHeadFileDatLimtrAdjst()
        {
            try
            {
                // This header table has two columns: a file-format version as Int32 and a data
                // version as Int16. Calling the method again discards any header row already
                // loaded.
                this.DatPartHeadFileDatLimtrAdjst = new DataTable("DatPartHeadFileDatLimtrAdjst");
                this.DatPartHeadFileDatLimtrAdjst.Columns.Add("NoVerFrmtFile", typeof(Int32));
                this.DatPartHeadFileDatLimtrAdjst.Columns.Add("NoVerDat", typeof(Int16));
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// DataTable列設定(ListDatLimtrAdjst)
        /// </summary>
        internal void SetColumnsDataTable_ListDatLimtrAdjst()
        {
            try
            {
                // Each call replaces the table with a new empty one, so rows held by the previous
                // instance are no longer reachable through this field.
                this.ListDatLimtrAdjst = new DataTable("ListDatLimtrAdjst");

                // Column order is fixed: MinBand0, MaxBand0, MinBand1, MaxBand1 … MaxBand5 take
                // ordinals 0 to 11, and all ratio columns come after them. Code that reads by
                // ordinal depends on this interleaving.
                for (Int32 noArray = 0; noArray < 6; noArray++)
                {
                    this.ListDatLimtrAdjst.Columns.Add(this.GetNameColDataTableMinBand(noArray), typeof(Int32));
                    this.ListDatLimtrAdjst.Columns.Add(this.GetNameColDataTableMaxBand(noArray), typeof(Int32));
                }
                // The ratio pairs take ordinals 12 to 23, for example MinRatio0 at 12 and
                // MaxRatio5 at 23. The table therefore has 24 Int32 columns in total.
                for (Int32 noArray = 0; noArray < 6; noArray++)
                {
                    this.ListDatLimtrAdjst.Columns.Add(this.GetNameColDataTableMinRatio(noArray), typeof(Int32));
                    this.ListDatLimtrAdjst.Columns.Add(this.GetNameColDataTableMaxRatio(noArray), typeof(Int32));
                }
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// 言語の種類の不正な値のチェック
        /// </summary>
        /// <param name="typeLanguage">言語の種類</param>
        internal void CheckEnumTypeLanguage(TypeLanguage typeLanguage)
        {
            try
            {
                // A cast such as (TypeLanguage)99 compiles and runs without error, so an enum
                // parameter can hold a value with no named member. Only values equal to a defined
                // member pass. For a flags-style enum, a combination of members that is not itself
                // declared is rejected.
                foreach (TypeLanguage typeLanguageWork in Enum.GetValues(typeof(TypeLanguage)))
                {
                    //指定の値が存在する場合、戻る
                    if (typeLanguage == typeLanguageWork) return;
                }
                // This is reached only when no defined member matched. The exception is caught by
                // the handler below and wrapped with this method's name, so callers see the name
                // chain rather than this bare text.
                throw new ArgumentOutOfRangeException("param name= typeLanguage");
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// 動作の種類の不正な値のチェック
        /// </summary>
        /// <param name="typeMotion">動作の種類</param>
        internal void CheckEnumTypeMotion(TypeMotion typeMotion)
        {
            try
            {
                // Same membership rule as CheckEnumTypeLanguage: any integer cast to TypeMotion
                // that has no named member is rejected.
                foreach (TypeMotion typeMotionWork in Enum.GetValues(typeof(TypeMotion)))
                {
                    //指定の値が存在する場合、戻る
                    if (typeMotion == typeMotionWork) return;
                }
                throw new ArgumentOutOfRangeException("param name= typeMotion");
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// モータ系区分の不正な値のチェック
        /// </summary>
        /// <param name="categoryMotor">モータ系区分</param>
        internal void CheckEnumCategoryMotor(CategoryMotor categoryMotor)
        {
            try
            {
                // Same membership rule: undefined CategoryMotor values are rejected.
                foreach (CategoryMotor categoryMotorWork in Enum.GetValues(typeof(CategoryMotor)))
                {
                    //指定の値が存在する場合、戻る
                    if (categoryMotor == categoryMotorWork) return;
                }
                throw new ArgumentOutOfRangeException("param name= categoryMotor");
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// 動力の種類の不正な値のチェック
        /// </summary>
        /// <param name="typeDrive">動力の種類</param>
        internal void CheckEnumTypeDrive(TypeDrive typeDrive)
        {
            try
            {
                // Same membership rule: undefined TypeDrive values are rejected.
                foreach (TypeDrive typeDriveWork in Enum.GetValues(typeof(TypeDrive)))
                {
                    //指定の値が存在する場合、戻る
                    if (typeDrive == typeDriveWork) return;
                }
                throw new ArgumentOutOfRangeException("param name= typeDrive");
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// アンプ調整点数の不正な値のチェック
        /// </summary>
        /// <param name="noAdjuster">アンプ調整点数</param>
        internal void CheckEnumNoAdjuster(NoAdjuster noAdjuster)
        {
            try
            {
                // Same membership rule: undefined NoAdjuster values are rejected.
                foreach (NoAdjuster noAdjusterWork in Enum.GetValues(typeof(NoAdjuster)))
                {
                    //指定の値が存在する場合、戻る
                    if (noAdjuster == noAdjusterWork) return;
                }
                throw new ArgumentOutOfRangeException("param name= noAdjuster");
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// 調整枠種類の不正な値のチェック
        /// </summary>
        /// <param name="noTypeAdjust">調整枠種類</param>
        internal void CheckEnumNoTypeAdjust(NoTypeAdjust noTypeAdjust)
        {
            try
            {
                // Same membership rule: undefined NoTypeAdjust values are rejected.
                foreach (NoTypeAdjust noTypeAdjustWork in Enum.GetValues(typeof(NoTypeAdjust)))
                {
                    //指定の値が存在する場合、戻る
                    if (noTypeAdjust == noTypeAdjustWork) return;
                }
                throw new ArgumentOutOfRangeException("param name= noTypeAdjust");
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// 速度の符号の不正な値のチェック
        /// </summary>
        /// <param name="signVelocity">速度の符号</param>
        internal void CheckEnumSignVelocity(SignVelocity signVelocity)
        {
            try
            {
                // Same membership rule: undefined SignVelocity values are rejected.
                foreach (SignVelocity signVelocityWork in Enum.GetValues(typeof(SignVelocity)))
                {
                    //指定の値が存在する場合、戻る
                    if (signVelocity == signVelocityWork) return;
                }
                throw new ArgumentOutOfRangeException("param name= signVelocity");
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// 設置状態の種類の不正な値のチェック
        /// </summary>
        /// <param name="typeDirInstall">設置状態の種類</param>
        internal void CheckEnumTypeDirInstall(TypeDirInstall typeDirInstall)
        {
            try
            {
                // Same membership rule: undefined TypeDirInstall values are rejected.
                foreach (TypeDirInstall typeDirInstallWork in Enum.GetValues(typeof(TypeDirInstall)))
                {
                    //指定の値が存在する場合、戻る
                    if (typeDirInstall == typeDirInstallWork) return;
                }
                throw new ArgumentOutOfRangeException("param name= typeDirInstall");
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// ゲインと出力の種類の不正な値のチェック
        /// </summary>
        /// <param name="typeGainAndPower">ゲインと出力の種類</param>
        internal void CheckEnumTypeGainAndPower(TypeGainAndPower typeGainAndPower)
        {
            try
            {
                // Same membership rule: undefined TypeGainAndPower values are rejected.
                foreach (TypeGainAndPower typeGainAndPowerWork in Enum.GetValues(typeof(TypeGainAndPower)))
                {
                    //指定の値が存在する場合、戻る
                    if (typeGainAndPower == typeGainAndPowerWork) return;
                }
                throw new ArgumentOutOfRangeException("param name= typeGainAndPower");
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// 要求の種類の不正な値のチェック
        /// </summary>
        /// <param name="typeOrdered">要求の種類</param>
        internal void CheckEnumTypeOrdered(TypeOrdered typeOrdered)
        {
            try
            {
                // Same membership rule: undefined TypeOrdered values are rejected.
                foreach (TypeOrdered typeOrderedWork in Enum.GetValues(typeof(TypeOrdered)))
                {
                    //指定の値が存在する場合、戻る
                    if (typeOrdered == typeOrderedWork) return;
                }
                throw new ArgumentOutOfRangeException("param name= typeOrdered");
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// ETX4 追加処理　
        /// </summary>
        /// <param name="noArray">配列の要素番号</param>
        /// <returns>導出名</returns>
        internal string GetNameColDataTableNoAtrDatLead(int noArray)
        {
            try
            {
                // The accepted range is 0 to 7, so names run from NoAtrDatLead0 to NoAtrDatLead7.
                // This limit is 8, not the 6 used by the band and ratio getters, and callers
                // looping over these columns must use the same bound.
                if (noArray < 0 || noArray >= 8)
                {
                    throw new ArgumentOutOfRangeException("param name= noArray");
                }
                // ToString uses the current culture. For a non-negative int this yields plain
                // digits, so the name has no separators or signs.
                return "NoAtrDatLead" + noArray.ToString();
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// ETX4 追加処理　
        /// </summary>
        /// <param name="noArray">配列の要素番号</param>
        /// <returns>導出名</returns>
        internal string GetNameColDataTableNoAtrDatStrokeFrst(int noArray)
        {
            try
            {
                // The accepted range is 0 to 7, giving NoAtrDatStrokeFrst0 to NoAtrDatStrokeFrst7.
                if (noArray < 0 || noArray >= 8)
                {
                    throw new ArgumentOutOfRangeException("param name= noArray");
                }
                return "NoAtrDatStrokeFrst" + noArray.ToString();
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// ETX4 追加処理　
        /// </summary>
        /// <param name="noArray">配列の要素番号</param>
        /// <returns>導出名</returns>
        internal string GetNameColDataTableNoDatLinkLoadCrrierToAccVelFrst(int noArray)
        {
            try
            {
                // The accepted range is 0 to 7, giving NoDatLinkLoadCrrierToAccVelFrst0 to
                // NoDatLinkLoadCrrierToAccVelFrst7.
                if (noArray < 0 || noArray >= 8)
                {
                    throw new ArgumentOutOfRangeException("param name= noArray");
                }
                return "NoDatLinkLoadCrrierToAccVelFrst" + noArray.ToString();
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// DataTableの列の導出名取得(MinBand)
        /// </summary>
        /// <param name="noArray">配列の要素番号</param>
        /// <returns>導出名</returns>
        internal string GetNameColDataTableMinBand(int noArray)
        {
            try
            {
                // The accepted range is 0 to 5, matching the six band pairs built in
                // SetColumnsDataTable_ListDatLimtrAdjst. For example, 3 gives "MinBand3".
                if (noArray < 0 || noArray >= 6)
                {
                    throw new ArgumentOutOfRangeException("param name= noArray");
                }
                return "MinBand" + noArray.ToString();
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// DataTableの列の導出名取得(MaxBand)
        /// </summary>
        /// <param name="noArray">配列の要素番号</param>
        /// <returns>導出名</returns>
        internal string GetNameColDataTableMaxBand(int noArray)
        {
            try
            {
                // The accepted range is 0 to 5. It must stay equal to the MinBand limit so that
                // every minimum column has a maximum partner.
                if (noArray < 0 || noArray >= 6)
                {
                    throw new ArgumentOutOfRangeException("param name= noArray");
                }
                return "MaxBand" + noArray.ToString();
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// DataTableの列の導出名取得(MinRatio)
        /// </summary>
        /// <param name="noArray">配列の要素番号</param>
        /// <returns>導出名</returns>
        internal string GetNameColDataTableMinRatio(int noArray)
        {
            try
            {
                // The accepted range is 0 to 5, matching the six ratio pairs. For example, 0 gives
                // "MinRatio0".
                if (noArray < 0 || noArray >= 6)
                {
                    throw new ArgumentOutOfRangeException("param name= noArray");
                }
                return "MinRatio" + noArray.ToString();
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// DataTableの列の導出名取得(MaxRatio)
        /// </summary>
        /// <param name="noArray">配列の要素番号</param>
        /// <returns>導出名</returns>
        internal string GetNameColDataTableMaxRatio(int noArray)
        {
            try
            {
                // The accepted range is 0 to 5. It must stay equal to the MinRatio limit.
                if (noArray < 0 || noArray >= 6)
                {
                    throw new ArgumentOutOfRangeException("param name= noArray");
                }
                return "MaxRatio" + noArray.ToString();
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }
        #endregion
    }
}
