using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RoombaSimulator;
using Xunit;

// The controller and the forms run on one thread's Windows Forms messages; tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RoombaControllerUI.Tests
{
    /// <summary>
    /// Each test gets a simulated robot on the far end of a fresh pty, keeps what it printed, and
    /// waits by pumping the messages the controller's poll timer runs on.
    /// </summary>
    public abstract class RobotTestBase : IDisposable
    {
        private readonly StringWriter m_text = new StringWriter();
        private readonly TextWriter m_log;
        protected readonly SimulatedRoomba Robot;

        static RobotTestBase()
        {
            // An exception in a timer tick or a handler fails the test instead of opening a dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        protected RobotTestBase()
        {
            m_log = TextWriter.Synchronized(m_text);
            Robot = new SimulatedRoomba(m_log);
        }

        public virtual void Dispose()
        {
            Robot.Dispose();
        }

        /// <summary>
        /// How many lines the robot printed that start with these words.
        /// </summary>
        protected int Printed(string start)
        {
            string text;
            lock (m_log)
                text = m_text.ToString();
            return Array.FindAll(text.Split('\n'), delegate(string line) { return line.StartsWith(start); }).Length;
        }

        protected static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "Timed out waiting for the robot.");
                Pump(10);
            }
        }

        protected static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            while (DateTime.Now < end);
        }

        /// <summary>
        /// Adds to the list every event the source raises, by name, with the New or Reason value
        /// its arguments carry.
        /// </summary>
        protected static List<string> RecordEvents(object source)
        {
            List<string> events = new List<string>();
            foreach (EventInfo info in source.GetType().GetEvents())
            {
                Type args = info.EventHandlerType.IsGenericType ? info.EventHandlerType.GetGenericArguments()[0] : typeof(EventArgs);
                MethodInfo method = typeof(Recorder).GetMethod("On").MakeGenericMethod(args);
                info.AddEventHandler(source, Delegate.CreateDelegate(info.EventHandlerType, new Recorder(info.Name, events), method));
            }
            return events;
        }

        private class Recorder
        {
            private readonly string m_name;
            private readonly List<string> m_events;

            public Recorder(string name, List<string> events)
            {
                m_name = name;
                m_events = events;
            }

            public void On<T>(object sender, T e)
            {
                PropertyInfo value = typeof(T).GetProperty("New") ?? typeof(T).GetProperty("Reason");
                m_events.Add(value == null ? m_name : m_name + " " + value.GetValue(e, null));
            }
        }
    }
}
