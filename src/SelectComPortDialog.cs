using System;
using System.IO.Ports;
using System.Windows.Forms;
using IRobot.Automation;

namespace RoombaControllerUI
{
    public partial class SelectComPortDialog : Form
    {
        /// <summary>
        /// The port box lists the machine's ports but takes any name typed into it; the rate box
        /// lists every SCI rate and starts on the robot's default.
        /// </summary>
        public SelectComPortDialog()
        {
            InitializeComponent();

            m_portNameBox.Items.AddRange(SerialPort.GetPortNames());
            foreach (RoombaBaudRate rate in Enum.GetValues(typeof(RoombaBaudRate)))
                m_baudRateBox.Items.Add(rate);
            m_baudRateBox.SelectedItem = RoombaBaudRate.Baud57600;
        }

        public string PortName
        {
            get { return m_portNameBox.Text; }
        }

        public RoombaBaudRate BaudRate
        {
            get { return (RoombaBaudRate)m_baudRateBox.SelectedItem; }
        }
    }
}
