namespace TeachingSoftware.Properties {
    
    // The alarm level texts and the troubleshooting "contact us" group name that the alarm detail page shows.
    public partial class ResourceJapanese {

        public static string TroubleShootingContactUs {
            get {
                return ResourceManager.GetString("TroubleShootingContactUs", resourceCulture);
            }
        }

        public static string AlarmLevelNoError {
            get {
                return ResourceManager.GetString("AlarmLevelNoError", resourceCulture);
            }
        }

        public static string AlarmLevelControllerWarning {
            get {
                return ResourceManager.GetString("AlarmLevelControllerWarning", resourceCulture);
            }
        }

        public static string AlarmLevelControllerAlarm {
            get {
                return ResourceManager.GetString("AlarmLevelControllerAlarm", resourceCulture);
            }
        }

        public static string AlarmLevelControllerColdStart {
            get {
                return ResourceManager.GetString("AlarmLevelControllerColdStart", resourceCulture);
            }
        }

        public static string AlarmLevelApplicationMessageOld {
            get {
                return ResourceManager.GetString("AlarmLevelApplicationMessageOld", resourceCulture);
            }
        }

        public static string AlarmLevelApplicationDeactivateOld {
            get {
                return ResourceManager.GetString("AlarmLevelApplicationDeactivateOld", resourceCulture);
            }
        }

        public static string AlarmLevelApplicationColdStartOld {
            get {
                return ResourceManager.GetString("AlarmLevelApplicationColdStartOld", resourceCulture);
            }
        }

        public static string AlarmLevelApplicationWarningOld {
            get {
                return ResourceManager.GetString("AlarmLevelApplicationWarningOld", resourceCulture);
            }
        }

        public static string AlarmLevelGatewayWarning {
            get {
                return ResourceManager.GetString("AlarmLevelGatewayWarning", resourceCulture);
            }
        }

        public static string AlarmLevelGatewayAlarm {
            get {
                return ResourceManager.GetString("AlarmLevelGatewayAlarm", resourceCulture);
            }
        }

        public static string AlarmLevelRoboPumpAlarm {
            get {
                return ResourceManager.GetString("AlarmLevelRoboPumpAlarm", resourceCulture);
            }
        }

        public static string AlarmLevelApplicationShutdown {
            get {
                return ResourceManager.GetString("AlarmLevelApplicationShutdown", resourceCulture);
            }
        }

        public static string AlarmLevelApplicationDisconnect {
            get {
                return ResourceManager.GetString("AlarmLevelApplicationDisconnect", resourceCulture);
            }
        }

        public static string AlarmLevelApplicationDisconnectRoute {
            get {
                return ResourceManager.GetString("AlarmLevelApplicationDisconnectRoute", resourceCulture);
            }
        }

        public static string AlarmLevelApplicationDisconnectSlaveMachine {
            get {
                return ResourceManager.GetString("AlarmLevelApplicationDisconnectSlaveMachine", resourceCulture);
            }
        }

        public static string AlarmLevelApplicationStopActuator {
            get {
                return ResourceManager.GetString("AlarmLevelApplicationStopActuator", resourceCulture);
            }
        }

        public static string AlarmLevelApplicationStopProcess {
            get {
                return ResourceManager.GetString("AlarmLevelApplicationStopProcess", resourceCulture);
            }
        }

        public static string AlarmLevelApplicationWarning {
            get {
                return ResourceManager.GetString("AlarmLevelApplicationWarning", resourceCulture);
            }
        }

        public static string AlarmLevelUndefined {
            get {
                return ResourceManager.GetString("AlarmLevelUndefined", resourceCulture);
            }
        }
    }
}
