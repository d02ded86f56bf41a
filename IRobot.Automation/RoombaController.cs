using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;

namespace IRobot.Automation
{
    /// <summary>
    /// Drives a Roomba over a serial port with the Serial Command Interface (SCI). Polling runs on
    /// a Windows Forms timer, so every event is raised on the thread that called Open, the one
    /// that owns the forms.
    /// </summary>
    public class RoombaController : Component
    {
        private const byte StartCommand = 128;
        private const byte ControlCommand = 130;
        private const byte DriveCommand = 137;
        private const byte MotorsCommand = 138;
        private const byte LedsCommand = 139;
        private const byte SongCommand = 140;
        private const byte PlayCommand = 141;
        private const byte SensorsCommand = 142;

        private SerialPort m_port;
        private Timer m_pollTimer;
        private int m_pollCount;

        private string m_portName = "COM1";
        private RoombaBaudRate m_baudRate = RoombaBaudRate.Baud57600;
        private int m_recieveTimeout = 5000;
        private int m_sendTimeout = 1000;
        private bool m_enablePolling = true;
        private int m_statusPollInterval = 500;
        private int m_sensorRefreshFrequency;
        private int m_controlRefreshFrequency;
        private int m_powerRefreshFrequency;
        private EmergencyStopReason m_emergencyStopReasons;

        private bool m_cleanLed;
        private bool m_spotLed;
        private bool m_maxLed;
        private bool m_dirtDetectedLed;
        private StatusLedColor m_statusLed;
        private PowerLedColor m_powerLedColor;
        private PowerLedIntensity m_powerLedIntensity;

        private MotorState m_motorState;
        private SongCollection m_songs;
        private RoombaMode m_mode;

        // Last readings: bytes 0-9 of the sensor packet, the buttons byte of the control packet.
        private byte[] m_sensors = new byte[10];
        private byte m_buttons;
        private byte m_opCode;
        private int m_distance;
        private int m_angle;
        private bool m_isMoving;
        private bool m_isTurning;
        private PowerStatus m_powerStatus = new PowerStatus(new byte[10]);

        public event EventHandler LedStatusChanged;
        public event EventHandler MainBrushEnabled;
        public event EventHandler MainBrushDisabled;
        public event EventHandler SideBrushEnabled;
        public event EventHandler SideBrushDisabled;
        public event EventHandler VacuumEnabled;
        public event EventHandler VacuumDisabled;
        public event EventHandler<EmergencyStopEventArgs> EmergencyStop;
        public event EventHandler<MotorStateChangedEventArgs> MotorOverCurrentsChanged;
        public event EventHandler<BumpSensorChangedEventArgs> BumpLeftChanged;
        public event EventHandler<BumpSensorChangedEventArgs> BumpRightChanged;
        public event EventHandler<BumpSensorChangedEventArgs> WheelDropLeftChanged;
        public event EventHandler<BumpSensorChangedEventArgs> WheelDropRightChanged;
        public event EventHandler<BumpSensorChangedEventArgs> WheelDropCasterChanged;
        public event EventHandler<CliffSensorChangedEventArgs> CliffLeftChanged;
        public event EventHandler<CliffSensorChangedEventArgs> CliffFrontLeftChanged;
        public event EventHandler<CliffSensorChangedEventArgs> CliffFrontRightChanged;
        public event EventHandler<CliffSensorChangedEventArgs> CliffRightChanged;
        public event EventHandler<WallSensorChangedEventArgs> WallChanged;
        public event EventHandler<WallSensorChangedEventArgs> VirtualWallChanged;
        public event EventHandler<DirtDetectorSensorChangedEventArgs> DirtDetectorLeftChanged;
        public event EventHandler<DirtDetectorSensorChangedEventArgs> DirtDetectorRightChanged;
        public event EventHandler CleanButtonDown;
        public event EventHandler CleanButtonUp;
        public event EventHandler SpotButtonDown;
        public event EventHandler SpotButtonUp;
        public event EventHandler MaxButtonDown;
        public event EventHandler MaxButtonUp;
        public event EventHandler PowerButtonDown;
        public event EventHandler PowerButtonUp;

