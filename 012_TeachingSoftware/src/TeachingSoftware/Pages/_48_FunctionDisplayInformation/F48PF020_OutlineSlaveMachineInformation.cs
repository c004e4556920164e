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
        ACTUATOR,
        Gateway,
        PoewrSupplyUnit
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
        ROUTE_NAME = 0,
        SLAVE_MACHINE_NUMBER,
        NAME_SYSTEM,
        NAME_USER,
        SERIAL_CODE,
        VERSION_APPLICATION,
        VERSION_CORE,
        VERSION_ABSOLUTE_UNIT,
        VERSION_INTERFACE,
        VERSION_FIELD_BUS,
        VERSION_RCON,
        VERSION_ABCC,
        MANUFACTURE,
        PCB_TYPE,
        MAC_ADDRESS_ETHERNET
    }

    /// <summary>
    /// Slave machine actuator information
    /// </summary>
    internal enum SlaveMachineActuatorInformationColumn
    {
        /// <summary>
        /// Column order of the actuator information table.
        /// </summary>
        ROUTE_NAME = 0,
        SLAVE_MACHINE_NUMBER,
        SERIAL_CODE,
        VERSION_FUNCTION,
        DATE_INSPECTION,
        SULIDER_NUMBER,
        MODEL_ACTUATOR,
        USER_MEMO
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
