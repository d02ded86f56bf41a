// Stand-in for the robot, not part of the program: a simulated Roomba that answers the Serial
// Command Interface (SCI) on the far end of a pseudo-terminal. It keeps the state that commands
// set, answers Sensors from values set with Set, and writes each command it takes in words.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace RoombaSimulator
{
    public class SimulatedRoomba : IDisposable
    {
        private const int O_RDWR = 2;
        private const int O_NOCTTY = 0x100;
        private const short POLLIN = 1;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int Fd;
            public short Events;
            public short Revents;
        }

        [DllImport("libc")] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc")] private static extern int open(string path, int flags);
        [DllImport("libc")] private static extern int close(int fd);
        [DllImport("libc")] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] private static extern int tcsetattr(int fd, int when, byte[] termios);
        [DllImport("libc")] private static extern int poll([In, Out] PollFd[] fds, UIntPtr count, int timeout);
        [DllImport("libc")] private static extern IntPtr read(int fd, byte[] buffer, UIntPtr count);
        [DllImport("libc")] private static extern IntPtr write(int fd, byte[] buffer, UIntPtr count);

        // Sensor field names by byte offset; a two-byte field (high byte first) is followed by null.
        private static readonly string[] s_fields = {
            "bumps", "wall", "cliff-left", "cliff-front-left", "cliff-front-right", "cliff-right",
            "virtual-wall", "overcurrents", "dirt-left", "dirt-right", "remote", "buttons",
            "distance", null, "angle", null, "charging-state", "voltage", null, "current", null,
            "temperature", "charge", null, "capacity", null };

        private readonly int m_master;
        private readonly int m_slave;
        private readonly string m_portName;
        private readonly TextWriter m_log;
        private readonly Thread m_thread;
        private volatile bool m_stopped;

        private readonly List<byte> m_input = new List<byte>();
        private readonly byte[] m_sensors = new byte[26];
        private readonly Dictionary<int, byte[]> m_songs = new Dictionary<int, byte[]>();
        private volatile string m_mode = "off";
        private volatile byte[] m_leds = new byte[3];
        private volatile int m_motors;
        private volatile byte[] m_playedSong;
        private int m_stops;

        /// <summary>
        /// Opens a pseudo-terminal and starts answering on it; PortName is the end to connect to.
        /// </summary>
        public SimulatedRoomba(TextWriter log)
        {
            m_log = log;
            m_master = posix_openpt(O_RDWR | O_NOCTTY);
            if (m_master < 0 || grantpt(m_master) != 0 || unlockpt(m_master) != 0)
                throw new IOException("Could not open a pseudo-terminal.");
            m_portName = Marshal.PtrToStringAnsi(ptsname(m_master));

            // The simulator holds the far end open too, so the line stays up between connections,
            // and makes it raw: every byte passes as it is.
            m_slave = open(m_portName, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[256];
            tcgetattr(m_slave, termios);
            cfmakeraw(termios);
            tcsetattr(m_slave, 0, termios);

            m_thread = new Thread(Run);
            m_thread.IsBackground = true;
            m_thread.Start();
        }

        public string PortName
        {
            get { return m_portName; }
        }

        /// <summary>
        /// off, passive (after Start) or safe (after Control).
        /// </summary>
        public string Mode
        {
            get { return m_mode; }
        }

        /// <summary>
        /// The three data bytes of the last LEDs command: bits, power colour, power intensity.
        /// </summary>
        public byte[] Leds
        {
            get { return m_leds; }
        }

        /// <summary>
        /// The bits of the last Motors command: 0 side brush, 1 vacuum, 2 main brush.
        /// </summary>
        public int Motors
        {
            get { return m_motors; }
        }

        /// <summary>
        /// How many Drive commands with velocity 0 (stops) arrived.
        /// </summary>
        public int Stops
        {
            get { return m_stops; }
        }

        /// <summary>
        /// The notes of the song the last Play command played, or null.
        /// </summary>
        public byte[] PlayedSong
        {
            get { return m_playedSong; }
        }

        /// <summary>
        /// The names Set takes, in the order of the sensor bytes.
        /// </summary>
        public static string FieldNames
        {
            get { return string.Join(" ", Array.FindAll(s_fields, delegate(string f) { return f != null; })); }
        }

        /// <summary>
        /// Sets a sensor field by its name (see s_fields) to the value its next reading reports.
        /// </summary>
        public void Set(string field, int value)
        {
            int offset = Array.IndexOf(s_fields, field);
            if (field == null || offset < 0)
                throw new ArgumentException("Unknown sensor field: " + field);

            lock (m_sensors)
            {
                if (offset + 1 < s_fields.Length && s_fields[offset + 1] == null)
                {
                    m_sensors[offset] = (byte)(value >> 8);
                    m_sensors[offset + 1] = (byte)value;
                }
                else
                    m_sensors[offset] = (byte)value;
            }
        }

        public void Dispose()
        {
            if (m_stopped)
                return;
            m_stopped = true;
            m_thread.Join();
            close(m_slave);
            close(m_master);
        }

        private void Run()
        {
            PollFd[] fds = { new PollFd { Fd = m_master, Events = POLLIN } };
            byte[] buffer = new byte[256];

            while (!m_stopped)
            {
                if (poll(fds, (UIntPtr)1, 100) <= 0)
                    continue;

                int count = (int)read(m_master, buffer, (UIntPtr)buffer.Length);
                for (int i = 0; i < count; i++)
                    m_input.Add(buffer[i]);

                int used;
                while (m_input.Count > 0 && (used = Execute()) > 0)
                    m_input.RemoveRange(0, used);
            }
        }

        /// <summary>
        /// Carries out the command at the front of the input; returns the bytes it took, or 0
        /// while the command is not all there yet.
        /// </summary>
        private int Execute()
        {
            List<byte> b = m_input;
            switch (b[0])
            {
                case 128:
                    m_mode = "passive";
                    Log("Start: passive mode");
                    return 1;

                case 130:
                    if (m_mode == "off")
                        Log("Control ignored: no Start yet");
                    else
                    {
                        m_mode = "safe";
                        Log("Control: safe mode");
                    }
                    return 1;

                case 137:
                    if (b.Count < 5)
                        return 0;
                    short velocity = (short)(b[1] << 8 | b[2]);
                    if (Allowed("Drive") && velocity == 0)
                        Interlocked.Increment(ref m_stops);
                    Log(string.Format("Drive: velocity {0} mm/s, radius {1} mm", velocity, (short)(b[3] << 8 | b[4])));
                    return 5;

                case 138:
                    if (b.Count < 2)
                        return 0;
                    if (Allowed("Motors"))
                        m_motors = b[1];
                    Log(string.Format("Motors: side brush {0}, vacuum {1}, main brush {2}",
                        OnOff(b[1], 0x01), OnOff(b[1], 0x02), OnOff(b[1], 0x04)));
                    return 2;

                case 139:
                    if (b.Count < 4)
                        return 0;
                    if (Allowed("LEDs"))
                        m_leds = new byte[] { b[1], b[2], b[3] };
                    string[] status = { "off", "red", "green", "amber" };
                    Log(string.Format("LEDs: dirt detect {0}, max {1}, clean {2}, spot {3}, status {4}, power colour {5}, power intensity {6}",
                        OnOff(b[1], 0x01), OnOff(b[1], 0x02), OnOff(b[1], 0x04), OnOff(b[1], 0x08),
                        status[(b[1] >> 4) & 0x03], b[2], b[3]));
                    return 4;

                case 140:
                    if (b.Count < 3 || b.Count < 3 + 2 * b[2])
                        return 0;
                    byte[] notes = b.GetRange(3, 2 * b[2]).ToArray();
                    if (Allowed("Song"))
                        lock (m_songs)
                            m_songs[b[1]] = notes;
                    Log(string.Format("Song {0}: {1} notes{2}", b[1], b[2], Describe(notes)));
                    return 3 + notes.Length;

                case 141:
                    if (b.Count < 2)
                        return 0;
                    if (Allowed("Play"))
                        lock (m_songs)
                            m_playedSong = m_songs.ContainsKey(b[1]) ? m_songs[b[1]] : null;
                    Log(string.Format("Play: song {0}", b[1]));
                    return 2;

                case 142:
                    if (b.Count < 2)
                        return 0;
                    Log(string.Format("Sensors: packet {0}", b[1]));
                    Answer(b[1]);
                    return 2;

                default:
                    Log(string.Format("Unknown command byte {0}", b[0]));
                    return 1;
            }
        }

        /// <summary>
        /// Packet 0 is all 26 bytes, 1 bytes 0-9, 2 bytes 10-15, 3 bytes 16-25. Distance and angle
        /// count from the last read, so a read that reports them sets them back to 0.
        /// </summary>
        private void Answer(byte packet)
        {
            int[] start = { 0, 0, 10, 16 };
            int[] length = { 26, 10, 6, 10 };
            if (packet > 3)
                return;

            byte[] answer = new byte[length[packet]];
            lock (m_sensors)
            {
                Array.Copy(m_sensors, start[packet], answer, 0, answer.Length);
                if (packet == 0 || packet == 2)
                    Array.Clear(m_sensors, 12, 4);
            }
            write(m_master, answer, (UIntPtr)answer.Length);
        }

        private bool Allowed(string command)
        {
            if (m_mode == "safe")
                return true;
            Log(command + " ignored: not in safe mode");
            return false;
        }

        private void Log(string text)
        {
            if (m_log != null)
                m_log.WriteLine(text);
        }

        private static string OnOff(byte bits, int bit)
        {
            return (bits & bit) != 0 ? "on" : "off";
        }

        private static string Describe(byte[] notes)
        {
            string text = "";
            for (int i = 0; i < notes.Length; i += 2)
                text += string.Format(" {0}/{1}", notes[i], notes[i + 1]);
            return text;
        }
    }
}