        public RoombaController()
        {
            m_songs = new SongCollection(this);
        }

        public string PortName
        {
            get { return m_portName; }
            set { m_portName = value; }
        }

        public RoombaBaudRate BaudRate
        {
            get { return m_baudRate; }
            set { m_baudRate = value; }
        }

        /// <summary>
        /// How long a sensor read waits for the robot's answer, in ms.
        /// </summary>
        public int RecieveTimeout
        {
            get { return m_recieveTimeout; }
            set { m_recieveTimeout = value; }
        }

        /// <summary>
        /// How long a command may take to leave the port, in ms.
        /// </summary>
        public int SendTimeout
        {
            get { return m_sendTimeout; }
            set { m_sendTimeout = value; }
        }

        /// <summary>
        /// Read when the port opens: polling starts only if this is set then.
        /// </summary>
        public bool EnablePolling
        {
            get { return m_enablePolling; }
            set { m_enablePolling = value; }
        }

        /// <summary>
        /// Time between two polls, in ms; read when the port opens.
        /// </summary>
        public int StatusPollInterval
        {
            get { return m_statusPollInterval; }
            set { m_statusPollInterval = value; }
        }

        /// <summary>
        /// Polls skipped between two reads of the sensor packet (SCI packet 1); 0 reads it on
        /// every poll. The control and power settings below work the same way for packets 2 and 3.
        /// </summary>
        public int SensorRefreshFrequency
        {
            get { return m_sensorRefreshFrequency; }
            set { m_sensorRefreshFrequency = value; }
        }

        public int ControlRefreshFrequency
        {
            get { return m_controlRefreshFrequency; }
            set { m_controlRefreshFrequency = value; }
        }

        public int PowerRefreshFrequency
        {
            get { return m_powerRefreshFrequency; }
            set { m_powerRefreshFrequency = value; }
        }

        /// <summary>
        /// The conditions that stop the robot when they come on. The StopOn properties each set
        /// or clear one of these bits.
        /// </summary>
        public EmergencyStopReason EmergencyStopReasons
        {
            get { return m_emergencyStopReasons; }
            set { m_emergencyStopReasons = value; }
        }

        public bool StopOnBumperDown
        {
            get { return GetStopReason(EmergencyStopReason.BumperDetection); }
            set { SetStopReason(EmergencyStopReason.BumperDetection, value); }
        }

        public bool StopOnCliffDown
        {
            get { return GetStopReason(EmergencyStopReason.CliffDetection); }
            set { SetStopReason(EmergencyStopReason.CliffDetection, value); }
        }

        public bool StopOnDriveMotorOverCurrent
        {
            get { return GetStopReason(EmergencyStopReason.DriveMotorOvercurrent); }
            set { SetStopReason(EmergencyStopReason.DriveMotorOvercurrent, value); }
        }

        public bool StopOnWallEnter
        {
            get { return GetStopReason(EmergencyStopReason.WallEntered); }
            set { SetStopReason(EmergencyStopReason.WallEntered, value); }
        }

        /// <summary>
        /// The LED properties send the LEDs command and raise LedStatusChanged only when the value
        /// changes, so a form can write the same value back without looping.
        /// </summary>
        public bool CleanLed
        {
            get { return m_cleanLed; }
            set { SetLed(ref m_cleanLed, value); }
        }

        public bool SpotLed
        {
            get { return m_spotLed; }
            set { SetLed(ref m_spotLed, value); }
        }

        public bool MaxLed
        {
            get { return m_maxLed; }
            set { SetLed(ref m_maxLed, value); }
        }

        public bool DirtDetectedLed
        {
            get { return m_dirtDetectedLed; }
            set { SetLed(ref m_dirtDetectedLed, value); }
        }

        public StatusLedColor StatusLed
        {
            get { return m_statusLed; }
            set { SetLed(ref m_statusLed, value); }
        }

        public PowerLedColor PowerLedColor
        {
            get { return m_powerLedColor; }
            set { SetLed(ref m_powerLedColor, value); }
        }

