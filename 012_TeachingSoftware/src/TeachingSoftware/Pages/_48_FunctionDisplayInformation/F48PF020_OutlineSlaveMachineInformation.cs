using System;
using System.Linq;

namespace TeachingSoftware.Pages._48_FunctionDisplayInformation
{
    //--------------------------------------------------------------------------------------------------------------------------------
    // Definitions
    //--------------------------------------------------------------------------------------------------------------------------------
    /// <summary>
    /// Definition of connected slave machine tab pages
    /// </summary>
    internal enum ConnectedSlaveMachineTabPages
    {
        /// <summary>
        /// Tab order of the connected slave machine screen.
        /// </summary>
        Driver = 0,
        Actuator,
        Gateway,
        PoewrSupplyUnit,
        // The page names the tabs, the columns and the reply fields below in upper case.
        ACTUATOR = Actuator,
    }

    /// <summary>
    /// Data Receive from slave machine
    /// </summary>
    internal enum IndexSlaveMachineData
    {
        /// <summary>
        /// Positions of the information groups in slave machine data.
        /// </summary>
        InformationSlaveMachine = 0,
        InformationActuator,
        InformationDriver,
        InformationConnectedUnits,
        InformationPeripheral,
        InformationIndividual,
    }

    /// <summary>
    /// Slave machine Information
    /// </summary>
    internal enum TypeInformationSlaveMachine
    {
        /// <summary>
        /// Positions of fields in the slave machine information group.
        /// </summary>
        CodeSystem = 0,
        CodeUnit,
        TypeSlaveMachine,
        CodeSerialSlaveMachine,
        VersionApplication,
        VersionCore,
        Mrev,
        Frev,
        TypePcb,
        CodeSerialUsb,
        TypeAxisMotion
    }

    /// <summary>
    /// Slave machine controller information
    /// </summary>
    internal enum SlaveMachineControllerInformationColumn
    {
        /// <summary>
        /// Column order of the controller information table.
        /// </summary>
        NameRoute = 0,
        NumberSlaveMachine,
        NameSlaveMachineSystem,
        NameSlaveMachineUser,
        CodeSerial,
        VersionApplication,
        VersionCore,
        VersionAbsoluteUnit,
        VersionInterface,
        VersionFieldBus,
        VersionRCON,
        VersionAbcc,
        InformationManufacture,
        TypePcb,
        MacAddress,
        ROUTE_NAME = NameRoute,
        SLAVE_MACHINE_NUMBER = NumberSlaveMachine,
        NAME_SYSTEM = NameSlaveMachineSystem,
        NAME_USER = NameSlaveMachineUser,
        SERIAL_CODE = CodeSerial,
        VERSION_APPLICATION = VersionApplication,
        VERSION_CORE = VersionCore,
        VERSION_ABSOLUTE_UNIT = VersionAbsoluteUnit,
        VERSION_INTERFACE = VersionInterface,
        VERSION_FIELD_BUS = VersionFieldBus,
        VERSION_RCON = VersionRCON,
        VERSION_ABCC = VersionAbcc,
        MANUFACTURE = InformationManufacture,
        PCB_TYPE = TypePcb,
        MAC_ADDRESS_ETHERNET = MacAddress
    }

    /// <summary>
    /// Slave machine actuator information
    /// </summary>
    internal enum SlaveMachineActuatorInformationColumn
    {
        /// <summary>
        /// Column order of the actuator information table.
        /// </summary>
        NameRoute = 0,
        NumberSlaveMachine,
        CodeSerial,
        VersionFunction,
        DateInspection,
        NumberSlider,
        Type,
        UserMemo,
        ROUTE_NAME = NameRoute,
        SLAVE_MACHINE_NUMBER = NumberSlaveMachine,
        SERIAL_CODE = CodeSerial,
        VERSION_FUNCTION = VersionFunction,
        DATE_INSPECTION = DateInspection,
        SULIDER_NUMBER = NumberSlider,
        MODEL_ACTUATOR = Type,
        USER_MEMO = UserMemo
    }

    /// <summary>
    /// Slave machine information actuator
    /// </summary>
    internal enum TypeInformationActuator
    {
        /// <summary>
        /// Positions of fields in the actuator information group.
        /// </summary>
        CodeSerialActuator = 0,
        CodeTypeActuator,
        ModelActuator,
        VersionAbsoluteUnit,
        TypeActuator,
        TypeReturnActuator
    }

    /// <summary>
    /// Type Information Peripheral
    /// </summary>
    internal enum TypeInformationPeripheral
    {
        /// <summary>
        /// Positions of fields in the peripheral information group.
        /// </summary>
        FieldBusFirmwareVersion = 0,
        InterfaceFirmwareVersion,
        MacAddress,
    }

    /// <summary>
    /// Fields of the reply to the memo request (OptionMemo): the three response words, then the memo
    /// </summary>
    internal enum SlaveMachineNormalCommand
    {
        MEMO = 3
    }
}
