namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionParameterControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// Byte sizes of the gateway fieldbus area per occupied channel, 4 bytes per channel, so 1
        /// channel is 4, 2 channels are 8 and 3 channels are 12.
        /// </summary>
        private enum SizeLimitAreaGatewayFieldBus : int
        {
            Times1Channel1 = 4,
            Times1Channel2 = 8,
            Times1Channel3 = 12
        }

        /// <summary>
        /// Input/output area sizes in bytes; the single-expansion members grow 8 bytes per channel,
        /// and NotCcLink is a fixed 144 that does not follow the channel pattern.
        /// </summary>
        private enum SizeLimitAreaInputOutPutFieldBus : int
        {
            Times1Channel1 = 8,
            Times1Channel2 = 16,
            Times1Channel3 = 24,
            Times1Channel4 = 32,
            Times4Channel2 = 64,
            Times8Channel2 = 128,
            Times8Channel4 = 256,
            NotCcLink = 144
        }

        /// <summary>
        /// Register indexes for non-holding values. Members without an explicit value continue by
        /// one from the previous member, so Gwsr..A15ty run from 61696 through 61727; inserting a
        /// member in that run shifts every later index.
        /// </summary>
        private enum ParametersIndexTableNonHoldingSave : int
        {
            Gwsr = 61696,
            Gver,
            Gwcr,
            Ntyp,
            Nwno,
            Dsz0,
            Dsz1,
            Dadr,
            Dbps,
            Finx,
            W4n,
            W8n,
            Alsn,
            Almc,
            Tbps,
            Gmod,
            A0ty,
            A1ty,
            A2ty,
            A3ty,
            A4ty,
            A5ty,
            A6ty,
            A7ty,
            A8ty,
            A9ty,
            A10ty,
            A11ty,
            A12ty,
            A13ty,
            A14ty,
            A15ty,
            /// <summary>
            /// Explicit values restart here; the gaps between Gwun, Tpan, Ipar, Snmk, Dfgw and Mdrp
            /// are 2, so each of these occupies two registers.
            /// </summary>
            Gwun = 61952,
            Tpan = 61954,
            Ipar = 61956,
            Snmk = 61958,
            Dfgw = 61960,
            Mdrp = 61962,
            Padr = 61964,
            Sldt = 61965,
            /// <summary>
            /// A0st..A15st are consecutive, so the register for axis n is A0st + n.
            /// </summary>
            A0st = 62080,
            A1st = 62081,
            A2st = 62082,
            A3st = 62083,
            A4st = 62084,
            A5st = 62085,
            A6st = 62086,
            A7st = 62087,
            A8st = 62088,
            A9st = 62089,
            A10st = 62090,
            A11st = 62091,
            A12st = 62092,
            A13st = 62093,
            A14st = 62094,
            A15st = 62095,
            Gmod2 = 62336,
            Gmds = 62337,
        }

        /// <summary>
        /// User parameter numbers; implicit members take the previous value plus one, so Inp is 2,
        /// Org 3, Ofst 4 and Znl 15.
        /// </summary>
        private enum SymbolRegisterParameterUserElecylinder : ushort
        {
            Limm = 1,
            Inp,
            Org,
            Ofst,
            Iopn = 9,
            Znm = 14,
            Znl
        }

        private enum SymbolRegisterParameterUserControllerDriverSetList1 : ushort
        {
            Znm = 23,
            Znl
        }

        /// <summary>
        /// Parameter numbers for the controller driver; implicit members count on from the last
        /// explicit value, so reordering or inserting a member changes the numbers that follow.
        /// </summary>
        private enum SymbolRegisterParameterUserControllerDriver : ushort
        {
            Znm = 1,
            Znl,
            Limm,
            Liml,
            Org,
            Pswt,
            Plg0,
            Vcmd,
            Acmd,
            Inp,
            Spow = 12,
            Odpw,
            Brsl = 16,
            Rtim,
            Ofst = 22,
            Iopn = 25,
            Iojv,
            Vlpg = 31,
            Vlpt,
            Trqf,
            Pshv,
            Safv,
            Aso1,
            Aso2,
            Aso3,
            Sivm = 45,
            Ovrd,
            Iov2,
            Ioid,
            Iod2,
            Ldwt,
            Clpf = 54,
            Plpf,
            Scrv,
            Tqlm,
            Cnum = 65,
            Cden,
            Plfg = 71,
            Emwt,
            Lead = 77,
            Fmod = 84,
            Nadr,
            Fbrs,
            Ntyp,
            Slma,
            Psct,
            Frcg = 94,
            Fjmm,
            Fjml,
            Dc11,
            Dc21,
            Npo1,
            Nfg1,
            Dc12,
            Dc22,
            Npo2,
            Nfg2,
            Dc13,
            Dc23,
            Npo3,
            Nfg3,
            Fnum = 115,
            Fden,
            Clbt = 119,
            Plg1,
            Plf1,
            Vlg1,
            Vlt1,
            Trf1,
            Clp1,
            Plg2,
            Plf2,
            Vlg2,
            Vlt2,
            Trf2,
            Clp2,
            Plg3,
            Plf3,
            Vlg3,
            Vlt3,
            Trf3,
            Clp3,
            Gcft,
            Prst,
            Ipad,
            Snmk,
            Dfgw,
            Olwl,
            Gsul,
            Gspc,
            Gsic,
            Tmct,
            Odot,
            Laps = 150,
            Bupc = 153,
            Buic,
            Fcns = 163,
            Fcbw,
            Sddt,
            Dcet,
            Rpos,
            Brs2 = 169,
            Rtm2,
            Sim2,
            Msa2,
            Fcth,
            Frg1,
            Frg2,
            Frg3,
            Ldft,
            Adwt = 185,
            Nwno = 188,
            Sona = 190,
            Vaxi = 196,
            Fsmd = 204,
            Udpt = 208,
            Cdc1 = 213,
            Cdd1,
            Cdc2 = 217,
            Cdd2,
            Cdc3 = 221,
            Cdd3
        }

        /// <summary>
        /// These numbers sit directly after Cdd1 (214), Cdd2 (218) and Cdd3 (222) with one number
        /// between, and are kept apart because their value is of a short data type.
        /// </summary>
        private enum ParameterUserValueDataTypeShortControllerDriver : ushort
        {
            CDR1 = 216,
            CDR2 = 220,
            CDR3 = 224
        }

        private enum SymbolRegisterParameterUserGateway : ushort
        {
            Tbps = 1,
            Sldt = 12,
            Psrt,
            Psty,
            Psno,
            Itwt,
            Mdrp = 19,
            Gwun,
            Tpan,
            W4n = 23,
            An00,
            An01,
            An02,
            An03,
            An04,
            An05,
            An06,
            An07,
            An08,
            An09,
            An0a,
            An0b,
            An0c,
            An0d,
            An0e,
            An0f,
            Ntyp,
            Dadr,
            Ipar = 45,
            Snmk,
            Dfgw,
            Dsz0,
            Dsz1,
            Ccd0 = 105,
            Ccd1,
            Ccd2,
            Ccd3,
            Ccd4,
            Ccd5,
            Ccd6,
            Ccd7,
            Ccd8,
            Ccd9,
            Ccda,
            Ccdb,
            Ccdc,
            Ccdd,
            Ccde,
            Ccdf,
            Opno = 123,
            Ipa2,
            Snm2,
            Udpt,
            Dfg2 = 130,
            Ous0 = 132,
            Ous1,
            Ous2,
            Ous3,
            Ous4,
            Ous5,
            Ous6,
            Ous7,
            Ean0,
            Epms = 142
        }

        /// <summary>
        /// Parameters whose value is taken from the low byte of the low word; Dadr and Padr also
        /// appear in the high-byte enum under different numbers, so the byte in use depends on the
        /// parameter number.
        /// </summary>
        private enum SymbolRegisterParameterUserGatewayUsingLowWordLowByte : ushort
        {
            Padr = 22,
            Dadr = 104
        }

        private enum SymbolRegisterParameterUserGatewayUsingLowWordHighByte : ushort
        {
            Dadr = 103,
            Padr = 122
        }

        private enum SymbolRegisterParameterUserConveyorControlMotor : ushort
        {
            Vcmd = 1,
            Actm,
            Dctm,
            Iopn = 7
        }

        /// <summary>
        /// Bit positions within a parameter value, not parameter numbers; implicit members count
        /// on, so SettingStopCurrentSuppression is bit 6 and ErrorOverRangePushing bit 13.
        /// </summary>
        private enum ParameterUserValueBitElecylinder : ushort
        {
            SettingSmoothAccelerationDeceleration = 5,
            SettingStopCurrentSuppression,
            SettingWirelessFunction,
            SettingPowerSaving,
            SettingAutoSwitchModeLedLighting = 10,
            TypeMovementCommand = 12,
            ErrorOverRangePushing,
            AcrOperationReadySignal = 16,
            // Members the functions layer names (added).
            UpDownOperationMode = 17,
            OutputModeOfSpeedForceDependsDeviceData = 18,
            OutputModeOfStopStateSignal = 19,
            AbsentEmergencyStopPermission = 20,
            OutputRunCompleteSignal = 21,
            TargetCompleteStaus = 22,
            OutputCompletionSignalAtStop = 23,
            OutputModeOfOriginStatusSignal = 24,
        }

        /// <summary>
        /// Bit positions for gateway parameter values; numbers above 15 show these cannot all be
        /// bits within one 16-bit word.
        /// </summary>
        private enum ParameterUserValueBitGateway : ushort
        {
            ModeEnableControl = 2,
            FlagValidLatchOccurredErrorCommunicationGatewayCommand,
            FlagInvalidServoOffOccurredErrorCommunicationFieldNetwork,
            UnitSystemSpeed,
            CountRetryCommunicationGatewayCommand,
            FlagInvalidMonSignal,
            FlagRunningFanAlways,
            FlagNotMonitorFan,
            FlagMonitorAbsoluteBatteryChargingVoltage,
            FlagValidCalendarFunction,
            BitValidTpPortEnable = 17,
            FlagValidEnableAuto,
            SpeedCommunicationFieldBus = 42,
            SettingExtendedCyclicCCLinkVer2,
            CountChannelsOccupiedCCLinkVer2,
            FlagValidFieldbusDataByteSwap = 50,
            FlagValidFieldbusDataDoubleWordSwap,
            DisplayFlagValidFrontFillingAllFieldbusMotionArea,
            FlagOutputAlarmErrorConfigurationValidFieldbusIoAreaFrontFilling,
            FlagValidFieldbusIoAreaAreaFrontFilling,
            FlagAllocationManualNumberAxis = 121,
            FlagInvalidJogSwitch = 127,
            OmAreaOutputStatusLatchAtLcStop,
            OptionUnitOutputStatusLatchAtCommunicationError,
            HoldClearSelection = 131,
            EwsOpsFieldbusAreaAllocation = 141,
            // Members the functions layer names (added).
            EnumOrExtraMode = 142,
            TorqueAnalysis = 143,
            CoordinateMoveUsingEnableTransferData = 144,
            CoordinateMove = 145,
            ConversionInchUnitUsingFourLevelAxisDataRange = 146,
            NetworkMonitor = 147,
            AllAxisFilingHome = 148,
            CheckPowerWhetherSupplyMotor = 149,
            WorkpieceVerificationMethodConversion = 150,
            NewControlLimiter = 151,
            TransitionTypePermissionFunction = 152,
            BootExistenceAutoInputJogMode = 153,
            BootSetting = 154,
            SlaveBoardVersion = 155,
            SensorExtensionInputDefinition = 156,
            CorrectionWhenByteOfDataReverseOrder = 157,
            CorrectionWhenWordOfDataReverseOrder = 158,
            ContactShiftRead = 159,
            ReadContactEdge = 160,
            ContactEdgeReadFrequency = 161,
            QuasiAbsoluteMode = 162,
            GeneralPurposeFlags = 163,
            OverheadLandingStatus = 164,
            TcpConnectionDisconnection = 165,
            HomingCompleteStateLostOutput = 166,
            EnableParameterModification = 167,
        }

        /// <summary>
        /// Per-axis register numbers step by 3 for axes 0 to 15; this enum uses the offset 57, the
        /// reserved-axis enums 56 and the operation-mode enums 55, so the three settings of one
        /// axis are adjacent.
        /// </summary>
        private enum SymbolRegisterSettingFlagTargetFrontFillingOld : ushort
        {
            A0ty = 57,
            A1ty = 60,
            A2ty = 63,
            A3ty = 66,
            A4ty = 69,
            A5ty = 72,
            A6ty = 75,
            A7ty = 78,
            A8ty = 81,
            A9ty = 84,
            A10ty = 87,
            A11ty = 90,
            A12ty = 93,
            A13ty = 96,
            A14ty = 99,
            A15ty = 102
        }

        private enum SymbolRegisterSettingFlagValidReservedAxisOld : ushort
        {
            A0ty = 56,
            A1ty = 59,
            A2ty = 62,
            A3ty = 65,
            A4ty = 68,
            A5ty = 71,
            A6ty = 74,
            A7ty = 77,
            A8ty = 80,
            A9ty = 83,
            A10ty = 86,
            A11ty = 89,
            A12ty = 92,
            A13ty = 95,
            A14ty = 98,
            A15ty = 101
        }

        private enum SymbolRegisterSettingModeOperationAxisOld : ushort
        {
            A0ty = 55,
            A1ty = 58,
            A2ty = 61,
            A3ty = 64,
            A4ty = 67,
            A5ty = 70,
            A6ty = 73,
            A7ty = 76,
            A8ty = 79,
            A9ty = 82,
            A10ty = 85,
            A11ty = 88,
            A12ty = 91,
            A13ty = 94,
            A14ty = 97,
            A15ty = 100
        }

        /// <summary>
        /// Value equals the axis number, for use as an offset from the first axis status register.
        /// </summary>
        private enum SymbolRegisterTypeStatusStationModuleBusOldCategory : int
        {
            A0st = 0,
            A1st = 1,
            A2st = 2,
            A3st = 3,
            A4st = 4,
            A5st = 5,
            A6st = 6,
            A7st = 7,
            A8st = 8,
            A9st = 9,
            A10st = 10,
            A11st = 11,
            A12st = 12,
            A13st = 13,
            A14st = 14,
            A15st = 15
        }

        /// <summary>
        /// Same numbers as the Old variant, with hexadecimal axis suffixes in place of decimal
        /// ones; the two must stay aligned.
        /// </summary>
        private enum SymbolRegisterSettingFlagValidReservedAxis : ushort
        {
            At00 = 56,
            At01 = 59,
            At02 = 62,
            At03 = 65,
            At04 = 68,
            At05 = 71,
            At06 = 74,
            At07 = 77,
            At08 = 80,
            At09 = 83,
            At0a = 86,
            At0b = 89,
            At0c = 92,
            At0d = 95,
            At0e = 98,
            At0f = 101
        }

        private enum SymbolRegisterSettingModeOperationAxis : ushort
        {
            At00 = 55,
            At01 = 58,
            At02 = 61,
            At03 = 64,
            At04 = 67,
            At05 = 70,
            At06 = 73,
            At07 = 76,
            At08 = 79,
            At09 = 82,
            At0a = 85,
            At0b = 88,
            At0c = 91,
            At0d = 94,
            At0e = 97,
            At0f = 100
        }

        private enum SymbolRegisterSettingFlagTargetFrontFilling : ushort
        {
            At00 = 57,
            At01 = 60,
            At02 = 63,
            At03 = 66,
            At04 = 69,
            At05 = 72,
            At06 = 75,
            At07 = 78,
            At08 = 81,
            At09 = 84,
            At0a = 87,
            At0b = 90,
            At0c = 93,
            At0d = 96,
            At0e = 99,
            At0f = 102
        }

        private enum StatusMisconnected : uint
        {
            NotImplemented = 0,
            Normal = 1,
            IncorrectConnection = 2,
            EncoderDataError = 3
        }

        private enum SymbolRegisterParameterUserRoboPump : ushort
        {
            Vcth = 1,
            Rlth = 2,
            Msth = 4,
            Iopn = 5,
            Brsl = 8,
            Rtim = 9,
            Sivm = 10,
            Rlti = 11,
            Vbfm = 12
        }

        private enum ParameterUserValueBitRoboPump : ushort
        {
            ModeEnergySaving = 3,
            ModeSelectMonitoring = 6,
            MonitoringCycle = 7,
            // Members the functions layer names (added).
            Forcu = 8,
            Fmnt = 9,
            Fmnt2 = 10,
        }

        public enum ValueInputPortMulti : ushort
        {
            Nc = 0,
            StpNot = 13,
            Home = 15,
            Rmod = 22
        }

        private enum ValueMxptEc : int
        {
            Old = 1,
            Default = 3,
            Position3Special = 4,
            FunctionalExtension = 5
        }

        private enum ValueModeAccelerationAndDeceleration : int
        {
            Trapezoid = 0,
            S_Shape = 1,
            FirstOrderLag = 2
        }

        private enum PatternInitialStopMode : int
        {
            LeaveServoOn = 0,
            AutomaticServoOffAfterCertainTimeNo36 = 1,
            AutomaticServoOffAfterCertainTimeNo37 = 2,
            AutomaticServoOffAfterCertainTimeNo38 = 3,
            FullServoControl = 4,
            AutomaticFullServoControlOffAfterCertainTimeNo36 = 5,
            AutomaticFullServoControlOffAfterCertainTimeNo37 = 6,
            AutomaticFullServoControlOffAfterCertainTimeNo38 = 7
        }

        /// <summary>
        /// Paired with Value2Bits3ValueAfterConvert: before-value 2 maps to 0 and 3 maps to 2.
        /// </summary>
        private enum Value2Bits3ValueBeforeConvert : int
        {
            Two = 2,
            Three = 3
        }

        private enum Value2Bits3ValueAfterConvert : int
        {
            OriginalTwo = 0,
            OriginalThree = 2
        }

        private enum ValueAdjustmentSizeInputOutputEtherCat : int
        {
            Byte32 = 32,
            Byte64 = 64,
            Byte80 = 80,
            Byte112 = 112,
            Byte144 = 144
        }

        /// <summary>
        /// Values are the upper bits of a byte: 128 is bit 7 alone and 192 is bits 7 and 6.
        /// </summary>
        private enum ValueDsz1CCLink : ushort
        {
            Times1 = 0,
            Times4 = 128,
            Times8 = 192
        }

        private enum ValueFixedSizeInputOutputPatternSettingNothingNo55 : int
        {
            Byte8 = 8,
            Byte32 = 32
        }

        private enum ValueNtypControllerDriver : int
        {
            None = 0,
            CCLink,
            DeviceNet,
            Profibus,
            CompoNet,
            MechatroLink,
            EtherCat,
            EtherNetIp,
            ProfinetIo,
            MotionDriver,
            Ml3Io
        }

        private enum ValueOutputPortMulti : ushort
        {
            Nc = 0,
            Hend = 15,
            Zone = 18,
            Rmds = 28,
            Psfl = 32,
            AlmlNot = 87
        }

        private enum ValueSettingCyclicExpandedCCLinkVer2 : int
        {
            Times1 = 0,
            Times2,
            Times4,
            Times8
        }

        private enum ValueShiftOctetConvert : int
        {
            Octet1 = 24,
            Octet2 = 16,
            Octet3 = 8
        }

        /// <summary>
        /// Limits for the first octet: 0 and 127 are the rejected values and 223 is the upper
        /// bound.
        /// </summary>
        private enum ValueIpAddressOctetCheck : int
        {
            valueOctet1Ng1 = 0,
            valueOctet1Ng2 = 127,
            valueOctet1UpperLimit = 223
        }

        private enum PositionOctetFormat : int
        {
            Octet1,
            Octet2,
            Octet3,
            Octet4
        }

        private enum StatusProcessingSource : int
        {
            None,
            ParameterSave,
            InquiryParameterSystem,
            InquiryParameterUser,
            InquiryParameterRegister,
            TransferingManufacturingInformationCategoryWriteEnableBitOn,
            TransferingManufacturingInformationCategoryWriteEnableBitOff,
            TransferingParameter,
            WritingEeprom,
            InquiryParameterWithTransferParameter,
            InitializationParameter,
            ReadingEncoderAreg,
            PreparingEncoderData1,
            PreparingEncoderData2,
            WritingEncoderAreg,
            WritingEncoderFramAreg,
            WaitingEncoderStatus,
            PreparingSowfwareResetMachine,
            WaitingSoftwareResetMachine,
        }

        /// <summary>
        /// Progress percentages; the gateway-free transfer pair adds up to 100 (80 + 20), and the
        /// pair that includes product data adds up to 95 (70 + 25), leaving 5 for
        /// BitOnCanWriteProduct.
        /// </summary>
        private enum RateProgressTransferring : int
        {
            TransferringNotGateway = 80,
            ReadingAfterTransfering = 20,
            BitOnCanWriteProduct = 5,
            TransferringNotGatewayContainProduct = 70,
            ReadingAfterTransferingContainProduct = 25
        }

        /// <summary>
        /// Each set adds up to 100: 80 + 20, and 70 + 20 + 10 when the encoder is included.
        /// </summary>
        private enum RateProgressGetting : int
        {
            ParameterGettingMaintenance = 80,
            Maitenance = 20,
            ParameterGettingMaintenanceEncoder = 70,
            MaitenanceGettingMaintenanceEncoder = 20,
            MaintenanceEncoder = 10
        }

        /// <summary>
        /// Cumulative progress points for the brake change steps rather than per-step amounts.
        /// </summary>
        private enum RateProgressChangeBrake : int
        {
            WritingEncoder = 20,
            TransferringNotGateway = 40,
            WritingEncoderFram = 60,
            WaitingEncoder = 80
        }
    }
}