        public PowerLedIntensity PowerLedIntensity
        {
            get { return m_powerLedIntensity; }
            set { SetLed(ref m_powerLedIntensity, value); }
        }

        public bool IsOpen
        {
            get { return m_port != null && m_port.IsOpen; }
        }

        /// <summary>
        /// The cleaning motors last switched on through the Enable methods.
        /// </summary>
        public MotorState MotorState
        {
            get { return m_motorState; }
        }

        public SongCollection Songs
        {
            get { return m_songs; }
        }

        public RoombaMode Mode
        {
            get { return m_mode; }
        }

        /// <summary>
        /// The last remote control opcode the robot received.
        /// </summary>
        public byte OpCode
        {
            get { return m_opCode; }
        }

        /// <summary>
        /// Whether the last control read reported any distance travelled.
        /// </summary>
        public bool IsMoving
        {
            get { return m_isMoving; }
        }

        /// <summary>
        /// Whether the last control read reported any angle turned.
        /// </summary>
        public bool IsTurning
        {
            get { return m_isTurning; }
        }

        /// <summary>
        /// The sum of the distances every control read reported, in mm.
        /// </summary>
        public int Distance
        {
            get { return m_distance; }
        }

        /// <summary>
        /// The sum of the angles every control read reported, in mm of wheel travel.
        /// </summary>
        public int Angle
        {
            get { return m_angle; }
        }

        /// <summary>
        /// The last power reading; all zero before the first one, never null.
        /// </summary>
        public PowerStatus PowerStatus
        {
            get { return m_powerStatus; }
        }

        /// <summary>
        /// Opens the port, puts the robot in safe mode, sends the LED state and starts polling
        /// when EnablePolling is set. Throws RoombaException when any of it fails, leaving the
        /// port closed.
        /// </summary>
        public void Open()
        {
            try
            {
                m_port = new SerialPort(m_portName, (int)m_baudRate, Parity.None, 8, StopBits.One);
                m_port.ReadTimeout = m_recieveTimeout;
                m_port.WriteTimeout = m_sendTimeout;
                m_port.Open();

                Send(StartCommand, ControlCommand);
                SendLeds();
            }
            catch (Exception e)
            {
                Close();
                throw new RoombaException(string.Format("Could not open port '{0}': {1}", m_portName, e.Message), e);
            }

            m_mode = RoombaMode.Safe;
            m_sensors = new byte[10];
            m_buttons = 0;
            m_pollCount = 0;

            if (m_enablePolling)
            {
                m_pollTimer = new Timer();
                m_pollTimer.Interval = m_statusPollInterval;
                m_pollTimer.Tick += new EventHandler(m_pollTimer_Tick);
                m_pollTimer.Start();
            }
        }

        public void Close()
        {
            if (m_pollTimer != null)
            {
                m_pollTimer.Dispose();
                m_pollTimer = null;
            }

            if (m_port != null)
            {
                m_port.Close();
                m_port = null;
            }

            m_mode = RoombaMode.Off;
        }

        public void EnableMainBrush(bool enable)
        {
            EnableMotor(MotorState.MainBrush, enable, MainBrushEnabled, MainBrushDisabled);
        }

        public void EnableSideBrush(bool enable)
        {
            EnableMotor(MotorState.SideBrush, enable, SideBrushEnabled, SideBrushDisabled);
        }

        public void EnableVacuum(bool enable)
        {
            EnableMotor(MotorState.Vacuum, enable, VacuumEnabled, VacuumDisabled);
        }

        /// <summary>
        /// Called by Song.Play: stores the notes under the song's number, then plays it.
        /// </summary>
        internal void PlaySong(byte number, byte[] notes)
        {
            byte[] command = new byte[3 + notes.Length];
            command[0] = SongCommand;
            command[1] = number;
            command[2] = (byte)(notes.Length / 2);
            notes.CopyTo(command, 3);

            Send(command);
            Send(PlayCommand, number);
        }

        private bool GetStopReason(EmergencyStopReason reason)
        {
            return (m_emergencyStopReasons & reason) == reason;
        }

