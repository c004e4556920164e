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
        MacAddress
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
        UserMemo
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
}
