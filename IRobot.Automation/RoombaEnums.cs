using System;

namespace IRobot.Automation
{
    /// <summary>
    /// The rates the SCI Baud command knows. Each value is the rate in bits per second, so it can
    /// be handed to the serial port as it stands.
    /// </summary>
    public enum RoombaBaudRate
    {
        Baud300 = 300,
        Baud600 = 600,
        Baud1200 = 1200,
        Baud2400 = 2400,
        Baud4800 = 4800,
        Baud9600 = 9600,
        Baud14400 = 14400,
        Baud19200 = 19200,
        Baud28800 = 28800,
        Baud38400 = 38400,
        Baud57600 = 57600,
        Baud115200 = 115200
    }

    /// <summary>
    /// Values are the power LED color byte of the SCI LEDs command, 0 green to 255 red.
    /// </summary>
    public enum PowerLedColor : byte
    {
        Green = 0,
        Amber = 128,
        Red = 255
    }

    /// <summary>
    /// Values are the power LED intensity byte of the SCI LEDs command, 0 off to 255 full.
    /// </summary>
    public enum PowerLedIntensity : byte
    {
        Off = 0,
        Low = 64,
        Medium = 128,
        Maximum = 255
    }

    /// <summary>
    /// Values are the status bits of the SCI LEDs command: bit 4 red, bit 5 green, both amber.
    /// </summary>
    public enum StatusLedColor : byte
    {
        Off = 0x00,
        Red = 0x10,
        Amber = 0x30,
        Green = 0x20
    }

    /// <summary>
    /// A bit set with the bit values of the SCI motor overcurrent byte. The three cleaning motors
    /// also have the bit values of the SCI Motors command.
    /// </summary>
    [Flags]
    public enum MotorState : byte
    {
        None = 0x00,
        SideBrush = 0x01,
        Vacuum = 0x02,
        MainBrush = 0x04,
        RightDrive = 0x08,
        LeftDrive = 0x10
    }

    [Flags]
    public enum EmergencyStopReason
    {
        None = 0x00,
        CliffDetection = 0x01,
        BumperDetection = 0x02,
        DriveMotorOvercurrent = 0x04,
        WallEntered = 0x08
    }

    /// <summary>
    /// The SCI operating modes. The controller puts the robot in Safe mode when it opens.
    /// </summary>
    public enum RoombaMode
    {
        Off,
        Passive,
        Safe,
        Full
    }

    /// <summary>
    /// Values are the SCI charging state byte.
    /// </summary>
    public enum ChargeState : byte
    {
        NotCharging = 0,
        ChargingRecovery = 1,
        Charging = 2,
        TrickleCharging = 3,
        Waiting = 4,
        ChargingError = 5
    }
}
