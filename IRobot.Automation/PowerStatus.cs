namespace IRobot.Automation
{
    /// <summary>
    /// One reading of SCI sensor packet 3. Values are as the robot reports them: mV, mA, degrees
    /// Celsius and mAh.
    /// </summary>
    public class PowerStatus
    {
        private ChargeState m_chargeState;
        private ushort m_voltage;
        private short m_current;
        private sbyte m_temperature;
        private ushort m_charge;
        private ushort m_capacity;

        /// <summary>
        /// Reads the ten bytes of packet 3; multi-byte values come high byte first.
        /// </summary>
        internal PowerStatus(byte[] packet)
        {
            m_chargeState = (ChargeState)packet[0];
            m_voltage = (ushort)(packet[1] << 8 | packet[2]);
            m_current = (short)(packet[3] << 8 | packet[4]);
            m_temperature = (sbyte)packet[5];
            m_charge = (ushort)(packet[6] << 8 | packet[7]);
            m_capacity = (ushort)(packet[8] << 8 | packet[9]);
        }

        public ChargeState ChargeState
        {
            get { return m_chargeState; }
        }

        public ushort Voltage
        {
            get { return m_voltage; }
        }

        public short Current
        {
            get { return m_current; }
        }

        public sbyte Temperature
        {
            get { return m_temperature; }
        }

        public ushort Charge
        {
            get { return m_charge; }
        }

        public ushort Capacity
        {
            get { return m_capacity; }
        }
    }
}
