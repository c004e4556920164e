namespace TeachingSoftware.Pages._46_FunctionMaintenance
{
    //--------------------------------------------------------------------------------------------------------------------------------
    // Definitions of unit
    //--------------------------------------------------------------------------------------------------------------------------------
    //
    // Definition of unit of maintenance data
    //
    internal enum UnitMaintenanceData
    {
        /// <summary>
        /// Display units for maintenance values; Nothing, last, means no unit.
        /// </summary>
        Time = 0,
        Meter,
        Volt,
        Ampere,
        ElapsedTime,
        Temperature,
        Date,
        Acceleration,
        Percent,
        LoadValue,
        Millisecond,
        MilliMeter,
        Hexadecimal,
        ElapsedTimeWithoutSeconds,
        Nothing,
    }

    //--------------------------------------------------------------------------------------------------------------------------------
    // Definitions of code
    //--------------------------------------------------------------------------------------------------------------------------------
    //
    // Definition of code of maintenance data
    //
    public enum CodeMaintenanceData
    {
        /// <summary>
        /// Codes are numbered by position from zero, so adding a code anywhere but just before
        /// Nothing renumbers the later ones.
        /// </summary>
        TLMC = 0, ODOM, ODOM_R, FMAX, VMAX, MMAX, CMAX, TTIM, EMGC,
        TEMP, TTPM, ADMX, TARM, TACM, OLMX, TOLM, TLM2, ODO2, ODO2_R,
        TIMN, TFMX, TVMX, TMMX, TCMX, TLM3, ODO3, ODO3_R, ACHT,
        TFAN, CAOC, CAOH, CAMV, TMP2, TTP2, TMP3, CETS, MNTF, LDMX, TLDM,
        CPST, CPRS, CPED, CPJO, CPJN, CLJO, CLJN, VOMX, IOMX, LOMX,
        ECLF, ECL2, POWC, OLWL, TMGU, GUOD, SDRC, RCRC, DOHC, DBRC,
        TLMX, TTLM, TLMT,
        /// <summary>
        /// The end marker and "no code" value; it must stay last.
        /// </summary>
        Nothing
    }

    //--------------------------------------------------------------------------------------------------------------------------------
    // Definitions of option unit
    //--------------------------------------------------------------------------------------------------------------------------------
    // Definition of code of diagnosis option unit
    internal enum CodeDiagnosisDataOptionUnit
    {
        /// <summary>
        /// Diagnosis codes for option units, numbered from zero.
        /// </summary>
        OSCN = 0, OECN, RCTO
    }

    // Definition of code of diagnosis data
    internal enum CodeDiagnosisData
    {
        /// <summary>
        /// Diagnosis data codes, numbered from zero.
        /// </summary>
        SCAN = 0,  TECN,  CECN, EMGCN, RTCN
    }
}