        private void SetStopReason(EmergencyStopReason reason, bool stop)
        {
            if (stop)
                m_emergencyStopReasons |= reason;
            else
                m_emergencyStopReasons &= ~reason;
        }

        private void SetLed<T>(ref T led, T value)
        {
            if (EqualityComparer<T>.Default.Equals(led, value))
                return;

            led = value;
            SendLeds();
            Raise(LedStatusChanged);
        }

        private void SendLeds()
        {
            int bits = (byte)m_statusLed
                | (m_dirtDetectedLed ? 0x01 : 0)
                | (m_maxLed ? 0x02 : 0)
                | (m_cleanLed ? 0x04 : 0)
                | (m_spotLed ? 0x08 : 0);

            Send(LedsCommand, (byte)bits, (byte)m_powerLedColor, (byte)m_powerLedIntensity);
        }

        /// <summary>
        /// The Motors command is sent every time; the events are raised only when the motor's
        /// state changes.
        /// </summary>
        private void EnableMotor(MotorState motor, bool enable, EventHandler enabled, EventHandler disabled)
        {
            MotorState state = enable ? m_motorState | motor : m_motorState & ~motor;
            bool changed = state != m_motorState;

            m_motorState = state;
            Send(MotorsCommand, (byte)state);

            if (changed)
                Raise(enable ? enabled : disabled);
        }

        /// <summary>
        /// Nothing is sent while the port is closed, so properties can be set before Open.
        /// </summary>
        private void Send(params byte[] command)
        {
            if (!IsOpen)
                return;

            try
            {
                m_port.Write(command, 0, command.Length);
            }
            catch (Exception e)
            {
                throw new RoombaException("Could not send to the robot: " + e.Message, e);
            }
        }

        /// <summary>
        /// Asks for one sensor packet and waits for its bytes. Anything left over from an earlier
        /// read is dropped first, so a late answer can't shift this one.
        /// </summary>
        private byte[] ReadPacket(byte packet, int length)
        {
            byte[] data = new byte[length];

            try
            {
                m_port.DiscardInBuffer();
                m_port.Write(new byte[] { SensorsCommand, packet }, 0, 2);

                for (int read = 0; read < length; )
                    read += m_port.Read(data, read, length - read);
            }
            catch (Exception e)
            {
                throw new RoombaException(string.Format("Could not read sensor packet {0}: {1}", packet, e.Message), e);
            }

            return data;
        }

        private void m_pollTimer_Tick(object sender, EventArgs e)
        {
            // A failed poll is dropped; the next tick asks again.
            try
            {
                Poll();
            }
            catch (RoombaException)
            {
            }
        }

        private void Poll()
        {
            if (m_pollCount % (m_sensorRefreshFrequency + 1) == 0)
                UpdateSensors(ReadPacket(1, 10));

            if (m_pollCount % (m_controlRefreshFrequency + 1) == 0)
                UpdateControl(ReadPacket(2, 6));

            if (m_pollCount % (m_powerRefreshFrequency + 1) == 0)
                m_powerStatus = new PowerStatus(ReadPacket(3, 10));

            m_pollCount++;
        }

