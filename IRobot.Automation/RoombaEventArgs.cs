/*
 * Event argument types the controller passes when a sensor, the motor overcurrent bits or an
 * emergency stop changes. SensorChangedEventArgs<T> holds just the new value. Its subclasses fix
 * T: bool for bumps, wheel drops, cliffs and walls; byte for the dirt detectors; MotorState for
 * overcurrents.
 */
using System;

namespace IRobot.Automation
{
    /// <summary>
    /// Carries the value a sensor changed to.
    /// </summary>
    public class SensorChangedEventArgs<T> : EventArgs
    {
        private T m_new;

        public SensorChangedEventArgs(T value)
        {
            m_new = value;
        }

        /// <summary>
        /// The value after the change; the earlier reading is not carried, so a handler that needs
        /// it must keep its own.
        /// </summary>
        public T New
        {
            get { return m_new; }
        }
    }

    public class BumpSensorChangedEventArgs : SensorChangedEventArgs<bool>
    {
        public BumpSensorChangedEventArgs(bool value) : base(value) { }
    }

    public class CliffSensorChangedEventArgs : SensorChangedEventArgs<bool>
    {
        public CliffSensorChangedEventArgs(bool value) : base(value) { }
    }

    public class WallSensorChangedEventArgs : SensorChangedEventArgs<bool>
    {
        public WallSensorChangedEventArgs(bool value) : base(value) { }
    }

    public class DirtDetectorSensorChangedEventArgs : SensorChangedEventArgs<byte>
    {
        public DirtDetectorSensorChangedEventArgs(byte value) : base(value) { }
    }

    public class MotorStateChangedEventArgs : SensorChangedEventArgs<MotorState>
    {
        public MotorStateChangedEventArgs(MotorState value) : base(value) { }
    }

    public class EmergencyStopEventArgs : EventArgs
    {
        private EmergencyStopReason m_reason;

        public EmergencyStopEventArgs(EmergencyStopReason reason)
        {
            m_reason = reason;
        }

        /// <summary>
        /// Holds one flag, the reason whose condition just came on, not the whole set of enabled
        /// reasons.
        /// </summary>
        public EmergencyStopReason Reason
        {
            get { return m_reason; }
        }
    }
}
