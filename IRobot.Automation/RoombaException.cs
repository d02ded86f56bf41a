using System;

namespace IRobot.Automation
{
    /// <summary>
    /// Thrown when the robot can't be reached or a request breaks the SCI limits.
    /// </summary>
    public class RoombaException : Exception
    {
        public RoombaException(string message)
            : base(message)
        {
        }

        public RoombaException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