        /// <summary>
        /// Packet 1: bumps and wheel drops, wall, four cliffs, virtual wall, motor overcurrents,
        /// two dirt detectors. The robot is stopped before the change events are raised.
        /// </summary>
        private void UpdateSensors(byte[] now)
        {
            byte[] was = m_sensors;
            m_sensors = now;

            StopOn(EmergencyStopReason.BumperDetection, (was[0] & 0x03) != 0, (now[0] & 0x03) != 0);
            StopOn(EmergencyStopReason.WallEntered, was[1] != 0, now[1] != 0);
            StopOn(EmergencyStopReason.CliffDetection,
                (was[2] | was[3] | was[4] | was[5]) != 0, (now[2] | now[3] | now[4] | now[5]) != 0);
            StopOn(EmergencyStopReason.DriveMotorOvercurrent,
                (was[7] & (byte)(MotorState.LeftDrive | MotorState.RightDrive)) != 0,
                (now[7] & (byte)(MotorState.LeftDrive | MotorState.RightDrive)) != 0);

            Func<bool, BumpSensorChangedEventArgs> bump = delegate(bool v) { return new BumpSensorChangedEventArgs(v); };
            RaiseIfChanged(was[0] & 0x01, now[0] & 0x01, BumpRightChanged, bump);
            RaiseIfChanged(was[0] & 0x02, now[0] & 0x02, BumpLeftChanged, bump);
            RaiseIfChanged(was[0] & 0x04, now[0] & 0x04, WheelDropRightChanged, bump);
            RaiseIfChanged(was[0] & 0x08, now[0] & 0x08, WheelDropLeftChanged, bump);
            RaiseIfChanged(was[0] & 0x10, now[0] & 0x10, WheelDropCasterChanged, bump);

            Func<bool, WallSensorChangedEventArgs> wall = delegate(bool v) { return new WallSensorChangedEventArgs(v); };
            RaiseIfChanged(was[1], now[1], WallChanged, wall);
            RaiseIfChanged(was[6], now[6], VirtualWallChanged, wall);

            Func<bool, CliffSensorChangedEventArgs> cliff = delegate(bool v) { return new CliffSensorChangedEventArgs(v); };
            RaiseIfChanged(was[2], now[2], CliffLeftChanged, cliff);
            RaiseIfChanged(was[3], now[3], CliffFrontLeftChanged, cliff);
            RaiseIfChanged(was[4], now[4], CliffFrontRightChanged, cliff);
            RaiseIfChanged(was[5], now[5], CliffRightChanged, cliff);

            if (was[7] != now[7] && MotorOverCurrentsChanged != null)
                MotorOverCurrentsChanged(this, new MotorStateChangedEventArgs((MotorState)now[7]));

            if (was[8] != now[8] && DirtDetectorLeftChanged != null)
                DirtDetectorLeftChanged(this, new DirtDetectorSensorChangedEventArgs(now[8]));

            if (was[9] != now[9] && DirtDetectorRightChanged != null)
                DirtDetectorRightChanged(this, new DirtDetectorSensorChangedEventArgs(now[9]));
        }

        /// <summary>
        /// Packet 2: remote control opcode, buttons, then distance and angle since the last read,
        /// both signed and high byte first.
        /// </summary>
        private void UpdateControl(byte[] now)
        {
            byte was = m_buttons;
            m_buttons = now[1];
            m_opCode = now[0];

            short distance = (short)(now[2] << 8 | now[3]);
            short angle = (short)(now[4] << 8 | now[5]);
            m_distance += distance;
            m_angle += angle;
            m_isMoving = distance != 0;
            m_isTurning = angle != 0;

            RaiseButton(was, now[1], 0x01, MaxButtonDown, MaxButtonUp);
            RaiseButton(was, now[1], 0x02, CleanButtonDown, CleanButtonUp);
            RaiseButton(was, now[1], 0x04, SpotButtonDown, SpotButtonUp);
            RaiseButton(was, now[1], 0x08, PowerButtonDown, PowerButtonUp);
        }

        /// <summary>
        /// Stops the robot when a condition whose reason is enabled comes on; one that stays on
        /// does not stop it again.
        /// </summary>
        private void StopOn(EmergencyStopReason reason, bool was, bool now)
        {
            if (now && !was && GetStopReason(reason))
            {
                Send(DriveCommand, 0, 0, 0, 0);

                if (EmergencyStop != null)
                    EmergencyStop(this, new EmergencyStopEventArgs(reason));
            }
        }

        private void RaiseIfChanged<T>(int was, int now, EventHandler<T> handler, Func<bool, T> args)
            where T : EventArgs
        {
            if ((was != 0) != (now != 0) && handler != null)
                handler(this, args(now != 0));
        }

        private void RaiseButton(byte was, byte now, byte button, EventHandler down, EventHandler up)
        {
            if ((was & button) != (now & button))
                Raise((now & button) != 0 ? down : up);
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
