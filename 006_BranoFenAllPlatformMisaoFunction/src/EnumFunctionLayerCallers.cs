namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    // Enumerations that the functions layer names and no part holds, written from their callers:
    // the members they name, numbered in the order the code first names them (a member whose name
    // ends in a hexadecimal value carries that value).
    internal enum AddressControlIoSection
    {
        StartOperateDeviceCommandControl = 0,
    }
    internal enum BitSwitchingInformationControlGateway
    {
        StartAddress = 0,
    }
    internal enum CategoryTargetStatusCheck
    {
        Status = 0,
    }
    internal enum ChannelAccess
    {
        MainModbus = 0,
    }
    internal enum CodeCancelHandling
    {
        // An error code (the reply's code word): the code the software reset function gives an
        // unsupported machine with the same details (address, machine code, type).
        NotSupportSpecificationMachine = 0xC882,
        ParameterProcessingParameterNoNotFoyndRecord = 1,
        NotSupportSpecificationMachineSeriesClass = 2,
    }
    internal enum DigitDecimalPlace
    {
        Unset = -1,
        FileMetric = 2,
        FileSCN = 3,
    }
    internal enum DriveRecorderManagementDataInProgressSave
    {
        DataCreatingFile = 0,
    }
    internal enum DriveRecorderManagementReadRegisterAddress
    {
        DataInProgressSave = 0,
    }
    internal enum EtypPstp
    {
        NotPstp0x00000000 = 0,
    }
    internal enum EtypSifJoint
    {
        Stype0x00000000 = 0,
        Stype0x00000002 = 2,
        Stype0x0000000D = 0xd,
        Stype0x0000000E = 0xe,
        Stype0x00000011 = 0x11,
        Stype0x0000001A = 0x1a,
    }
    internal enum FormatFile
    {
        Current = 0,
    }
    internal enum GainLoadTransported
    {
        Low = 0,
        High = 1,
        Middle = 2,
    }
    internal enum IdSendTypeModbus
    {
        Set = 0,
    }
    internal enum IndexAreaActuatorController
    {
        IsService = 0,
    }
    internal enum IndexCorrespondSetGain
    {
        GainPositional = 0,
        GainFeedforward = 1,
        GainLoopVelocityProportional = 2,
        GainLoopVelocityIntegration = 3,
        ConstantTimeFilterTorque = 4,
        NotchBandwidth = 5,
    }
    internal enum IndexGainItemValueTuning
    {
        ValueGainPosition = 0,
        ValueGainPositionFeedforward = 1,
        ValueGainSpeedProportionalTarget = 2,
    }
    internal enum IndexInformationDriverStatus
    {
        RegisterBusPowerSupplyVoltage = 0,
        RegisterAlarmGenerationFlagEmergencyStopCircuit = 1,
        RegisterAlarmGenerationMachineTypeCode = 2,
    }
    internal enum IndexInformationFormulaSpecFile
    {
        AddressMemoryAddress = 0,
        ValueDataSet = 1,
    }
    internal enum IndexInformationParameterCommon
    {
        Symbol = 0,
        XxxxValue = 1,
    }
    internal enum IndexItemModeAction
    {
        IsNotError = 0,
        SafeSpeedFunction = 1,
    }
    internal enum IndexMessageModbusRtu
    {
        Command = 0,
    }
    internal enum IndexMessageRequestAttributeConversion
    {
        DesignatedFormatPositionData = 0,
        DesignatedValueNumber = 1,
    }
    internal enum IndexMessageRequestAttributeFile
    {
        DesignatedExtension = 0,
        DesignatedCodeSystem = 1,
        DesignatedCodeUnit = 2,
    }
    internal enum IndexMessageRequestAttributeRecord
    {
        DesignatedValueNumber = 0,
        DesignatedEnableForWrite = 1,
        DesignatedStopPositionDataZone = 2,
        DesignatedIdResponseMessage = 3,
        DesignatedMaximumCountPositionData = 4,
    }
    internal enum IndexMessageRequestExtension
    {
        DesignatedCodeSystem = 0,
        DesignatedCodeUnit = 1,
    }
    internal enum IndexOfErrorResult
    {
        FailedToDeletePressProgram = 0,
        FailedToReadInformationPressProgram = 1,
        FailedToWriteInformationPressProgram = 2,
    }
    internal enum IndexParameterDataMovement
    {
        PositionStart = 0,
        PositionEnd = 1,
        Speed = 2,
        Acceleration = 3,
        Deceleration = 4,
        PositionStop = 5,
    }
    internal enum IndexParameterOperateOffboardtuning
    {
        RateSMotion = 0,
        GainPositionFeedForward = 1,
        SpeedMaximum = 2,
        OrdinaryOperatingHz = 3,
        FractionOfSpeedDefactoMax = 4,
        GainProportionalLoopVelocity = 5,
    }
    internal enum IndexReadRegister
    {
        DataInquiryInformationPositionValid = 0,
    }
    internal enum IndexResultGetSymbOffbrdGain
    {
        SymbolLoadCarrier = 0,
        SymbolGainPositionFeedForward = 1,
    }
    internal enum IndexSetGain
    {
        FilterBandSpeedSettingVoltage = 0,
        FilterBandTorquProfile200Hz = 1,
    }
    internal enum IndexSystemParameterName
    {
        ControlUnitDesignation = 0,
    }
    internal enum IndexUserParameter
    {
        NetworkType = 0,
        InputOutputMonitor = 1,
        ControlWordCountDesignation = 2,
        StatusWordCountDesignation = 3,
        OptionUnitCount = 4,
        OpsOptionUnitCount = 5,
        OpsOptionCountDestination = 6,
        EwsOpsStatus = 7,
        NumberOfAxis = 8,
        SystemParameterTop = 9,
        ParameterHandlingPositionOption1 = 0xa,
        ParameterHandlingPositionOption2 = 0xb,
        ParameterHandlingPositionOption3 = 0xc,
        ParameterHandlingPositionOption4 = 0xd,
        ParameterHandlingPositionOption5 = 0xe,
        ParameterHandlingPositionOption6 = 0xf,
        ParameterHandlingPositionOption7 = 0x10,
        ParameterHandlingPositionOption8 = 0x11,
        ParameterHandlingPositionOption9 = 0x12,
        ParameterHandlingPositionOption10 = 0x13,
        ParameterHandlingPositionOption11 = 0x14,
        ParameterHandlingPositionOption12 = 0x15,
        ParameterHandlingPositionOption13 = 0x16,
        ParameterHandlingPositionOption14 = 0x17,
        ParameterHandlingPositionOption15 = 0x18,
        ParameterHandlingPositionOption16 = 0x19,
        SupportDesignationFlag = 0x1a,
    }
    internal enum InformationUserParameter
    {
        ItemNumbers = 0,
        PresetValue = 1,
    }
    internal enum MessageResponseTriggerProcessingDecision
    {
        SequenceNo0ErrorCheck = 0,
        SequenceNotWorking = 1,
    }
    /// <summary>User parameter numbers the controller-driver read names; the transfer side (FunctionParameterControl.SystemParameterExchange) writes them as 139, 5 and 166.</summary>
    internal enum NumberParameterUser
    {
        HomeReturnOffset = 139,
        HomeReturnDirection = 5,
        UseOptionDcetControllerDriver = 166,
    }
    internal enum OffsetIndexMessageExecute
    {
        IndexRegist = 0,
    }
    internal enum PeriodSynchronization
    {
        Stop = 0,
    }
    internal enum PictureNumberParameter
    {
        ProgramModeAction = 0,
        JudgmentTypePosition = 1,
        DirectoryPath = 2,
        CodeSystem = 3,
        CodeUnit = 4,
    }
    internal enum RegisterNumberBase
    {
        Utility00ControlGateway = 0,
    }
    internal enum StatusCodeCorrespondingCodeSupport
    {
        Code = 0,
    }
    internal enum StatusRequest
    {
        ExpandedStateDriver = 0,
    }
    internal enum SymbolBitSerialNumberManagementCode
    {
        Unit = 0,
        Psdn = 1,
    }
    internal enum SymbolReservedIdmemberDriverControllerInformationBit
    {
        Miwe = 0,
    }
    internal enum SystemParameterTypeFlag
    {
        Operation = 0,
    }
    internal enum TargetDriverSpxcelA21
    {
        Non = 0,
    }
    internal enum TypeAddressAxisMachine
    {
        MonitorStatus = 1,
        GeneralPurposeCommunication = 2,
        ActuatorAlarmResetAndBrakeRelease = 3,
        TargetPositionCurrentPositionError = 4,
    }
    internal enum TypeAxis
    {
        Axis1 = 0,
    }
    internal enum TypeConnectEthercatDLL
    {
        MasterSocket = 0,
    }
    internal enum TypePatternIo
    {
        Type1 = 0,
        Type2 = 1,
        Type3 = 2,
        Type4 = 3,
    }
    /// <summary>
    /// Fields of one "address,value" register record: the register address, then its bit value.
    /// </summary>
    internal enum InformationRegister
    {
        Address = 0,
        Bit = 1,
    }
    internal enum TransferRegister
    {
        PositionCommandTarget = 0,
        DiagnosisStatusGateway = 1,
        DiagnosisStatusServoDriver = 2,
    }
    internal enum SymbolMaintenanceFunctionManageInformation
    {
        Sami = 0,
        Hmi = 1,
    }
}
